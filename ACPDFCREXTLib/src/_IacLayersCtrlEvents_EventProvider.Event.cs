namespace ACPDFCREXTLib
{
	/// <summary>
	/// The other half of the provider: the events of _IacLayersCtrlEvents_Event, which hand on
	/// to the add_ and remove_ methods, and the finalizer that Dispose runs.
	/// </summary>
	internal sealed partial class _IacLayersCtrlEvents_EventProvider
	{
		event _IacLayersCtrlEvents_LayerActivatedEventHandler _IacLayersCtrlEvents_Event.LayerActivated
		{
			add
			{
				add_LayerActivated(value);
			}
			remove
			{
				remove_LayerActivated(value);
			}
		}

		event _IacLayersCtrlEvents_ShowMessageEventHandler _IacLayersCtrlEvents_Event.ShowMessage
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

		event _IacLayersCtrlEvents_ContextSensitiveMenuEventHandler _IacLayersCtrlEvents_Event.ContextSensitiveMenu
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
		~_IacLayersCtrlEvents_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_IacLayersCtrlEvents_SinkHelper helper = (_IacLayersCtrlEvents_SinkHelper) m_aEventSinkHelpers[index];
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
