/*
 * Declares a COM dual interface for categories of format strings. EnumCategories and EnumFormats
 * each return their whole result as one BSTR, the second for an integer category. FormatData takes
 * a format string and a VARIANT and returns a string. Add takes a category name and returns a
 * VARIANT, Remove takes an integer category ID, and the enumerator lets foreach walk the
 * collection.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace ACPDFCREXTLib
{
	[ComVisible(true), ComImport,
	Guid("AA833AD0-80F4-4592-A48E-686B43FE30B2"),
	TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IacFormatter : IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string EnumCategories();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string EnumFormats([In] int Category);

		/// <summary>
		/// Data goes over as a VARIANT, so any value COM can hold in one can be passed; the
		/// returned text is built entirely by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string FormatData([MarshalAs(UnmanagedType.BStr), In] string Format, [MarshalAs(UnmanagedType.Struct), In] object Data);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Add([MarshalAs(UnmanagedType.BStr), In] string strCategoryName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(8)]
		void Remove([In] int lCategoryID);

		/// <summary>
		/// DispId -4 with the enumerator marshaler turns the COM enumerator into an IEnumerator for
		/// foreach.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
		IEnumerator GetEnumerator();
	}
}
