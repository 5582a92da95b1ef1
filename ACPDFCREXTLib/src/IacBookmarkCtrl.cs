/*
 * Declares the managed side of a COM dual interface. Every member is a stub supplied by the
 * runtime and has no managed body, so each call is forwarded to the COM object behind it.
 * Early-bound calls go through vtable slots in declaration order, and late-bound callers use the
 * DispId numbers, so both the member order and the ids must stay as they are. Colors are plain
 * 32-bit unsigned values and properties such as FitToParent are 32-bit ints, with no conversion or
 * range check on the managed side.
 */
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
		/// <summary>
		/// -501 is the standard OLE stock BackColor dispatch id, so a host that sets the stock
		/// color by id reaches this property.
		/// </summary>
		[DispId(-501)]
		uint BackColor
		{
			// The getter and the setter each take their own vtable slot, getter first, and
			// swapping them would shift every later slot.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(-501)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(-501)]
			set;
		}

		/// <summary>
		/// A managed object passed here is exposed to the component through IDispatch, and a null
		/// arrives as a null pointer.
		/// </summary>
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

		/// <summary>
		/// FitToParent, ReadOnly and EnableDragDrop are ints rather than bools, so any 32-bit value
		/// passes through unchecked.
		/// </summary>
		[DispId(4)]
		int FitToParent
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(4)]
			set;
		}

		[DispId(5)]
		int ReadOnly
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(5)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(5)]
			set;
		}

		[DispId(6)]
		int EnableDragDrop
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(6)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(6)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(7)]
		void ExpandAll();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(8)]
		void CollapseAll();

		[DispId(9)]
		uint TextColor
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(9)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(9)]
			set;
		}

		[DispId(10)]
		uint SelectedTextColor
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(10)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(10)]
			set;
		}

		[DispId(11)]
		uint SelectedTextBackColor
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(11)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(11)]
			set;
		}

		/// <summary>
		/// IconSet travels as the enum's value in both directions, and an undefined value is not
		/// rejected on this side.
		/// </summary>
		[DispId(12)]
		acBookmarksCtrlIconSetConsts IconSet
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(12)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(12)]
			set;
		}
	}
}
