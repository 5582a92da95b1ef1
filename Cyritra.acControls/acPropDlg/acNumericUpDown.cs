/*
 * A number editor control pairs a label with a NumericUpDown spinner and keeps one attribute in
 * step with it. Init stores the attribute, reads its starting value by type, sets the spinner
 * range and value with events off, and must run first, because SetAttributeValue reads
 * facAttribute.Type. After that, user edits reach SetAttributeValue through the spinner's
 * ValueChanged handler, which writes the value cast to the attribute's type and raises
 * ChangeAttributeValue. The interface Value setters and CancelEdition write through the same
 * method, calling DisableEvents around the spinner update. Text, colours and the IacPropertyEditor
 * members forward to the label, the spinner or the base control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ACPDFCREACTIVEX;
using Cyritra.acControls;

namespace Cyritra.acPropDlg
{
    /// <summary>
    /// Number editor for two- and four-byte integer, enum and single-precision attributes; each
    /// value change is written back to the attribute and reported at once.
    /// </summary>
    public class acNumericUpDown : acUserControl, IacIntEditor, IacFloatEditor, IacPropertyEditor
    {
        /// <summary>
        /// Set by Init; when true the Value setters do nothing, and CancelEdition only resets the
        /// spinner.
        /// </summary>
        bool fReadOnly = false;
        acAttribute facAttribute;
        /// <summary>
        /// Attribute value read by Init and kept so CancelEdition can restore it; the default case
        /// of Init sets it to 0.
        /// </summary>
        double fInitialValue;

        public event OnChangeAttributeValue ChangeAttributeValue;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.NumericUpDown fNumericUpDown;
        private Cyritra.acControls.acLabel fLabel;

        public acNumericUpDown()
        {
            InitializeComponent();
            // Hooked once in the constructor, so calling Init again does not add a second handler.
            fNumericUpDown.ValueChanged += new EventHandler(fNumericUpDown_ValueChanged);
        }

        private void fNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Events are off during Init and programmatic sets, so those writes do not report a
            // change twice.
            if (fEventsEnabled)
            {
                this.SetAttributeValue(fNumericUpDown.Value);
            }
        }

        /// <summary>
        /// Casting from decimal truncates toward zero and throws OverflowException when the value
        /// does not fit the target type. Example: 3.7 becomes 3 for an int attribute. Other types
        /// are not written but are still reported.
        /// </summary>
        private void SetAttributeValue(decimal aValue)
        {
            EAttributeTypes lType = (EAttributeTypes)facAttribute.Type;
            switch (lType)
            {
                case EAttributeTypes.ATTR_I2:
                    // Example: with ATTR_I2, a spinner value of 40000 does not fit a short, so the
                    // cast throws before the attribute is written or the event is raised.
                    facAttribute.Value = (short)aValue;
                    break;
                case EAttributeTypes.ATTR_I4:
                case EAttributeTypes.ATTR_ENUM:
                    facAttribute.Value = (int)aValue;
                    break;
                case EAttributeTypes.ATTR_R4:
                case EAttributeTypes.ATTR_ENUM_R4:
                    facAttribute.Value = (float)aValue;
                    break;
            }

            if (ChangeAttributeValue != null)
            {
                // Listeners receive the attribute itself, not the new value, and read the value
                // from it.
                ChangeAttributeValue(facAttribute);
            }
        }

        [System.ComponentModel.Browsable(true)]
        public override string Text
        {
            get
            {
                // The getter reads the label, while the setter also sets base.Text, so both hold
                // the same caption.
                return fLabel.Text;
            }
            set
            {
                base.Text = value;
                fLabel.Text = value;
            }
        }

        /// <summary>
        /// Explicit implementation, reachable only through an IacFloatEditor reference.
        /// </summary>
        double IacFloatEditor.Value
        {
            get
            {
                // Example: a spinner value of 2.5 returns 2.5, since that decimal converts to
                // double exactly.
                return (double)fNumericUpDown.Value;
            }
            set
            {
                if (!fReadOnly)
                {
                    this.DisableEvents();
                    fNumericUpDown.Value = (decimal)value;
                    // SetAttributeValue already raises ChangeAttributeValue, so the explicit raise
                    // after it makes listeners run twice.
                    this.SetAttributeValue((decimal) value);
                    if (ChangeAttributeValue != null)
                    {
                        ChangeAttributeValue(facAttribute);
                    }
                    this.EnableEvents();
                }
            }
        }

        int IacIntEditor.Value
        {
            get
            {
                // The decimal cast truncates toward zero, so a spinner value of 7.9 reads as 7.
                return (int)fNumericUpDown.Value;
            }
            set
            {
                if (!fReadOnly)
                {
                    this.DisableEvents();
                    // An int widens to decimal without loss, so only the Minimum and Maximum
                    // limits can reject it.
                    fNumericUpDown.Value = value;
                    this.SetAttributeValue(value);
                    if (ChangeAttributeValue != null)
                    {
                        ChangeAttributeValue(facAttribute);
                    }
                    this.EnableEvents();
                }
            }
        }

        public override Color ForeColor
        {
            get {   return base.ForeColor;  }
            set 
            {
                base.ForeColor = value;
                // The spinner gets the same colour so its text matches the label area.
                fNumericUpDown.ForeColor = value;
            }
        }

        public override Color BackColor
        {
            get 
            {   return base.BackColor;  }
            set 
            {   
                base.BackColor = value;
                fNumericUpDown.BackColor = value;
            }
        }

        /// <summary>
        /// Writes the value captured at Init back to the attribute unless read-only, then resets
        /// the spinner with events off.
        /// </summary>
        public void CancelEdition()
        {
            // A read-only editor never wrote the attribute, so only the spinner needs resetting.
            if (!fReadOnly)
            {
                SetAttributeValue((decimal)fInitialValue);
            }
            this.DisableEvents();
            // Example: Init read 12 and the user spun to 15; the attribute gets 12 back first,
            // then the spinner shows 12 without a second write.
            fNumericUpDown.Value = (decimal)fInitialValue;
            this.EnableEvents();
        }

        public void Init(acAttribute aacAttribute, bool aReadOnly, double aMinValue, double aMaxValue)
        {
            // The flag is stored before the value is read, so the setters honour it even if that
            // read fails.
            fReadOnly = aReadOnly;
            this.DisableEvents();
            this.facAttribute = aacAttribute;

            // If Value does not hold the type a case casts to, the cast throws and the catch below
            // shows the message, leaving fInitialValue as it was before this call.
            EAttributeTypes lType = (EAttributeTypes)facAttribute.Type;
            try
            {
                switch (lType)
                {
                    case EAttributeTypes.ATTR_I2:
                        fInitialValue = (short)facAttribute.Value;
                        break;
                    case EAttributeTypes.ATTR_I4:
                    case EAttributeTypes.ATTR_ENUM:
                        fInitialValue = (int)facAttribute.Value;
                        break;
                    case EAttributeTypes.ATTR_R4:
                    case EAttributeTypes.ATTR_ENUM_R4:
                        fInitialValue = (float)facAttribute.Value;
                        break;
                    default:
                        fInitialValue = 0;
                        break;
                }
            }
            catch (Exception lExc)
            {
                MessageBox.Show(lExc.Message);
            }

            // Both limits zero means there is no range, so the full decimal range is allowed.
            if (aMinValue == 0 && aMaxValue == 0)
            {
                fNumericUpDown.Minimum = decimal.MinValue;
                fNumericUpDown.Maximum = decimal.MaxValue;
            }
            else
            {
                // Example: limits 1 and 100 give a spinner range of 1 to 100; limits 0 and 50 are
                // used as given, since only the pair 0 and 0 means no range.
                fNumericUpDown.Minimum = (decimal)aMinValue;
                fNumericUpDown.Maximum = (decimal)aMaxValue;
            }


            // Throws ArgumentOutOfRangeException when the initial value is outside the set Minimum
            // and Maximum.
            try
            {
                fNumericUpDown.Value = (decimal)fInitialValue;
            }
            finally
            {
                // Runs even when setting Value throws, so the enabled state and events are
                // restored before the exception leaves Init.
                fNumericUpDown.Enabled = !fReadOnly;
                this.EnableEvents();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components may be null when the designer created no components, hence the check
            // before disposing it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the label sits at the left edge, and the spinner is anchored top-right
        /// at x 109 inside a 210 by 25 control.
        /// </summary>
        private void InitializeComponent()
        {
            this.fLabel = new Cyritra.acControls.acLabel();
            this.fNumericUpDown = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.fNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // fLabel
            // 
            this.fLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.fLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.fLabel.Location = new System.Drawing.Point(0, 3);
            this.fLabel.Name = "fLabel";
            this.fLabel.Size = new System.Drawing.Size(35, 15);
            this.fLabel.TabIndex = 0;
            this.fLabel.Text = "label1";
            // 
            // fNumericUpDown
            // 
            this.fNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fNumericUpDown.Location = new System.Drawing.Point(109, 1);
            this.fNumericUpDown.Name = "fNumericUpDown";
            this.fNumericUpDown.Size = new System.Drawing.Size(101, 20);
            this.fNumericUpDown.TabIndex = 0;
            // 
            // acNumericUpDown
            // 
            this.Controls.Add(this.fLabel);
            this.Controls.Add(this.fNumericUpDown);
            this.Name = "acNumericUpDown";
            this.Position = new System.Drawing.Point(15, 15);
            this.Size = new System.Drawing.Size(210, 25);
            ((System.ComponentModel.ISupportInitialize)(this.fNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region IacPropertyEditor Members

        /// <summary>
        /// These members forward each IacPropertyEditor call to the matching Control property, so
        /// the property dialog can size and place the editor without knowing its class.
        /// </summary>
        bool IacPropertyEditor.Visible
        {
            get
            {
                return this.Visible;
            }
            set
            {
                this.Visible = value;
            }
        }

        Size IacPropertyEditor.Size
        {
            get
            {
                return this.Size;
            }
            set
            {
                this.Size = value;
            }
        }

        int IacPropertyEditor.Width
        {
            get
            {
                return this.Width;
            }
            set
            {
                this.Width = value;
            }
        }

        
        int IacPropertyEditor.Height
        {
            get
            {
                return this.Height;
            }
            set
            {
                this.Height = value;
            }
        }

        int IacPropertyEditor.Top
        {
            get
            {
                return this.Top;
            }
            set
            {
                
                this.Top = value;
            }
        }

        int IacPropertyEditor.Left
        {
            get
            {
                return this.Left;
            }
            set
            {
                this.Left = value;
            }
        }

        
        Control IacPropertyEditor.Parent
        {
            get
            {
                return this.Parent;
            }
            set
            {
                this.Parent = value;
            }
        }

        #endregion
    }
}
