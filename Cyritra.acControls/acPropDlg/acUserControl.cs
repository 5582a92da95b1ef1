using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cyritra.acControls;

namespace Cyritra.acPropDlg
{
    /// <summary>
    /// This class is the parent user control for all user controls. It's used to provide common properties, 
    /// and member variables
    /// </summary>
    public class acUserControl : UserControl, IHasImage
    {
        /// <summary>
        /// Member holding the background image used by teh user control.
        /// </summary>
        private Image fBackGroundImage;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Constructor member for the acUserControl class
        /// </summary>
        public acUserControl ( )
        {
            InitializeComponent ( );

        }

        /// <summary>
        /// This property returns or sets the current position on the form
        /// </summary>
        [Browsable ( true )]
        public Point Position
        {
            get { return new Point ( Left, Top ); }
            set { Left = value.X; Top = value.Y; }
        }

        /// <summary>
        /// This mehtod disables the user control events (if needed)
        /// </summary>
        protected void DisableEvents ( )
        {
            // This only sets a flag. Nothing in this class reads it, so subclasses must check
            // fEventsEnabled themselves.
            fEventsEnabled = false;
        }

        /// <summary>
        /// This method enables the user control events (if needed)
        /// </summary>
        protected void EnableEvents ( )
        {
            fEventsEnabled = true;
        }


        /// <summary>
        /// this property gets the image which represent the underneath area that this user control is on.
        /// </summary>
        public Image Image
        {
            get
            {
                // Building the image here lets child controls read it before this control has
                // painted.
                CheckBackgroundImage ( );
                return fBackGroundImage;
            }
        }

        /// <summary>
        /// Overrides the default paint event to do nothing
        /// </summary>
        /// <param name="e">PaintEventArguments</param>
        protected override void OnPaintBackground ( PaintEventArgs e )
        {
        }

        protected bool fEventsEnabled = true;
        /// <summary>
        /// Overrides the default paint event so that the background it draws is done so to the backgroudn image.
        /// </summary>
        /// <param name="e">PaintEventArguments</param>
        protected override void OnPaint ( PaintEventArgs e )
        {
            CheckBackgroundImage ( );
            // The cached background is drawn first, then base.OnPaint raises Paint so handlers
            // draw on top of it.
            e.Graphics.DrawImage ( fBackGroundImage, new System.Drawing.Point ( 0, 0 ) );
            base.OnPaint ( e );
        }

        /// <summary>
        /// Checks and draws the background image to the background if not already done.
        /// </summary>
        private void CheckBackgroundImage ( )
        {
            // The background is captured only once and cached. Nothing shown here resets it, so it
            // keeps the size and parent contents from its first use.
            if ( fBackGroundImage == null )
            {
                // A zero client width or height makes this constructor throw.
                fBackGroundImage = new Bitmap ( this.ClientSize.Width, this.ClientSize.Height );
                Graphics lGraphics = Graphics.FromImage ( fBackGroundImage );
                Image lParentImage = null;
                if ( Parent is IHasImage )
                {
                    IHasImage lIHasImage = ( Parent as IHasImage );
                    lParentImage = lIHasImage.Image;
                }
                if ( lParentImage != null )
                {
                    // Like acButton, this crops the parent's image at this control's own Left and
                    // Top.
                    lGraphics.DrawImage ( lParentImage, new Rectangle ( 0, 0, Width, Height ), new Rectangle ( Left, Top, Width, Height ), GraphicsUnit.Pixel );
                }
                else
                {
                    Brush lBrush = new SolidBrush ( BackColor );
                    Rectangle lRectangle = new Rectangle ( 0, 0, Width, Height );
                    lGraphics.FillRectangle ( lBrush, lRectangle );
                }
                lGraphics.Dispose ( );
            }
        }
        #region Component Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ( )
        {
            this.SuspendLayout ( );
            // 
            // acUserControl
            // 
            this.Font = new System.Drawing.Font ( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
            this.Name = "acUserControl";
            this.ResumeLayout ( false );

        }
        #endregion
    }
}
