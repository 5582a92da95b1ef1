/*
 * Draws a section heading: its text at the top-left with a horizontal rule a few pixels below,
 * placed by the measured text height. Setting Text also sets the control height to three times the
 * measured text height, and Position moves the control by its top-left corner.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms ;

using Cyritra.acControls;

namespace Cyritra.acPropDlg 
{
	/// <summary>
	/// Summary description for acSplitter.
	/// </summary>
	public partial class acSplitter : acUserControl
    {
        #region Constructors
        /// <summary>Default constructor
        /// </summary>
        public acSplitter()
        {
            this.Font = new Font(this.Font.Name, 8, FontStyle.Bold);
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            
        }
        #endregion // #region Constructors

        #region Event handlers
        /// <summary>Overriden on paint method.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint (pe);
            Brush lBrush = new SolidBrush(ForeColor);
            pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            pe.Graphics.DrawString(Text, Font, lBrush, 0, 0);
            // The rule sits 5 pixels below the measured text height and runs from x = 2 to 20
            // pixels past the right edge; the overrun is clipped.
            SizeF lTextSize = pe.Graphics.MeasureString(Text, Font);
            int lPad = 5; // padding
            int lWidthPad = 20; // padding
            
            Pen lLinePen = new Pen(acColorConstants.SPLITTER_LINE_COLOR);
            pe.Graphics.DrawLine(lLinePen, 2, (int)lTextSize.Height + lPad , Width + lWidthPad, (int)lTextSize.Height + lPad );

            
        }
        #endregion // #region Event handlers

        #region Properties
        /// <summary>Text property.
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                // Measuring needs a Graphics for the window, which makes the control create its
                // handle if it has none yet.
                Graphics thisGraphics = Graphics.FromHwnd(this.Handle);
                SizeF lSize = thisGraphics.MeasureString(Text, Font);
                // The height is truncated before multiplying: a measured 13.8 becomes 13, giving a
                // height of 39.
                Height = (int)lSize.Height * 3;
                thisGraphics.Dispose();
            }
        }

        /// <summary>Position property.
        /// </summary>
        public Point Position
        {
            get
            {
                // Reads and writes Left and Top together as one point.
                return new Point(Left, Top);
            }
            set
            {
                Left = value.X;
                Top = value.Y;
            }
        }
        #endregion // #region Properties

    }

}
