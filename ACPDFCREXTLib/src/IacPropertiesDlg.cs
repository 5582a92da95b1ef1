/*
 * Declares a COM dual interface for a dialog that DoModal or DoModeless shows under a parent
 * passed as a VARIANT. InitObjectList takes no arguments, and AddObject passes one name as a BSTR
 * to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	[ComVisible(true), ComImport,
	Guid("4148380D-436C-409C-A6B3-E36AB600D0E8"),
	TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IacPropertiesDlg
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		void DoModal([MarshalAs(UnmanagedType.Struct)] object hWndParent);

		/// <summary>
		/// DoModeless has the same signature as DoModal; from .NET the two differ only in the
		/// dispatch ID they call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(3)]
		void DoModeless([MarshalAs(UnmanagedType.Struct)] object hWndParent);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(6)]
		void InitObjectList();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(7)]
		void AddObject([MarshalAs(UnmanagedType.BStr), In] string Name);
	}
}
