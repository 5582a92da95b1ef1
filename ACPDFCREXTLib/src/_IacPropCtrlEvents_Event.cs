using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	/// <summary>
	/// .NET events of _IacPropCtrlEvents. The runtime hands add and remove to
	/// _IacPropCtrlEvents_EventProvider.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(_IacPropCtrlEvents), typeof(_IacPropCtrlEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IacPropCtrlEvents_Event
	{
		event _IacPropCtrlEvents_OpeningChildDialogEventHandler OpeningChildDialog;
		event _IacPropCtrlEvents_ClosingChildDialogEventHandler ClosingChildDialog;
		event _IacPropCtrlEvents_SelectedObjectChangedEventHandler SelectedObjectChanged;
	}
}
