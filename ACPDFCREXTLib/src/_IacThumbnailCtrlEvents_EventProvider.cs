/*
 * Connects .NET handlers for the thumbnail control's six COM events to the control through one
 * shared connection point. The constructor only stores the connection-point container, and the
 * first add_ call runs Init to find the connection point and create the sink list. Every add_
 * method advises a new sink helper holding just its handler and stores the returned cookie on it.
 * Every remove_ method unadvises the first matching sink, and when that sink was the last one of
 * any event, it releases the connection point so a later add runs Init again. Add and remove calls
 * all take a lock on the instance.
 */
namespace ACPDFCREXTLib
{
    using System;

    using System.Runtime.InteropServices;

    /// <summary>
    /// Handles the connection to the connection point and delegate management
    /// for all members of the _IacThumbnailCtrlEvents.
    /// <see cref="ACPDFCREXTLib._IacThumbnailCtrlEvents"/>
    /// </summary>
    internal sealed partial class _IacThumbnailCtrlEvents_EventProvider : ACPDFCREXTLib._IacThumbnailCtrlEvents_Event, IDisposable
    {
        /// <summary>
        /// Kept from the constructor for the provider's whole life, since Init may look the
        /// connection point up more than once.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Shared by all six events: each entry is a sink for one handler of one event, so its
        /// count mixes events. It is created by Init and set to null by the remove that empties it.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Cached IconnectionPoint instance, used for Advise/Unadvise.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point of the source interface on the
        /// container and creates the list of sink helpers.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            // Interface identifier of the source event interface; FindConnectionPoint looks up the
            // matching connection point by it.
            Guid g = new Guid("7c825b63-7f5a-4ee9-9607-269fa1c5873b");
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            // The cached connection point also marks whether Init has run, since each add_ tests
            // it for null.
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;

            // Created alongside the connection point, so the two become non-null together.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }

        public void add_ThumbActivated(ACPDFCREXTLib._IacThumbnailCtrlEvents_ThumbActivatedEventHandler handler)
        {
            // The lock covers the Init on first use, the Advise call and the list insert, so
            // concurrent subscribers cannot run Init twice or overwrite the list.
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                // A new sink per handler means the control holds one connection for each
                // subscription. The sink's five other delegate fields stay null, and its methods
                // for those events return without doing anything.
                ACPDFCREXTLib._IacThumbnailCtrlEvents_SinkHelper sink = new _IacThumbnailCtrlEvents_SinkHelper();
                int cookie = 0;
                // The cookie returned by Advise is the only handle for ending this connection
                // later, so it is stored on the sink before the sink enters the list.
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // The sink passes ShowSlideShow by reference, so whatever the handler assigns to
                // it goes back to the control's call.
                sink.m_ThumbActivatedDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            return;
        }

        public void remove_ThumbActivated(ACPDFCREXTLib._IacThumbnailCtrlEvents_ThumbActivatedEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    // The count is taken before removal, so a value of 1 means this remove empties
                    // the list. Because all events share the list, a subscription to a different
                    // event keeps the count above 1 and the connection open.
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < helperCount; i++)
                    {
                        ACPDFCREXTLib._IacThumbnailCtrlEvents_SinkHelper sink = (ACPDFCREXTLib._IacThumbnailCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Handlers are matched by delegate equality, and only the first match is
                        // removed before the loop stops. Duplicate subscriptions need one remove
                        // each, and an unknown handler or a null list changes nothing.
                        if (null != sink.m_ThumbActivatedDelegate && sink.m_ThumbActivatedDelegate.Equals(handler) == true)
                        {
                            // The sink leaves the list before Unadvise, which uses the cookie
                            // stored when the sink was added.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (helperCount == 1)
                            {
                                // Example: with one ThumbSelected and one ShowMessage handler,
                                // removing ThumbSelected sees a count of 2 and keeps the
                                // connection. Removing ShowMessage then sees 1, releases the
                                // connection point and clears both fields.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            return;
        }

        public void add_DeleteSelectedPages(ACPDFCREXTLib._IacThumbnailCtrlEvents_DeleteSelectedPagesEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                ACPDFCREXTLib._IacThumbnailCtrlEvents_SinkHelper sink = new _IacThumbnailCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // DeleteSelectedPages handlers receive nCount by reference, so they can change the
                // value the control sees after the call.
                sink.m_DeleteSelectedPagesDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            return;
        }

        public void remove_DeleteSelectedPages(ACPDFCREXTLib._IacThumbnailCtrlEvents_DeleteSelectedPagesEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < helperCount; i++)
                    {
                        ACPDFCREXTLib._IacThumbnailCtrlEvents_SinkHelper sink = (ACPDFCREXTLib._IacThumbnailCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Only the DeleteSelectedPages field is compared, so a sink added for
                        // another event has it null and never matches here, even if it wraps the
                        // same method.
                        if (null != sink.m_DeleteSelectedPagesDelegate && sink.m_DeleteSelectedPagesDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (helperCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            return;
        }

        public void add_ThumbSelected(ACPDFCREXTLib._IacThumbnailCtrlEvents_ThumbSelectedEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                ACPDFCREXTLib._IacThumbnailCtrlEvents_SinkHelper sink = new _IacThumbnailCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // ThumbSelected passes only the index by value, so this handler has no parameter
                // through which to pass a value back.
                sink.m_ThumbSelectedDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            return;
        }

        public void remove_ThumbSelected(ACPDFCREXTLib._IacThumbnailCtrlEvents_ThumbSelectedEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < helperCount; i++)
                    {
                        ACPDFCREXTLib._IacThumbnailCtrlEvents_SinkHelper sink = (ACPDFCREXTLib._IacThumbnailCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (null != sink.m_ThumbSelectedDelegate && sink.m_ThumbSelectedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (helperCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            return;
        }

        public void add_ShowMessage(ACPDFCREXTLib._IacThumbnailCtrlEvents_ShowMessageEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                ACPDFCREXTLib._IacThumbnailCtrlEvents_SinkHelper sink = new _IacThumbnailCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // The ShowMessage handler gets the message constant and can set ShowIt, which goes
                // back by reference.
                sink.m_ShowMessageDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            return;
        }

        public void remove_ShowMessage(ACPDFCREXTLib._IacThumbnailCtrlEvents_ShowMessageEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < helperCount; i++)
                    {
                        ACPDFCREXTLib._IacThumbnailCtrlEvents_SinkHelper sink = (ACPDFCREXTLib._IacThumbnailCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (null != sink.m_ShowMessageDelegate && sink.m_ShowMessageDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (helperCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            return;
        }

        public void add_ProcessingProgress(ACPDFCREXTLib._IacThumbnailCtrlEvents_ProcessingProgressEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                ACPDFCREXTLib._IacThumbnailCtrlEvents_SinkHelper sink = new _IacThumbnailCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // ProcessingProgress handlers get the type and percent by value and Continue by
                // reference; the value left in Continue is what the control's call receives.
                sink.m_ProcessingProgressDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            return;
        }

        public void remove_ProcessingProgress(ACPDFCREXTLib._IacThumbnailCtrlEvents_ProcessingProgressEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < helperCount; i++)
                    {
                        ACPDFCREXTLib._IacThumbnailCtrlEvents_SinkHelper sink = (ACPDFCREXTLib._IacThumbnailCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (null != sink.m_ProcessingProgressDelegate && sink.m_ProcessingProgressDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (helperCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            return;
        }

        public void add_ContextSensitiveMenu(ACPDFCREXTLib._IacThumbnailCtrlEvents_ContextSensitiveMenuEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                ACPDFCREXTLib._IacThumbnailCtrlEvents_SinkHelper sink = new _IacThumbnailCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // ContextSensitiveMenu handlers get the mouse button and index and can set
                // AllowDefaultMenu, which goes back by reference.
                sink.m_ContextSensitiveMenuDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            return;
        }

        public void remove_ContextSensitiveMenu(ACPDFCREXTLib._IacThumbnailCtrlEvents_ContextSensitiveMenuEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < helperCount; i++)
                    {
                        ACPDFCREXTLib._IacThumbnailCtrlEvents_SinkHelper sink = (ACPDFCREXTLib._IacThumbnailCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (null != sink.m_ContextSensitiveMenuDelegate && sink.m_ContextSensitiveMenuDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (helperCount == 1)
                            {
                                // Releasing the connection point here means the next add of any of
                                // the six events finds it null and runs Init again with a new
                                // list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            return;
        }

        public _IacThumbnailCtrlEvents_EventProvider(object pObj)
        {
            // pObj must implement IConnectionPointContainer or this cast throws
            // InvalidCastException; nothing is advised until the first handler is added.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pObj;
            return;
        }

        /// <summary>
        /// Need this function to clean up connection point as early as possible.
        /// </summary>
        public void Dispose()
        {
            // Invokes the type's Finalize by reflection so it runs when Dispose is called rather
            // than at collection; SuppressFinalize then stops the runtime from running it again.
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
            return;
        }
    }
}
