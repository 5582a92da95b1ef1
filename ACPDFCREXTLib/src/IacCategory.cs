/*
 * Declares a COM dual interface over a collection of format strings. Add takes a format string as
 * a BSTR and returns a VARIANT as object, while Remove and the indexer take an integer format ID.
 * The enumerator lets foreach walk the collection, and each call is dispatched by the runtime to
 * the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace ACPDFCREXTLib
{
	[ComVisible(true), ComImport,
	Guid("4F89F085-0BAB-4E1B-A241-1E7F17FB4257"),
	TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IacCategory : IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Add([MarshalAs(UnmanagedType.BStr), In] string strFormatString);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(5)]
		void Remove([In] int lFormatID);

		/// <summary>
		/// IndexerName makes this indexer appear to other .NET languages as a property named
		/// Formats, read with DispId 7.
		/// </summary>
		[DispId(7)]
		[IndexerName("Formats")]
		object this[[In] int lFormatID]
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(7)]
			get;
		}

		/// <summary>
		/// DispId -4 is the standard COM enumeration ID, and the custom marshaler wraps the
		/// returned IEnumVARIANT as an IEnumerator, which is how the inherited IEnumerable supports
		/// foreach.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
		IEnumerator GetEnumerator();
	}
}
