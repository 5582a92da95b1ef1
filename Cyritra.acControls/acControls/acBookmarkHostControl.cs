using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AxACPDFCREXTLib;
using Cyritra.acPropDlg;

namespace Cyritra.acControls
{
    /// <summary>
    /// This class provides a host to the ax Bookmark control, and the acBookmarkDlg
    /// </summary>
    public class acBookmarkHostControl : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private AxacBookmarkCtrl m_bookmarkCtrl;
        /// <summary>
        /// This is the default constructor of the acBookmarkHostControl
        /// </summary>
        public acBookmarkHostControl ( )
        {
            InitializeComponent ( );
        }

        /// <summary>
        /// Releases resources used by this control
        /// </summary>
        protected override void Dispose ( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose ( );
            }
            base.Dispose ( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ( )
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager ( typeof ( acBookmarkHostControl ) );
            this.m_bookmarkCtrl = new AxACPDFCREXTLib.AxacBookmarkCtrl ( );
            ( ( System.ComponentModel.ISupportInitialize ) ( this.m_bookmarkCtrl ) ).BeginInit ( );
            // Layout is suspended while the child is configured. ResumeLayout(false) below does
            // not force an immediate layout pass.
            this.SuspendLayout ( );
            // 
            // m_bookmarkCtrl
            // 
            this.m_bookmarkCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_bookmarkCtrl.Enabled = true;
            this.m_bookmarkCtrl.Location = new System.Drawing.Point(0, 0);
            this.m_bookmarkCtrl.Name = "m_bookmarkCtrl";
            // The ActiveX control's saved state is restored from the resource file between
            // BeginInit and EndInit. The control is created with this state when EndInit runs.
            this.m_bookmarkCtrl.OcxState = ( ( System.Windows.Forms.AxHost.State ) ( resources.GetObject ( "m_bookmarkCtrl.OcxState" ) ) );
            this.m_bookmarkCtrl.Size = new System.Drawing.Size(299, 351);
            this.m_bookmarkCtrl.TabIndex = 0;
            // 
            // acBookmarkHostControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_bookmarkCtrl);
            this.Name = "acBookmarkHostControl";
            this.Size = new System.Drawing.Size(299, 351);
            ( ( System.ComponentModel.ISupportInitialize ) ( this.m_bookmarkCtrl ) ).EndInit ( );
            this.ResumeLayout ( false );

        }

        #endregion
    }

    /// <summary>
    /// This class is the base class provided for all controls in acControls, it provides the functionality of painting images,
    /// Hint texts.
    /// </summary>
    public abstract class acControl : System.Windows.Forms.Control
    {
        /// <summary>
        /// Const member which indicates the color to be used to show disabled items.
        /// </summary>
        protected static Color cDisabledColor = Color.DarkGray;
        #region Protected Member Variables

        /// <summary>
        /// This member is used to hold the current image available in the standard button control.
        /// </summary>
        protected Image fCurrentImage;
        /// <summary>
        /// This member is used to determine if the current image is transparent or not.
        /// </summary>
        protected bool fTransparent;
        /// <summary>
        /// This member is used to hold the color that is transparent in the image.
        /// </summary>
        protected Color fTransparentColor;
        /// <summary>
        /// This member indicated if mouse hover is enabled or disabled for this button. To disable the Mouse 
        /// hover feature set this flag to false. By default the mouse hover feature is enabled
        /// </summary>
        protected bool fMouseHoverEnabled;
        /// <summary>
        /// If this member is set to true, the item it will simulate disabled item, if there is a disabled image 
        /// defined for that it, it will show the disabled image. If no disabled image is defined for it, it 
        /// will simulate a disabled image. by default this flag is set to true.
        /// </summary>
        protected bool fSimulateDisabled;
        /// <summary>
        /// This member holds the image to be used whene the mouse is on top of the item. The image will show only 
        /// if the member fMouseHoverEnabled is enabled.
        /// </summary>
        protected Image fMouseHoverImage;
        /// <summary>
        /// This image holds the image only before the mouse hover image is shown.
        /// </summary>
        private Image fBeforeMouseHover;
        /// <summary>
        /// This member holds the hint text to be used in the tooltip of the control.
        /// </summary>
        protected string fHintText;
        /// <summary>
        /// This member denotes the tooltip object used by the control.
        /// </summary>
        private ToolTip fToolTip;
        /// <summary>
        /// This member denotes the components object.
        /// </summary>
        protected System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// This method gets the position of the image based ont eh type of alignment.
        /// </summary>
        /// <param name="fActiveImage"></param>
        /// <returns></returns>
        protected abstract Point GetImagePosition ( Image fActiveImage );

        #region Events

        /// <summary>
        /// Overrides the default background painting to do nothing.
        /// </summary>
        protected override void OnPaintBackground ( PaintEventArgs e )
        {
        }
        #endregion

        #region Public Functions and Methods

        /// <summary>
        /// This is the constructor of acControl class.
        /// </summary>
        public acControl ( )
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent ( );

            fToolTip = new ToolTip ( );
            fToolTip.ToolTipTitle = "";
            fMouseHoverEnabled = true;
            fSimulateDisabled = true;
        }

        /// <summary>
        /// This event handles the paint process of the control.
        /// </summary>
        protected override void OnPaint ( PaintEventArgs pe )
        {
            base.OnPaint ( pe );
        }

        /// <summary>
        /// This function draws the active image to the specified graphics
        /// </summary>
        /// <param name="aGraphics">The graphics object that will recieve the active image.</param>
        protected virtual void DrawActiveImage ( Graphics aGraphics )
        {
            // The image may be null here. The overload below reads its Width, so callers must
            // check for null first, as acButton.OnPaint does.
            Point lImagePosition = GetImagePosition ( fCurrentImage );
            // The image is drawn in full colour when the control is enabled or when simulation is
            // off. With fSimulateDisabled false, a disabled control still looks enabled.
            DrawActiveImage ( aGraphics, fCurrentImage, lImagePosition, Enabled || ! fSimulateDisabled, fTransparent, fTransparentColor );
        }

        /// <summary>
        /// Draws the specified image to the specified graphics
        /// </summary>
        /// <param name="aGraphics">Graphics to be drawn onto</param>
        /// <param name="aImage">Image to draw.</param>
        /// <param name="aPos">Position parameter</param>
        /// <param name="isEnabled">IsEnabled parameter</param>
        /// <param name="isTransparent">IsTransparent parameter</param>
        /// <param name="aTransparentColor">Specifies which color in the image is transparent</param>
        protected static void DrawActiveImage ( Graphics aGraphics, Image aImage, Point aPos
                                                      , bool isEnabled
                                                      , bool isTransparent
                                                      , Color aTransparentColor )
        {
            // The image is drawn at its own pixel size from aPos. It is never scaled to the
            // control.
            Rectangle lImageRectangle = new Rectangle ( aPos.X, aPos.Y, aImage.Width, aImage.Height );
            System.Drawing.Imaging.ImageAttributes lImageAttribute = new System.Drawing.Imaging.ImageAttributes ( );
            if ( ! isEnabled )
            {
                // Each output colour channel becomes 0.29R + 0.29G + 0.19B, and alpha is halved.
                // For example, white (255,255,255,255) becomes about (196,196,196,128), and pure
                // red becomes grey 74.
                System.Drawing.Imaging.ColorMatrix lColorMatrix = new System.Drawing.Imaging.ColorMatrix (
                    new float [ ] []
                    {
                        new float [] {0.29f,  0.29f,  0.29f, 0, 0}, //Red
                        new float [] {0.29f,  0.29f,  0.29f, 0, 0}, //Green
                        new float [] {0.19f,  0.19f,  0.19f, 0, 0}, //Blue
                        new float [] {0,  0,  0, 0.5f, 0}, //Alpha - Opacity
                        new float [] {0,  0,  0, 0, 1}     //That's kinda the same as normal alpha in this case
                    }
                    );
                lImageAttribute.SetColorMatrix ( lColorMatrix );
            }
            // Pixels within 15 of the key colour on every channel, alpha included, become
            // transparent. The bounds are clamped to 0..255. For example, opaque magenta gives the
            // range A 240-255, R 240-255, G 0-15, B 240-255.
            if ( isTransparent )
                lImageAttribute.SetColorKey ( 
                                                Color.FromArgb ( Math.Max ( 0, aTransparentColor.A - 15), 
                                                                 Math.Max ( 0, aTransparentColor.R - 15),
                                                                 Math.Max ( 0, aTransparentColor.G - 15),
                                                                 Math.Max ( 0, aTransparentColor.B - 15)),
                                                Color.FromArgb ( Math.Min ( 255, aTransparentColor.A + 15 ),
                                                                 Math.Min ( 255, aTransparentColor.R + 15 ),
                                                                 Math.Min ( 255, aTransparentColor.G + 15 ),
                                                                 Math.Min ( 255, aTransparentColor.B + 15 ) ) );
            aGraphics.DrawImage ( aImage, lImageRectangle, 0, 0, aImage.Width, aImage.Height, GraphicsUnit.Pixel, lImageAttribute );
        }
        #endregion

        #region Events

        /// <summary>
        /// This event handles entering the area of the control.
        /// </summary>
        /// <param name="e">EventArguments</param>
        protected override void OnMouseEnter ( EventArgs e )
        {
            // The image shown before hovering is saved so OnMouseLeave can put it back.
            if ( fMouseHoverImage != null && fMouseHoverEnabled )
            {
                fBeforeMouseHover = fCurrentImage;
                fCurrentImage = fMouseHoverImage;
                Invalidate ( );
            }
            base.OnMouseEnter ( e );
        }

        /// <summary>
        /// This event handles leaving the area of the control.
        /// </summary>
        /// <param name="e">EventArguments</param>
        protected override void OnMouseLeave ( EventArgs e )
        {
            // The image is restored only if the hover image is still showing. If the image changed
            // while the mouse was over the control, the newer image stays.
            if ( fMouseHoverImage != null && fCurrentImage == fMouseHoverImage && fMouseHoverEnabled )
            {
                fCurrentImage = fBeforeMouseHover;
                fBeforeMouseHover = null;
                Refresh ( );
            }
            base.OnMouseLeave ( e );
        }

        /// <summary>
        /// The hint text property gets or sets the hint text to the control.
        /// </summary>
        public string HintText
        {
            get { return fHintText; }
            set
            {
                fHintText = value;
                // A null or empty hint deactivates the tooltip. The previous text stays registered
                // but is not shown.
                if ( fHintText != null && fHintText != "" )
                    EnableHint ( );
                else DisableHint ( );
            }
        }

        /// <summary>
        /// This method gets rids of the hint in its current state.
        /// </summary>
        private void DisableHint ( )
        {
            fToolTip.Active = false;
        }

        /// <summary>
        /// this method enables teh hint in its curretn state.
        /// </summary>
        private void EnableHint ( )
        {
            // The text is set before activating, so the tooltip never shows stale text.
            fToolTip.SetToolTip ( this, fHintText );
            fToolTip.Active = true;
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the control
        /// </summary>
        protected override void Dispose ( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose ( );
            }
            base.Dispose ( disposing );
        }

        /// <summary>
        /// initializes the components for the control
        /// </summary>
        protected void InitializeComponent ( )
        {
            this.components = new System.ComponentModel.Container ( );
        }
        #endregion
    }

    /// <summary>
    /// This class is the base class provided for all buttons in acControls, it provides the functionality of painting images,
    /// buttons in standard and special mode and text positions.
    /// </summary>
    public abstract class acButton : acControl
    {
        #region Protected Member Variables

        /// <summary>
        /// This member holds the image to be used when the button state is normal
        /// </summary>
        protected Image fImageUp;
        /// <summary>
        /// This member holds the image to be used when the button is pushed.
        /// </summary>
        protected Image fImageDown;
        /// <summary>
        /// This member holds the state of the standard button control.
        /// </summary>
        private ButtonState fButtonState;
        /// <summary>
        /// This member holds the mode in which the button action is.
        /// </summary>
        protected ButtonMode fButtonMode;
        /// <summary>
        /// This member specifies the text alignment of the standard button control.
        /// </summary>
        protected EItemAlign fTextPosition;
        /// <summary>
        /// This member holds if the button is currently in staypushed mode or in normal mode.
        /// </summary>
        private bool fSwitchPushed;
        /// <summary>
        /// This member specifies teh text padding (x, y) of teh standard button.
        /// </summary>
        protected Padding fTextPadding;
        #endregion


        #region Private Properties and Accessors

        protected ButtonState InnerButtonState
        {
            get { return fButtonState; }
            set
            {
                fButtonState = value;
                // Hover swapping is off while the button is pushed, so entering or leaving the
                // control does not replace the down image.
                fMouseHoverEnabled = fButtonState != ButtonState.Pushed;
            }
        }

        /// <summary>
        /// Holds the handlers of the ButtonStateChanged event.
        /// </summary>
        private OnButtonStateChanged fButtonStateChanged;
        #endregion

        #region Protected Functions and Methods

        /// <summary>
        /// This method gets the position of the text based on the text align and size.
        /// </summary>
        /// <param name="aGraphics">Graphics to calculate the position for.</param>
        /// <returns>returns the point in the specified graphics which the text should start at.</returns>
        protected Point GetTextPosition ( Graphics aGraphics )
        {
            Point lPoint = new Point ( );
            // MeasureString returns fractional sizes. ToSize truncates them, and the halving below
            // uses integer division.
            SizeF lSize = aGraphics.MeasureString ( Text, Font );
            Size lPtSize = lSize.ToSize ( );
            switch ( fTextPosition )
            {
                case EItemAlign.Up:
                    // For example, Width 75 and text width 40 give X = 37 - 20 = 17. Text wider
                    // than the control gives a negative X.
                    lPoint.X = Width / 2 - lPtSize.Width / 2;
                    lPoint.Y = 0;
                    break;
                case EItemAlign.Down:
                    lPoint.X = Width / 2 - lPtSize.Width / 2;
                    lPoint.Y = Height - lPtSize.Height;
                    break;
                case EItemAlign.Left:
                    lPoint.X = 0;
                    lPoint.Y = Height / 2 - lPtSize.Height / 2;
                    break;
                case EItemAlign.Right:
                    lPoint.X = Width - lPtSize.Width;
                    lPoint.Y = Height / 2 - lPtSize.Height / 2;
                    break;
                case EItemAlign.Center:
                    lPoint.X = Width / 2 - lPtSize.Width / 2;
                    lPoint.Y = Height / 2 - lPtSize.Height / 2;
                    break;
                case EItemAlign.Hidden:
                    lPoint.X = 0;
                    lPoint.Y = 0;
                    break;
            }
            // Opposite paddings cancel out. Left 4 with Right 1 moves the text 3 pixels right, and
            // Top 2 with Bottom 2 leaves Y unchanged.
            lPoint.X += fTextPadding.Left - fTextPadding.Right;
            lPoint.Y += fTextPadding.Top - fTextPadding.Bottom;
            return lPoint;
        }

        /// <summary>
        /// Called when the Text has changed
        /// </summary>
        protected override void OnTextChanged ( EventArgs e )
        {
            base.OnTextChanged ( e );
            Refresh ( );
        }
        #endregion

        #region Public Properties and Accessors

        /// <summary>
        /// This property sets and gets the state of the button.
        /// </summary>
        public ButtonState ButtonState
        {
            get { return InnerButtonState; }
            set
            {
                // Every state other than Normal shows the down image.
                InnerButtonState = value;
                if ( InnerButtonState == ButtonState.Normal )
                    fCurrentImage = fImageUp;
                else fCurrentImage = fImageDown;
                Refresh ( );
            }
        }

        /// <summary>
        /// This property sets and gets the mode of the button.
        /// </summary>
        public ButtonMode ButtonMode
        {
            get { return fButtonMode; }
            set
            {
                fButtonMode = value;
                // Changing the mode always releases the button. The switch flag is cleared only
                // when the new mode is Switch.
                InnerButtonState = ButtonState.Normal;
                fCurrentImage = fImageUp;
                if ( value == ButtonMode.Switch )
                    fSwitchPushed = false;
                Refresh ( );
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// This event handles pressing the button inside the area of ht e control using the mouse down in standard  
        /// mode it will draw it pushed. 
        /// </summary>
        /// <param name="e">MouseEventArguments</param>
        protected override void OnMouseDown ( MouseEventArgs e )
        {
            base.OnMouseDown ( e );
            // Only a Normal button becomes Pushed. A second press on a pushed switch skips this
            // step and only toggles the flag below.
            if ( InnerButtonState == ButtonState.Normal )
            {
                InnerButtonState = ButtonState.Pushed;
                fCurrentImage = fImageDown;
                Refresh ( );
            }
            if ( fButtonMode == ButtonMode.Switch )
            {
                // The first press sets the flag, so the following release keeps the button pushed.
                // The next press clears it, so that release returns it to Normal.
                fSwitchPushed = ! fSwitchPushed;
                Refresh ( );
            }
            try
            {
                // Capturing the mouse makes OnMouseUp arrive even when the button is released
                // outside the control.
                this.Capture = true;
            }
            catch
            { }
        }

        /// <summary>
        /// This event hanles releasing the button inside the area of the control. In StayPressed mode the button 
        /// will stay pressed until pressed again. In normal mode, it will draw the button up after it gets released.
        /// </summary>
        /// <param name="e">MouseEvenstArguments</param>
        protected override void OnMouseUp ( MouseEventArgs e )
        {
            try
            {
                this.Capture = false;
            }
            catch
            { }
            base.OnMouseUp ( e );
            switch ( fButtonMode )
            {
                // In Switch mode the event is raised on every release with the resulting state,
                // pushed or normal.
                case ButtonMode.Switch:
                    if ( ! fSwitchPushed )
                    {
                        InnerButtonState = ButtonState.Normal;
                        fCurrentImage = fImageUp;
                        Refresh ( );
                    }
                    if ( fButtonStateChanged != null )
                        fButtonStateChanged ( InnerButtonState );
                    break;
                // StayPushed raises no event here and keeps the pushed state. Only the ButtonState
                // or ButtonMode setters release it.
                case ButtonMode.StayPushed:
                    break;
                // A normal button goes back up on every release, even one outside the control, and
                // then raises the event.
                default:
                    InnerButtonState = ButtonState.Normal;
                    fCurrentImage = fImageUp;
                    Refresh ( );
                    if ( fButtonStateChanged != null )
                        fButtonStateChanged ( InnerButtonState );
                    break;
            }
        }

        /// <summary>
        /// This event handles the paint process of the control. If the button control is disabled, the image 
        /// will be shown with ashadow and mask for special colors with disabled effect. It will adapt to the text
        /// align and position. Moreover each button havs specified padding in the text align.
        /// </summary>
        protected override void OnPaint ( PaintEventArgs pe )
        {
            // When no image is set yet, it is chosen from the current state.
            if ( fCurrentImage == null )
            {
                if ( InnerButtonState == ButtonState.Normal )
                    fCurrentImage = fImageUp;
                else fCurrentImage = fImageDown;
            }
            // Everything is drawn into an off-screen bitmap and copied once, because background
            // painting is suppressed. A zero client width or height makes the Bitmap constructor
            // throw.
            Bitmap lBackground = new Bitmap ( ClientSize.Width, ClientSize.Height );
            Graphics lGraphics = Graphics.FromImage ( lBackground );
            Image lParentImage = null;
            if ( Parent is IHasImage )
            {
                IHasImage lIHasImage = ( Parent as IHasImage );
                lParentImage = lIHasImage.Image;
            }
            if ( lParentImage != null )
            {
                // The parent's image is cropped at this control's Left and Top, so the parent's
                // image must be in the parent's client coordinates.
                lGraphics.DrawImage ( lParentImage, new Rectangle ( 0, 0, Width, Height ), new Rectangle ( Left, Top, Width, Height ), GraphicsUnit.Pixel );
            }
            else
            {
                Brush lBrush = new SolidBrush ( BackColor );
                Rectangle lRectangle = new Rectangle ( 0, 0, Width, Height );
                lGraphics.FillRectangle ( lBrush, lRectangle );
            }
            // fDrawGraphics defaults to false, so a subclass must set it before any image is
            // drawn.
            if ( fCurrentImage != null && fDrawGraphics )
                DrawActiveImage ( lGraphics );
            if ( fPaintBorders )
            {
                Pen lPen = new Pen ( this.ForeColor );
                // When pushed, the border is shifted one pixel right and down. Its right and
                // bottom edges then fall outside the bitmap, which gives a pressed look.
                if ( InnerButtonState == ButtonState.Normal )
                    lGraphics.DrawRectangle ( lPen, new Rectangle ( 0, 0, this.Size.Width - 1, this.Size.Height - 1 ) );
                else
                    lGraphics.DrawRectangle ( lPen, new Rectangle ( 1, 1, this.Size.Width - 1, this.Size.Height - 1 ) );
            }
            if ( fTextPosition != EItemAlign.Hidden )
            {
                Point lPoint = GetTextPosition ( lGraphics );
                SmoothingMode lSavedMode = lGraphics.SmoothingMode;
                // Anti-aliasing is used only for the text. The previous mode is restored
                // afterwards.
                lGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                lGraphics.DrawString ( Text, Font, this.Enabled ? new SolidBrush ( ForeColor ) : new SolidBrush ( cDisabledColor ), lPoint.X, lPoint.Y );
                lGraphics.SmoothingMode = lSavedMode;
            }
            pe.Graphics.DrawImage ( lBackground, 0, 0 );
            lGraphics.Dispose ( );
            lBackground.Dispose ( );
            base.OnPaint ( pe );
        }
        #endregion

        #region Public Functions and Methods

        /// <summary>
        /// This propery sets and gets the alignment of the text on the standard button control.
        /// </summary>
        [Browsable ( true )]
        public EItemAlign TextPosition
        {
            get { return fTextPosition; }
            set
            {
                fTextPosition = value;
                Refresh ( );
            }
        }

        /// <summary>
        /// This member denotes whether the borders of the button are drawn.
        /// </summary>
        protected bool fPaintBorders = true;
        /// <summary>
        /// This property sets or gets whether to draw the borders of the button. By default it's set to true.
        /// </summary>
        [Browsable ( true )]
        public bool PaintBorders
        {
            get { return fPaintBorders; }
            set
            {
                fPaintBorders = value;
                Refresh ( );
            }
        }

        /// <summary>
        /// This property set and gets the Padding value in xy directions which the text will move.
        /// </summary>
        [Browsable ( true )]
        public Padding TextPadding
        {
            get { return fTextPadding; }
            set
            {
                fTextPadding = value;
                Refresh ( );
            }
        }
        #endregion

        #region Public Events

        /// <summary>
        /// This event is called when the button state is changed. 
        /// </summary>
        public event OnButtonStateChanged ButtonStateChanged
        {
            add
            {
                // Combining with a null handler list simply returns the new handler. Removing the
                // last handler sets the list back to null.
                fButtonStateChanged = ( OnButtonStateChanged ) Delegate.Combine ( fButtonStateChanged, value );
            }
            remove
            {
                fButtonStateChanged = ( OnButtonStateChanged ) Delegate.Remove ( fButtonStateChanged, value );
            }
        }

        /// <summary>
        /// This member denotes if the graphic images should be drawn or not
        /// </summary>
        protected bool fDrawGraphics;
        #endregion

    }
}
