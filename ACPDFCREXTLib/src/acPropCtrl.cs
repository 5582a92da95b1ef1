using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	/// <summary>
	/// Coclass interface: it carries the IID of IacPropCtrl, and "new acPropCtrl()"
	/// creates acPropCtrlClass.
	/// </summary>
	[ComImport, Guid("5FA6B8E5-31DA-49F3-9515-B9B5D8344C76"), CoClass(typeof(acPropCtrlClass))]
	public interface acPropCtrl : IacPropCtrl, _IacPropCtrlEvents_Event
	{
	}
}
