using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	/// <summary>
	/// Coclass interface: it carries the IID of IacStatusCtrl, and "new acStatusCtrl()"
	/// creates acStatusCtrlClass.
	/// </summary>
	[ComImport, Guid("81BDFE3E-BD3C-4610-BA9C-0CD2CC9D542A"), CoClass(typeof(acStatusCtrlClass))]
	public interface acStatusCtrl : IacStatusCtrl
	{
	}
}
