/*
 * Edits an integer-valued enumerated attribute with a set of stay-pushed image buttons, one per
 * alias in the attribute's coded value list. Init stores the attribute, builds the buttons
 * right-aligned from the coded list, shifts them below the label if the label reaches them, and
 * pushes the button for the attribute's current value. fValues, fButtons and fCurrentIndex share
 * one index. A click, Index or Value picks an index, writes the matching value into the attribute
 * according to its type, and raises ChangeAttributeValue; UpdateInternals then pushes that button
 * and releases the others. CancelEdition writes back the value captured by Init.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Cyritra.acControls;

namespace Cyritra.acPropDlg
{
    public partial class acButtonsSelector : acUserControl, IacEnumEditor
    {
        /// <summary>
        /// With more aliases than this, the layout splits into two rows, and the top row then holds
        /// one fewer button than this count.
        /// </summary>
        private const int cMaxButtonsInFirstRow = 5;

        public const int fButtonsMinimalHeight = 10;
        public const int fMinimalHeight = 25;
        private const int cTopMargin = 2;
        private bool fReadOnly;
        private ACPDFCREACTIVEX.acAttribute facAttribute;
        protected List<int> fValues;
        protected string[] fAliases;
        protected List<acImageButton> fButtons;

        public event OnChangeAttributeValue ChangeAttributeValue;
        /// <summary>
        /// This stays -1 until Init sets it from the attribute; CancelEdition restores it.
        /// </summary>
        private int fInitialValue = -1;
        private int fCurrentIndex = -1;
        protected int fValue;
        /// <summary>
        /// X of the leftmost button, as returned by InitButtons; CheckTextOverlap compares the
        /// label width against it.
        /// </summary>
        private int fLeftButtonsLimit;
        /// <summary>
        /// Keeps the downward shift from being applied a second time once buttons exist.
        /// </summary>
        private bool fTextOverlapApplied;


        public acButtonsSelector()
        {
            fButtons = new List<acImageButton>();
            fValues = new List<int>();
            InitializeComponent();
        }

        /// <summary>
        /// Registers buttons built outside InitButtons. Null and already-listed buttons are
        /// ignored, so each registered button gets the Click handler once.
        /// </summary>
        protected void RegisterButton(acImageButton aButton)
        {
            if (aButton != null)
            {
                if (!fButtons.Contains(aButton))
                {
                    aButton.ButtonMode = ButtonMode.StayPushed;
                    fButtons.Add(aButton);
                    aButton.Click += new EventHandler(aButton_Click);
                }
            }
        }

        /// <summary>
        /// This runs on MouseUp for buttons built in InitButtons and on Click for registered ones.
        /// </summary>
        void aButton_Click(object sender, EventArgs e)
        {
            if (sender != null)
            {
                acImageButton aImageButton = (acImageButton)sender;

                RaiseOthers(aImageButton);

                // Relies on fButtons and fValues sharing indices, so the clicked button's position
                // selects its value.
                fCurrentIndex = fButtons.IndexOf(aImageButton);
                
                // In read-only mode the click is undone by reselecting the initial value's button.
                if (fReadOnly)
                {
                    CancelEdition();
                    return;
                }

                UpdateValue(fValues[fCurrentIndex]);
                if (ChangeAttributeValue != null)
                    ChangeAttributeValue(facAttribute);
            }
        }

        public override string Text
        {
            get
            {
                return fLabel.Text;
            }
            set
            {
                fLabel.Text = value;
                // A longer label may now reach the buttons, so the overlap check runs again.
                CheckTextOverlap();
            }
        }
        /// <summary>
        /// Returns the leftmost button X. Buttons are created from the last alias to the first,
        /// each placed to the left of the previous one, starting at the control's right edge.
        /// </summary>
        private int InitButtons(string aAttributeName, string aCodedEnum)
        {
            int aMinimumLeft = this.Width;
            int aLeft = this.Width;

            int[] aInts;

            acTools.ParseStrEnum(aCodedEnum,
                    out this.fAliases,
                    out aInts);

            // Values are appended, so fValues[i] is the value of fAliases[i] when the list starts
            // empty.
            fValues.AddRange(aInts);
            // Running maximum of image heights, starting at 10. It sets the lower row's top and
            // the final control height.
            int currentHeight = fButtonsMinimalHeight;

            int currentTop = 0;
            for (int iAlias = fAliases.Length - 1; iAlias >= 0; iAlias--)
            {
                string aAlias = fAliases[iAlias];
                acImageButton aImageButton = new acImageButton();
                aImageButton.ButtonMode = ButtonMode.StayPushed;
                aImageButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.aButton_Click);

                this.Controls.Add(aImageButton);
                aImageButton.Parent = this;
                aImageButton.TransparentColor = Color.FromArgb(255, 0, 255);
                aImageButton.Transparent = true;
                // This depends on Init setting fReadOnly before calling InitButtons.
                aImageButton.Enabled = !fReadOnly;
                fButtons.Add(aImageButton);

                aImageButton.ImageUp = GetImage(aAttributeName, aAlias, ImageType.UP);


                aImageButton.ImageDown = GetImage(aAttributeName, aAlias, ImageType.DOWN);

                aImageButton.MouseHoverImage = GetImage(aAttributeName, aAlias, ImageType.HOVER);
                aImageButton.HintText = aAlias;


                // Without an up image, the button shows its alias as text at a fixed 50 by 23.
                if (aImageButton.ImageUp != null)
                {
                    currentHeight = Math.Max(currentHeight, aImageButton.ImageUp.Height);
                    aImageButton.Width = aImageButton.ImageUp.Width;
                    aImageButton.Height = aImageButton.ImageUp.Height;
                }
                else
                {
                    aImageButton.Text = aAlias;
                    aImageButton.Height = 23;
                    aImageButton.Width = 50;
                }

                // Example with 7 aliases: iAlias 6, 5 and 4 satisfy iAlias+1 > 4 and go in the
                // lower row; at iAlias 3, iAlias+1 equals 4, so aLeft resets to the right edge and
                // aliases 3, 2, 1 and 0 fill the top row from the right.
                if (fAliases.Length > cMaxButtonsInFirstRow)
                {
                    // The lower row's top is the tallest height among the buttons built so far.
                    // Because aliases are visited in reverse, the lower row is built before the
                    // top row.
                    if(iAlias+1 > cMaxButtonsInFirstRow-1)
                        currentTop = currentHeight;
                    else
                        currentTop = 0;

                    if (iAlias + 1 == cMaxButtonsInFirstRow-1)
                    {
                        aLeft = this.Width;
                    }

                }

                aImageButton.Top = currentTop;
                // For a 210-wide control and three 50-wide text buttons, the lefts become 160, 110
                // and 60, and 60 is returned.
                aLeft -= aImageButton.Width;
                aImageButton.Left = aLeft;

                if (aMinimumLeft > aLeft)
                    aMinimumLeft = aLeft;
            }

            // Creation ran from the last alias to the first, so reversing puts button i at alias i
            // and value i.
            fButtons.Reverse();

            // Two rows double the height. With images 20 tall, max(25, 20) = 25 gives 50; a single
            // row gives 25.
            if (fAliases.Length > cMaxButtonsInFirstRow)
                Height = Math.Max(acButtonsSelector.fMinimalHeight,
                                  currentHeight) * 2;
            else
                this.Height = Math.Max(acButtonsSelector.fMinimalHeight,
                                       currentHeight);
            return aMinimumLeft;
        }

        /// <summary>
        /// The resource name joins the attribute name, alias and image kind with underscores; for
        /// example, attribute Align, alias Left and UP give Align_Left_UP. Any failure yields null,
        /// which makes InitButtons fall back to a text button.
        /// </summary>
        private System.Drawing.Image GetImage(string aAttributeName, string _Alias, ImageType imageType)
        {
            System.Drawing.Image aImage;
            try
            {
                aImage = acTools.GetResourceImage(aAttributeName + "_" + _Alias + "_" + imageType.ToString());

            }
            catch
            {
                aImage = null;
            }
            return aImage;
        }

        /// <summary>
        /// The setter needs an index below fValues.Count. A negative index releases every button
        /// without writing the attribute.
        /// </summary>
        public int Index
        {
            get
            {
                return fCurrentIndex;
            }
            set
            {
                if (fReadOnly)
                    return;


                fCurrentIndex = value;

                if (fCurrentIndex >= 0)
                {
                    UpdateValue(fValues[fCurrentIndex]);
                    if (ChangeAttributeValue != null)
                        ChangeAttributeValue(facAttribute);

                    UpdateInternals(fValues[fCurrentIndex]);
                }
                else
                {
                    RaiseOthers(null);
                }
            }

        }

        /// <summary>
        /// A null argument releases every button.
        /// </summary>
        private void RaiseOthers(acImageButton aImageButton)
        {
            foreach (acImageButton b in fButtons)
            {
                if (b != aImageButton)
                {
                    b.ButtonState = System.Windows.Forms.ButtonState.Normal;
                }
            }

        }
        /// <summary>
        /// Returns -1 when nothing is selected.
        /// </summary>
        public int Value
        {
            get
            {
                if ((fValues != null) &&
                   (fCurrentIndex >= 0) &&
                   (fCurrentIndex < fValues.Count))
                {
                    return fValues[fCurrentIndex];
                }
                else
                    return -1;
            }
            set
            {
                
                if (fReadOnly)
                    return;

                //find value
                fCurrentIndex = fValues.IndexOf(value);

                if (fCurrentIndex >= 0 &&
                   fCurrentIndex < fButtons.Count)
                {
                    if (!fReadOnly)
                    {
                        UpdateValue(value);
                        if (ChangeAttributeValue != null)
                            ChangeAttributeValue(facAttribute);
                    }
                    UpdateInternals(value);
                }
                else
                {
                    RaiseOthers(null);
                }
            }
        }

        /// <summary>
        /// Writes fInitialValue back unless read-only, then reselects its button in either case.
        /// </summary>
        public void CancelEdition()
        {
            if (!fReadOnly)
            {
                UpdateValue(fInitialValue);
                if (ChangeAttributeValue != null)
                    ChangeAttributeValue(facAttribute);
            }
            UpdateInternals(fInitialValue);
        }

        /// <summary>
        /// Only numeric attribute types are written. I2 truncates to short, R4 and ENUM_R4 store a
        /// float, and I4 and ENUM store the int; other types leave the attribute as it is.
        /// </summary>
        private void UpdateValue(int aNewValue)
        {
            EAttributeTypes t = (EAttributeTypes)facAttribute.Type;
            switch (t)
            {
                case EAttributeTypes.ATTR_BYTES:
                    break;
                case EAttributeTypes.ATTR_STR:
                    break;
                case EAttributeTypes.ATTR_I2:
                    {
                        facAttribute.Value = (short)aNewValue;
                        break;
                    }
                case EAttributeTypes.ATTR_I4:
                    {
                        facAttribute.Value = aNewValue;
                        break;
                    }
                case EAttributeTypes.ATTR_R4:
                    {
                        facAttribute.Value = (float)aNewValue;
                        break;
                    }
                case EAttributeTypes.ATTR_BOOL:
                    break;
                case EAttributeTypes.ATTR_DATE:
                    break;
                case EAttributeTypes.ATTR_BINARY:
                    break;
                case EAttributeTypes.ATTR_POINTER:
                    break;
                case EAttributeTypes.ATTR_ENUM:
                    {
                        facAttribute.Value = aNewValue;
                        break;
                    }
                case EAttributeTypes.ATTR_ENUM_R4:
                    {
                        facAttribute.Value = (float)aNewValue;
                        break;
                    }
                default:
                    break;
            }
        }


        public void Init(ACPDFCREACTIVEX.acAttribute aacAttribute, bool aReadOnly, double aMinValue, double aMaxValue)
        {
            // This must be set before InitButtons, which uses it for each button's Enabled state.
            fReadOnly = aReadOnly;

            EAttributeTypes t = (EAttributeTypes)aacAttribute.Type;
            facAttribute = aacAttribute;
            fLeftButtonsLimit = InitButtons(facAttribute.Name, facAttribute.Values);
            // Runs after layout so the label is compared against the real leftmost button.
            CheckTextOverlap();
            switch (t)
            {
                case EAttributeTypes.ATTR_I2:
                    {
                        fInitialValue = (Int16)facAttribute.Value;
                        break;
                    }
                case EAttributeTypes.ATTR_I4:
                    {
                        fInitialValue = (int)facAttribute.Value;
                        break;
                    }
                // Float values truncate toward zero, so 2.7 becomes 2 and matches the button for
                // value 2.
                case EAttributeTypes.ATTR_R4:
                case EAttributeTypes.ATTR_ENUM_R4:
                    {
                        float aValue = (float)facAttribute.Value;
                        fInitialValue = (int)aValue;
                        break;
                    }
                case EAttributeTypes.ATTR_ENUM:
                    {
                        fInitialValue = (int)facAttribute.Value;
                        break;
                    }
                default:
                    // Other attribute types start at 0.
                    fInitialValue = 0;
                    break;
            }
            
            // Pushes the initial button without writing the attribute or raising the event.
            UpdateInternals(fInitialValue);
        }

        /// <summary>
        /// When the label is wider than the leftmost button's X, every button moves down and the
        /// control grows by the label's bottom plus 2. With the label at top 6 and 15 tall, that is
        /// 23 pixels.
        /// </summary>
        private void CheckTextOverlap()
        {
            if (fLabel.Width > fLeftButtonsLimit && !fTextOverlapApplied)
            {
                foreach (Control aButton in fButtons)
                {
                    aButton.Top += (fLabel.Top + fLabel.Height + cTopMargin);
                }
                this.Height += (fLabel.Top + fLabel.Height + cTopMargin);
                // This stays false when there were no buttons to move, so a later call can shift
                // again.
                fTextOverlapApplied = fButtons.Count > 0;
            }
        }


        /// <summary>
        /// Syncs the selection to a value: its button is pushed and all others are released, and a
        /// value not in the list releases all of them.
        /// </summary>
        private void UpdateInternals(int aValue)
        {
            this.fCurrentIndex = fValues.IndexOf(aValue);

            if (fCurrentIndex >= 0 &&
               fCurrentIndex < fButtons.Count)
            {
                fButtons[fCurrentIndex].ButtonState = ButtonState.Pushed;
                RaiseOthers(fButtons[fCurrentIndex]);
            }
            else
                RaiseOthers(null);
        }
    }
}
