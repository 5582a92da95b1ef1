/*
 * Builds a button's up, down and hover images at runtime by filling a control-sized bitmap with a
 * state color and drawing TransparentIcon centred on it, so one icon serves every state. Each
 * state color is nullable. Setting a color, the icon, the enabled state or the size regenerates
 * the matching images through GenerateImage. OnPaint fills any state whose color is null with a
 * fixed fallback color before the base button paints. Image placement for the base painting comes
 * from GetImagePosition, which combines the alignment with ImagePadding.
 */
using System;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace Cyritra.acControls
{
    public class acTransparentImageButton : acButton
    {
        protected Padding fImagePadding;
        protected EItemAlign fImagePosition;

        /// <summary>
        /// A null color skips regeneration in the setters and on resize, and OnPaint then builds
        /// that state over red, green or blue instead. Up and down start with system colors, and
        /// hover starts null.
        /// </summary>
        public Nullable<Color> fUpStateColor = SystemColors.ControlDark;
        public Nullable<Color> fDownStateColor = SystemColors.Control;
        public Nullable<Color> fHoverStateColor;
        private Image fTransparentIcon;
        /// <summary>
        /// Offsets added to the centred icon position inside GenerateImage; their setters do not
        /// rebuild images, so a change takes effect at the next regeneration.
        /// </summary>
        private int fNonTranspImageTopPadding = 0;
        private int fNonTranspImageLeftPadding = 0;

        public acTransparentImageButton()
		{
            fSimulateDisabled = false;
        }
        /// <summary>
        /// Padding moves the image rather than shrinking space: Left minus Right is added to X and
        /// Top minus Bottom to Y. Example: Center, Width 40, image 16 gives X = 12; Left 3 and
        /// Right 1 then give X = 14.
        /// </summary>
        protected override Point GetImagePosition(Image aImage)
        {
            Point pos = new Point();

            switch (fImagePosition)
            {
                case EItemAlign.Up:
                    {
                        pos.X = (Width / 2) - (aImage.Width / 2);
                        pos.Y = 0;
                    }
                    break;
                case EItemAlign.Down:
                    {
                        pos.X = (Width / 2) - (aImage.Width / 2);
                        pos.Y = Height - aImage.Height;
                    }
                    break;
                case EItemAlign.Left:
                    {
                        pos.X = 0;
                        pos.Y = (Height / 2) - (aImage.Height / 2);
                    }
                    break;
                case EItemAlign.Right:
                    {
                        pos.X = Width - aImage.Width;
                        pos.Y = (Height / 2) - (aImage.Height / 2);
                    }
                    break;
                case EItemAlign.Center:
                    {
                        pos.X = (Width / 2) - (aImage.Width / 2);
                        pos.Y = (Height / 2) - (aImage.Height / 2);
                    }
                    break;
                case EItemAlign.Hidden:
                    {
                        pos.X = 0;
                        pos.Y = 0;
                    }
                    break;
            }
            pos.X += fImagePadding.Left - fImagePadding.Right;
            pos.Y += fImagePadding.Top - fImagePadding.Bottom;
            return pos;
        }
        protected override void OnPaint(PaintEventArgs pe)
		{
            // The up fallback still honours the disabled look, while the down and hover fallbacks
            // ignore it.
            if (!fUpStateColor.HasValue)
                fImageUp = GenerateImage(Color.Red, !Enabled);
            if (!fDownStateColor.HasValue)
                fImageDown = GenerateImage(Color.Green);
            if (!fHoverStateColor.HasValue)
                fMouseHoverImage = GenerateImage(Color.Blue);
            // fDrawGraphics tells the base painter whether to draw the image, so Hidden suppresses
            // it.
            if (fImagePosition == EItemAlign.Hidden)
                fDrawGraphics = false;
            else
                fDrawGraphics = true;
            base.OnPaint(pe);
        }

        [Browsable(true)]
        public EItemAlign ImagePosition
        {
            get
            {
                return fImagePosition;
            }
            // Setters refresh so a changed alignment or padding repaints at once.
            set
            {
                fImagePosition = value;
                Refresh();
            }
        }
        [Browsable(true)]
        public Padding ImagePadding
        {
            get
            {
                return fImagePadding;
            }
            set
            {
                fImagePadding = value;
                Refresh();
            }
        }
		
        private Image ImageUp
        {
            get { return fImageUp; }
            set
            {
                fImageUp = value;
                fCurrentImage = value;
                // The new up image also becomes the current image, and borders are painted only
                // when no image exists.
                fPaintBorders = value == null;
                Refresh();
            }
        }
        private Image ImageDown
        {
            get { return fImageDown; }
            set 
            {
                fImageDown = value;
                Refresh();
            }
        }

        new public bool Enabled
        {
            get { return base.Enabled; }
            set 
            { 
                // Only a real change regenerates the up image, which shows the disabled look
                // through the alpha flag.
                if (base.Enabled != value)
                {
                    base.Enabled = value;
                    if (fUpStateColor.HasValue)
                    {
                        ImageUp = GenerateImage(fUpStateColor.Value, !Enabled);
                    }
                }
            }
        }

        /// <summary>
        /// The new Enabled hides the base property only for this static type; code that sets
        /// Enabled through a base reference reaches this override instead, which keeps the up image
        /// in step.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (fUpStateColor.HasValue)
            {
                ImageUp = GenerateImage(fUpStateColor.Value, !Enabled);
            }
        }

        /// <summary>
        /// Returns null when there is no icon or when the control is smaller than the icon in
        /// either direction. With useAlpha, toolbar buttons draw the icon at half opacity, while
        /// other buttons keep full opacity and scale red, green and blue by 0.49 to darken it.
        /// </summary>
        private Image GenerateImage(Color value, bool useAlpha = false)
        {
            Bitmap result = null;

            if (fTransparentIcon != null)
            {
                int width = fTransparentIcon.Width;
                int height = fTransparentIcon.Height;
                if (Width >= width && Height >= height)
                {
                    // Centres the icon, then adds the offsets. Example: a 32 by 24 button with a
                    // 16 by 16 icon and left offset 2 places the icon at x = 8 + 2 = 10, y = 4.
                    int x = ((Width - width) / 2) + fNonTranspImageLeftPadding;
                    int y = ((Height - height) / 2) + fNonTranspImageTopPadding;
                    result = new Bitmap(Width, Height, PixelFormat.Format32bppArgb);
                    Graphics g2 = Graphics.FromImage(result);
                    g2.Clear(value);
                    if (useAlpha)
                    {
                        ImageAttributes ia = new ImageAttributes();
						ColorMatrix colorMatrix;
                        if (this is acToolbarButton)
                        {
							colorMatrix = new ColorMatrix(new float[][]
                                {
                                    new float[] {1,0,0,0,0},
                                    new float[] {0,1,0,0,0},
                                    new float[] {0,0,1,0,0},
                                    new float[] {0,0,0,.5f,0},
                                    new float[] {0,0,0,0,1}
                            });
                        }
                        else
                        {
                            colorMatrix = new ColorMatrix(new float[][]
                                {
                                    new float[] {.49f,0,0,0,0},
                                    new float[] {0,.49f,0,0,0},
                                    new float[] {0,0,.49f,0,0},
                                    new float[] {0,0,0,1f,0},
                                    new float[] {0,0,0,0,1f}
                                });
						}
                        ia.SetColorMatrix(colorMatrix);
						g2.DrawImage(fTransparentIcon, new Rectangle(x, y, width, height), 0, 0, width, height, GraphicsUnit.Pixel, ia);
					}
                    else
                    {
                        g2.DrawImage(fTransparentIcon, x, y, width, height);
                    }
                }
            }
            return result;
        }

        [Description("This is the top padding of the non-transparent part of an image.  It allows such part to be drawn with a vertical offset from the center. A negative value will move the object up. Default value is zero")]
        [DefaultValue(0)]
        [Browsable(true)]
        public int NonTransImageTopPadding
        {
            get
            {
                return fNonTranspImageTopPadding;
            }
            set
            {
                fNonTranspImageTopPadding = value;
            }
        }

        [DefaultValue(0)]
        [Description("This is the left padding of the non-transparent part of an image. It allows such part to be drawn with a horizontal offset from the center. A negative value will move the object left. Default value is zero")]
        [Browsable(true)]
        public int NonTransImageLeftPadding
        {
            get
            {
                return fNonTranspImageLeftPadding;
            }
            set
            {
                fNonTranspImageLeftPadding = value;
            }
        }

        /// <summary>
        /// Reads as Transparent when no color is set; setting any color stores a value and rebuilds
        /// that state's image at once.
        /// </summary>
        public Color UpStateColor
        {
            get { return fUpStateColor.GetValueOrDefault(Color.Transparent); }
            set
            {
                fUpStateColor = value;
                ImageUp = GenerateImage(fUpStateColor.Value, !Enabled);
            }
        }
        public Color DownStateColor
        {
            get { return fDownStateColor.GetValueOrDefault(Color.Transparent); }
            set
            {
                fDownStateColor = value;
                ImageDown = GenerateImage(fDownStateColor.Value);
            }
        }
        public Color HoverStateColor
        {
            get { return fHoverStateColor.GetValueOrDefault(Color.Transparent); }
            set
            {
                fHoverStateColor = value;
                // Unlike up and down, the hover image is stored straight in the field with no
                // Refresh.
                fMouseHoverImage = GenerateImage(fHoverStateColor.Value);
            }
        }

        /// <summary>
        /// Changing the icon rebuilds only the states that have a color, and null states wait for
        /// the OnPaint fallback.
        /// </summary>
        public Image TransparentIcon
        {
            get { return fTransparentIcon; }
            set
            {
                fTransparentIcon = value;
                if (fUpStateColor.HasValue)
                {
                    ImageUp = GenerateImage(fUpStateColor.Value, !Enabled);
                }
                if (fDownStateColor.HasValue)
                {
                    ImageDown = GenerateImage(fDownStateColor.Value);
                }
                if (fHoverStateColor.HasValue)
                {
                    fMouseHoverImage = GenerateImage(fHoverStateColor.Value);
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {

            // Images are sized to the control, so a resize rebuilds them. The fields are set
            // directly, so fCurrentImage is not replaced and no extra Refresh is requested here;
            // base.OnResize runs afterwards.
            if (TransparentIcon != null)
            {
                if (fUpStateColor.HasValue)
                {
                    fImageUp = GenerateImage(fUpStateColor.Value, !Enabled);
                }
                if (fDownStateColor.HasValue)
                {
                    fImageDown = GenerateImage(fDownStateColor.Value);
                }
                if (fHoverStateColor.HasValue)
                {
                    fMouseHoverImage = GenerateImage(fHoverStateColor.Value);
                }
            }
            base.OnResize(e);
        }
    }
}
