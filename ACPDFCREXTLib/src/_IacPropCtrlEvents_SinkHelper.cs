namespace ACPDFCREXTLib
{
    /// <summary>
    /// Helper class that implements all methods specified in the
    /// Source Interface.
    /// <see cref="ACPDFCREXTLib._IacPropCtrlEvents"/>
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IacPropCtrlEvents_SinkHelper : _IacPropCtrlEvents
    {
        /// <summary>
        /// Event delegate member, used to notify the sink when the
        /// corresponding COM event is fired.
        /// <see cref="ACPDFCREXTLib._IacPropCtrlEvents_OpeningChildDialogEventHandler"/>
        /// </summary>
        public _IacPropCtrlEvents_OpeningChildDialogEventHandler m_OpeningChildDialogDelegate;

        /// <summary>
        /// Event delegate member, used to notify the sink when the
        /// corresponding COM event is fired.
        /// <see cref="ACPDFCREXTLib._IacPropCtrlEvents_ClosingChildDialogEventHandler"/>
        /// </summary>
        public _IacPropCtrlEvents_ClosingChildDialogEventHandler m_ClosingChildDialogDelegate;

        /// <summary>
        /// Event delegate member, used to notify the sink when the
        /// corresponding COM event is fired.
        /// <see cref="ACPDFCREXTLib._IacPropCtrlEvents_SelectedObjectChangedEventHandler"/>
        /// </summary>
        public _IacPropCtrlEvents_SelectedObjectChangedEventHandler m_SelectedObjectChangedDelegate;

        /// <summary>
        /// Cookie from Advise, which the provider later hands to Unadvise for this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// These events carry no arguments, so nothing is returned to the control. A sink that has
        /// no delegate for the event ignores it.
        /// </summary>
        public void OpeningChildDialog()
        {
            if (null != m_OpeningChildDialogDelegate)
            {
                m_OpeningChildDialogDelegate();
            }
            return;
        }

        public void ClosingChildDialog()
        {
            if (null != m_ClosingChildDialogDelegate)
            {
                m_ClosingChildDialogDelegate();
            }
            return;
        }

        public void SelectedObjectChanged()
        {
            if (null != m_SelectedObjectChangedDelegate)
            {
                m_SelectedObjectChangedDelegate();
            }
            return;
        }

        /// <summary>
        /// Constructor for _IacPropCtrlEvents_SinkHelper.
        /// </summary>
        internal _IacPropCtrlEvents_SinkHelper()
        {
            // Only one delegate is set later, by the provider that advised this sink; the other
            // two stay null.
            m_dwCookie = 0;
            m_OpeningChildDialogDelegate = null;
            m_ClosingChildDialogDelegate = null;
            m_SelectedObjectChangedDelegate = null;
            return;
        }
    }
}
