/*
 * Declares a COM dual interface for a dialog whose only member, DoModal, takes no parent window
 * and is dispatched as ID 1.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	[ComVisible(true), ComImport,
	Guid("8E1BFFE7-D681-4439-AC87-3B6110B3A138"),
	TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IacGridUnitsDlg
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1)]
		void DoModal();
	}
}
