namespace ACPDFCREXTLib
{
    /// <summary>
    /// The other half of the provider: the events of _IacPropCtrlEvents_Event, which hand on
    /// to the add_ and remove_ methods, and the finalizer that Dispose runs.
    /// </summary>
    internal sealed partial class _IacPropCtrlEvents_EventProvider
    {
        event ACPDFCREXTLib._IacPropCtrlEvents_OpeningChildDialogEventHandler ACPDFCREXTLib._IacPropCtrlEvents_Event.OpeningChildDialog
        {
            add
            {
                add_OpeningChildDialog(value);
            }
            remove
            {
                remove_OpeningChildDialog(value);
            }
        }

        event ACPDFCREXTLib._IacPropCtrlEvents_ClosingChildDialogEventHandler ACPDFCREXTLib._IacPropCtrlEvents_Event.ClosingChildDialog
        {
            add
            {
                add_ClosingChildDialog(value);
            }
            remove
            {
                remove_ClosingChildDialog(value);
            }
        }

        event ACPDFCREXTLib._IacPropCtrlEvents_SelectedObjectChangedEventHandler ACPDFCREXTLib._IacPropCtrlEvents_Event.SelectedObjectChanged
        {
            add
            {
                add_SelectedObjectChanged(value);
            }
            remove
            {
                remove_SelectedObjectChanged(value);
            }
        }

        /// <summary>
        /// Unadvises every sink still listed and releases the connection point. An error is
        /// swallowed, as this runs on the finalizer thread when Dispose was not called.
        /// </summary>
        ~_IacPropCtrlEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (null != m_ConnectionPoint)
                    {
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < helperCount; i++)
                        {
                            ACPDFCREXTLib._IacPropCtrlEvents_SinkHelper sink = (ACPDFCREXTLib._IacPropCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (System.Exception)
                {
                }
            }
            return;
        }
    }
}
