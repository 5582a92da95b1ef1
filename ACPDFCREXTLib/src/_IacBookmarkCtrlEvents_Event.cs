using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	/// <summary>
	/// .NET events of _IacBookmarkCtrlEvents. The runtime hands add and remove to
	/// _IacBookmarkCtrlEvents_EventProvider, which advises a sink on the pane's connection point.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(_IacBookmarkCtrlEvents), typeof(_IacBookmarkCtrlEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IacBookmarkCtrlEvents_Event
	{
		event _IacBookmarkCtrlEvents_SizeToZeroEventHandler SizeToZero;
	}
}
