/*
 * Receives calls for all three layer events from the COM source and forwards each to its matching
 * delegate when one is set. The provider sets just one delegate per helper, so on any helper two
 * of the three methods return without doing anything.
 */
using System.Runtime.InteropServices;

namespace ACPDFCREXTLib
{
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class _IacLayersCtrlEvents_SinkHelper : _IacLayersCtrlEvents
	{

		public _IacLayersCtrlEvents_LayerActivatedEventHandler  m_LayerActivatedDelegate;
		/// <summary>
		/// Continue is passed by reference through to the delegate, so whatever the handler writes
		/// reaches the COM caller; with no delegate the value goes back as it was received.
		/// </summary>
		public void LayerActivated(ref int Continue)
		{
			if (m_LayerActivatedDelegate != null)
				m_LayerActivatedDelegate(ref Continue);

			else
				return;
		}
		public _IacLayersCtrlEvents_ShowMessageEventHandler  m_ShowMessageDelegate;
		/// <summary>
		/// ShowDefault follows the same by-reference path as Continue, and the message constant is
		/// passed on unchanged.
		/// </summary>
		public void ShowMessage(acLayersCtrlShowMsgConsts message, ref int ShowDefault)
		{
			if (m_ShowMessageDelegate != null)
				m_ShowMessageDelegate(message, ref ShowDefault);

			else
				return;
		}
		public _IacLayersCtrlEvents_ContextSensitiveMenuEventHandler  m_ContextSensitiveMenuDelegate;
		public void ContextSensitiveMenu(int xPos, int yPos, ref int Continue)
		{
			if (m_ContextSensitiveMenuDelegate != null)
				m_ContextSensitiveMenuDelegate(xPos, yPos, ref Continue);

			else
				return;
		}
		/// <summary>
		/// Cookie returned by Advise; the provider reads it when it unadvises this helper.
		/// </summary>
		public int m_dwCookie;




		internal _IacLayersCtrlEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_LayerActivatedDelegate = null;
			m_ShowMessageDelegate = null;
			m_ContextSensitiveMenuDelegate = null;
		}
	}
}
