using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	/// <summary>
	/// Coclass interface: it carries the IID of IacDocSettingsDlg, and "new acDocSettingsDlg()"
	/// creates acDocSettingsDlgClass.
	/// </summary>
	[ComImport, Guid("BFC33858-988C-41D3-9346-FD4C2B721194"), CoClass(typeof(acDocSettingsDlgClass))]
	public interface acDocSettingsDlg : IacDocSettingsDlg
	{
	}
}
