/*
 * Edits one enum-typed attribute through a drop-down list. Init parses the attribute's coded list
 * into display aliases and a parallel array of numbers, reads the current value with the
 * attribute's own type and selects it. A user's pick then goes through SelectedIndexChanged into
 * SetAttributeValue, which writes the number back and raises ChangeAttributeValue. Selections made
 * by code run with events disabled, so they are never taken as edits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ACPDFCREACTIVEX;
using Cyritra.acControls;

namespace Cyritra.acPropDlg
{
    /// <summary>
    /// Enum editor: the aliases of the attribute's coded list of values ("/0None/1Solid") in a
    /// drop-down list; picking one writes its number into the attribute.
    /// </summary>
    public class acComboBox : acUserControl, IacEnumEditor, IacPropertyEditor
    {
        bool fReadOnly = false;
        acAttribute facAttribute;
        int fInitialValue;
        /// <summary>
        /// Parallel to the combo's items: item i stands for the number fValues[i].
        /// </summary>
        int[] fValues = new int[0];

        public event OnChangeAttributeValue ChangeAttributeValue;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox fComboBox;
        private Cyritra.acControls.acLabel fLabel;

        public acComboBox()
        {
            InitializeComponent();
            fComboBox.SelectedIndexChanged += new EventHandler(fComboBox_SelectedIndexChanged);
        }

        private void fComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Init and the Value setter select with events off, so only a user's pick writes here.
            if (fEventsEnabled && fComboBox.SelectedIndex >= 0)
            {
                if (fReadOnly)
                {
                    // A read-only editor answers a pick by putting the initial value back on
                    // screen; with fReadOnly set, CancelEdition writes nothing.
                    CancelEdition();
                    return;
                }
                SetAttributeValue(fValues[fComboBox.SelectedIndex]);
            }
        }

        /// <summary>
        /// Writes the number with the attribute's own type and reports the change.
        /// </summary>
        private void SetAttributeValue(int aValue)
        {
            // Example: for ATTR_I2 the number 3 is stored as short 3, for ATTR_R4 and ATTR_ENUM_R4
            // as float 3.0, and for any other type as int 3.
            switch ((EAttributeTypes)facAttribute.Type)
            {
                case EAttributeTypes.ATTR_I2:
                    facAttribute.Value = (short)aValue;
                    break;
                case EAttributeTypes.ATTR_R4:
                case EAttributeTypes.ATTR_ENUM_R4:
                    facAttribute.Value = (float)aValue;
                    break;
                default:
                    facAttribute.Value = aValue;
                    break;
            }
            if (ChangeAttributeValue != null)
                ChangeAttributeValue(facAttribute);
        }

        /// <summary>
        /// Selects the entry of the number, or none when the list lacks it.
        /// </summary>
        private void SelectValue(int aValue)
        {
            // Turned off so the SelectedIndexChanged handler ignores this change and nothing is
            // written back.
            this.DisableEvents();
            fComboBox.SelectedIndex = Array.IndexOf(fValues, aValue);
            this.EnableEvents();
        }

        [System.ComponentModel.Browsable(true)]
        public override string Text
        {
            get { return fLabel.Text; }
            set
            {
                base.Text = value;
                fLabel.Text = value;
            }
        }

        /// <summary>
        /// The number of the selected entry, -1 when none is selected.
        /// </summary>
        public int Value
        {
            get
            {
                if (fComboBox.SelectedIndex >= 0)
                    return fValues[fComboBox.SelectedIndex];
                return -1;
            }
            set
            {
                // A read-only editor ignores this setter entirely.
                if (!fReadOnly)
                {
                    // Selects first, then writes; the write happens even when the number is not in
                    // the list and nothing ends up selected.
                    SelectValue(value);
                    SetAttributeValue(value);
                }
            }
        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                base.BackColor = value;
                fComboBox.BackColor = value;
            }
        }

        /// <summary>
        /// Writes the value read by Init back unless read-only, and selects it again.
        /// </summary>
        public void CancelEdition()
        {
            if (!fReadOnly)
                SetAttributeValue(fInitialValue);
            SelectValue(fInitialValue);
        }

        public void Init(acAttribute aacAttribute, bool aReadOnly, double aMinValue, double aMaxValue)
        {
            fReadOnly = aReadOnly;
            // Events stay off through the parsing; the closing SelectValue call turns them back
            // on.
            this.DisableEvents();
            facAttribute = aacAttribute;

            string[] lAliases;
            acTools.ParseStrEnum(facAttribute.Values, out lAliases, out fValues);
            // No parsed list gives an editor with no entries, so later lookups see empty arrays
            // rather than null.
            if (lAliases == null)
            {
                lAliases = new string[0];
                fValues = new int[0];
            }
            fComboBox.Items.Clear();
            fComboBox.Items.AddRange(lAliases);

            switch ((EAttributeTypes)facAttribute.Type)
            {
                case EAttributeTypes.ATTR_I2:
                    fInitialValue = (short)facAttribute.Value;
                    break;
                case EAttributeTypes.ATTR_R4:
                case EAttributeTypes.ATTR_ENUM_R4:
                    // Float values are truncated toward zero: 2.7 reads as 2.
                    fInitialValue = (int)(float)facAttribute.Value;
                    break;
                default:
                    fInitialValue = (int)facAttribute.Value;
                    break;
            }
            SelectValue(fInitialValue);
            // Read-only disables the combo, so the user cannot pick at all.
            fComboBox.Enabled = !fReadOnly;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo is a DropDownList, so only listed entries can be chosen. It is anchored top
        /// right, so it stays at the right edge when the editor is widened.
        /// </summary>
        private void InitializeComponent()
        {
            this.fLabel = new Cyritra.acControls.acLabel();
            this.fComboBox = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // fLabel
            // 
            this.fLabel.Location = new System.Drawing.Point(0, 3);
            this.fLabel.Name = "fLabel";
            this.fLabel.Size = new System.Drawing.Size(35, 15);
            this.fLabel.TabIndex = 0;
            this.fLabel.Text = "label1";
            // 
            // fComboBox
            // 
            this.fComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fComboBox.Location = new System.Drawing.Point(109, 1);
            this.fComboBox.Name = "fComboBox";
            this.fComboBox.Size = new System.Drawing.Size(101, 21);
            this.fComboBox.TabIndex = 1;
            // 
            // acComboBox
            // 
            this.Controls.Add(this.fLabel);
            this.Controls.Add(this.fComboBox);
            this.Name = "acComboBox";
            this.Position = new System.Drawing.Point(15, 15);
            this.Size = new System.Drawing.Size(210, 25);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
