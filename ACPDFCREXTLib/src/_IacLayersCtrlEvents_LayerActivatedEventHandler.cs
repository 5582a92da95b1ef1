/*
 * Handler type for LayerActivated; its Continue value is passed back to the COM caller.
 */
using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	[ComVisible(false)]
	public delegate void _IacLayersCtrlEvents_LayerActivatedEventHandler([MarshalAs(UnmanagedType.I4), In, Out] ref int Continue);
}
