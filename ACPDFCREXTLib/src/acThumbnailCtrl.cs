using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	/// <summary>
	/// Coclass interface: it carries the IID of IacThumbnailCtrl, and "new acThumbnailCtrl()"
	/// creates acThumbnailCtrlClass.
	/// </summary>
	[ComImport, Guid("24C6CBE9-5B7A-4F1C-8252-41BED50D39CF"), CoClass(typeof(acThumbnailCtrlClass))]
	public interface acThumbnailCtrl : IacThumbnailCtrl, _IacThumbnailCtrlEvents_Event
	{
	}
}
