/*
 * A button that shows a color swatch and edits a color attribute through a color dialog. A click
 * seeds the dialog with ForeColor. After the dialog closes, the chosen color is stored through the
 * IacColorEditor.Value setter, which writes it to the attribute as a Win32 color value and raises
 * ChangeAttributeValue unless read-only. Init reads the starting color from the attribute, and
 * CancelEdition writes it back.
 */
using System;
using ACPDFCREACTIVEX;
using System.Drawing;
using System.Windows.Forms;
using Cyritra.acControls;

namespace Cyritra.acPropDlg
{
    public class acColorSelectButton : acImageButton, IacColorEditor
    {
        private bool fReadOnly;
        private System.Drawing.Color fInitialValue;

        
        private acAttribute facAttribute;
        public event OnChangeAttributeValue ChangeAttributeValue;

        private const int cMarginX = 3;
        private const int cMarginY = 3;

        /// <summary>
        /// Created once in the constructor and reused for every click; FullOpen shows the custom
        /// color area.
        /// </summary>
        private ColorDialog fColorDialog;
        public acColorSelectButton()
        {
            fColorDialog = new ColorDialog();
            fColorDialog.FullOpen = true;

            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {

            base.OnPaint(pe);
            // The swatch is inset 3 pixels on each side of the clip rectangle, so a 69 by 19 area
            // gives a 63 by 13 fill at (3, 3).
            pe.Graphics.FillRectangle(new SolidBrush(ForeColor), new Rectangle(new Point(pe.ClipRectangle.Location.X + cMarginX, pe.ClipRectangle.Location.Y + cMarginY), new Size(pe.ClipRectangle.Width - cMarginX * 2, pe.ClipRectangle.Height - cMarginY * 2)));
        }

        protected override void OnClick(EventArgs e)
        {
            
            base.OnClick(e);
            fColorDialog.Color = ForeColor;
            fColorDialog.ShowDialog();
            ((IacColorEditor)this).Value = fColorDialog.Color;
            // The event is raised here as well as in the Value setter, so a click notifies
            // subscribers even when the setter skips the write.
            if (ChangeAttributeValue != null)
                ChangeAttributeValue(facAttribute);
        }

        Color IacColorEditor.Value
        {
            get
            {
                return this.ForeColor;
            }
            set
            {
                if (!fReadOnly)
                {
                    this.ForeColor = value;

                    // ToWin32 packs red in the low byte, then green, then blue, so pure red
                    // becomes 255 and pure blue 16711680.
                    facAttribute.Value = ColorTranslator.ToWin32(value);
                    if (ChangeAttributeValue != null)
                        ChangeAttributeValue(facAttribute);
                }
            }
        }

        /// <summary>
        /// Hides the base Position and maps it directly to Left and Top.
        /// </summary>
        new public Point  Position
        {
            get
            {
                return new Point(Left, Top);
            }
            set
            {
                Left = value.X;
                Top = value.Y;
            }
        }

        public bool ReadOnly
            {
                get
                {
                    return fReadOnly;
                }
                set
                {
                    // The value assigned is stored as is, so the getter returns what was set.
                    fReadOnly = value;
                }
            }

            public void CancelEdition()
            {
                // The attribute write and the event happen only when editable, but the swatch
                // color is restored either way.
                if (!fReadOnly)
                {
                    facAttribute.Value = ColorTranslator.ToWin32(fInitialValue);
                    if (ChangeAttributeValue != null)
                        ChangeAttributeValue(facAttribute);
                }
                this.ForeColor = fInitialValue;
            }


            public void Init(ACPDFCREACTIVEX.acAttribute aacAttribute, bool aReadOnly, double aMinValue, double aMaxValue)
            {
                fReadOnly = aReadOnly;
                facAttribute = aacAttribute;

                // The attribute holds a Win32 color integer, which FromWin32 turns back into a
                // Color.
                fInitialValue = ColorTranslator.FromWin32((int) facAttribute.Value);
                ForeColor = fInitialValue;
                // Init sets fReadOnly directly, not through ReadOnly, so the setter does
                // not apply. It also disables the button when read-only.
                Enabled = !fReadOnly;
            }


    }
}
