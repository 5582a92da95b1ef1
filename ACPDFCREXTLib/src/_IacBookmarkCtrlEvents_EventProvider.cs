/*
 * Connects .NET handlers for the SizeToZero COM event to the object given to the constructor,
 * which must support connection points. The connection point is looked up on the first add. Each
 * added handler gets its own sink helper, which is advised separately and kept in a list along
 * with its cookie. Removing a handler unadvises its helper, and removing the last one releases the
 * connection point so the next add looks it up again. Adds and removes lock on the provider
 * itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace ACPDFCREXTLib
{
	internal sealed partial class _IacBookmarkCtrlEvents_EventProvider : _IacBookmarkCtrlEvents_Event, System.IDisposable
	{
        /// <summary>
        /// Looks up the event connection point by the IID given as a byte array and starts an empty
        /// helper list; it runs only when no connection point is held, and the list and connection
        /// point are set and cleared together.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;

			Guid eventsGuid = new Guid(
				new byte[16]{119,189,223,1,99,67,246,68,167,213,231,159,50,108,222,32}
				);
			m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out pConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)pConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_SizeToZero(_IacBookmarkCtrlEvents_SizeToZeroEventHandler handler)
        {
            // Monitor prevents other calls to Advise or Unadvise
            // while setting up event sink.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                // A new helper per handler means the same handler added twice is advised twice and
                // needs two removes.
                _IacBookmarkCtrlEvents_SinkHelper helper = new _IacBookmarkCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie stays on the helper because Unadvise needs it to detach exactly this
                // sink.
                helper.m_dwCookie = cookie;
                helper.m_SizeToZeroDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_SizeToZero(_IacBookmarkCtrlEvents_SizeToZeroEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before the first add and after the last remove; then there is
                // nothing to detach.
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IacBookmarkCtrlEvents_SinkHelper helper = (_IacBookmarkCtrlEvents_SinkHelper) m_aEventSinkHelpers[index];
                        // Only the first helper whose delegate equals the handler is removed; a
                        // handler that was never added leaves everything unchanged.
                        if (helper.m_SizeToZeroDelegate != null && helper.m_SizeToZeroDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was read before RemoveAt, so 1 means the list is now empty:
                            // add A, add B, remove A keeps the connection point, remove B releases
                            // it.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Breaking at once also keeps the loop from indexing past the list,
                            // which has just shrunk by one.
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

		private  IConnectionPointContainer m_ConnectionPointContainer;

        private  ArrayList m_aEventSinkHelpers;

        private  IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// The cast throws if the container lacks IConnectionPointContainer, so a wrong object
		/// fails here rather than at the first add.
		/// </summary>
		public _IacBookmarkCtrlEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer) container;

		}
		public void Dispose()
		{
			// Runs the type's nonpublic Finalize through reflection, then suppresses finalization
			// so the garbage collector does not run that cleanup a second time.
			GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
	}
}
