/*
 * A shared colour palette for the controls: protected base colours are defined once, and public
 * static fields map them to roles in the property dialog. Both gradient colours are the same dark
 * shade, so the gradient renders flat. These fields are not readonly, so code may reassign them.
 */
using System.Drawing;

namespace Cyritra.acControls
{
    public class acColorConstants
    {
        public acColorConstants()
        {

        }

        /// <summary>
        /// Static initializers run in textual order, so these palette fields must stay above the
        /// public fields that copy them. Moved below, those copies would read Color.Empty.
        /// </summary>
        protected static Color light = Color.FromArgb(2, 169, 232);
        protected static Color medium = Color.FromArgb(2, 138, 190);
        protected static Color dark = Color.FromArgb(2, 112, 153);
        protected static Color light_line = Color.FromArgb(36, 193, 253);
        protected static Color light_text = Color.FromArgb(158, 207, 253);
        protected static Color black_light = Color.FromArgb(52, 58, 65);
        protected static Color grey_medium = Color.FromArgb(114, 138, 148);
        protected static Color bluegrey_light = Color.FromArgb(223, 236, 249);

        //Colors used by the property dialog
        public static Color BACKGROUND_GRADIENT_COLOR1 = dark;
        public static Color BACKGROUND_GRADIENT_COLOR2 = dark;
        public static Color UNDERLINE_PEN_COLOR = light_line;
        public static Color TABS_BACKCOLOR = black_light;
        public static Color SPLITTER_LINE_COLOR = light_line;
        public static Color DISABLE_TEXT_COLOR = light_text;
        public static Color FLOATFORM_BACKCOLOR = bluegrey_light;
    }
}
