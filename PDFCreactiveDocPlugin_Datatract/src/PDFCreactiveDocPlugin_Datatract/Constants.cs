/*
 * Holds program-wide settings: the page number of a template table and the page where repeated
 * tables begin, plus fixed display sizes, log-mode codes and frame-drawing values.
 */
using System;

namespace PDFCreactiveDocPlugin_Datatract
{
    public static class Globals
    {
        static Globals()
        {
            TemplateTablePageNum = 1;
            // Derived once here: template page 1 gives start page 2, and later changes to
            // TemplateTablePageNum do not update it.
            StartPageForRepeatedTable = TemplateTablePageNum + 1;
        }
        public static int StartPageForRepeatedTable { get; set; }
        public static int TemplateTablePageNum { get; set; }
    }

    public static class Constants
    {
        public const int DISPLAY_PANEL_DEFAULT_HEIGHT = 363;
        public const int DISPLAY_PANEL_MIN_HEIGHT = 46;
        public const int SHORT_QUERYFORM_HEIGHT = 400;
        public const int SIMPLE_QUERYFORM_HEIGHT = 480;
        public const int ADVANCED_QUERYFORM_HEIGHT = 740;
        public const int EXPANDED_LOG_WIDTH = 440;
        public const int LOG_FULL = 1;
        public const int LOG_DISPLAY = 2;
        public const int LOG_DISK = 3;

        public static string CRLF = Environment.NewLine;

        /// <summary>
        /// These frame values are static fields rather than constants, so code can change them at
        /// runtime.
        /// </summary>
        public static int FRAMESTROKE_WIDTH = 1;
        public static uint FRAMESTROKE_COLOR = (uint)(0xFF0000FF);
        public static int FRAME_BACKCOLOR = 0x33000066;
        public static int FRAME_BACKCOLOR_KEYCOLUMN = 0x33006600;


    }

}
