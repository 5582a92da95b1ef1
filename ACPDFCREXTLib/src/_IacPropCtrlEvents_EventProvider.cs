/*
 * Bridges .NET event subscriptions for the property control's COM event interface onto the COM
 * connection-point protocol. Each add_ method finds the connection point on first use, through the
 * container given to the constructor. It then advises a new sink helper that carries just that one
 * handler and records the sink with its cookie in a shared list. Each remove_ method unadvises the
 * first sink holding an equal handler, and once the list is empty it releases the connection point
 * so the next add starts over through Init. Every add and remove locks on the instance.
 */
namespace ACPDFCREXTLib
{
    using System;

    using System.Runtime.InteropServices;

    /// <summary>
    /// Handles the connection to the connection point and delegate management
    /// for all members of the _IacPropCtrlEvents.
    /// <see cref="ACPDFCREXTLib._IacPropCtrlEvents"/>
    /// </summary>
    internal sealed partial class _IacPropCtrlEvents_EventProvider : ACPDFCREXTLib._IacPropCtrlEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and kept for the object's whole life, because Init looks the
        /// connection point up again after every release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One sink helper per subscription, in the order added. It is null before the first add
        /// and again after the remove that empties it, and it is set and cleared together with
        /// m_ConnectionPoint.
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
            Guid g = new Guid("db1a53dc-6483-46d9-9b18-02616ff41ea2");
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;

            // A fresh list is made on each Init, because the last remove sets the field to null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }

        public void add_OpeningChildDialog(ACPDFCREXTLib._IacPropCtrlEvents_OpeningChildDialogEventHandler handler)
        {
            // Locking on the instance makes the null check, Init and the list update one step, so
            // two threads subscribing at once cannot both run Init or lose a sink.
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                // Each subscription gets its own sink and COM connection. The sink's other
                // delegate fields stay null, so calls for the other events on this sink do
                // nothing.
                ACPDFCREXTLib._IacPropCtrlEvents_SinkHelper sink = new _IacPropCtrlEvents_SinkHelper();
                int cookie = 0;
                // Advise hands back the cookie that identifies this connection; it is stored on
                // the sink because Unadvise needs it at remove time.
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_OpeningChildDialogDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            return;
        }

        public void remove_OpeningChildDialog(ACPDFCREXTLib._IacPropCtrlEvents_OpeningChildDialogEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    // helperCount is the size before removal, so a value of 1 below means the list
                    // is now empty. Example: with two handlers subscribed, removing one leaves the
                    // connection point open, and removing the second then releases it.
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < helperCount; i++)
                    {
                        ACPDFCREXTLib._IacPropCtrlEvents_SinkHelper sink = (ACPDFCREXTLib._IacPropCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Only the first sink whose delegate for this event equals the handler is
                        // removed, so a handler added twice must be removed twice. A handler that
                        // was never added, or a null list, leaves everything unchanged.
                        if (null != sink.m_OpeningChildDialogDelegate && sink.m_OpeningChildDialogDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (helperCount == 1)
                            {
                                // With no sinks left, the connection point is released and both
                                // fields are cleared, so the next add of any event goes through
                                // Init again.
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

        public void add_ClosingChildDialog(ACPDFCREXTLib._IacPropCtrlEvents_ClosingChildDialogEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                ACPDFCREXTLib._IacPropCtrlEvents_SinkHelper sink = new _IacPropCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // The handler goes into the closing-dialog field; this sink's other two fields
                // stay null.
                sink.m_ClosingChildDialogDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            return;
        }

        public void remove_ClosingChildDialog(ACPDFCREXTLib._IacPropCtrlEvents_ClosingChildDialogEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < helperCount; i++)
                    {
                        ACPDFCREXTLib._IacPropCtrlEvents_SinkHelper sink = (ACPDFCREXTLib._IacPropCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (null != sink.m_ClosingChildDialogDelegate && sink.m_ClosingChildDialogDelegate.Equals(handler) == true)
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

        public void add_SelectedObjectChanged(ACPDFCREXTLib._IacPropCtrlEvents_SelectedObjectChangedEventHandler handler)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                ACPDFCREXTLib._IacPropCtrlEvents_SinkHelper sink = new _IacPropCtrlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_SelectedObjectChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            return;
        }

        public void remove_SelectedObjectChanged(ACPDFCREXTLib._IacPropCtrlEvents_SelectedObjectChangedEventHandler handler)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < helperCount; i++)
                    {
                        ACPDFCREXTLib._IacPropCtrlEvents_SinkHelper sink = (ACPDFCREXTLib._IacPropCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Only this event's field is compared, so sinks added for the other two
                        // events have it null and are skipped.
                        if (null != sink.m_SelectedObjectChangedDelegate && sink.m_SelectedObjectChangedDelegate.Equals(handler) == true)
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

        public _IacPropCtrlEvents_EventProvider(object pObj)
        {
            // pObj must implement IConnectionPointContainer or this cast throws
            // InvalidCastException; the connection point itself is only looked up on the first
            // add.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pObj;
            return;
        }

        /// <summary>
        /// Need this function to clean up connection point as early as possible.
        /// </summary>
        public void Dispose()
        {
            // Runs the type's Finalize method by reflection so it happens when Dispose is called,
            // then suppresses finalization so it does not run a second time at collection.
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
            return;
        }
    }
}
