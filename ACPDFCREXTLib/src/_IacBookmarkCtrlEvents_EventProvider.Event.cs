namespace ACPDFCREXTLib
{
	/// <summary>
	/// The other half of the provider: the events of _IacBookmarkCtrlEvents_Event, which hand on
	/// to the add_ and remove_ methods, and the finalizer that Dispose runs.
	/// </summary>
	internal sealed partial class _IacBookmarkCtrlEvents_EventProvider
	{
		event _IacBookmarkCtrlEvents_SizeToZeroEventHandler _IacBookmarkCtrlEvents_Event.SizeToZero
		{
			add
			{
				add_SizeToZero(value);
			}
			remove
			{
				remove_SizeToZero(value);
			}
		}

		/// <summary>
		/// Unadvises every sink still listed and releases the connection point. An error is
		/// swallowed, as this runs on the finalizer thread when Dispose was not called.
		/// </summary>
		~_IacBookmarkCtrlEvents_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_IacBookmarkCtrlEvents_SinkHelper helper = (_IacBookmarkCtrlEvents_SinkHelper) m_aEventSinkHelpers[index];
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (System.Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
	}
}
