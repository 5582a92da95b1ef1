/*
 * Declares the thumbnail pane's dual COM interface as runtime stubs, reached by vtable slot in
 * declaration order or by DispId. Page selection crosses as a VARIANT. Settings can go through the
 * Settings property, or through SettingsChange, which passes an int alongside a settings value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	[ComVisible(true), ComImport,
	Guid("24C6CBE9-5B7A-4F1C-8252-41BED50D39CF"),
	TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IacThumbnailCtrl
	{
		/// <summary>
		/// This uses the stock -501 id, as the bookmark and layers panes do.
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
		/// pDispatch is marshalled as an IDispatch pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1)]
		void Initialize([MarshalAs(UnmanagedType.IDispatch), In] object pDispatch);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		void Reset();

		/// <summary>
		/// page is passed to the component unchanged as a 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(3)]
		void ScrollPageThumbIntoView([In] int page);

		/// <summary>
		/// IsInitialized is read-only: it has one getter slot and no setter.
		/// </summary>
		[DispId(4)]
		int IsInitialized
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(4)]
			get;
		}

		/// <summary>
		/// ThumbSizeFactor is an int passed unchanged, and no range is enforced on this side.
		/// </summary>
		[DispId(5)]
		int ThumbSizeFactor
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(5)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(5)]
			set;
		}

		/// <summary>
		/// No member of this interface has DispId 6, so the ids jump from 5 to 7, and late-bound
		/// calls still need these exact numbers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(7)]
		void RedrawAllThumbs();

		/// <summary>
		/// SelectedPages is marshalled as a VARIANT both ways. The getter returns whatever the
		/// VARIANT holds as an object, and the setter wraps the assigned object in a VARIANT.
		/// </summary>
		[DispId(8)]
		object SelectedPages
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(8)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: MarshalAs(UnmanagedType.Struct)]
			[DispId(8)]
			set;
		}

		/// <summary>
		/// Settings is read and written as the enum's value.
		/// </summary>
		[DispId(9)]
		acThumbnailCtrlSettings Settings
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(9)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(9)]
			set;
		}

		/// <summary>
		/// enabled is an int rather than a bool, so it is marshalled as a 32-bit value.
		/// settingsToChange is typed as acThumbnailCtrlSettings.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(10)]
		void SettingsChange([In] int enabled, [ComAliasName("ACPDFCREXTLib.acThumbnailCtrlSettings"), In] acThumbnailCtrlSettings settingsToChange);
	}
}
