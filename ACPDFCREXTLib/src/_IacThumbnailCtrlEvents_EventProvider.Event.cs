/*
 * Completes the event provider in two ways. It implements _IacThumbnailCtrlEvents_Event
 * explicitly, so each subscription from a client lands in the matching add_ or remove_ method of
 * the other half of this partial class. It also tears down the COM connection when the provider is
 * finalized: the finalizer walks the sink helpers still listed, unadvises each one by its cookie,
 * then releases the connection point.
 */
namespace ACPDFCREXTLib
{
    /// <summary>
    /// The other half of the provider: the events of _IacThumbnailCtrlEvents_Event, which hand on
    /// to the add_ and remove_ methods, and the finalizer that Dispose runs.
    /// </summary>
    internal sealed partial class _IacThumbnailCtrlEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation: these events are reached only through the interface, which is
        /// how the runtime calls them, and the accessors hold no logic of their own.
        /// </summary>
        event ACPDFCREXTLib._IacThumbnailCtrlEvents_ThumbActivatedEventHandler ACPDFCREXTLib._IacThumbnailCtrlEvents_Event.ThumbActivated
        {
            add
            {
                add_ThumbActivated(value);
            }
            remove
            {
                remove_ThumbActivated(value);
            }
        }

        event ACPDFCREXTLib._IacThumbnailCtrlEvents_DeleteSelectedPagesEventHandler ACPDFCREXTLib._IacThumbnailCtrlEvents_Event.DeleteSelectedPages
        {
            add
            {
                add_DeleteSelectedPages(value);
            }
            remove
            {
                remove_DeleteSelectedPages(value);
            }
        }

        event ACPDFCREXTLib._IacThumbnailCtrlEvents_ThumbSelectedEventHandler ACPDFCREXTLib._IacThumbnailCtrlEvents_Event.ThumbSelected
        {
            add
            {
                add_ThumbSelected(value);
            }
            remove
            {
                remove_ThumbSelected(value);
            }
        }

        event ACPDFCREXTLib._IacThumbnailCtrlEvents_ShowMessageEventHandler ACPDFCREXTLib._IacThumbnailCtrlEvents_Event.ShowMessage
        {
            add
            {
                add_ShowMessage(value);
            }
            remove
            {
                remove_ShowMessage(value);
            }
        }

        event ACPDFCREXTLib._IacThumbnailCtrlEvents_ProcessingProgressEventHandler ACPDFCREXTLib._IacThumbnailCtrlEvents_Event.ProcessingProgress
        {
            add
            {
                add_ProcessingProgress(value);
            }
            remove
            {
                remove_ProcessingProgress(value);
            }
        }

        event ACPDFCREXTLib._IacThumbnailCtrlEvents_ContextSensitiveMenuEventHandler ACPDFCREXTLib._IacThumbnailCtrlEvents_Event.ContextSensitiveMenu
        {
            add
            {
                add_ContextSensitiveMenu(value);
            }
            remove
            {
                remove_ContextSensitiveMenu(value);
            }
        }

        /// <summary>
        /// Unadvises every sink still listed and releases the connection point. An error is
        /// swallowed, as this runs on the finalizer thread when Dispose was not called.
        /// </summary>
        ~_IacThumbnailCtrlEvents_EventProvider()
        {
            // Holds the instance's monitor while the sink list is read, so the walk runs under the
            // same lock as any other code that locks this instance.
            lock (this)
            {
                try
                {
                    if (null != m_ConnectionPoint)
                    {
                        // The count is read once; the loop only reads the list, so it stays fixed
                        // during the walk.
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < helperCount; i++)
                        {
                            ACPDFCREXTLib._IacThumbnailCtrlEvents_SinkHelper sink = (ACPDFCREXTLib._IacThumbnailCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // The cookie identifies this sink's subscription to the connection
                            // point; every listed sink is unadvised, not just the first.
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        }
                        // Released only after all sinks are unadvised, since each Unadvise call
                        // goes through the live connection point.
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
