using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	/// <summary>
	/// Dual interface of the bookmark pane. The DispId values must match the component's, because
	/// late-bound callers dispatch by number.
	/// </summary>
	[ComVisible(true), ComImport,
	Guid("C546CBA3-9070-47E9-A568-950C99A21BFA"),
	TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IacBookmarkCtrl
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1)]
		void Initialize([MarshalAs(UnmanagedType.IDispatch), In] object pDispatch);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		void Refresh();

		/// <summary>
		/// Unlike Initialize, the argument is marshalled as a VARIANT, not as an IDispatch pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(3)]
		void InitializeV([MarshalAs(UnmanagedType.Struct), In] object Var);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(7)]
		void ExpandAll();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(8)]
		void CollapseAll();
	}
}
