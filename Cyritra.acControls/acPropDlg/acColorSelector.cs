/*
 * Pairs a label with an acColorSelectButton and forwards color editing to it. Value,
 * CancelEdition, Init and the ChangeAttributeValue subscriptions all go to the button. The button
 * therefore holds the attribute, the read-only state and the initial color.
 */
using System.Windows.Forms;

using System.Drawing;

namespace Cyritra.acPropDlg
{
    public partial class acColorSelector : acUserControl, IacColorEditor
    {
        public acColorSelector()
        {
            InitializeComponent();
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
            }
        }

        public Color Value
        {
            get
            {
                // Returns Color.Empty when there is no button.
                if (facColorSelectButton != null)
                {
                    return ((IacColorEditor)facColorSelectButton).Value;
                }
                else
                    return Color.Empty;
            }
            set
            {
                if (facColorSelectButton != null)
                {
                    ((IacColorEditor)facColorSelectButton).Value = value;
                }
            }
        }


        public void CancelEdition()
        {
            if (facColorSelectButton != null)
            {
                facColorSelectButton.CancelEdition();
            }
        }


        public void Init(ACPDFCREACTIVEX.acAttribute aacAttribute, bool aReadOnly, double aMinValue, double aMaxValue)
        {
            // Until this runs, the button keeps the designer's ReadOnly of true, so earlier Value
            // assignments are ignored.
            facColorSelectButton.Init(aacAttribute, aReadOnly, aMinValue, aMaxValue);

        }

        /// <summary>
        /// Handlers are attached to the button's own event, so they are invoked when the button
        /// raises it, with the attribute as argument.
        /// </summary>
        public event OnChangeAttributeValue ChangeAttributeValue
        {
            add
            {
                if (facColorSelectButton != null)
                {
                    facColorSelectButton.ChangeAttributeValue += value;
                }
            }
            remove
            {
                if (facColorSelectButton != null)
                {
                    facColorSelectButton.ChangeAttributeValue -= value;
                }
            }
        }





    }
}
