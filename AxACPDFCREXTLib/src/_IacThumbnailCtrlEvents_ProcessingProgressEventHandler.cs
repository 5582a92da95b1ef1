namespace AxACPDFCREXTLib {
	/// <summary>
	///  The ProcessingProgress event is triggered after each thumbnail has been
	///  generated.
	/// </summary>
	public delegate void _IacThumbnailCtrlEvents_ProcessingProgressEventHandler(object sender, _IacThumbnailCtrlEvents_ProcessingProgressEvent e);
}
