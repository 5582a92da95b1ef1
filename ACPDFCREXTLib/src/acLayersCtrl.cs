using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	/// <summary>
	/// Coclass interface: it carries the IID of IacLayersCtrl, and "new acLayersCtrl()"
	/// creates acLayersCtrlClass.
	/// </summary>
	[ComImport, Guid("C84D3B9F-DC95-4F77-9FC6-300852DA2747"), CoClass(typeof(acLayersCtrlClass))]
	public interface acLayersCtrl : IacLayersCtrl, _IacLayersCtrlEvents_Event
	{
	}
}
