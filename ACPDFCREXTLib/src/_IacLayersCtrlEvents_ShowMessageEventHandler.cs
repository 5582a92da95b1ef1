/*
 * Handler type for ShowMessage; it receives the message constant and a ShowDefault value, and any
 * change it makes to that value goes back to the COM caller.
 */
using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	[ComVisible(false)]
	public delegate void _IacLayersCtrlEvents_ShowMessageEventHandler([ComAliasName("ACPDFCREXTLib.acLayersCtrlShowMsgConsts"), In] acLayersCtrlShowMsgConsts message, [MarshalAs(UnmanagedType.I4), In, Out] ref int ShowDefault);
}
