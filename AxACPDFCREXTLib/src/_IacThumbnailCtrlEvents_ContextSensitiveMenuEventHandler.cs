namespace AxACPDFCREXTLib {
	/// <summary>
	///  The ContextSensitiveMenu event is triggered when the user right-clicks
	///  the mouse inside the control.;
	/// </summary>
	public delegate void _IacThumbnailCtrlEvents_ContextSensitiveMenuEventHandler(object sender, _IacThumbnailCtrlEvents_ContextSensitiveMenuEvent e);
}
