/*
 * Draws a radio button with its own background, hover tint, cross-faded check images, text and
 * optional border. Two Animation objects drive the visuals: one starts on CheckedChanged and fades
 * between the checked and unchecked images, and the other starts on mouse enter and leave and
 * fades the hover colour. Each progress tick invalidates the control. OnPaint then reads the
 * current progress values to blend colours and images. Hover tracking is wired only at run time in
 * OnCreateControl. The button appearance adds a checked background, a border and a minimum
 * preferred size.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TelvaTra.Controls
{
    public class CyritraRadioButton : RadioButton, ICyritraControl
    {
        /// <summary>
        /// Its progress sets the opacity of the checked image, and one minus it sets the opacity of
        /// the unchecked image. It restarts on every CheckedChanged.
        /// </summary>
        private readonly Animation _checkingAnimation;
        /// <summary>
        /// Its progress scales the alpha of MouseOverBackColor. It is only started by the mouse
        /// handlers added in OnCreateControl.
        /// </summary>
        private readonly Animation _hoverAnimation;
        private bool _backColorSameAsParent;
        private Color _backColorWhenEnabled;
        /// <summary>
        /// Re-entrancy guard for the paired BackColorSameAsParent and BackColorWhenEnabled setters.
        /// </summary>
        private bool _isUpdating;

        public CyritraRadioButton()
        {
            #region DesignProperties

            BackColorSameAsParent = false;
            BackColorWhenDisabled = Color.FromArgb(2, 138, 190);
            BackColorWhenEnabled = Color.FromArgb(2, 138, 190);

            // A border size above 0 enables the drawn border and the minimum preferred size, but
            // only in Button appearance.
            BorderSize = 1;
            // Painted only when Appearance is Button and the control is checked.
            CheckedBackColor = Color.FromArgb(52, 58, 65);

            DistanceBetweenImageAndText = 2;

            ForeColorWhenDisabled = Color.FromArgb(70, Color.White);
            ForeColorWhenEnabled = Color.White;
            ImageAlign = ContentAlignment.MiddleCenter;
            // The defaults come from Images. ResetImages restores the same pair.
            ImageAsChecked = Images.RadioButtonChecked();
            ImageAsUnChecked = Images.RadioButtonUnChecked();

            // Black is used as the border pen colour while the control is focused, not as a fill.
            MouseDownBackColor = Color.Black;
            // Alpha 30 is the peak of the hover tint. OnPaint scales it by the hover progress.
            MouseOverBackColor = Color.FromArgb(30, Color.Black);

            OpacityWhenDisabled = .6f;
            #endregion DesignProperties
            TextAlign = ContentAlignment.MiddleLeft;
            TextImageRelation = TextImageRelation.ImageBeforeText;

            _checkingAnimation = new Animation
            {
                Increment = 0.07
            };
            // Each animation step triggers a repaint, which is how the fade becomes visible.
            _checkingAnimation.OnProgress += sender => Invalidate();

            // Checking fades the checked image in, and unchecking fades it out. The direction is
            // taken from Checked after it has changed.
            CheckedChanged += (sender, args) => _checkingAnimation.StartNewAnimation(Checked ? Direction.In : Direction.Out);

            // A repaint is needed because OnPaint switches to a separate, non-animated drawing
            // path for the disabled state.
            EnabledChanged += (sender, args) => Invalidate();

            _hoverAnimation = new Animation
            {
                Increment = 0.07
            };
            _hoverAnimation.OnProgress += sender => Invalidate();
        }

        [Browsable(false)]
        public override Color BackColor { get; set; }

        [Browsable(false)]
        public Image BackgroundImage { get; set; }

        [Browsable(false)]
        public Image BackgroundImageLayout { get; set; }

        [Category("Appearance"), Description("Specifices  the size, in pixels, of the border around the button.")]
        public int BorderSize { get; set; }

        public Color CheckedBackColor { get; set; }
        [Browsable(false)]
        public new FlatButtonAppearance FlatAppearance { get { return base.FlatAppearance; } }

        [Browsable(false)]
        public FlatStyle FlatStyle { get; set; }

        [Browsable(false)]
        public override Color ForeColor { get; set; }

        /// <summary>
        /// Hidden and never drawn. OnPaint draws ImageAsChecked and ImageAsUnChecked directly.
        /// </summary>
        [Browsable(false)]
        public new Image Image { get; set; }

        [Category("Appearance"), Description("Color of the client area of the button when the mouse is pressed within the bounds of the control.")]
        public Color MouseDownBackColor { get; set; }

        [Category("Appearance"), Description("Color of the client area of the button when the mouse pointer is within the bounds of the control.")]
        public Color MouseOverBackColor { get; set; }

        internal MouseState MouseState { get; set; }

        [Category("Appearance"), Description("Proportion of Opacity applied to the image when the control is disabled")]
        public float OpacityWhenDisabled { get; set; }

        internal Rect Rect { get; set; }

        public ContentAlignment TextAlign { get; set; }

        [Browsable(false)]
        public new bool UseVisualStyleBackColor { get; set; }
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

        TextImageRelation ICyritraControl.TextImageRelation
        {
            get { return TextImageRelation; }
            set { TextImageRelation = value; }
        }

        [Category("Appearance"), Description("Specifices if the control uses the same BackColor of the container.")]
        public bool BackColorSameAsParent
        {
            get { return _backColorSameAsParent; }
            set
            {
                _backColorSameAsParent = value;
                // Copies the parent colour only in the designer, only with a parent, and only when
                // the flag is turned on.
                if (!_isUpdating && DesignMode && Parent != null && _backColorSameAsParent)
                {
                    // Keeps the BackColorWhenEnabled setter from clearing the flag that was just
                    // set.
                    _isUpdating = true;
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
                // An outside write of the enabled colour switches BackColorSameAsParent off.
                if (!_isUpdating)
                {
                    _isUpdating = true;
                    BackColorSameAsParent = false;
                    _isUpdating = false;
                }
            }
        }

        [Category("Appearance"), Description("The distance between the rectangles which divides the Image and Text")]
        public int DistanceBetweenImageAndText { get; set; }

        [Category("Appearance"), Description("ForeColor for text and borders when the control is disabled.")]
        public Color ForeColorWhenDisabled { get; set; }

        [Category("Appearance"), Description("ForeColor for text and borders when the control is enabled.")]
        public Color ForeColorWhenEnabled { get; set; }

        [Category("Appearance"), Description("Image to use by Checked")]
        public Image ImageAsChecked { get; set; }

        /// <summary>
        /// Hidden, and not read by OnPaint.
        /// </summary>
        [Browsable(false), Category("Appearance"), Description("Image to use when it is undeterminated")]
        public Image ImageAsDefault { get; set; }

        [Category("Appearance"), Description("Image to use when it is UnChecked")]
        public Image ImageAsUnChecked { get; set; }

        public override Size GetPreferredSize(Size proposedSize)
        {
            proposedSize = Tools.GetSize(this, proposedSize);
            // In Button appearance with a border, the size is raised to at least 80x27. A computed
            // 60x20 becomes 80x27, while 100x30 is left unchanged.
            if (BorderSize > 0 && Appearance == Appearance.Button)
            {
                if (proposedSize.Width < 80)
                    proposedSize.Width = 80;
                if (proposedSize.Height < 27)
                    proposedSize.Height = 27;
            }
            return proposedSize;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Hover handlers are not attached in the designer, so the hover animation never runs
            // there.
            if (DesignMode)
                return;

            MouseState = MouseState.Out;
            // Entering starts the hover fade-in, and leaving starts the fade-out. The Invalidate
            // calls repaint immediately, before the first animation tick.
            MouseEnter += (sender, args) =>
            {
                MouseState = MouseState.Hover;
                _hoverAnimation.StartNewAnimation(Direction.In);
                Invalidate();
            };
            MouseLeave += (sender, args) =>
            {
                MouseState = MouseState.Out;
                _hoverAnimation.StartNewAnimation(Direction.Out);
                Invalidate();
            };
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // Called before BackColor is used by Clear.
            this.UpdateColors();

            var g = pevent.Graphics;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            g.SmoothingMode = SmoothingMode.HighSpeed;
            // Only Button appearance shows CheckedBackColor when checked. Otherwise the plain
            // BackColor is used.
            g.Clear(Appearance == Appearance.Button && Checked ? CheckedBackColor : BackColor);

            #region Hover Paint

            var color = MouseOverBackColor;
            // The alpha is the progress times the colour's alpha. With the default alpha of 30 and
            // progress 0.5, the tint is drawn at alpha 15 over the whole client area.
            using (var sb = new SolidBrush(Color.FromArgb((int)(_hoverAnimation.GetProgress() * color.A), color.RemoveAlpha())))
                g.FillRectangle(sb, ClientRectangle);

            // Focus adds a second fill with the full MouseOverBackColor on top of the hover layer.
            if (Focused)
                using (var sb = new SolidBrush(color))
                    g.FillRectangle(sb, ClientRectangle);

            #endregion Hover Paint

            Rect = Tools.GetRectangles(this);
            // When disabled, only the image that matches Checked is drawn, faded by
            // OpacityWhenDisabled, with no animation.
            if (!Enabled)
            {
                var opacityWhenDisabled = OpacityWhenDisabled;
                if ((ImageAsChecked != null) && Checked)
                    g.DrawImage(ImageAsChecked.SetImageOpacity(opacityWhenDisabled), Rect.Image);
                if ((ImageAsUnChecked != null) && !Checked)
                    g.DrawImage(ImageAsUnChecked.SetImageOpacity(opacityWhenDisabled), Rect.Image);
            }
            else if ((ImageAsChecked != null) && (ImageAsUnChecked != null))
            {
                // Both images share the same rectangle. At progress 0.3, the checked image is
                // drawn at 0.3 opacity over the unchecked one at 0.7. If either image is null, no
                // image is drawn while enabled.
                var progress = (float)_checkingAnimation.GetProgress();
                g.DrawImage(ImageAsChecked.SetImageOpacity(progress), Rect.Image);
                g.DrawImage(ImageAsUnChecked.SetImageOpacity(1f - progress), Rect.Image);
            }

            // The text is always drawn in ForeColor at Rect.Text, whatever the state.
            g.DrawString(Text, Font, new SolidBrush(ForeColor), Rect.Text, Tools.GetStringFormat(TextAlign));
            if (Appearance == Appearance.Button)
                if (BorderSize > 0)
                    g.DrawRectangle(new Pen(Focused ? MouseDownBackColor : ForeColor, BorderSize),
                        Margin.Left + BorderSize, Margin.Top + BorderSize,
                        ClientSize.Width - BorderSize * 2f - Margin.Left - Margin.Right,
                        ClientSize.Height - BorderSize * 2f - Margin.Top - Margin.Bottom);
        }

        /// <summary>
        /// Restores both default images, decoding them again from Images, and repaints.
        /// </summary>
        public void ResetImages()
        {
            ImageAsChecked = Images.RadioButtonChecked();
            ImageAsUnChecked = Images.RadioButtonUnChecked();
            Invalidate();
        }
    }
}
