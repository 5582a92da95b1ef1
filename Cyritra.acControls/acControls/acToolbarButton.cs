/*
 * Extends the transparent image button with a small filled triangle whose size, placement, padding
 * and color can be set, and with a click that opens the attached context menu below the button.
 * GetArrowPosition turns the alignment into the top-left corner of the arrow's box, and OnPaint
 * draws the triangle there after the base button has painted.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace Cyritra.acControls
{
    [ToolboxItem(true)]
    public class acToolbarButton : acTransparentImageButton
    {
        /// <summary>
        /// Arrow box at size 1; ArrowWidth and ArrowHeight scale both by fArrowSize, so size 2
        /// gives a 12 by 6 box.
        /// </summary>
        protected const int cBasicWidth = 6;
        protected const int cBasicHeight = 3;

        protected EItemAlign fArrowPosition;
        protected Padding fArrowPadding;
        protected Color fArrowColor;
        protected int fArrowSize = 1;

        public acToolbarButton()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only the padding side facing the aligned edge is used, and the other axis is centred.
        /// Example: Width 40, Height 24, size 2, Down, bottom padding 2 gives X = 20 - 6 = 14 and Y
        /// = 24 - 6 - 2 = 16. Hidden yields the origin, though OnPaint never draws in that case.
        /// </summary>
        protected Point GetArrowPosition()
        {
            Point pos = new Point();

            switch (fArrowPosition)
            {
                case EItemAlign.Up:
                    {
                        pos.X = (Width / 2) - (ArrowWidth / 2);
                        pos.Y = fArrowPadding.Top;
                    }
                    break;
                case EItemAlign.Down:
                    {
                        pos.X = (Width / 2) - (ArrowWidth / 2);
                        pos.Y = Height - (ArrowHeight) - (fArrowPadding.Bottom);
                    }
                    break;
                case EItemAlign.Left:
                    {
                        pos.X = fArrowPadding.Left;
                        pos.Y = (Height / 2) - (ArrowHeight / 2);
                    }
                    break;
                case EItemAlign.Right:
                    {
                        pos.X = Width - ArrowWidth - (fArrowPadding.Right);
                        pos.Y = (Height / 2) - (ArrowHeight / 2);
                    }
                    break;
                case EItemAlign.Center:
                    {
                        pos.X = (Width / 2) - (ArrowWidth / 2);
                        pos.Y = (Height / 2) - (ArrowHeight / 2);
                    }
                    break;
                case EItemAlign.Hidden:
                    {
                        pos.X = 0;
                        pos.Y = 0;
                    }
                    break;
            }
            return pos;
        }
        public int ArrowWidth
        {
            get
            {
                return cBasicWidth * fArrowSize;
            }
        }
        public int ArrowHeight
        {
            get
            {
                return cBasicHeight * fArrowSize;
            }
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (fArrowPosition != EItemAlign.Hidden)
            {
                Point pos = GetArrowPosition();

                // Two corners along the top edge and an apex centred below them, so the triangle
                // points down whatever ArrowPosition is.
                Point[] points = { new Point(pos.X, pos.Y),
                                     new Point(pos.X + cBasicWidth * fArrowSize, pos.Y),
                                     new Point((pos.X + cBasicWidth * fArrowSize/2), pos.Y + cBasicHeight * fArrowSize) };
                pe.Graphics.FillPolygon(new SolidBrush(ArrowColor), points);
            }
        }

        [Browsable(true)]
        public int ArrowSize 
        { 
            get
            {
                return fArrowSize;
            } 
            set
            {
                fArrowSize = value;
                // Refresh repaints at once so the change shows; the ArrowColor setter does not
                // refresh, so a new color appears on the next paint.
                Refresh();
            }
        }
        [Browsable(true)]
        public EItemAlign ArrowPosition
        {
            get
            {
                return fArrowPosition;
            }
            set
            {
                fArrowPosition = value;
                Refresh();
            }
        }
        [Browsable(true)]
        public Padding ArrowPadding
        {
            get
            {
                return fArrowPadding;
            }
            set
            {
                fArrowPadding = value;
                Refresh();
            }
        }
        [Browsable(true)]
        public Color ArrowColor
        {
            get { return fArrowColor; }
            set { fArrowColor = value; }
        }

		protected override void OnClick(EventArgs e)
		{
			if (ContextMenuStrip != null)
			{
				// (0, Height) in button coordinates is the bottom-left corner, so the menu opens
				// just under the button; base.OnClick then raises Click as usual.
				Point ptLowerLeft = new Point(0, this.Height);
				ContextMenuStrip.Show(this, ptLowerLeft);
			}
			base.OnClick(e);
		}

		public static Color DISABLE_TEXT_COLOR = acColorConstants.DISABLE_TEXT_COLOR;

	}
}
