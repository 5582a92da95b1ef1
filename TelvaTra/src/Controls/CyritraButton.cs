/*
 * Draws a flat button with custom painting, a hover fade, a press ripple, swappable images and a
 * border, and implements ICyritraControl so shared Tools helpers can size and lay it out. The
 * constructor sets default colors and wires both Animation objects to repaint on progress.
 * OnCreateControl attaches mouse handlers that update MouseState and start the animations. OnPaint
 * then draws its layers in order: background, hover overlay, focus overlay, ripple, image, text
 * and border. Image, ImageAsDefault, ChangeImage and ResetImage share the stored default image.
 */
namespace TelvaTra.Controls
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.Windows.Forms;
    public class CyritraButton : Button, ICyritraControl
    {
        #region Public Properties

        [Browsable(false)]
        public override Color BackColor { get; set; }

        [Browsable(false)]
        public Image BackgroundImage { get; set; }

        [Browsable(false)]
        public Image BackgroundImageLayout { get; set; }

        [Category("Appearance")]
        [Description("Specifices  the size, in pixels, of the border around the button.")]
        public int BorderSize { get; set; }

        [Browsable(false)]
        public new FlatButtonAppearance FlatAppearance => base.FlatAppearance;

        [Browsable(false)]
        public new FlatStyle FlatStyle { get; set; }

        [Browsable(false)]
        public override Color ForeColor { get; set; }

        /// <summary>
        /// The first assignment made while no default is stored also becomes the default, so
        /// ResetImage can later restore it; later assignments leave the default alone.
        /// </summary>
        public new Image Image
        {
            get
            {
                return base.Image;
            }
            set
            {
                if (_imageAsDefault == null)
                {
                    _imageAsDefault = value;
                }

                base.Image = value;
            }
        }

        [Category("Appearance")]
        [Description("Color of the client area of the button when the mouse is pressed within the bounds of the control.")]
        public Color MouseDownBackColor { get; set; }

        [Category("Appearance")]
        [Description("Color of the client area of the button when the mouse pointer is within the bounds of the control.")]
        public Color MouseOverBackColor { get; set; }

        internal MouseState MouseState { get; set; }

        [Category("Appearance")]
        [Description("Proportion of Opacity applied to the image when the control is disabled.")]
        public float OpacityWhenDisabled { get; set; }

        internal Rect Rect { get; set; }
        /// <summary>
        /// Hides the base TextAlign with separate storage; OnPaint passes this value to
        /// Tools.GetStringFormat to place the text.
        /// </summary>
        public new ContentAlignment TextAlign { get; set; }

        [Browsable(false)]
        public new bool UseVisualStyleBackColor { get; set; }

        #endregion Public Properties

        #region Fields

        /// <summary>
        /// Press ripple, started at the click point and drawn through DropEffect in OnPaint.
        /// </summary>
        private readonly Animation _animation;
        /// <summary>
        /// Hover fade whose progress scales the alpha of MouseOverBackColor in OnPaint.
        /// </summary>
        private readonly Animation _hoverAnimation;
        private bool _backColorSameAsParent;
        private Color _backColorWhenEnabled;
        private Image _imageAsDefault;
        /// <summary>
        /// Guard that stops BackColorWhenEnabled and BackColorSameAsParent from resetting each
        /// other while one of them is updating the other.
        /// </summary>
        private bool _isUpdating;

        #endregion Fields

        #region Methods

        #region Public Methods

        public CyritraButton()
        {
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColorSameAsParent = false;
            BackColorWhenDisabled = Color.FromArgb(2, 138, 190);
            BackColorWhenEnabled = Color.FromArgb(2, 138, 190);
            BorderSize = 1;
            DistanceBetweenImageAndText = 2;
            ForeColorWhenDisabled = Color.FromArgb(70, Color.White);
            ForeColorWhenEnabled = Color.White;
            ImageAlign = ContentAlignment.MiddleCenter;
            Margin = new Padding(0);
            MouseDownBackColor = Color.Black;
            MouseOverBackColor = Color.FromArgb(30, Color.Black);
            OpacityWhenDisabled = 0.6f;
            TextAlign = ContentAlignment.MiddleCenter;
            TextImageRelation = TextImageRelation.ImageBeforeText;
            _animation = new Animation();
            // Each progress step of either animation invalidates the control, so the animation is
            // drawn frame by frame.
            _animation.OnProgress += sender => { Invalidate(); };
            _hoverAnimation = new Animation { Increment = 0.07 };
            _hoverAnimation.OnProgress += sender => { Invalidate(); };
            // Repaints on enable or disable so the disabled colors and image opacity appear at
            // once.
            EnabledChanged += (sender, args) => { Invalidate(); };
        }

        #region Interface Members

        [Category("Appearance")]
        [Description("The distance between the rectangles which divides the Image and Text.")]
        public int DistanceBetweenImageAndText { get; set; }

        [Category("Appearance")]
        [Description("Image to use when it is Ok.")]
        public Image ImageAsChecked { get; set; }

        [Category("Appearance")]
        [Description("Image to use by default.")]
        public Image ImageAsDefault
        {
            get
            {
                return _imageAsDefault;
            }
            // A non-null value is also shown at once through Image; the field is then written
            // again, so setting null clears only the default and the next Image assignment becomes
            // the default.
            set
            {
                if (value != null)
                {
                    Image = value;
                }

                _imageAsDefault = value;
            }
        }

        [Category("Appearance")]
        [Description("Image to use when it is failed.")]
        public Image ImageAsUnChecked { get; set; }
        [Category("Appearance")]
        [Description("BackColor for text and borders when the control is enabled.")]
        public Color BackColorWhenEnabled
        {
            get
            {
                return _backColorWhenEnabled;
            }
            // Unless called from BackColorSameAsParent, choosing an explicit enabled color turns
            // off matching the parent.
            set
            {
                _backColorWhenEnabled = value;
                if (_isUpdating)
                {
                    return;
                }

                _isUpdating = true;
                BackColorSameAsParent = false;
                _isUpdating = false;
            }
        }

        [Category("Appearance")]
        [Description("BackColor for text and borders when the control is disabled.")]
        public Color BackColorWhenDisabled { get; set; }

        [Category("Appearance")]
        [Description("Specifices if the control uses the same BackColor of the container.")]
        public bool BackColorSameAsParent
        {
            get
            {
                return _backColorSameAsParent;
            }
            // Copying the parent's color happens only in the designer, with a parent, and when the
            // flag is turned on; it fills the enabled or disabled color depending on the current
            // Enabled state. At run time only the flag is stored.
            set
            {
                _backColorSameAsParent = value;
                if (_isUpdating || !DesignMode || Parent == null || !_backColorSameAsParent)
                {
                    return;
                }

                _isUpdating = true;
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
        [Description("ForeColor for text and borders when the control is disabled.")]
        public Color ForeColorWhenDisabled { get; set; }

        [Category("Appearance")]
        [Description("ForeColor for text and borders when the control is enabled.")]
        public Color ForeColorWhenEnabled { get; set; }

        Rectangle ICyritraControl.ClientRectangle => ClientRectangle;

        ContentAlignment ICyritraControl.ImageAlign
        {
            get => ImageAlign;
            set => ImageAlign = value;
        }

        Padding ICyritraControl.Margin
        {
            get => Margin;
            set => Margin = value;
        }

        Padding ICyritraControl.Padding
        {
            get => Padding;
            set => Padding = value;
        }

        TextImageRelation ICyritraControl.TextImageRelation
        {
            get => TextImageRelation;
            set => TextImageRelation = value;
        }
        #endregion
        /// <summary>
        /// True shows ImageAsChecked and false shows ImageAsUnChecked, which may be null; with no
        /// default stored yet, the image set here becomes the default.
        /// </summary>
        public void ChangeImage(bool value = true)
        {
            Image = value ? ImageAsChecked : ImageAsUnChecked;
        }

        /// <summary>
        /// Starts from the size Tools.GetSize computes and, only when a border is drawn, raises it
        /// to at least 80 by 27; for example 50x20 becomes 80x27, while with BorderSize 0 it stays
        /// 50x20.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            proposedSize = Tools.GetSize(this, proposedSize);
            if (BorderSize > 0 && proposedSize.Width < 80)
            {
                proposedSize.Width = 80;
            }

            if (BorderSize > 0 && proposedSize.Height < 27)
            {
                proposedSize.Height = 27;
            }

            return proposedSize;
        }

        #endregion Public Methods

        #region Protected Methods

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Mouse tracking is not attached in the designer, so MouseState stays unset there.
            if (DesignMode)
            {
                return;
            }

            MouseState = MouseState.Out;
            MouseEnter += (sender, args) =>
            {
                MouseState = MouseState.Hover;
                _hoverAnimation.StartNewAnimation(Direction.In, false);
                Invalidate();
            };

            MouseLeave += (sender, args) =>
            {
                MouseState = MouseState.Out;
                _hoverAnimation.StartNewAnimation(Direction.Out, false);
                Invalidate();
            };

            // Only the left button presses the button; the ripple starts from the pointer
            // location.
            MouseDown += (sender, args) =>
            {
                if (args.Button != MouseButtons.Left)
                {
                    return;
                }

                MouseState = MouseState.Down;
                _animation.StartNewAnimation(Direction.In, args.Location, true);
                Invalidate();
            };

            // Any button release returns to Hover without restarting the hover fade, which is
            // already running in.
            MouseUp += (sender, args) =>
            {
                MouseState = MouseState.Hover;
                Invalidate();
            };
        }

        /// <summary>
        /// Any key press shows the hover state and fades it in before the base Button handles the
        /// key.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs kevent)
        {
            MouseState = MouseState.Hover;
            _hoverAnimation.StartNewAnimation(Direction.In, false);
            Invalidate();
            base.OnKeyDown(kevent);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // Called first so whatever it changes is in place before BackColor and ForeColor are
            // read below.
            Tools.UpdateColors(this);
            var g = pevent.Graphics;
            g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            g.SmoothingMode = SmoothingMode.HighSpeed;
            g.Clear(BackColor);

            var color = MouseOverBackColor;
            // The alpha is the hover progress times the color's own alpha; with the default alpha
            // of 30 and progress 0.5 the overlay is drawn at alpha 15.
            using (var brush = new SolidBrush(Color.FromArgb((int)(_hoverAnimation.GetProgress() * color.A), Tools.RemoveAlpha(color))))
            {
                g.FillRectangle(brush, ClientRectangle);
            }

            // While focused, the hover color is drawn again at its full alpha, on top of the faded
            // overlay.
            if (Focused)
            {
                using (var brush = new SolidBrush(color))
                {
                    g.FillRectangle(brush, ClientRectangle);
                }
            }

            // The ripple is drawn after the overlays so it stays visible above them.
            _animation.DropEffect(g, MouseDownBackColor, 0f);

            // Image and text rectangles are recomputed on every paint and kept in Rect.
            Rect = Tools.GetRectangles(this);

            if (Image != null)
            {
                // When disabled, the image is drawn through Tools.SetImageOpacity using
                // OpacityWhenDisabled, 0.6 by default.
                g.DrawImage(Enabled ? Image : Tools.SetImageOpacity(Image, OpacityWhenDisabled), Rect.Image);
            }

            if (!string.IsNullOrWhiteSpace(Text))
            {
                g.DrawString(Text, Font, new SolidBrush(ForeColor), Rect.Text, Tools.GetStringFormat(TextAlign));
            }

            // The border is inset by margin and border size; with BorderSize 1, zero margins and
            // an 80x27 client area it is drawn at (1,1) with size 78x25, in MouseDownBackColor
            // when focused and ForeColor otherwise.
            if (BorderSize > 0)
            {
                g.DrawRectangle(new Pen(Focused ? MouseDownBackColor : ForeColor, BorderSize), Margin.Left + BorderSize, Margin.Top + BorderSize, ClientSize.Width - BorderSize * 2f - Margin.Left - Margin.Right, ClientSize.Height - BorderSize * 2f - Margin.Top - Margin.Bottom);
            }
        }

        /// <summary>
        /// Without a stored default image the current image is left unchanged.
        /// </summary>
        public void ResetImage()
        {
            if (ImageAsDefault != null)
            {
                Image = ImageAsDefault;
            }
        }

        #endregion Protected Methods

        #endregion Methods
    }
}
