/*
 * Declares the status pane's dual COM interface and the unit enum it uses. Calls are runtime stubs
 * sent to the component by vtable slot in declaration order or by DispId. The enum crosses as its
 * integer value, so the declaration order of both the interface members and the enum entries is
 * part of the contract.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	[ComVisible(true), ComImport,
	Guid("81BDFE3E-BD3C-4610-BA9C-0CD2CC9D542A"),
	TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IacStatusCtrl
	{
		/// <summary>
		/// Unlike the other Initialize methods, this argument has no In attribute. A by-value
		/// parameter is marshalled in anyway.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1)]
		void Initialize([MarshalAs(UnmanagedType.IDispatch)] object pPDFCreactiveX);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		void Reset();

		[DispId(3)]
		StatusCtrlUnitsOfMeasure UnitOfMeasure
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(3)]
			set;
		}

		/// <summary>
		/// Unlike the other panes, BackColor here uses DispId 4 rather than the stock -501, so a
		/// host that sets the stock color by id does not reach it.
		/// </summary>
		[DispId(4)]
		uint BackColor
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(4)]
			set;
		}

		/// <summary>
		/// The three visibility properties are ints, not bools, and their values go through
		/// unchanged.
		/// </summary>
		[DispId(5)]
		int SelectedObjectNameVisible
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(5)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(5)]
			set;
		}

		[DispId(6)]
		int SelectedObjectCoordsVisible
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(6)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(6)]
			set;
		}

		[DispId(7)]
		int PageSizeVisible
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(7)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(7)]
			set;
		}
	}

	/// <summary>
	/// Values follow declaration order from 0: twips = 0, millimeter = 1, inches = 2. Reordering
	/// the members changes these numbers.
	/// </summary>
	public enum StatusCtrlUnitsOfMeasure
	{
		/// <summary>
		/// Because its value is 0, this is also what default(StatusCtrlUnitsOfMeasure) gives.
		/// </summary>
		acStatusCtrlTwips,
		acStatusCtrlMillimeter,
		acStatusCtrlInches
	}
}
