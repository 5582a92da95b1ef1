namespace ACPDFCREXTLib
{
    /// <summary>
    /// Helper class that implements all methods specified in the
    /// Source Interface.
    /// <see cref="ACPDFCREXTLib._IacThumbnailCtrlEvents"/>
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IacThumbnailCtrlEvents_SinkHelper : _IacThumbnailCtrlEvents
    {
        /// <summary>
        /// Event delegate member, used to notify the sink when the
        /// corresponding COM event is fired.
        /// <see cref="ACPDFCREXTLib._IacThumbnailCtrlEvents_ThumbActivatedEventHandler"/>
        /// </summary>
        public _IacThumbnailCtrlEvents_ThumbActivatedEventHandler m_ThumbActivatedDelegate;

        /// <summary>
        /// Event delegate member, used to notify the sink when the
        /// corresponding COM event is fired.
        /// <see cref="ACPDFCREXTLib._IacThumbnailCtrlEvents_DeleteSelectedPagesEventHandler"/>
        /// </summary>
        public _IacThumbnailCtrlEvents_DeleteSelectedPagesEventHandler m_DeleteSelectedPagesDelegate;

        /// <summary>
        /// Event delegate member, used to notify the sink when the
        /// corresponding COM event is fired.
        /// <see cref="ACPDFCREXTLib._IacThumbnailCtrlEvents_ThumbSelectedEventHandler"/>
        /// </summary>
        public _IacThumbnailCtrlEvents_ThumbSelectedEventHandler m_ThumbSelectedDelegate;

        /// <summary>
        /// Event delegate member, used to notify the sink when the
        /// corresponding COM event is fired.
        /// <see cref="ACPDFCREXTLib._IacThumbnailCtrlEvents_ShowMessageEventHandler"/>
        /// </summary>
        public _IacThumbnailCtrlEvents_ShowMessageEventHandler m_ShowMessageDelegate;

        /// <summary>
        /// Event delegate member, used to notify the sink when the
        /// corresponding COM event is fired.
        /// <see cref="ACPDFCREXTLib._IacThumbnailCtrlEvents_ProcessingProgressEventHandler"/>
        /// </summary>
        public _IacThumbnailCtrlEvents_ProcessingProgressEventHandler m_ProcessingProgressDelegate;

        /// <summary>
        /// Event delegate member, used to notify the sink when the
        /// corresponding COM event is fired.
        /// <see cref="ACPDFCREXTLib._IacThumbnailCtrlEvents_ContextSensitiveMenuEventHandler"/>
        /// </summary>
        public _IacThumbnailCtrlEvents_ContextSensitiveMenuEventHandler m_ContextSensitiveMenuDelegate;

        /// <summary>
        /// Cookie that Advise returned for this sink. The provider passes it back to Unadvise, so
        /// it must stay as Advise set it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// ShowSlideShow goes back to the native control by reference. Whatever the handler leaves
        /// in it is what the control reads; with no handler it keeps the value the control sent.
        /// </summary>
        public void ThumbActivated(int index, ref int ShowSlideShow)
        {
            // A sink carries only the one delegate its provider set, so calls for the control's
            // other events stop here and do nothing.
            if (null != m_ThumbActivatedDelegate)
            {
                m_ThumbActivatedDelegate(index, ref ShowSlideShow);
            }
            return;
        }

        public void DeleteSelectedPages(ref int nCount)
        {
            if (null != m_DeleteSelectedPagesDelegate)
            {
                m_DeleteSelectedPagesDelegate(ref nCount);
            }
            return;
        }

        public void ThumbSelected(int Index)
        {
            if (null != m_ThumbSelectedDelegate)
            {
                m_ThumbSelectedDelegate(Index);
            }
            return;
        }

        /// <summary>
        /// ShowIt is returned to the control by reference, like the other ref arguments; without a
        /// handler it is left unchanged.
        /// </summary>
        public void ShowMessage(ACPDFCREXTLib.acThumbnailCtrlShowMsgConsts ShowMsg, ref int ShowIt)
        {
            if (null != m_ShowMessageDelegate)
            {
                m_ShowMessageDelegate(ShowMsg, ref ShowIt);
            }
            return;
        }

        /// <summary>
        /// Continue is returned to the control by reference; only a handler can change it.
        /// </summary>
        public void ProcessingProgress(int Type, int Percent, ref int Continue)
        {
            if (null != m_ProcessingProgressDelegate)
            {
                m_ProcessingProgressDelegate(Type, Percent, ref Continue);
            }
            return;
        }

        /// <summary>
        /// AllowDefaultMenu is returned to the control by reference; with no handler the control
        /// gets back its own value.
        /// </summary>
        public void ContextSensitiveMenu(int MouseButton, int Index, ref int AllowDefaultMenu)
        {
            if (null != m_ContextSensitiveMenuDelegate)
            {
                m_ContextSensitiveMenuDelegate(MouseButton, Index, ref AllowDefaultMenu);
            }
            return;
        }

        /// <summary>
        /// Constructor for _IacThumbnailCtrlEvents_SinkHelper.
        /// </summary>
        internal _IacThumbnailCtrlEvents_SinkHelper()
        {
            // All delegates start null. The provider sets exactly one of them, after Advise has
            // succeeded.
            m_dwCookie = 0;
            m_ThumbActivatedDelegate = null;
            m_DeleteSelectedPagesDelegate = null;
            m_ThumbSelectedDelegate = null;
            m_ShowMessageDelegate = null;
            m_ProcessingProgressDelegate = null;
            m_ContextSensitiveMenuDelegate = null;
            return;
        }
    }
}
