using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	/// <summary>
	/// Coclass interface: it carries the IID of IacCategory, and "new acCategory()"
	/// creates acCategoryClass.
	/// </summary>
	[ComImport, Guid("4F89F085-0BAB-4E1B-A241-1E7F17FB4257"), CoClass(typeof(acCategoryClass))]
	public interface acCategory : IacCategory
	{
	}
}
