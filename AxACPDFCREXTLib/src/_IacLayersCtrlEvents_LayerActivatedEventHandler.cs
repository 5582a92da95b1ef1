namespace AxACPDFCREXTLib {
	/// <summary>
	///  The LayerActivated event is triggered when a Layer Activation Change
	///  takes place.
	/// </summary>
	public delegate void _IacLayersCtrlEvents_LayerActivatedEventHandler(object sender, _IacLayersCtrlEvents_LayerActivatedEvent e);
}
