namespace AxACPDFCREXTLib {
	/// <summary>
	///  The ShowMessage event is triggered prior to the display of each
	///  message.
	/// </summary>
	public delegate void _IacLayersCtrlEvents_ShowMessageEventHandler(object sender, _IacLayersCtrlEvents_ShowMessageEvent e);
}
