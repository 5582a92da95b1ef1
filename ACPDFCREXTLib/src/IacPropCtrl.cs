/*
 * Declares the properties pane's dual COM interface as runtime stubs, called by vtable order or by
 * DispId. Two object-valued properties cross as IDispatch pointers, a name string can only be
 * read, and Closing returns an int.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	[ComVisible(true), ComImport,
	Guid("5FA6B8E5-31DA-49F3-9515-B9B5D8344C76"),
	TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IacPropCtrl
	{
		/// <summary>
		/// Both accessors marshal as IDispatch, so the value assigned must be a COM-visible object.
		/// </summary>
		[DispId(1)]
		object PDFCreactiveX
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[DispId(1)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			[DispId(1)]
			set;
		}

		[DispId(2)]
		object Object
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[DispId(2)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			[DispId(2)]
			set;
		}

		[DispId(3)]
		string SelectionName
		{
			// The BSTR the component returns is converted to a managed string, and the property
			// has no setter.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(3)]
			get;
		}

		/// <summary>
		/// Unlike the other members shown, Closing returns a value, a 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(4)]
		int Closing();
	}
}
