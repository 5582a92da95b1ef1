using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	/// <summary>
	/// Coclass interface: it carries the IID of IacPropertiesDlg, and "new acPropertiesDlg()"
	/// creates acPropertiesDlgClass.
	/// </summary>
	[ComImport, Guid("4148380D-436C-409C-A6B3-E36AB600D0E8"), CoClass(typeof(acPropertiesDlgClass))]
	public interface acPropertiesDlg : IacPropertiesDlg
	{
	}
}
