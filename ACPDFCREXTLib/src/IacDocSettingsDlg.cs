/*
 * Declares a COM dual interface for a dialog: Initialize hands it an object as IDispatch, and
 * DoModal shows it with a parent argument passed as a VARIANT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	[ComVisible(true), ComImport,
	Guid("BFC33858-988C-41D3-9346-FD4C2B721194"),
	TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IacDocSettingsDlg
	{
		/// <summary>
		/// Because the parent is marshalled as a VARIANT, the caller passes it boxed as object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1)]
		void DoModal([MarshalAs(UnmanagedType.Struct)] object hWndParent);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		void Initialize([MarshalAs(UnmanagedType.IDispatch), In] object pPDFCreactiveX);
	}
}
