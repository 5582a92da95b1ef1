/*
 * Paints a check box itself: background, a hover tint that fades with one Animation, check images
 * that cross-fade with a second Animation, text and, in button appearance, a border. Both
 * animations invalidate the control on every progress step, so OnPaint reruns while they move. The
 * constructor starts the check animation from CheckedChanged and CheckStateChanged, and
 * OnCreateControl attaches mouse handlers that start the hover one. OnPaint calls
 * Tools.UpdateColors first, then reads BackColor and ForeColor, and stores the result of
 * Tools.GetRectangles in Rect before it places images and text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using TelvaTra;


namespace TelvaTra.Controls
{
    /// <summary>
    /// Check box skinned through ICyritraControl. It paints its own background, hover highlight,
    /// cross-faded check images, text and an optional button-style border, and takes its effective
    /// colours from the Enabled/Disabled properties on every paint.
    /// </summary>
    public class CyritraCheckBox : CheckBox, ICyritraControl
    {
        /// <summary>
        /// Drives the cross-fade between ImageAsChecked and ImageAsUnChecked; OnPaint uses its
        /// progress as the checked image's opacity.
        /// </summary>
        private readonly Animation _checkingAnimation;
        /// <summary>
        /// Drives the hover tint; OnPaint multiplies the alpha of MouseOverBackColor by its
        /// progress.
        /// </summary>
        private readonly Animation _hoverAnimation;
        private bool _backColorSameAsParent;
        private Color _backColorWhenEnabled;
        /// <summary>
        /// Re-entrancy guard shared by BackColorSameAsParent and BackColorWhenEnabled, whose
        /// setters assign each other.
        /// </summary>
        private bool _isUpdating;

        public CyritraCheckBox()
        {
            // Set before BackColorWhenEnabled below, whose setter clears this flag again because
            // _isUpdating is false at that point.
            BackColorSameAsParent = false;
            BackColorWhenDisabled = Color.FromArgb(2, 138, 190);
            BackColorWhenEnabled = Color.FromArgb(2, 138, 190);
            BorderSize = 1;
            CheckedBackColor = Color.FromArgb(52, 58, 65);
            DistanceBetweenImageAndText = 2;
            ForeColorWhenDisabled = Color.FromArgb(70, Color.White);
            ForeColorWhenEnabled = Color.White;
            ImageAlign = ContentAlignment.MiddleCenter;
            // The three state images come from Images; ResetImages assigns the same ones again.
            ImageAsChecked = Images.CheckBoxChecked();
            ImageAsDefault = Images.CheckBoxUndeterminated();
            ImageAsUnChecked = Images.CheckBoxUnChecked();
            MouseDownBackColor = Color.Black;
            MouseOverBackColor = Color.FromArgb(30, Color.Black);
            OpacityWhenDisabled = 0.6f;
            TextAlign = ContentAlignment.MiddleLeft;
            TextImageRelation = TextImageRelation.ImageBeforeText;

            _checkingAnimation = new Animation {Increment = 0.07};
            // Each progress step repaints, and those repaints are what make the fade visible.
            _checkingAnimation.OnProgress += sender => Invalidate();

            // Checked is true for both Checked and Indeterminate, so Indeterminate runs the fade
            // In. Toggling between Checked and Unchecked raises this event and CheckStateChanged,
            // so StartNewAnimation is called twice with the same direction. Moving between Checked
            // and Indeterminate raises only CheckStateChanged.
            CheckedChanged +=
                (sender, args) => _checkingAnimation.StartNewAnimation(Checked ? Direction.In : Direction.Out);
            CheckStateChanged +=
                (sender, args) => _checkingAnimation.StartNewAnimation(Checked ? Direction.In : Direction.Out);
            // Repaint so OnPaint switches between the cross-fade and the fixed-opacity disabled
            // images.
            EnabledChanged += (sender, args) => Invalidate();

            _hoverAnimation = new Animation {Increment = 0.07};
            _hoverAnimation.OnProgress += sender => Invalidate();
        }

        #region Properties

        /// <summary>
        /// An auto-property override keeps the value here rather than in the base Control; OnPaint
        /// clears to it after Tools.UpdateColors has run.
        /// </summary>
        [Browsable(false)]
        public override Color BackColor { get; set; }

        [Browsable(false)]
        public Image BackgroundImage { get; set; }

        [Browsable(false)]
        public Image BackgroundImageLayout { get; set; }

        [Category("Appearance")]
        [Description("Specifices  the size, in pixels, of the border around the button.")]
        public int BorderSize { get; set; }

        /// <summary>
        /// Used instead of BackColor to clear the control while Appearance is Button and Checked is
        /// true.
        /// </summary>
        public Color CheckedBackColor { get; set; }

        /// <summary>
        /// Read-only pass-through to the base appearance, hidden from the designer.
        /// </summary>
        [Browsable(false)]
        public new FlatButtonAppearance FlatAppearance
        {
            get { return base.FlatAppearance; }
        }

        [Browsable(false)]
        public FlatStyle FlatStyle { get; set; }

        [Browsable(false)]
        public override Color ForeColor { get; set; }

        [Browsable(false)]
        public new Image Image { get; set; }

        /// <summary>
        /// OnPaint uses this as the border colour while the control has focus.
        /// </summary>
        [Category("Appearance")]
        [Description("Color of the client area of the button when the mouse is pressed within the bounds of the control.")]
        public Color MouseDownBackColor { get; set; }

        /// <summary>
        /// Its alpha is the peak of the hover tint: with the default alpha of 30 and a hover
        /// progress of 0.5, the tint is drawn at alpha 15. While the control is focused, the full
        /// colour is also laid over the client area.
        /// </summary>
        [Category("Appearance")]
        [Description(
            "Color of the client area of the button when the mouse pointer is within the bounds of the control.")]
        public Color MouseOverBackColor { get; set; }

        /// <summary>
        /// Set to Hover or Out by the mouse handlers attached in OnCreateControl.
        /// </summary>
        internal MouseState MouseState { get; set; }

        /// <summary>
        /// Passed to Tools.SetImageOpacity for the current state image while Enabled is false; the
        /// constructor default is 0.6.
        /// </summary>
        [Category("Appearance")]
        [Description("Proportion of Opacity applied to the image when the control is disabled")]
        public float OpacityWhenDisabled { get; set; }

        /// <summary>
        /// Image and text areas, recomputed on every paint from Tools.GetRectangles.
        /// </summary>
        internal Rect Rect { get; set; }

        public ContentAlignment TextAlign { get; set; }

        [Browsable(false)]
        public bool UseVisualStyleBackColor { get; set; }

        #endregion

        #region Access Interface

        [Category("Appearance")]
        [Description("Specifices if the control uses the same BackColor of the container.")]
        public bool BackColorSameAsParent
        {
            get { return _backColorSameAsParent; }
            set
            {
                _backColorSameAsParent = value;
                // The parent's colour is copied only in the designer, when a parent exists, the
                // flag is being turned on and no nested update is running; in every other case
                // only the flag is stored.
                if (_isUpdating || !DesignMode || Parent == null || !_backColorSameAsParent)
                {
                    return;
                }
                // The guard stops the BackColorWhenEnabled setter below from resetting this flag
                // to false.
                _isUpdating = true;
                // Only the colour for the current Enabled state takes the parent's BackColor.
                if (Enabled)
                {
                    BackColorWhenEnabled = Parent.BackColor;
                }
                else
                {
                    BackColorWhenDisabled = Parent.BackColor;
                }
                _isUpdating = false;
            }
        }

        [Category("Appearance")]
        [Description("BackColor for text and borders when the control is disabled.")]
        public Color BackColorWhenDisabled { get; set; }

        [Category("Appearance")]
        [Description("BackColor for text and borders when the control is enabled.")]
        public Color BackColorWhenEnabled
        {
            get { return _backColorWhenEnabled; }
            set
            {
                _backColorWhenEnabled = value;
                // Inside a BackColorSameAsParent update the flag must stay true, so the setter
                // returns here.
                if (_isUpdating)
                {
                    return;
                }
                _isUpdating = true;
                // An explicit enabled colour stops the control following the parent's colour;
                // setting BackColorWhenDisabled has no such effect.
                BackColorSameAsParent = false;
                _isUpdating = false;
            }
        }

        [Category("Appearance")]
        [Description("The distance between the rectangles which divides the Image and Text")]
        public int DistanceBetweenImageAndText { get; set; }

        [Category("Appearance")]
        [Description("ForeColor for text and borders when the control is disabled.")]
        public Color ForeColorWhenDisabled { get; set; }

        [Category("Appearance")]
        [Description("ForeColor for text and borders when the control is enabled.")]
        public Color ForeColorWhenEnabled { get; set; }

        [Category("Appearance")]
        [Description("Image to use by Checked")]
        public Image ImageAsChecked { get; set; }

        [Category("Appearance")]
        [Description("Image to use when it is undeterminated")]
        public Image ImageAsDefault { get; set; }

        [Category("Appearance")]
        [Description("Image to use when it is UnChecked")]
        public Image ImageAsUnChecked { get; set; }

        #endregion

        /// <summary>
        /// Starts from Tools.GetSize and, for a bordered button, raises each side to a minimum: a
        /// proposal of 60×20 becomes 80×27, while 100×20 becomes 100×27.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            proposedSize = Tools.GetSize(this, proposedSize);

            if (BorderSize > 0 && Appearance == Appearance.Button)
            {
                // Ensure we have a proper button size
                if (proposedSize.Width < 80) {
                    proposedSize.Width = 80;
                };

                if (proposedSize.Height < 27) {
                    proposedSize.Height = 27;
                };
            }

            return proposedSize;
        }

        #region Events Handling

        /// <summary>
        /// Hover tracking is wired only at run time; in the designer no handlers are attached and
        /// MouseState keeps its default.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            if (DesignMode)
            {
                return;
            }

            MouseState = MouseState.Out;

            // Enter and leave start the hover animation in opposite directions and also repaint at
            // once.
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

        /// <summary>
        /// Draws in layers, each over the one before: cleared background, hover tint, focus fill,
        /// state images, text, then border. Moving a layer earlier would let later layers cover it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            Tools.UpdateColors(this);

            Graphics graph = pevent.Graphics;
            graph.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            graph.SmoothingMode = SmoothingMode.HighSpeed;

            // Paint Button Background
            graph.Clear(Appearance == Appearance.Button && Checked
                ? CheckedBackColor
                : BackColor);

            // Paint Hover Animation
            Color c = MouseOverBackColor;
            // The alpha is the hover progress times the alpha of MouseOverBackColor, and the
            // colour channels come from Tools.RemoveAlpha(c).
            using (var brush = new SolidBrush(Color.FromArgb((int) (_hoverAnimation.GetProgress()*c.A), Tools.RemoveAlpha(c))))
            {
                graph.FillRectangle(brush, ClientRectangle);
            }

            // Paint Focused Background
            if (Focused)
            {
                // While focused, the full MouseOverBackColor is drawn on top of the hover tint, so
                // the two stack.
                using (var brush2 = new SolidBrush(c))
                {
                    graph.FillRectangle(brush2, ClientRectangle);
                }
            }

            // Calculate Rectangles
            Rect = Tools.GetRectangles(this);

            // Paint Checked State
            if (!Enabled)
            {
                // Disabled: only the image for the current CheckState is drawn, scaled by
                // OpacityWhenDisabled, and the check animation is not read.
                float opacity = OpacityWhenDisabled;
                switch (CheckState)
                {
                    case CheckState.Checked:
                        if (ImageAsChecked != null)
                        {
                            graph.DrawImage(Tools.SetImageOpacity(ImageAsChecked, opacity), Rect.Image);
                        }
                        break;
                    case CheckState.Unchecked:
                        if (ImageAsUnChecked != null)
                        {
                            graph.DrawImage(Tools.SetImageOpacity(ImageAsUnChecked, opacity), Rect.Image);
                        }
                        break;
                    case CheckState.Indeterminate:
                        if (ImageAsDefault != null)
                        {
                            graph.DrawImage(Tools.SetImageOpacity(ImageAsDefault, opacity), Rect.Image);
                        }
                        break;
                }
            }
            else
            {
                // Enabled: both images go into the same rectangle with complementary opacities. At
                // progress 0.3 the checked image is at 0.3 and the unchecked one at 0.7.
                // ImageAsDefault is not drawn here, and nothing is drawn if either image is null.
                if (ImageAsChecked != null && ImageAsUnChecked != null)
                {
                    var animationProgress = (float) _checkingAnimation.GetProgress();
                    graph.DrawImage(Tools.SetImageOpacity(ImageAsChecked, animationProgress), Rect.Image);
                    graph.DrawImage(Tools.SetImageOpacity(ImageAsUnChecked, 1 - animationProgress), Rect.Image);
                }
            }

            // Draw Text
            if (!string.IsNullOrWhiteSpace(Text))
            {
                // ForeColor here is whatever Tools.UpdateColors left at the start of this paint.
                graph.DrawString(Text, Font, new SolidBrush(ForeColor),
                    Rect.Text, Tools.GetStringFormat(TextAlign));
            }

            // Draw border
            if (Appearance == Appearance.Button && BorderSize > 0)
            {
                // The rectangle is inset by margin plus border size. With ClientSize 80×27,
                // BorderSize 1 and margins of 3, it starts at (4, 4) and is 72×19. The colour is
                // MouseDownBackColor while focused, otherwise ForeColor.
                graph.DrawRectangle(new Pen(Focused ? MouseDownBackColor : ForeColor, BorderSize),
                    Margin.Left + BorderSize,
                    Margin.Top + BorderSize,
                    ClientSize.Width - BorderSize*2 - Margin.Left - Margin.Right,
                    ClientSize.Height - BorderSize*2 - Margin.Top - Margin.Bottom);
            }
        }

        #endregion

        #region My Methods

        /// <summary>
        /// Restores the three images the constructor assigned and repaints.
        /// </summary>
        public void ResetImages()
        {
            ImageAsChecked = Images.CheckBoxChecked();
            ImageAsUnChecked = Images.CheckBoxUnChecked();
            ImageAsDefault = Images.CheckBoxUndeterminated();
            Invalidate();
        }

        #endregion

        #region Autoimplemented as Control

        /// <summary>
        /// Explicit implementations forward ICyritraControl members to the inherited control
        /// properties, so code that holds the interface reads and writes the real layout values.
        /// </summary>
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

        #endregion
    }
}
