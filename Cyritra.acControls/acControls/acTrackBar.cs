/*
 * Turns mouse input into a clamped integer Position and draws the thumb where that Position falls
 * along the control's width. A mouse down starts a drag and maps x to a position through
 * PositionAt, mouse moves keep doing so, and mouse up ends the drag. Every change passes through
 * the Position setter, which clamps, repaints and raises PositionChanged. GetImagePosition maps
 * the position back to pixels, and fCurrentImage, shared with the base class, holds whichever
 * thumb is drawn.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cyritra.acControls
{
    /// <summary>
    /// Slider: the BackgroundImage is the bar, centred in the control, and ThumbImage marks
    /// Position between MinValue and MaxValue. Pressing or dragging the mouse moves the thumb;
    /// ActivatedImage, when set, replaces the thumb while it is dragged.
    /// </summary>
    public class acTrackBar : acControl
    {
        private Image fThumbImage;
        private Image fActivatedImage;
        private int fMinValue;
        private int fMaxValue = 10;
        private int fPosition;
        private ScaleType fScaleType;
        private bool fDragging;

        /// <summary>
        /// Raised whenever Position changes, by the mouse or by code.
        /// </summary>
        public event EventHandler PositionChanged;

        public acTrackBar()
        {
            // Double buffering avoids flicker while dragging; ResizeRedraw repaints on resize, as
            // the thumb's place depends on Width.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Image ThumbImage
        {
            get { return fThumbImage; }
            set
            {
                fThumbImage = value;
                // Also replaces the image being drawn, so setting it during a drag drops the
                // activated image at once.
                fCurrentImage = value;
                Invalidate();
            }
        }

        public Image ActivatedImage
        {
            get { return fActivatedImage; }
            set { fActivatedImage = value; }
        }

        public Image MouseHoverImage
        {
            get { return fMouseHoverImage; }
            set { fMouseHoverImage = value; }
        }

        public bool Transparent
        {
            get { return fTransparent; }
            set
            {
                fTransparent = value;
                Invalidate();
            }
        }

        public Color TransparentColor
        {
            get { return fTransparentColor; }
            set
            {
                fTransparentColor = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        public ScaleType ScaleType
        {
            get { return fScaleType; }
            set
            {
                fScaleType = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Raising the minimum above the maximum raises the maximum too.
        /// </summary>
        public int MinValue
        {
            get { return fMinValue; }
            set
            {
                fMinValue = value;
                if (fMaxValue < value)
                    fMaxValue = value;
                // Running the old position back through the setter clamps it into the new range,
                // and the setter raises PositionChanged if that moves it.
                Position = fPosition;
                Invalidate();
            }
        }

        /// <summary>
        /// Lowering the maximum below the minimum lowers the minimum too.
        /// </summary>
        public int MaxValue
        {
            get { return fMaxValue; }
            set
            {
                fMaxValue = value;
                if (fMinValue > value)
                    fMinValue = value;
                Position = fPosition;
                Invalidate();
            }
        }

        /// <summary>
        /// Kept between MinValue and MaxValue.
        /// </summary>
        public int Position
        {
            get { return fPosition; }
            set
            {
                // Example: with range 0 to 10, setting 15 stores 10 and setting -3 stores 0.
                int lPosition = Math.Max(fMinValue, Math.Min(fMaxValue, value));
                if (lPosition != fPosition)
                {
                    fPosition = lPosition;
                    Invalidate();
                    if (PositionChanged != null)
                        PositionChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Width the thumb moves along: the control's width less the thumb's.
        /// </summary>
        private int TrackWidth
        {
            // Negative when the thumb is wider than the control; both callers treat zero or less
            // as no track.
            get { return Width - (fCurrentImage != null ? fCurrentImage.Width : 0); }
        }

        protected override Point GetImagePosition(Image aImage)
        {
            // Computed in long so extreme bounds do not overflow: MinValue int.MinValue and
            // MaxValue int.MaxValue give a range of 4294967295.
            long lRange = (long)fMaxValue - fMinValue;
            int lX = 0;
            if (lRange > 0 && TrackWidth > 0)
                lX = (int)(((long)fPosition - fMinValue) * TrackWidth / lRange);
            return new Point(lX, (Height - aImage.Height) / 2);
        }

        /// <summary>
        /// The position whose thumb is centred nearest to aX.
        /// </summary>
        private int PositionAt(int aX)
        {
            int lThumbWidth = Width - TrackWidth;
            if (TrackWidth <= 0)
                return fMinValue;
            // Measures from the thumb's centre and clamps to 0..1, so presses past either end give
            // MinValue or MaxValue. With the numbers above, x 55 gives (55 - 5) / 100 = 0.5, which
            // is position 5. Math.Round rounds halves to even, so a ratio of 0.25 gives 2.5 and
            // then 2.
            double lRatio = Math.Max(0, Math.Min(1, (double)(aX - lThumbWidth / 2) / TrackWidth));
            return (int)(fMinValue + Math.Round(lRatio * ((long)fMaxValue - fMinValue)));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && Enabled)
            {
                // Set before Position so OnMouseMove follows the pointer from here on; the press
                // itself jumps the thumb to the pointer.
                fDragging = true;
                if (fActivatedImage != null)
                    fCurrentImage = fActivatedImage;
                Position = PositionAt(e.X);
                // Repaints even when Position did not change, to show the activated image.
                Invalidate();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (fDragging)
                Position = PositionAt(e.X);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (fDragging)
            {
                fDragging = false;
                fCurrentImage = fThumbImage;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            Graphics lGraphics = pe.Graphics;
            Image lParentImage = Parent is IHasImage ? (Parent as IHasImage).Image : null;
            // Copies the part of the parent's image that lies under this control, found at Left
            // and Top, so the control blends into it.
            if (lParentImage != null)
                lGraphics.DrawImage(lParentImage, new Rectangle(0, 0, Width, Height), new Rectangle(Left, Top, Width, Height), GraphicsUnit.Pixel);
            else
                lGraphics.FillRectangle(new SolidBrush(BackColor), ClientRectangle);
            // The bar is drawn centred, and Enabled, fTransparent and fTransparentColor are passed
            // on to the base drawing method.
            if (BackgroundImage != null)
                DrawActiveImage(lGraphics, BackgroundImage, new Point((Width - BackgroundImage.Width) / 2, (Height - BackgroundImage.Height) / 2), Enabled, fTransparent, fTransparentColor);
            if (fCurrentImage != null)
                DrawActiveImage(lGraphics);
            base.OnPaint(pe);
        }
    }
}
