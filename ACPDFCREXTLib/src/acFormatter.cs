using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	/// <summary>
	/// Coclass interface: it carries the IID of IacFormatter, and "new acFormatter()"
	/// creates acFormatterClass.
	/// </summary>
	[ComImport, Guid("AA833AD0-80F4-4592-A48E-686B43FE30B2"), CoClass(typeof(acFormatterClass))]
	public interface acFormatter : IacFormatter
	{
	}
}
