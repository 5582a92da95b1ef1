/*
 * Declares the layers pane's dual COM interface as runtime stubs, so each call goes straight to
 * the component. Early-bound calls use the vtable slot given by declaration order, and late-bound
 * calls use the DispId. Nothing on the managed side tracks whether Initialize has run, so
 * IsInitialized is the way to read that state back from the component.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	/// <summary>
	/// Dual interface of the layers pane. Its events come through _IacLayersCtrlEvents, not through
	/// this interface.
	/// </summary>
	[ComVisible(true), ComImport,
	Guid("C84D3B9F-DC95-4F77-9FC6-300852DA2747"),
	TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IacLayersCtrl
	{
		/// <summary>
		/// This uses the same stock -501 id as the bookmark pane, so a host that sets the stock
		/// color by id reaches it.
		/// </summary>
		[DispId(-501)]
		uint BackColor
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(-501)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(-501)]
			set;
		}

		/// <summary>
		/// pDispatch is marshalled as an IDispatch pointer, so the object passed must support late
		/// binding.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1)]
		void Initialize([MarshalAs(UnmanagedType.IDispatch), In] object pDispatch);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		void Refresh();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(3)]
		void Reset();

		/// <summary>
		/// IsInitialized is read-only. It declares no setter, so it takes a single vtable slot, and
		/// assigning it from C# does not compile.
		/// </summary>
		[DispId(4)]
		int IsInitialized
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(4)]
			get;
		}

		[DispId(5)]
		int FitToParent
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(5)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(5)]
			set;
		}

		[DispId(6)]
		int Locked
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(6)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(6)]
			set;
		}

		/// <summary>
		/// ListLayers is passed as the enum's value in both directions.
		/// </summary>
		[DispId(7)]
		acLayersCtrlListLayers ListLayers
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(7)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(7)]
			set;
		}

		/// <summary>
		/// ResetToInitialVisibility and LayerProperties take no arguments and return nothing, so a
		/// failing HRESULT comes back only as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(8)]
		void ResetToInitialVisibility();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(9)]
		void LayerProperties();
	}
}
