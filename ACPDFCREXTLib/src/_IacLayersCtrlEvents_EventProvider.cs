/*
 * Connects .NET handlers for the three layer events to the COM object given to the constructor,
 * which must support connection points. All three events share one connection point, one helper
 * list and one lock. Each add creates a helper carrying a single delegate and advises it, so the
 * COM source calls every event method on every helper, and helpers without the matching delegate
 * just return. When the removed helper was the last of any kind, the connection point is released
 * and looked up again on the next add.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace ACPDFCREXTLib
{
	internal sealed partial class _IacLayersCtrlEvents_EventProvider : _IacLayersCtrlEvents_Event, System.IDisposable
	{
        /// <summary>
        /// Finds the connection point whose IID is given by the byte array and starts the shared
        /// helper list; callers run it only under the lock and only when no connection point is
        /// held.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;

			Guid eventsGuid = new Guid(
				new byte[16]{29,117,67,152,72,156,63,67,171,51,19,23,11,141,193,196}
				);
			m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out pConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)pConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Registers a LayerActivated handler. The helper is advised before its delegate is set, so
        /// an event reaching it in between finds a null delegate and is ignored.
        /// </summary>
        public void add_LayerActivated(_IacLayersCtrlEvents_LayerActivatedEventHandler handler)
        {
            // Monitor prevents other calls to Advise or Unadvise
            // while setting up event sink.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IacLayersCtrlEvents_SinkHelper helper = new _IacLayersCtrlEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is never added and the finally block still releases
                // the lock; the connection point found by Init stays held.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_LayerActivatedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_LayerActivated(_IacLayersCtrlEvents_LayerActivatedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means no helper is advised, so removing does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IacLayersCtrlEvents_SinkHelper helper = (_IacLayersCtrlEvents_SinkHelper) m_aEventSinkHelpers[index];
                        // Helpers made for the other two events have a null LayerActivated
                        // delegate and are skipped.
                        if (helper.m_LayerActivatedDelegate != null && helper.m_LayerActivatedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before RemoveAt, so 1 means this was the last
                            // helper for any of the three events; one LayerActivated and one
                            // ShowMessage handler keep the connection point until both are
                            // removed.
                            if (count == 1)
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_LayerActivated, except the handler goes into the helper's ShowMessage
        /// slot; the helper joins the same shared list.
        /// </summary>
        public void add_ShowMessage(_IacLayersCtrlEvents_ShowMessageEventHandler handler)
        {
            // Monitor prevents other calls to Advise or Unadvise
            // while setting up event sink.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IacLayersCtrlEvents_SinkHelper helper = new _IacLayersCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ShowMessageDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper holding an equal ShowMessage delegate and unadvises it with
        /// that helper's own cookie.
        /// </summary>
        public void remove_ShowMessage(_IacLayersCtrlEvents_ShowMessageEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IacLayersCtrlEvents_SinkHelper helper = (_IacLayersCtrlEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_ShowMessageDelegate != null && helper.m_ShowMessageDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Clearing here resets state shared by all three events; a count of 1
                            // shows that no helper for any event remains.
                            if (count == 1)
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a ContextSensitiveMenu handler with its own helper and cookie; adding the same
        /// handler twice advises two sinks, so it runs twice per event.
        /// </summary>
        public void add_ContextSensitiveMenu(_IacLayersCtrlEvents_ContextSensitiveMenuEventHandler handler)
        {
            // Monitor prevents other calls to Advise or Unadvise
            // while setting up event sink.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IacLayersCtrlEvents_SinkHelper helper = new _IacLayersCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ContextSensitiveMenuDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors the other removes; the loop breaks after the first match because RemoveAt has
        /// shortened the list and count is then stale.
        /// </summary>
        public void remove_ContextSensitiveMenu(_IacLayersCtrlEvents_ContextSensitiveMenuEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IacLayersCtrlEvents_SinkHelper helper = (_IacLayersCtrlEvents_SinkHelper) m_aEventSinkHelpers[index];
                        if (helper.m_ContextSensitiveMenuDelegate != null && helper.m_ContextSensitiveMenuDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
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
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

		/// <summary>
		/// The container comes from the constructor and lasts as long as the provider; the list and
		/// connection point stay null until the first add and are reset together on the last
		/// remove.
		/// </summary>
		private  IConnectionPointContainer m_ConnectionPointContainer;

        private  ArrayList m_aEventSinkHelpers;

        private  IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// The container is cast here, so an object without connection point support fails at
		/// construction.
		/// </summary>
		public _IacLayersCtrlEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer) container;

		}
		public void Dispose()
		{
			// Calls the nonpublic Finalize found by reflection to run cleanup now, and
			// SuppressFinalize stops the garbage collector from running it again.
			GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
	}
}
