using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	/// <summary>
	/// Coclass interface: it carries the IID of IacGridUnitsDlg, and "new acGridUnitsDlg()"
	/// creates acGridUnitsDlgClass.
	/// </summary>
	[ComImport, Guid("8E1BFFE7-D681-4439-AC87-3B6110B3A138"), CoClass(typeof(acGridUnitsDlgClass))]
	public interface acGridUnitsDlg : IacGridUnitsDlg
	{
	}
}
