/*
 * Paints a bordered panel with a title, using its own colours instead of the base Panel styling.
 * Each paint calls UpdateColors, picks BackColor from the parent or from the enabled or disabled
 * colour, clears to it, and draws Title near the top. It then strokes a border of BorderSize
 * pixels inside the margins. The BackColorSameAsParent and BackColorWhenEnabled setters share
 * _isUpdating, so setting one from the other does not undo it. The image and layout properties are
 * hidden and exist only to satisfy ICyritraControl, because OnPaint never reads them.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TelvaTra.Controls
{
    public class CyritraPanel : Panel, ICyritraControl
    {
        private bool _backColorSameAsParent;
        private Color _backColorWhenEnabled;
        /// <summary>
        /// Re-entrancy guard. It is true only while BackColorSameAsParent and BackColorWhenEnabled
        /// are writing each other.
        /// </summary>
        private bool _isUpdating;

        /// <summary>
        /// BorderSize 2 and a TopCenter title are the defaults; the panel shows no image, so
        /// ImageAlign is only kept for ICyritraControl.
        /// </summary>
        public CyritraPanel()
        {
            BackColorSameAsParent = false;
            BackColorWhenDisabled = Color.FromArgb(133, 216, 216);
            BackColorWhenEnabled = Color.FromArgb(2, 138, 190);

            BorderSize = 2;

            ForeColorWhenDisabled = Color.FromArgb(70, Color.White);
            ForeColorWhenEnabled = Color.White;

            TextAlign = ContentAlignment.TopCenter;
            ImageAlign = ContentAlignment.MiddleCenter;
        }

        [System.ComponentModel.Browsable(false)]
        public override Color BackColor { get; set; }

        [System.ComponentModel.Browsable(false)]
        public Image BackgroundImage { get; set; }

        [System.ComponentModel.Browsable(false)]
        public Image BackgroundImageLayout { get; set; }

        [System.ComponentModel.Description("Width of the Border")]
        [System.ComponentModel.Category("Appearance")]
        public int BorderSize { get; set; }

        /// <summary>
        /// Hidden. The panel draws its own border from BorderSize instead.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public new BorderStyle BorderStyle { get; set; }

        [System.ComponentModel.Browsable(false)]
        public override Color ForeColor { get; set; }
        /// <summary>
        /// Passed to Tools.GetStringFormat to place the Title inside its rectangle.
        /// </summary>
        public ContentAlignment TextAlign { get; set; }

        [System.ComponentModel.Description("Title of the Panel.")]
        [System.ComponentModel.Category("Appearance")]
        public string Title { get; set; }
        Rectangle ICyritraControl.ClientRectangle
        {
            get { return ClientRectangle; }
        }

        Padding ICyritraControl.Margin
        {
            get { return Margin; }
            set { Margin = value; }
        }

        Padding ICyritraControl.Padding
        {
            get { return Padding; }
            set { Padding = value; }
        }

        [System.ComponentModel.Description("Specifices if the control uses the same BackColor of the container.")]
        [System.ComponentModel.Category("Appearance")]
        public bool BackColorSameAsParent
        {
            get { return _backColorSameAsParent; }
            set
            {
                _backColorSameAsParent = value;
                // Copies the parent's colour only in the designer, with a parent present, and when
                // the flag is turned on. Which colour receives it depends on Enabled.
                if (!_isUpdating && DesignMode && Parent != null && _backColorSameAsParent)
                {
                    // Without the guard, the BackColorWhenEnabled setter would clear the flag
                    // straight after it was set.
                    _isUpdating = true;
                    if (Enabled)
                        BackColorWhenEnabled = Parent.BackColor;
                    else
                        BackColorWhenDisabled = Parent.BackColor;

                    _isUpdating = false;
                }
            }
        }

        [System.ComponentModel.Description("BackColor for text and borders when the control is disabled.")]
        [System.ComponentModel.Category("Appearance")]
        public Color BackColorWhenDisabled { get; set; }

        [System.ComponentModel.Description("BackColor for text and borders when the control is enabled.")]
        [System.ComponentModel.Category("Appearance")]
        public Color BackColorWhenEnabled
        {
            get { return _backColorWhenEnabled; }
            set
            {
                _backColorWhenEnabled = value;
                // An outside write of the enabled colour turns BackColorSameAsParent off.
                if (!_isUpdating)
                {
                    _isUpdating = true;
                    BackColorSameAsParent = false;
                    _isUpdating = false;
                }
            }
        }

        /// <summary>
        /// From here on, the hidden members are never read by this panel's OnPaint.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int DistanceBetweenImageAndText { get; set; }

        [System.ComponentModel.Description("ForeColor for text and borders when the control is disabled.")]
        [System.ComponentModel.Category("Appearance")]
        public Color ForeColorWhenDisabled { get; set; }

        [System.ComponentModel.Description("ForeColor for text and borders when the control is enabled.")]
        [System.ComponentModel.Category("Appearance")]
        public Color ForeColorWhenEnabled { get; set; }

        [System.ComponentModel.Browsable(false)]
        public ContentAlignment ImageAlign { get; set; }

        [System.ComponentModel.Browsable(false)]
        public Image ImageAsChecked { get; set; }

        [System.ComponentModel.Browsable(false)]
        public Image ImageAsDefault { get; set; }

        [System.ComponentModel.Browsable(false)]
        public Image ImageAsUnChecked { get; set; }

        [System.ComponentModel.Browsable(false)]
        public TextImageRelation TextImageRelation { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Called before BackColor is chosen, which happens just below.
            this.UpdateColors();
            var g = e.Graphics;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            g.SmoothingMode = SmoothingMode.HighSpeed;
            // When BackColorSameAsParent is set, the parent's colour is read at paint time, so the
            // panel is painted with a parent present. Otherwise the choice follows the Enabled
            // state.
            BackColor = BackColorSameAsParent ? Parent.BackColor : Enabled ? BackColorWhenEnabled : BackColorWhenDisabled;
            g.Clear(BackColor);

            var rectangleString = ClientRectangle;
            // The rectangle is moved, not shrunk. With BorderSize 2, the title area starts 2
            // pixels right and 7 pixels down, and the same amount runs past the right and bottom
            // edges.
            rectangleString.Offset(new Point(BorderSize, BorderSize + 5));

            // Only the title switches to ForeColorWhenDisabled. The border below always uses
            // ForeColor.
            g.DrawString(Title, Font, Enabled ? new SolidBrush(ForeColor) : new SolidBrush(ForeColorWhenDisabled), rectangleString, Tools.GetStringFormat(TextAlign));
            // The pen is centred on the line, so it is offset by half its width. With BorderSize
            // 2, zero margins and a 100x50 client area, the rectangle is at (1,1) with size 98x48,
            // and the stroke covers pixels 0 to 100 by 0 to 50.
            if (BorderSize > 0)
                g.DrawRectangle(new Pen(ForeColor, BorderSize), Margin.Left + BorderSize / 2f, Margin.Top + BorderSize / 2f,
                    ClientSize.Width - BorderSize - Margin.Left - Margin.Right,
                    ClientSize.Height - BorderSize - Margin.Top - Margin.Bottom);
        }
    }
}
