/*
 * Handler type for OpeningChildDialog; it takes no arguments and is not visible to COM.
 */
using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
	[ComVisible(false)]
	public delegate void _IacPropCtrlEvents_OpeningChildDialogEventHandler();
}
