/*
 * Declares a dispatch-only COM event interface with one event, SizeToZero, called through
 * IDispatch with ID 2; the sink helper implements it so the COM source can call into .NET.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	[ComImport, Guid("01DFBD77-4363-44F6-A7D5-E79F326CDE20"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IacBookmarkCtrlEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		void SizeToZero();
	}
}
