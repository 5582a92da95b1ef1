/*
 * Declares a dispatch-only COM event interface with three events that take no arguments:
 * OpeningChildDialog, ClosingChildDialog and SelectedObjectChanged, dispatched with IDs 1 to 3.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	[ComImport, Guid("DB1A53DC-6483-46D9-9B18-02616FF41EA2"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IacPropCtrlEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1)]
		void OpeningChildDialog();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		void ClosingChildDialog();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(3)]
		void SelectedObjectChanged();
	}
}
