/*
 * Declares the managed events for the thumbnail control's COM source interface. A client
 * subscribes to one of these six events, and the ComEventInterface attribute routes each add or
 * remove to the event provider, which links the handler to the COM object. Nothing here runs code
 * by itself.
 */
namespace ACPDFCREXTLib
{
    /// <summary>
    /// .NET events of the _IacThumbnailCtrlEvents source interface.
    /// The runtime hands add and remove to _IacThumbnailCtrlEvents_EventProvider.
    /// <see cref="ACPDFCREXTLib._IacThumbnailCtrlEvents"/>
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(ACPDFCREXTLib._IacThumbnailCtrlEvents), typeof(ACPDFCREXTLib._IacThumbnailCtrlEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _IacThumbnailCtrlEvents_Event
    {
        /// <summary>
        /// Each event has its own delegate type, so a handler's signature must match that delegate.
        /// </summary>
        event ACPDFCREXTLib._IacThumbnailCtrlEvents_ThumbActivatedEventHandler ThumbActivated;

        event ACPDFCREXTLib._IacThumbnailCtrlEvents_DeleteSelectedPagesEventHandler DeleteSelectedPages;

        event ACPDFCREXTLib._IacThumbnailCtrlEvents_ThumbSelectedEventHandler ThumbSelected;

        event ACPDFCREXTLib._IacThumbnailCtrlEvents_ShowMessageEventHandler ShowMessage;

        event ACPDFCREXTLib._IacThumbnailCtrlEvents_ProcessingProgressEventHandler ProcessingProgress;

        event ACPDFCREXTLib._IacThumbnailCtrlEvents_ContextSensitiveMenuEventHandler ContextSensitiveMenu;
    }
}
