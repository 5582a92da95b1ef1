/*
 * Static helpers that lay out, measure and color controls implementing ICyritraControl.
 * GetRectangles and GetSize both start from GetImage, which builds a blank bitmap as large as the
 * biggest of the control's three images; they use only its dimensions, then dispose it.
 * GetRectangles splits the client area inside margin and padding into image and text rectangles
 * according to TextImageRelation, with GetImageRectangle aligning the image within its slot.
 * GetSize works the other way, adding the text size from MeasureString to the image size.
 * GetStringFormat turns a ContentAlignment into a StringFormat for drawing, and the remaining
 * helpers decode base64 images, drop or scale alpha, and apply enabled or disabled colors.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace TelvaTra
{
    static class Tools
    {
        /// <summary>
        /// Convert.FromBase64String throws FormatException when the input is not valid base64.
        /// </summary>
        public static Image Base64ToImage(string base64String)
        {
            var imageBytes = Convert.FromBase64String(base64String);
            var memoryStream = new MemoryStream(imageBytes, 0, imageBytes.Length);
            // The stream is left open, as GDI+ expects the stream to stay open for the image's
            // lifetime; validateImageData is true, so bad bytes fail here.
            return Image.FromStream(memoryStream, true);
        }
        /// <summary>
        /// Returns a new, empty bitmap whose width is the largest width and whose height is the
        /// largest height among the non-null images, or null when all three are null. The two
        /// maxima can come from different images, e.g. 16x32 and 24x8 give 24x32. The caller must
        /// dispose it, as GetRectangles and GetSize do.
        /// </summary>
        public static Image GetImage(this Controls.ICyritraControl control)
        {
            Image image = null;
            List<int> widths = new List<int>();
            List<int> heights = new List<int>();

            if (control.ImageAsChecked != null) { widths.Add(control.ImageAsChecked.Width); heights.Add(control.ImageAsChecked.Height); }
            if (control.ImageAsUnChecked != null) { widths.Add(control.ImageAsUnChecked.Width); heights.Add(control.ImageAsUnChecked.Height); }
            if (control.ImageAsDefault != null) { widths.Add(control.ImageAsDefault.Width); heights.Add(control.ImageAsDefault.Height); }

            // Max throws on an empty list, so the bitmap is made only when at least one image is
            // set.
            if (widths.Count > 0)
            {
                image = new Bitmap(widths.Max(), heights.Max());
            }

            return image;
        }
        /// <summary>
        /// Places a rectangle of the image's own size inside area by alignment. Centering uses
        /// integer division, e.g. area X 10 and width 50 with an image width of 16 gives X = 10 +
        /// 34 / 2 = 27. When the image is larger than the area the offsets go negative and the
        /// rectangle extends past the area's left or top edge.
        /// </summary>
        public static Rectangle GetImageRectangle(this Image image, Rectangle area, ContentAlignment imageAlignment)
        {
            // Stays empty (0,0,0,0) when imageAlignment is not one of the nine cases below.
            Rectangle rect = new Rectangle();

            switch (imageAlignment)
            {
                case ContentAlignment.TopLeft:
                    rect = new Rectangle(area.X, area.Y, image.Width, image.Height);
                    break;
                case ContentAlignment.TopCenter:
                    rect = new Rectangle(area.X + (area.Width - image.Width) / 2, area.Y, image.Width, image.Height);
                    break;
                case ContentAlignment.TopRight:
                    rect = new Rectangle(area.X + (area.Width - image.Width), area.Y, image.Width, image.Height);
                    break;
                case ContentAlignment.MiddleLeft:
                    rect = new Rectangle(area.X, area.Y + (area.Height - image.Height) / 2, image.Width, image.Height);
                    break;
                case ContentAlignment.MiddleCenter:
                    rect = new Rectangle(area.X + (area.Width - image.Width) / 2, area.Y + (area.Height - image.Height) / 2, image.Width, image.Height);
                    break;
                case ContentAlignment.MiddleRight:
                    rect = new Rectangle(area.X + (area.Width - image.Width), area.Y + (area.Height - image.Height) / 2, image.Width, image.Height);
                    break;
                case ContentAlignment.BottomLeft:
                    rect = new Rectangle(area.X, area.Y + (area.Height - image.Height), image.Width, image.Height);
                    break;
                case ContentAlignment.BottomCenter:
                    rect = new Rectangle(area.X + (area.Width - image.Width) / 2, area.Y + (area.Height - image.Height), image.Width, image.Height);
                    break;
                case ContentAlignment.BottomRight:
                    rect = new Rectangle(area.X + (area.Width - image.Width), area.Y + (area.Height - image.Height), image.Width, image.Height);
                    break;
            }

            return rect;
        }
        /// <summary>
        /// Computes where image and text go inside the client area shrunk by margin and padding on
        /// every side. A null control, or one with neither image nor text, gets two empty
        /// rectangles. Nothing clamps the sizes, so a client smaller than margins plus padding
        /// yields negative widths or heights.
        /// </summary>
        public static Rect GetRectangles(this Controls.ICyritraControl control)
        {
            Rect rect = new Rect();
            if (control == null) { return rect; }

            // Only the size of this placeholder bitmap is used; it is disposed before returning.
            Image image = control.GetImage();

            // only image
            if (image != null && string.IsNullOrEmpty(control.Text))
            {
                // The content box: a 100x40 client with margin 2 and padding 3 on each side gives
                // (5,5,90,30).
                rect.Image = new Rectangle(control.Margin.Left + control.Padding.Left, control.Margin.Top + control.Padding.Top, control.ClientRectangle.Width - control.Margin.Left - control.Margin.Right - control.Padding.Left - control.Padding.Right, control.ClientRectangle.Height - control.Margin.Top - control.Margin.Bottom - control.Padding.Top - control.Padding.Bottom);
                rect.Text = new Rectangle();
            }

            // only text
            else if (image == null && !string.IsNullOrEmpty(control.Text))
            {
                rect.Image = new Rectangle();
                rect.Text = new Rectangle(control.Margin.Left + control.Padding.Left, control.Margin.Top + control.Padding.Top, control.ClientRectangle.Width - control.Margin.Left - control.Margin.Right - control.Padding.Left - control.Padding.Right, control.ClientRectangle.Height - control.Margin.Top - control.Margin.Bottom - control.Padding.Top - control.Padding.Bottom);
            }

            // image and text
            else if (image != null && !string.IsNullOrEmpty(control.Text))
            {
                switch (control.TextImageRelation)
                {
                    // Text fills the whole content box and the image is aligned within that same
                    // box, so the two overlap.
                    case TextImageRelation.Overlay:
                        rect.Text = new Rectangle(control.Margin.Left + control.Padding.Left, control.Margin.Top + control.Padding.Top, control.ClientRectangle.Width - control.Margin.Left - control.Margin.Right - control.Padding.Left - control.Padding.Right, control.ClientRectangle.Height - control.Margin.Top - control.Margin.Bottom - control.Padding.Top - control.Padding.Bottom);
                        rect.Image = image.GetImageRectangle(rect.Text, control.ImageAlign);
                        break;
                    case TextImageRelation.ImageAboveText:
                        // image
                        // text
                        rect.Image = image.GetImageRectangle(new Rectangle(control.Margin.Left + control.Padding.Left, control.Margin.Top + control.Padding.Top, control.ClientRectangle.Width - control.Margin.Left - control.Margin.Right - control.Padding.Left - control.Padding.Right, image.Height), control.ImageAlign);
                        // Text starts below the image plus the gap and takes the remaining height;
                        // with content box (5,5,90,30), image height 16 and gap 4 the text is
                        // (5,25,90,10).
                        rect.Text = new Rectangle(control.Margin.Left + control.Padding.Left, control.Margin.Top + control.Padding.Top + rect.Image.Height + control.DistanceBetweenImageAndText, control.ClientRectangle.Width - control.Margin.Left - control.Margin.Right - control.Padding.Left - control.Padding.Right, control.ClientRectangle.Height - control.Margin.Top - control.Margin.Bottom - control.Padding.Top - control.Padding.Bottom - image.Height - control.DistanceBetweenImageAndText);
                        break;
                    case TextImageRelation.TextAboveImage:
                        // text
                        // image
                        rect.Image = image.GetImageRectangle(new Rectangle(control.Margin.Left + control.Padding.Left, control.ClientRectangle.Height - control.Margin.Bottom - control.Padding.Bottom - image.Height, control.ClientRectangle.Width - control.Margin.Left - control.Margin.Right - control.Padding.Left - control.Padding.Right, image.Height), control.ImageAlign);
                        rect.Text = new Rectangle(control.Margin.Left + control.Padding.Left, control.Margin.Top + control.Padding.Top, control.ClientRectangle.Width - control.Margin.Left - control.Margin.Right - control.Padding.Left - control.Padding.Right, control.ClientRectangle.Height - control.Margin.Top - control.Margin.Bottom - control.Padding.Top - control.Padding.Bottom - image.Height - control.DistanceBetweenImageAndText);
                        break;
                    case TextImageRelation.ImageBeforeText:
                        // image text
                        rect.Image = image.GetImageRectangle(new Rectangle(control.Margin.Left + control.Padding.Left, control.Margin.Top + control.Padding.Top, image.Width, control.ClientRectangle.Height - control.Margin.Top - control.Margin.Bottom - control.Padding.Top - control.Padding.Bottom), control.ImageAlign);
                        // Text starts right of the image plus the gap; with content width 90,
                        // image width 16 and gap 4 it begins at X 25 and is 70 wide.
                        rect.Text = new Rectangle(control.Margin.Left + control.Padding.Left + rect.Image.Width + control.DistanceBetweenImageAndText, control.Margin.Top + control.Padding.Top, control.ClientRectangle.Width - control.Margin.Left - control.Margin.Right - control.Padding.Left - control.Padding.Right - image.Width - control.DistanceBetweenImageAndText, control.ClientRectangle.Height - control.Margin.Top - control.Margin.Bottom - control.Padding.Top - control.Padding.Bottom);
                        break;
                    case TextImageRelation.TextBeforeImage:
                        // text image
                        rect.Image = image.GetImageRectangle(new Rectangle(control.ClientRectangle.Width - control.Margin.Right - control.Padding.Right - image.Width, control.Margin.Top + control.Padding.Top, image.Width, control.ClientRectangle.Height - control.Margin.Top - control.Margin.Bottom - control.Padding.Top - control.Padding.Bottom), control.ImageAlign);
                        rect.Text = new Rectangle(control.Margin.Left + control.Padding.Left, control.Margin.Top + control.Padding.Top, control.ClientRectangle.Width - control.Margin.Left - control.Margin.Right - control.Padding.Left - control.Padding.Right - image.Width - control.DistanceBetweenImageAndText, control.ClientRectangle.Height - control.Margin.Top - control.Margin.Bottom - control.Padding.Top - control.Padding.Bottom);
                        break;
                }
            }
            // The placeholder is no longer needed; Rectangle is a struct, so the stored rectangles
            // stay valid.
            if (image != null)
            {
                image.Dispose();
            }
            return rect;
        }
        /// <summary>
        /// Computes a preferred size by combining image and text sizes per TextImageRelation,
        /// rounding up, then adding margin and padding on both sides. The incoming width and height
        /// are replaced for the five handled relations and kept only for any other value, before
        /// margin and padding are added.
        /// </summary>
        public static Size GetSize(this Controls.ICyritraControl control, Size proposedSize)
        {
            // Only the width and height of the placeholder bitmap are read; with no images both
            // count as 0.
            Image image = GetImage(control);

            int imageWidth = image == null ? 0 : image.Width;
            int imageHeight = image == null ? 0 : image.Height;
            // Measured with the font on a throwaway Graphics, so no control handle or paint event
            // is needed.
            SizeF textSize = MeasureString(control.Text, control.Font);
            switch (control.TextImageRelation)
            {
                case TextImageRelation.Overlay:
                    // Overlaid content is as large as the bigger of image and text in each
                    // direction.
                    proposedSize.Width = (int)Math.Ceiling(Math.Max(imageWidth, textSize.Width));
                    proposedSize.Height = (int)Math.Ceiling(Math.Max(imageHeight, textSize.Height));
                    break;
                case TextImageRelation.ImageBeforeText:
                case TextImageRelation.TextBeforeImage:
                    // The gap is added only when an image exists, so a text-only control gets
                    // none; text 40.3 wide, image 16 and gap 4 give Ceiling(60.3) = 61.
                    proposedSize.Width = (int)Math.Ceiling(textSize.Width + imageWidth + (image == null ? 0 : control.DistanceBetweenImageAndText));
                    proposedSize.Height = (int)Math.Ceiling(Math.Max(imageHeight, textSize.Height));
                    break;
                case TextImageRelation.ImageAboveText:
                case TextImageRelation.TextAboveImage:
                    proposedSize.Width = (int)Math.Ceiling(Math.Max(imageWidth, textSize.Width));
                    // Same rule vertically: text 13.6 high, image 16 and gap 4 give Ceiling(33.6)
                    // = 34.
                    proposedSize.Height = (int)Math.Ceiling(textSize.Height + imageHeight + (image == null ? 0 : control.DistanceBetweenImageAndText));
                    break;
            }
            // Added after rounding, matching what GetRectangles subtracts, so at this size its
            // content box is at least the measured content.
            proposedSize.Width += control.Margin.Left + control.Padding.Left + control.Margin.Right + control.Padding.Right;
            proposedSize.Height += control.Margin.Top + control.Padding.Top + control.Margin.Bottom + control.Padding.Bottom;

            // Disposes the placeholder bitmap from GetImage once its size has been read.
            if (image != null)
            {
                image.Dispose();
            }
            return proposedSize;
        }
        /// <summary>
        /// Maps the row of the alignment (Top, Middle, Bottom) to LineAlignment and the column
        /// (Left, Center, Right) to Alignment, each as Near, Center or Far. Any other value returns
        /// null. StringFormat is disposable and belongs to the caller.
        /// </summary>
        public static StringFormat GetStringFormat(ContentAlignment textAlignment)
        {
            StringFormat stringFormat = null;
            switch (textAlignment)
            {
                case ContentAlignment.TopLeft:
                    stringFormat = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near };
                    break;
                case ContentAlignment.TopCenter:
                    stringFormat = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near };
                    break;
                case ContentAlignment.TopRight:
                    stringFormat = new StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near };
                    break;
                case ContentAlignment.MiddleLeft:
                    stringFormat = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center };
                    break;
                case ContentAlignment.MiddleCenter:
                    stringFormat = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                    break;
                case ContentAlignment.MiddleRight:
                    stringFormat = new StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
                    break;
                case ContentAlignment.BottomLeft:
                    stringFormat = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Far };
                    break;
                case ContentAlignment.BottomCenter:
                    stringFormat = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far };
                    break;
                case ContentAlignment.BottomRight:
                    stringFormat = new StringFormat() { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Far };
                    break;
            }
            return stringFormat;
        }
        /// <summary>
        /// Creates and disposes a 1x1 bitmap and its Graphics on every call, purely to have a
        /// surface to measure on.
        /// </summary>
        public static SizeF MeasureString(string s, Font font)
        {
            using (var bitmap = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bitmap))
            {
                return g.MeasureString(s, font);
            }
        }
        /// <summary>
        /// Rebuilds the color with alpha 255, keeping R, G and B, so a named or system color
        /// becomes a plain ARGB value.
        /// </summary>
        public static Color RemoveAlpha(this Color color)
        {
            return Color.FromArgb(color.R, color.G, color.B);
        }
        /// <summary>
        /// Returns a new bitmap of the same size, leaving the source unchanged. Each pixel's alpha
        /// is scaled by opacity through Matrix33 of an otherwise identity ColorMatrix, so 1 keeps
        /// alpha and 0 makes it fully transparent. On any exception it shows the message in a
        /// message box and returns null, so callers have to expect null.
        /// </summary>
        public static Image SetImageOpacity(this Image image, float opacity)
        {
            try
            {
                var bmp = new Bitmap(image.Width, image.Height);
                using (var gfx = Graphics.FromImage(bmp))
                {
                    var matrix = new ColorMatrix();
                    matrix.Matrix33 = opacity;
                    var attributes = new ImageAttributes();
                    // ColorAdjustType.Bitmap limits the matrix to bitmap drawing, which is what
                    // DrawImage below does.
                    attributes.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                    gfx.DrawImage(image, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
                }
                return bmp;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Throws InvalidCastException when c does not implement ICyritraControl.
        /// </summary>
        internal static void UpdateColors(this Control c)
        {
            Controls.ICyritraControl cyritraControl = (Controls.ICyritraControl)c;

            // The color pair follows c.Enabled at the moment of the call; this method does not
            // react to later changes.
            if (c.Enabled)
            {
                c.BackColor = cyritraControl.BackColorWhenEnabled;
                c.ForeColor = cyritraControl.ForeColorWhenEnabled;
            }
            else
            {
                c.BackColor = cyritraControl.BackColorWhenDisabled;
                c.ForeColor = cyritraControl.ForeColorWhenDisabled;
            }
            // When BackColorSameAsParent is set, the parent's back color replaces the one chosen
            // above, so the control needs a parent at that point; ForeColor is not affected.
            c.BackColor = cyritraControl.BackColorSameAsParent ? c.Parent.BackColor : c.BackColor;
        }
    }
}
