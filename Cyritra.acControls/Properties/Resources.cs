/*
 * Provides the bitmaps embedded in this assembly's resources, looking each one up by name on every
 * property read. The lookup goes through one ResourceManager, created on first use, and an
 * optional Culture override that applies to every lookup.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Cyritra.acControls.Properties
{
    /// <summary>
    /// The bitmaps of Resources.resx, the art of the colour and font selectors and of the slider.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Stays null until the ResourceManager getter first runs, and is reused after that.
        /// </summary>
        private static ResourceManager resourceMan;
        /// <summary>
        /// While null, resource lookups use the thread's current UI culture.
        /// </summary>
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Cyritra.acControls.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static Bitmap GetBitmap(string aName)
        {
            // A name with no resource returns null. A resource that is not a Bitmap makes the cast
            // throw InvalidCastException.
            return (Bitmap)ResourceManager.GetObject(aName, resourceCulture);
        }

        internal static Bitmap _03_Zoom_ball { get { return GetBitmap("03_Zoom_ball"); } }
        internal static Bitmap ColourPicker_click1 { get { return GetBitmap("ColourPicker_click1"); } }
        internal static Bitmap ColourPicker_hover1 { get { return GetBitmap("ColourPicker_hover1"); } }
        internal static Bitmap ColourPicker_normal1 { get { return GetBitmap("ColourPicker_normal1"); } }
        internal static Bitmap Slider_bar_Mod4_Trans_96x11 { get { return GetBitmap("Slider_bar_Mod4_Trans_96x11"); } }
        internal static Bitmap TextFont_click1 { get { return GetBitmap("TextFont_click1"); } }
        internal static Bitmap TextFont_hover1 { get { return GetBitmap("TextFont_hover1"); } }
        internal static Bitmap TextFont_normal1 { get { return GetBitmap("TextFont_normal1"); } }
    }
}
