using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	/// <summary>
	/// Coclass interface: it carries the IID of IacBookmarkCtrl, and "new acBookmarkCtrl()"
	/// creates acBookmarkCtrlClass.
	/// </summary>
	[ComImport, Guid("C546CBA3-9070-47E9-A568-950C99A21BFA"), CoClass(typeof(acBookmarkCtrlClass))]
	public interface acBookmarkCtrl : IacBookmarkCtrl, _IacBookmarkCtrlEvents_Event
	{
	}
}
