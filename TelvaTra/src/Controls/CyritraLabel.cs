/*
 * Draws a label that paints its own background, image and text instead of relying on the base
 * Label rendering. Each paint calls UpdateColors, clears to BackColor, asks Tools.GetRectangles
 * for separate image and text areas, and then draws into those areas. The BackColorSameAsParent
 * and BackColorWhenEnabled setters share the _isUpdating flag so that each can set the other
 * without one undoing the other. The image shown is held in the hidden Image property.
 * ImageAsDefault and ChangeImage write to it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TelvaTra.Controls
{
    public class CyritraLabel : Label, ICyritraControl
    {
        private bool _backColorSameAsParent;
        private Color _backColorWhenEnabled;
        private Image _imageAsDefault;
        /// <summary>
        /// Re-entrancy guard shared by the BackColorSameAsParent and BackColorWhenEnabled setters.
        /// It is true only while one of them is writing the other.
        /// </summary>
        private bool _isUpdating;

        public CyritraLabel()
        {
            // BackColorWhenEnabled is set after this, and its setter clears the flag again, so the
            // label starts with its own colour.
            BackColorSameAsParent = false;
            BackColorWhenDisabled = Color.FromArgb(2, 138, 190);
            BackColorWhenEnabled = Color.FromArgb(2, 138, 190);

            DistanceBetweenImageAndText = 2;

            // Alpha 70 out of 255 gives disabled text a mostly transparent white.
            ForeColorWhenDisabled = Color.FromArgb(70, Color.White);
            ForeColorWhenEnabled = Color.White;

            ImageAlign = ContentAlignment.MiddleCenter;
            OpacityWhenDisabled = .6f;

            TextAlign = ContentAlignment.MiddleLeft;
            TextImageRelation = TextImageRelation.Overlay;
        }

        /// <summary>
        /// Hidden from the designer. OnPaint clears the control with this value, so a colour set
        /// here shows only until the next paint, and only if UpdateColors leaves it as it is.
        /// </summary>
        [Browsable(false)]
        public override Color BackColor { get; set; }

        [Browsable(false)]
        public Image BackgroundImage { get; set; }

        [Browsable(false)]
        public Image BackgroundImageLayout { get; set; }

        [Browsable(false)]
        public FlatStyle FlatStyle { get; set; }

        [Browsable(false)]
        public override Color ForeColor { get; set; }

        /// <summary>
        /// Hides the base Image. OnPaint draws only this property, and ImageAsDefault and
        /// ChangeImage are the shown writers.
        /// </summary>
        [Browsable(false)]
        public new Image Image { get; set; }

        [Category("Appearance"), Description("Proportion of Opacity applied to the image when the control is disabled.")]
        public float OpacityWhenDisabled { get; set; }

        /// <summary>
        /// Set again on every paint from Tools.GetRectangles, so it is only current after the last
        /// OnPaint.
        /// </summary>
        internal Rect Rect { get; set; }

        public ContentAlignment TextAlign { get; set; }
        Rectangle ICyritraControl.ClientRectangle
        {
            get { return ClientRectangle; }
        }

        ContentAlignment ICyritraControl.ImageAlign
        {
            get { return ImageAlign; }
            set { ImageAlign = value; }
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

        [Category("Appearance"), Description("Specifices if the control uses the same BackColor of the container.")]
        public bool BackColorSameAsParent
        {
            get { return _backColorSameAsParent; }
            set
            {
                _backColorSameAsParent = value;
                // The copy runs only in the designer, only when a parent exists, and only when the
                // flag is turned on. Turning it off does not restore a colour.
                if (!_isUpdating && DesignMode && Parent != null && _backColorSameAsParent)
                {
                    // The guard stops the BackColorWhenEnabled setter below from clearing the flag
                    // that was just set.
                    _isUpdating = true;
                    // Only the colour for the current Enabled state takes the parent's colour. A
                    // disabled label copies into BackColorWhenDisabled, whose setter does not
                    // touch the flag.
                    if (Enabled)
                        BackColorWhenEnabled = Parent.BackColor;
                    else
                        BackColorWhenDisabled = Parent.BackColor;
                    _isUpdating = false;
                }
            }
        }

        [Category("Appearance"), Description("BackColor for text and borders when the control is disabled.")]
        public Color BackColorWhenDisabled { get; set; }

        [Category("Appearance"), Description("BackColor for text and borders when the control is enabled.")]
        public Color BackColorWhenEnabled
        {
            get { return _backColorWhenEnabled; }
            set
            {
                _backColorWhenEnabled = value;
                // Any outside write of the enabled colour switches BackColorSameAsParent off. The
                // guard keeps that write from re-entering the copy logic.
                if (!_isUpdating)
                {
                    _isUpdating = true;
                    BackColorSameAsParent = false;
                    _isUpdating = false;
                }
            }
        }

        [Category("Appearance"), Description("The distance between the rectangles which divides the Image and Text.")]
        public int DistanceBetweenImageAndText { get; set; }

        [Category("Appearance"), Description("ForeColor for text and borders when the control is disabled.")]
        public Color ForeColorWhenDisabled { get; set; }

        [Category("Appearance"), Description("ForeColor for text and borders when the control is enabled.")]
        public Color ForeColorWhenEnabled { get; set; }

        [Category("Appearance"), Description("Image to use when it is Ok.")]
        public Image ImageAsChecked { get; set; }

        [Category("Appearance"), Description("Image to use by default.")]
        public Image ImageAsDefault
        {
            get { return _imageAsDefault; }
            set
            {
                // Passing null clears the default but leaves the currently drawn Image in place.
                if (value != null)
                    Image = value;
                _imageAsDefault = value;
            }
        }

        [Category("Appearance"), Description("Image to use when it is failed.")]
        public Image ImageAsUnChecked { get; set; }

        public TextImageRelation TextImageRelation { get; set; }

        public void ChangeImage(bool value = true)
        {
            // Both images may be null. In that case OnPaint skips the image and draws text only.
            Image = value ? ImageAsChecked : ImageAsUnChecked;
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            // Tools.GetSize computes the size from this control's own image, text and layout
            // settings.
            return Tools.GetSize(this, proposedSize);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // Runs before any colour property is read below.
            this.UpdateColors();

            var g = pevent.Graphics;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            g.SmoothingMode = SmoothingMode.HighSpeed;
            g.Clear(BackColor);

            Rect = Tools.GetRectangles(this);

            // A disabled label draws a copy faded by OpacityWhenDisabled. At the default 0.6, the
            // image keeps 60 % of its opacity.
            if (Image != null)
                g.DrawImage(Enabled ? Image : Image.SetImageOpacity(OpacityWhenDisabled), Rect.Image);

            // Null, empty or whitespace-only text is not drawn at all.
            if (!string.IsNullOrWhiteSpace(Text))
                g.DrawString(Text, Font, new SolidBrush(ForeColor), Rect.Text, Tools.GetStringFormat(TextAlign));
        }
    }
}
