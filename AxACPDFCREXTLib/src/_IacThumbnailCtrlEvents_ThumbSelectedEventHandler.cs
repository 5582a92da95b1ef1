namespace AxACPDFCREXTLib {
	/// <summary>
	///  The ThumbSelected event is triggered when a thumbnail is selected.
	/// </summary>
	public delegate void _IacThumbnailCtrlEvents_ThumbSelectedEventHandler(object sender, _IacThumbnailCtrlEvents_ThumbSelectedEvent e);
}
