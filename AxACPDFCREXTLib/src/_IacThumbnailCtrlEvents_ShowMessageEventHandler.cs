namespace AxACPDFCREXTLib {
	/// <summary>
	///  The ShowMessage event is triggered prior to the display of each
	///  message.
	/// </summary>
	public delegate void _IacThumbnailCtrlEvents_ShowMessageEventHandler(object sender, _IacThumbnailCtrlEvents_ShowMessageEvent e);
}
