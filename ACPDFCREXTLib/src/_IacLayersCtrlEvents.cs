/*
 * Declares a dispatch-only COM event interface of three events. Each one passes an int by
 * reference, so the .NET handler can write a value back to the caller. ShowMessage also passes an
 * acLayersCtrlShowMsgConsts value, and ContextSensitiveMenu passes two integer positions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	[ComImport, Guid("9843751D-9C48-433F-AB33-13170B8DC1C4"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IacLayersCtrlEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1)]
		void LayerActivated([MarshalAs(UnmanagedType.I4), In, Out] ref int Continue);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		void ShowMessage([ComAliasName("ACPDFCREXTLib.acLayersCtrlShowMsgConsts"), In] acLayersCtrlShowMsgConsts message, [MarshalAs(UnmanagedType.I4), In, Out] ref int ShowDefault);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(3)]
		void ContextSensitiveMenu([In] int xPos, [In] int yPos, [MarshalAs(UnmanagedType.I4), In, Out] ref int Continue);
	}
}
