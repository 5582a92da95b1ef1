/*
 * An image button that places its image by an alignment setting plus padding, and can resize
 * itself to fit its image. The image and layout setters each call Refresh. Refresh applies the
 * optional size-to-image step and then repaints through the base button. OnPaint sets the
 * inherited fDrawGraphics flag from the alignment before the base paint. GetImagePosition
 * overrides the base method that supplies the image's top-left point. Disabling through this
 * class's Enabled also releases a pushed state.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cyritra.acControls
{
    [ToolboxItem(true)]
    public class acImageButton : acButton
    {

        /// <summary>
        /// These offsets are added after alignment: Left and Top move the image right and down,
        /// while Right and Bottom move it left and up.
        /// </summary>
        protected Padding fImagePadding;
        protected EItemAlign fImagePosition;
        protected bool fStretchToImageSize;
        public acImageButton()
        {

            InitializeComponent();

                
   

        }


        /// <summary>
        /// Halves use integer division. For a 69-wide button and a 20-wide image, Center gives X =
        /// 34 - 10 = 24, and a left padding of 3 moves it to 27. An image larger than the button
        /// lands at a negative offset.
        /// </summary>
        protected override Point GetImagePosition(System.Drawing.Image aImage)
        {
            Point p = new Point();
                switch (fImagePosition)
                {
                    case EItemAlign.Up:
                        p.X = Width / 2 - aImage.Width / 2;
                        p.Y = 0;
                        break;
                    case EItemAlign.Down:
                        p.X = Width / 2 - aImage.Width / 2;
                        p.Y = Height - aImage.Height;
                        break;
                    case EItemAlign.Left:
                        p.X = 0;
                        p.Y = Height / 2 - aImage.Height / 2;
                        break;

                    case EItemAlign.Right:
                        p.X = Width - aImage.Width;
                        p.Y = Height / 2 - aImage.Height / 2;
                        break;

                    case EItemAlign.Center:

                        p.X = Width / 2 - aImage.Width / 2;
                        p.Y = Height / 2 - aImage.Height / 2;
                        break;

                    // Hidden yields the origin; OnPaint turns drawing off for this case.
                    case EItemAlign.Hidden:
                        p.X = 0;
                        p.Y = 0;
                        break;
                    default:
                        break;
                }
                p.X = p.X + fImagePadding.Left - fImagePadding.Right;
                p.Y = p.Y + fImagePadding.Top - fImagePadding.Bottom;
                return p;
        }


        protected override void OnPaint(PaintEventArgs pe)
        {

            // This is recomputed on every paint, so switching ImagePosition to or from Hidden
            // takes effect at the next repaint.
            this.fDrawGraphics = fImagePosition != EItemAlign.Hidden;

            base.OnPaint(pe);

        }


        public System.Drawing.Image ImageUp
        {
            get
            {
                return fImageUp;
            }
            set
            {
                // The up image also becomes the current image. Borders are painted only when there
                // is no up image, so a text-only button keeps its frame.
                fImageUp = value;
                fCurrentImage = value;
                fPaintBorders = (value == null);
                Refresh();
                
            }
        }
        public System.Drawing.Image ImageDown
        {
            get
            {
                return fImageDown;
            }
            set
            {
                fImageDown = value;
                Refresh();
            }
        }


        public System.Drawing.Image MouseHoverImage
        {
            get
            {
                return fMouseHoverImage;
            }
            set
            {
                // Unlike the other image setters, this one does not call Refresh.
                fMouseHoverImage = value;
            }
        }



        [Browsable(true)]
        public EItemAlign ImagePosition
        {
            get
            {
                return fImagePosition;
            }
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

        public virtual bool Transparent
        {
            get
            {
                return fTransparent;
            }
            set
            {
                fTransparent = value;
                Refresh();
            }
        }

        public virtual Color TransparentColor
        {
            get
            {
                return fTransparentColor;
            }
            set
            {
                fTransparentColor = value;
                Refresh();
            }
        }

        /// <summary>
        /// With StretchToImageSize on, the control takes the up image's size before repainting, or
        /// the down image's size when there is no up image. With neither image, the size stays as
        /// it is.
        /// </summary>
        public override void Refresh()
        {
            if (fStretchToImageSize)
            {
                if (ImageUp != null)
                    Size = ImageUp.Size;
                else if (ImageDown != null)
                    Size = ImageDown.Size;
            }
            base.Refresh();
        }

        [Browsable(true)]
        public bool StretchToImageSize
        {
            get
            {
                return fStretchToImageSize;
            }
            set
            {
                fStretchToImageSize = value;
                Refresh();
            }
        }

        /// <summary>
        /// This hides the base property, so the reset applies only when set through an
        /// acImageButton-typed reference; setting Enabled through a Control reference skips it.
        /// </summary>
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
                // A disabled button is returned to Normal so it is not left drawn as pushed.
                if (!Enabled)
                    ButtonState = ButtonState.Normal;
            }
        }
    }
}
