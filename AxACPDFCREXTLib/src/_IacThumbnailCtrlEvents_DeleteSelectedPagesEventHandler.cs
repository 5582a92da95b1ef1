namespace AxACPDFCREXTLib {
	/// <summary>
	///  The DeleteSelectedPages event is triggered when the DELETE key is
	///  pressed inside the control.
	/// </summary>
	public delegate void _IacThumbnailCtrlEvents_DeleteSelectedPagesEventHandler(object sender, _IacThumbnailCtrlEvents_DeleteSelectedPagesEvent e);
}
