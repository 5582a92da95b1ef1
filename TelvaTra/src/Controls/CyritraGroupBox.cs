/*
 * Paints a group box itself: it clears to BackColor, draws a rectangular border whose top edge
 * runs through the middle of the caption, then blanks a patch behind the caption and writes the
 * caption there. Tools.UpdateColors at the start of every paint supplies the colours from the When
 * properties. Field initialisers set the defaults, so the constructor is empty.
 * BackColorSameAsParent and BackColorWhenEnabled share the _isUpdating guard, so copying the
 * parent's colour does not switch the flag back off.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using TelvaTra;

namespace TelvaTra.Controls
{
    public class CyritraGroupBox : GroupBox, ICyritraControl
    {
        #region Fields

        private bool _backColorSameAsParent;
        private bool _isUpdating;
        /// <summary>
        /// The default disabled background differs from the enabled one.
        /// </summary>
        private Color _backColorWhenDisabled = Color.FromArgb(133, 216, 216);
        private Color _backColorWhenEnabled = Color.FromArgb(2, 138, 190);
        /// <summary>
        /// Default border width; a value of 0 turns the border off in OnPaint.
        /// </summary>
        private int _borderSize = 2;
        private Color _foreColorWhenDisabled = Color.FromArgb(70, Color.White);
        private Color _foreColorWhenEnabled = Color.White;
        private ContentAlignment _imageAlign = ContentAlignment.MiddleCenter;
        private ContentAlignment _textAlign = ContentAlignment.TopLeft;

        #endregion

        #region Constructor

        public CyritraGroupBox()
        {
        }

        #endregion

        #region Propierties

        [Browsable(false)]
        public override Color BackColor { get; set; }

        [Browsable(false)]
        public Image BackgroundImage { get; set; }

        [Browsable(false)]
        public Image BackgroundImageLayout { get; set; }

        [Category("Appearance")]
        [Description("Width of the Border")]
        public int BorderSize
        {
            get { return _borderSize; }
            set { _borderSize = value; }
        }

        [Browsable(false)]
        public override Color ForeColor { get; set; }

        public ContentAlignment TextAlign
        {
            get { return _textAlign; }
            set { _textAlign = value; }
        }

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
                // The parent's BackColor is copied only in the designer, when a parent exists, the
                // flag is being turned on and no nested update is running.
                if (_isUpdating || !DesignMode || Parent == null || !_backColorSameAsParent)
                {
                    return;
                }
                // The guard stops the BackColorWhenEnabled setter from clearing this flag.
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
        [Description("BackColor for text and borders when the control is disabled.")]
        public Color BackColorWhenDisabled
        {
            get { return _backColorWhenDisabled; }
            set { _backColorWhenDisabled = value; }
        }

        [Category("Appearance")]
        [Description("BackColor for text and borders when the control is enabled.")]
        public Color BackColorWhenEnabled
        {
            get { return _backColorWhenEnabled; }
            set
            {
                _backColorWhenEnabled = value;
                // During a parent-colour copy the setter returns here, so the flag stays true.
                if (_isUpdating)
                {
                    return;
                }
                _isUpdating = true;
                // An explicit enabled colour stops the control following the parent;
                // BackColorWhenDisabled does not do this.
                BackColorSameAsParent = false;
                _isUpdating = false;
            }
        }

        [Browsable(false)]
        public int DistanceBetweenImageAndText { get; set; }

        [Category("Appearance")]
        [Description("ForeColor for text and borders when the control is disabled.")]
        public Color ForeColorWhenDisabled
        {
            get { return _foreColorWhenDisabled; }
            set { _foreColorWhenDisabled = value; }
        }

        [Category("Appearance")]
        [Description("ForeColor for text and borders when the control is enabled.")]
        public Color ForeColorWhenEnabled
        {
            get { return _foreColorWhenEnabled; }
            set { _foreColorWhenEnabled = value; }
        }

        [Browsable(false)]
        public ContentAlignment ImageAlign
        {
            get { return _imageAlign; }
            set { _imageAlign = value; }
        }

        [Browsable(false)]
        public Image ImageAsChecked { get; set; }

        [Browsable(false)]
        public Image ImageAsDefault { get; set; }

        [Browsable(false)]
        public Image ImageAsUnChecked { get; set; }

        [Browsable(false)]
        public TextImageRelation TextImageRelation { get; set; }

        #endregion

        #region Drawing

        protected override void OnPaint(PaintEventArgs e)
        {
            Tools.UpdateColors(this);
            Graphics graph = e.Graphics;
            graph.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            graph.SmoothingMode = SmoothingMode.HighSpeed;
            graph.Clear(BackColor);
            // The caption is measured first because both the border's top edge and the caption
            // patch depend on its size.
            SizeF strSize = Tools.MeasureString(Text, Font);
            if (BorderSize > 0)
            {
                // The pen is centred on the line, so starting at half the border width keeps the
                // left stroke inside the margin, and the top edge sits half a caption height down.
                // With ClientSize 200×100, BorderSize 2, margins of 3 and a 16-pixel caption, the
                // rectangle is at (4, 11) and is 192×86.
                graph.DrawRectangle(new Pen(ForeColor, BorderSize), Margin.Left + BorderSize/2f, Margin.Top + strSize.Height/2f,
                    ClientSize.Width - BorderSize - Margin.Left - Margin.Right,
                    ClientSize.Height - strSize.Height/2f - Margin.Top - Margin.Bottom);
            }
            // The caption box starts at a fixed x of 10, whatever TextAlign or Margin.Left holds.
            var textRect = new RectangleF(10, Margin.Top, strSize.Width, strSize.Height);
            // Filled after the border so it covers the border's top edge behind the caption; this
            // happens even when Text is blank.
            graph.FillRectangle(new SolidBrush(BackColor), textRect);
            if (!string.IsNullOrWhiteSpace(Text))
            {
                // TextAlign positions the text only within the measured caption box.
                graph.DrawString(Text, Font, new SolidBrush(ForeColor), textRect, Tools.GetStringFormat(TextAlign));
            }
        }

        #endregion

        #region Autoimplemented as Control

        /// <summary>
        /// Explicit forwarding of the interface's layout members to the inherited Control
        /// properties.
        /// </summary>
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

        #endregion
    }
}
