using System;

namespace Cyritra.acControls
{
    /// <summary>
    /// The panels of the main window a plugin asks for.
    /// </summary>
    [Flags]
    public enum acPDFCreactiveDocPanelType
    {
        None = 0,
        Horizontal = 1,
        Vertical = 2
    }

    /// <summary>
    /// What the main application calls on a plugin it has loaded: it reads PanelsNeeded and Title,
    /// hands in the PDF control and the panels (SetPanels), and tells the plugin about documents
    /// being opened and the application closing.
    /// </summary>
    public interface IacPDFCreactiveDocPlugin
    {
        acPDFCreactiveDocPanelType PanelsNeeded { get; }
        acPDFCreactiveDocPanel HorizontalPanel { get; set; }
        acPDFCreactiveDocPanel VerticalPanel { get; set; }
        string Title { get; }
        void SetPanels(acPDFCreactiveDocPanel horizontalPanel, acPDFCreactiveDocPanel verticalPanel);
        AxACPDFCREACTIVEX.AxPDFCreactiveX PDF { get; set; }
        void Reset();
        void NotifyCurrentFileNameChanged(String currentFileName);
        /// <summary>
        /// False keeps the document from being opened.
        /// </summary>
        bool NotifyOpenDocPre();
        void NotifyOpenDocPost();
        /// <summary>
        /// False keeps the application from closing.
        /// </summary>
        bool NotifyAppClosingPre();
    }
}
