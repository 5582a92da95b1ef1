/*
 * Edits a boolean attribute with a check box and a label. Init captures the attribute and its
 * starting value while fEventsEnabled is off, so loading does not write back. After that, each
 * change of the box writes Checked into the attribute and raises ChangeAttributeValue. In
 * read-only mode the box is instead reset to the initial value.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;


namespace Cyritra.acPropDlg
{
    public partial class acCheckBox : acUserControl, IacBoolEditor
    {

        private bool fReadOnly;
        private ACPDFCREACTIVEX.acAttribute facAttribute;
        public event OnChangeAttributeValue ChangeAttributeValue;
        private bool fInitialValue;

        public acCheckBox()
        {
            InitializeComponent();
            fEventsEnabled = true;
            this.fCheckBox.CheckedChanged += new System.EventHandler(this.fCheckBox_CheckedChanged);
        }

        private void fCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!fEventsEnabled)
                return;


            // CancelEdition sets Checked back, which fires this handler once more. That second
            // pass assigns the same value, so no further change event follows.
            if (fReadOnly)
            {
                CancelEdition();
                return;
            }

            facAttribute.Value = fCheckBox.Checked;
            if (ChangeAttributeValue != null)
                ChangeAttributeValue(facAttribute);
        }

        bool IacBoolEditor.Value
        {
            get
            {
                return fCheckBox.Checked;
            }
            set
            {
                if (!fReadOnly)
                {
                    // Changing Checked also runs the CheckedChanged handler, which has already
                    // written the attribute by the next line.
                    fCheckBox.Checked = value;

                    facAttribute.Value = fCheckBox.Checked;
                    if (ChangeAttributeValue != null)
                        ChangeAttributeValue(facAttribute);
                }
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
                // Only the flag is stored; the check box itself stays clickable.
                fReadOnly = value;
            }
        }

        public override string Text
        {
            get
            {
                return facLabel.Text;
            }
            set
            {
                facLabel.Text = value;
            }
        }

        public void CancelEdition()
        {
            fCheckBox.Checked = fInitialValue;

            if (!fReadOnly)
            {
                facAttribute.Value = fCheckBox.Checked;
                if (ChangeAttributeValue != null)
                    ChangeAttributeValue(facAttribute);
            }
        }

        public void Init(ACPDFCREACTIVEX.acAttribute aacAttribute, bool aReadOnly, double aMinValue, double aMaxValue)
        {
            fReadOnly = aReadOnly;
            // Events are off while Checked is loaded from the attribute, so the load is not
            // treated as an edit.
            fEventsEnabled = false;
            EAttributeTypes t = (EAttributeTypes)aacAttribute.Type;
            facAttribute = aacAttribute;
            // The attribute value must unbox to bool.
            fInitialValue = (bool)aacAttribute.Value;
            fCheckBox.Checked = fInitialValue;
            fEventsEnabled = true;
        }



    }
}
