namespace AxACPDFCREXTLib {
	/// <summary>
	///  The ContextSensitiveMenu event is triggered when the user right-clicks
	///  the mouse inside the control;
	/// </summary>
	public delegate void _IacLayersCtrlEvents_ContextSensitiveMenuEventHandler(object sender, _IacLayersCtrlEvents_ContextSensitiveMenuEvent e);
}
