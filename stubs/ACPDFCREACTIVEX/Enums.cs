// Stand-in for the PDF editing control (not in the repo, can't be had): the enums the project uses.
namespace ACPDFCREACTIVEX
{
    /// <summary>State of the report/template engine; the code uses two naming styles.</summary>
    public enum ReportStateConstants
    {
        MODE_IDLE = 0,
        acReportStateStopped = 0,
        MODE_DESIGNEDIT = 1,
    }

    public enum acScaleConstants
    {
        acScaleToWindowNoScale = 0,
        acScaleHorizontal = 1,
    }

    public enum acTemplateMode
    {
        acTemplateEdit = 1,
    }

    /// <summary>Object types; the values are the "ObjectType" attribute of the objects (2 frame, 5 text).</summary>
    public enum ObjectTypeConstants
    {
        acArrowTool = 0,
        acObjectTypeFrame = 2,
        acObjectTypeText = 5,
    }

    public enum CommandToolConstants
    {
        acCommandToolSelectObject = 1,
        acCommandToolEdit = 2,
    }

    /// <summary>Bits of AxPDFCreactiveX.RefreshEventReason.</summary>
    [System.Flags]
    public enum RefreshEventReasonConstants
    {
        acSelectionMoved = 1,
        acNewPage = 2,
        acToolReset = 4,
    }
}
