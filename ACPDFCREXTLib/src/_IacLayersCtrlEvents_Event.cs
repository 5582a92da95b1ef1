using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	/// <summary>
	/// .NET events of _IacLayersCtrlEvents. The runtime hands add and remove to
	/// _IacLayersCtrlEvents_EventProvider; handlers get the ref arguments of the pane.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(_IacLayersCtrlEvents), typeof(_IacLayersCtrlEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IacLayersCtrlEvents_Event
	{
		event _IacLayersCtrlEvents_LayerActivatedEventHandler LayerActivated;
		event _IacLayersCtrlEvents_ShowMessageEventHandler ShowMessage;
		event _IacLayersCtrlEvents_ContextSensitiveMenuEventHandler ContextSensitiveMenu;
	}
}
