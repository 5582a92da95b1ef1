namespace AxACPDFCREXTLib {
	/// <summary>
	///  The ThumbActivated event is triggered during a double-click of a
	///  thumbnail.
	/// </summary>
	public delegate void _IacThumbnailCtrlEvents_ThumbActivatedEventHandler(object sender, _IacThumbnailCtrlEvents_ThumbActivatedEvent e);
}
