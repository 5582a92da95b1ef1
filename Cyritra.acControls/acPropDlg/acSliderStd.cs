/*
 * Edits one numeric ActiveX attribute with a trackbar and a NumericUpDown that mirror each other
 * under a text label. Init must come first: it binds the attribute, sets ranges and read-only
 * state, and loads the starting value with the fEventsEnabled flag cleared, so the controls'
 * change handlers do nothing meanwhile. After that, a change in either control copies the value to
 * the other with the flag cleared, so the two handlers do not call each other. UpdateAttribute
 * then writes the value back and raises ChangeAttributeValue.
 */
using System;
using System.Drawing;
using System.Windows.Forms ;
using System.Resources;


using Cyritra.acControls;

namespace Cyritra.acPropDlg 
{
	/// <summary>
	/// Summary description for acSliderStd.
	/// </summary>
	public partial class acSliderStd : acUserControl, IacFloatEditor, IacIntEditor, IacPropertyEditor
	{
        // Read only flag
        private bool fReadOnly;
        // Initial edited value
        private double fInitialValue;
        // Active X attribute
        private ACPDFCREACTIVEX.acAttribute facAttribute;
        
        #region Value change event

        // Declaration
        public event OnChangeAttributeValue ChangeAttributeValue;
        #endregion // #region Value change event

        #region Constructors
        /// <summary>Default constructor.
        /// </summary>
        public acSliderStd()
		{
            InitializeComponent();
            
			// AutoSize lets the label fit whatever the Text property assigns.
			fLabel.AutoSize = true;
			
			
		}
        #endregion // #region Constructors

        #region Event handlers

        /// <summary>NumbericUpDown value changed event handler.
        /// </summary>
        private void fNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            // Skipped while Init or the trackbar handler is already updating, so the trackbar
            // change below does not come back here.
            if (fEventsEnabled)
            {
                fEventsEnabled = false;
                // Trackbar positions are whole numbers; Math.Round rounds halves to even, so 2.5
                // gives 2 and 3.5 gives 4.
                fTrackBar.Position = (int)Math.Round(fNumericUpDown.Value);
                UpdateAttribute((double)fNumericUpDown.Value);
                fEventsEnabled = true;
            }
        }

        /// <summary>Update attribute method.
        /// </summary>
        private void UpdateAttribute(double aValue)
        {
            // Read-only editors never write the attribute or raise the event from here. Integer
            // types take the value truncated toward zero, e.g. 2.7 becomes 2 and -2.7 becomes -2;
            // R4 takes it as a float. Other types, including ATTR_ENUM and ATTR_ENUM_R4, are left
            // unchanged.
            if (!fReadOnly)
            {
                // Needs Init to have set facAttribute.
                EAttributeTypes lType = (EAttributeTypes)facAttribute.Type;
                if (lType == EAttributeTypes.ATTR_I2 || lType == EAttributeTypes.ATTR_I4)
                {
                    facAttribute.Value = (int)aValue;
                    if (ChangeAttributeValue != null)
                        ChangeAttributeValue(facAttribute);
                }
                else if (lType == EAttributeTypes.ATTR_R4)
                {
                    facAttribute.Value = (float)aValue;
                    if (ChangeAttributeValue != null)
                        ChangeAttributeValue(facAttribute);
                }
            }
        }
        
        /// <summary>Trackbar position changed event handler.
        /// </summary>
        private void fTrackBar_PositionChanged(object sender, System.EventArgs e)
        {
            if (fEventsEnabled)
            {
                fEventsEnabled = false;
                // Assigning a Value outside Minimum and Maximum throws
                // ArgumentOutOfRangeException.
                fNumericUpDown.Value = fTrackBar.Position;
                UpdateAttribute((double)fNumericUpDown.Value);
                // ChangeAttributeValue is raised here as well, even when UpdateAttribute skipped
                // the write.
                if (ChangeAttributeValue != null)
                    ChangeAttributeValue(facAttribute);
                fEventsEnabled = true;
            }
        }
        #endregion // #region Event handlers

        #region Properties

        /// <summary>Value property.
        /// </summary>
        public double Value
        {
            get
            {
                return (double)fNumericUpDown.Value;
            }
            set
            {
                // Setting the NumericUpDown fires its ValueChanged handler when events are enabled
                // and the value differs, which also moves the trackbar and writes the attribute;
                // the steps below then repeat that work and raise ChangeAttributeValue.
                fNumericUpDown.Value = (decimal)value;
                fTrackBar.Position = (int)Math.Round(value);
                UpdateAttribute(value);
                if (ChangeAttributeValue != null)
                    ChangeAttributeValue(facAttribute);
            }
        }

        /// <summary>Value property.
        /// </summary>
        int IacIntEditor.Value
        {
            
            
            get
            {
                // Reached only through the IacIntEditor interface; the decimal-to-int cast drops
                // the fraction, e.g. 4.9 reads as 4.
                return (int)fNumericUpDown.Value;
            }
            set
            {
                fNumericUpDown.Value = (decimal)Math.Round((double)value);
                fTrackBar.Position = (int)Math.Round((double)value);
                UpdateAttribute(value);
            }
        }
        
        /// <summary>Text propoerty.
        /// </summary>
        public override string Text
        {
            get
            {
                // The label holds the text, not the control itself, so this property reads and
                // writes the caption shown beside the slider.
                return fLabel.Text;
            }
            set
            {
                fLabel.Text = value;
            }
        }

        /// <summary>Cancel edition method.
        /// </summary>
        public  void CancelEdition()
        {
            // Restores the value captured by Init: it is written back to the attribute first, then
            // shown in both controls.
            UpdateAttribute(fInitialValue);
            fNumericUpDown.Value =(decimal) fInitialValue;
            fTrackBar.Position = (int)Math.Round(fInitialValue);
        }
        #endregion // #region Properties

        #region Methods



        /// <summary>Init method.
        /// </summary>
        /// <param name="aacAttribute"></param>
        /// <param name="aReadOnly"></param>
        /// <param name="aMinValue"></param>
        /// <param name="aMaxValue"></param>
        public void Init(ACPDFCREACTIVEX.acAttribute aacAttribute, bool aReadOnly, Double aMinValue, Double aMaxValue)
        {
            // Handlers stay muted until the end, so loading the range and starting value below
            // writes nothing back to the attribute.
            fEventsEnabled = false;
            fReadOnly = aReadOnly;
            facAttribute = aacAttribute;
            EAttributeTypes lType = (EAttributeTypes)facAttribute.Type;
            fNumericUpDown.Enabled = !fReadOnly;
            fTrackBar.Enabled = !fReadOnly;

            // Both bounds at 0 mean no range was given, so both controls get the full int range.
            if (aMinValue == 0 && aMaxValue == 0)
            {
                fNumericUpDown.Minimum = int.MinValue;
                fNumericUpDown.Maximum = int.MaxValue;
                fTrackBar.MinValue = int.MinValue;
                fTrackBar.MaxValue = int.MaxValue;
            }
            else
            {
                fNumericUpDown.Minimum = (decimal)aMinValue;
                fNumericUpDown.Maximum = (decimal)aMaxValue;
                fTrackBar.MinValue = (int)aMinValue;
                fTrackBar.MaxValue = (int)aMaxValue;
            }
            // The attribute's stored value is unboxed by its type, so I2 needs a short and R4 a
            // float; unlisted types start at 0.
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
            fNumericUpDown.Value = (decimal)fInitialValue;
            // Here the value is cast rather than rounded, so 2.7 puts the trackbar at 2.
            fTrackBar.Position = (int)fInitialValue;
            fEventsEnabled = true;
            
            

        }
        #endregion // #region Methods 

        #region IPropertyEditor Members
        /// <summary>Visible property.
        /// </summary>
        bool IacPropertyEditor.Visible
        {
            get
            {
                // The IacPropertyEditor members forward to the control's own properties, so
                // callers can place and size the editor through the interface.
                return this.Visible;
            }
            set
            {
                this.Visible = value;
            }

        }

        /// <summary>Size property.
        /// </summary>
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

        /// <summary>Width property.
        /// </summary>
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

        /// <summary>Height property.
        /// </summary>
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

        /// <summary>Top property.
        /// </summary>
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

        /// <summary>Left property.
        /// </summary>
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

        /// <summary>Parent property.
        /// </summary>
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
