/*
 * Owner-draws each list item of a combo box in its own colours. Each setter of the four When
 * colours calls Tools.UpdateColors at once, and so does BackColorSameAsParent when it copies the
 * parent's colour, so colour changes take effect on assignment rather than at paint time.
 * OnDrawItem fills each item with SelectedColor or BackColor and writes the item's ToString in
 * ForeColor. The image and layout members of ICyritraControl are plain auto-properties hidden from
 * the designer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using TelvaTra;

namespace TelvaTra.Controls
{
    public class CyritraComboBox : ComboBox, ICyritraControl
    {
        private bool _backColorSameAsParent;
        private Color _backColorWhenDisabled;
        private Color _backColorWhenEnabled;
        private Color _foreColorWhenDisabled;
        private Color _foreColorWhenEnabled;
        /// <summary>
        /// Re-entrancy guard between BackColorSameAsParent and BackColorWhenEnabled.
        /// </summary>
        private bool _isUpdating;

        public CyritraComboBox()
        {
            // OwnerDrawFixed is required, or OnDrawItem is never called. DrawMode is hidden by a
            // new auto-property, so this assignment goes to the base property directly.
            base.DrawMode = DrawMode.OwnerDrawFixed;
            FlatStyle = FlatStyle.Flat;
            // Each colour assignment here calls Tools.UpdateColors, so it runs several times
            // during construction while later fields still hold their default Color.
            BackColorWhenDisabled = Color.FromArgb(2, 138, 190);
            BackColorWhenEnabled = Color.FromArgb(2, 138, 190);
            ForeColorWhenDisabled = Color.FromArgb(70, Color.White);
            ForeColorWhenEnabled = Color.White;
            ImageAlign = ContentAlignment.MiddleCenter;
            SelectedColor = Color.FromArgb(52, 58, 65);
            TextAlign = ContentAlignment.MiddleCenter;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        #region Properties

        [Browsable(false)]
        public override Color BackColor { get; set; }

        [Browsable(false)]
        public Image BackgroundImage { get; set; }

        [Browsable(false)]
        public Image BackgroundImageLayout { get; set; }

        /// <summary>
        /// Hides the base DrawMode; values set here are stored separately and do not reach the base
        /// control, which keeps OwnerDrawFixed.
        /// </summary>
        [Browsable(false)]
        public new DrawMode DrawMode { get; set; }

        [Browsable(false)]
        public override Color ForeColor { get; set; }

        [Category("Appearance")]
        [Description("BackColor when the item is selected")]
        public Color SelectedColor { get; set; }

        [Browsable(false)]
        public ContentAlignment TextAlign { get; set; }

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
                // flag is being turned on and no nested update is running.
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
                // The nested BackColorWhenEnabled setter returned early without refreshing, so
                // colours are refreshed here.
                Tools.UpdateColors(this);
                _isUpdating = false;
            }
        }

        [Category("Appearance")]
        [Description("BackColor for text and borders when the control is disabled.")]
        public Color BackColorWhenDisabled
        {
            get { return _backColorWhenDisabled; }
            set
            {
                _backColorWhenDisabled = value;
                Tools.UpdateColors(this);
            }
        }

        [Category("Appearance")]
        [Description("BackColor for text and borders when the control is enabled.")]
        public Color BackColorWhenEnabled
        {
            get { return _backColorWhenEnabled; }
            set
            {
                _backColorWhenEnabled = value;
                // Returning during a parent-colour copy keeps BackColorSameAsParent true and
                // leaves the refresh to that setter.
                if (_isUpdating)
                {
                    return;
                }
                _isUpdating = true;
                // An explicit enabled colour stops the control following the parent.
                BackColorSameAsParent = false;
                Tools.UpdateColors(this);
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
            set
            {
                _foreColorWhenDisabled = value;
                Tools.UpdateColors(this);
            }
        }

        [Category("Appearance")]
        [Description("ForeColor for text and borders when the control is enabled.")]
        public Color ForeColorWhenEnabled
        {
            get { return _foreColorWhenEnabled; }
            set
            {
                _foreColorWhenEnabled = value;
                Tools.UpdateColors(this);
            }
        }

        [Browsable(false)]
        public ContentAlignment ImageAlign { get; set; }

        [Browsable(false)]
        public Image ImageAsChecked { get; set; }

        [Browsable(false)]
        public Image ImageAsDefault { get; set; }

        [Browsable(false)]
        public Image ImageAsUnChecked { get; set; }

        [Browsable(false)]
        public TextImageRelation TextImageRelation { get; set; }

        #endregion

        #region Events Handling

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Graphics graph = e.Graphics;
            graph.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            graph.SmoothingMode = SmoothingMode.HighSpeed;
            // Selected is a bit flag in e.State, so it is tested with a mask; a state of Selected
            // | Focus still matches.
            graph.FillRectangle((e.State & DrawItemState.Selected) == DrawItemState.Selected
                ? new SolidBrush(SelectedColor)
                : new SolidBrush(BackColor), e.Bounds);
            // e.Index is used directly as an index into Items; -1 means no item, so no text.
            if (e.Index < 0)
            {
                return;
            }
            // Text starts at the item's top-left corner; TextAlign is not read here.
            graph.DrawString(Items[e.Index].ToString(), Font, new SolidBrush(ForeColor), e.Bounds.X, e.Bounds.Y);
        }

        #endregion

        #region Autoimplemented as Control

        /// <summary>
        /// Only these three interface members are forwarded explicitly to Control; the public
        /// properties above supply the others.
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
