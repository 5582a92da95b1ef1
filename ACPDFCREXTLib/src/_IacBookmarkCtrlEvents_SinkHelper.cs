/*
 * Receives SizeToZero calls from the COM event source and forwards each one to the single delegate
 * the provider stored; it also holds the cookie the provider needs to unadvise it.
 */
using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class _IacBookmarkCtrlEvents_SinkHelper : _IacBookmarkCtrlEvents
	{

		public _IacBookmarkCtrlEvents_SizeToZeroEventHandler  m_SizeToZeroDelegate;
		public void SizeToZero()
		{
			if (m_SizeToZeroDelegate != null)
				m_SizeToZeroDelegate();

			else
				return;
		}
		public int m_dwCookie;




		internal _IacBookmarkCtrlEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_SizeToZeroDelegate = null;
		}
	}
}
