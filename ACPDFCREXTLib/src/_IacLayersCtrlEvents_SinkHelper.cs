namespace ACPDFCREXTLib
{
    /// <summary>
    /// Helper class that implements all methods specified in the
    /// Source Interface.
    /// <see cref="ACPDFCREXTLib._IacLayersCtrlEvents"/>
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IacLayersCtrlEvents_SinkHelper : _IacLayersCtrlEvents
    {
        /// <summary>
        /// Event delegate member, used to notify the sink when the
        /// corresponding COM event is fired.
        /// <see cref="ACPDFCREXTLib._IacLayersCtrlEvents_LayerActivatedEventHandler"/>
        /// </summary>
        public _IacLayersCtrlEvents_LayerActivatedEventHandler m_LayerActivatedDelegate;

        /// <summary>
        /// Event delegate member, used to notify the sink when the
        /// corresponding COM event is fired.
        /// <see cref="ACPDFCREXTLib._IacLayersCtrlEvents_ShowMessageEventHandler"/>
        /// </summary>
        public _IacLayersCtrlEvents_ShowMessageEventHandler m_ShowMessageDelegate;

        /// <summary>
        /// Event delegate member, used to notify the sink when the
        /// corresponding COM event is fired.
        /// <see cref="ACPDFCREXTLib._IacLayersCtrlEvents_ContextSensitiveMenuEventHandler"/>
        /// </summary>
        public _IacLayersCtrlEvents_ContextSensitiveMenuEventHandler m_ContextSensitiveMenuDelegate;

        /// <summary>
        /// Cookie from Advise, needed to Unadvise this sink later.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// CurrentSel goes back to the control by reference. The handler may change it; with no
        /// handler it keeps the control's value.
        /// </summary>
        public void LayerActivated(ref int CurrentSel)
        {
            if (null != m_LayerActivatedDelegate)
            {
                m_LayerActivatedDelegate(ref CurrentSel);
            }
            return;
        }

        /// <summary>
        /// ShowIt is read back by the control after the handler returns.
        /// </summary>
        public void ShowMessage(ACPDFCREXTLib.acLayersCtrlShowMsgConsts ShowMsg, ref int ShowIt)
        {
            if (null != m_ShowMessageDelegate)
            {
                m_ShowMessageDelegate(ShowMsg, ref ShowIt);
            }
            return;
        }

        /// <summary>
        /// AllowDefaultMenu is returned by reference, so the handler's value decides what the
        /// control does next.
        /// </summary>
        public void ContextSensitiveMenu(int MouseButton, int ClickedLayer, ref int AllowDefaultMenu)
        {
            if (null != m_ContextSensitiveMenuDelegate)
            {
                m_ContextSensitiveMenuDelegate(MouseButton, ClickedLayer, ref AllowDefaultMenu);
            }
            return;
        }

        /// <summary>
        /// Constructor for _IacLayersCtrlEvents_SinkHelper.
        /// </summary>
        internal _IacLayersCtrlEvents_SinkHelper()
        {
            // Delegates start null, and a sink ignores every event whose delegate is still null.
            m_dwCookie = 0;
            m_LayerActivatedDelegate = null;
            m_ShowMessageDelegate = null;
            m_ContextSensitiveMenuDelegate = null;
            return;
        }
    }
}
