/*
 * A settings dialog for one layout element of a document template: a single field, a table, a
 * table column, or a page rule. The caller sets one of the public layout objects before showing
 * the form. On load, updateDataOrUI(false) copies that object's values into the controls and shows
 * the group box and panel that match the document type. OK runs updateDataOrUI(true) to copy the
 * control values back, and closes with DialogResult.OK only when that returns true. The
 * radio-button handlers react only to a change the user makes, preset the type combo and record
 * the chosen button's Tag in selectedFieldTag, which is saved as the field or column name.
 */
using System;
using System.Windows.Forms;
using PDFCreactiveDocPlugin_Datatract.Properties;
using System.Collections;
using System.Collections.Generic;
using fennoRel;
using TelvaTra.Controls;
using System.Linq;

namespace PDFCreactiveDocPlugin_Datatract
{
	public partial class FormField : Form
	{
		private  TabularFrames transFrames = null;
		/// <summary>
		/// Stays Other unless the constructor receives a document type inside the accepted range.
		/// </summary>
		private  DocumentType docType = DocumentType.Other;
		private  int currPageNum;

        /// <summary>
        /// Refreshed from GetSelectedRadioButton when saving a field or column and in the customize
        /// helpers; null means no button was found selected.
        /// </summary>
        private CyritraRadioButton currSelectedRadioButton = null;

        public Hashtable fieldNamesMap { get; set; }
        
		/// <summary>
		/// Tag of the chosen radio button; it is set by the user-driven handlers or by
		/// CheckRadioButton while loading. An empty value blocks saving a field or column, and on
		/// save it becomes the element's name.
		/// </summary>
		private string selectedFieldTag = string.Empty;
        public  string CR = System.Environment.NewLine;
		private acAccountingControlPanel controlPanel;
		private string fieldType = string.Empty;

		/// <summary>
		/// Copied from the field or column on load and written back unchanged on save unless
		/// something in the form changes it in between.
		/// </summary>
		private int extractOptions;

		/// <summary>
		/// The caller assigns one of these four before the form loads; if several are set,
		/// updateDataOrUI uses the first in the order field, table, column, page.
		/// </summary>
		public atDatatractLayoutField layoutField;
		public atDatatractLayoutTable layoutTable;
		public atDatatractLayoutField layoutColumn;
		public atDatatractLayoutPage layoutPage;

        /// <summary>
        /// Raw text for the element, shown line by line in listBoxExtracted when a field or column
        /// loads.
        /// </summary>
        public string extractedText = "";
        /// <summary>
        /// Set while a field or column loads, from the document type; it stays empty for the Other
        /// type.
        /// </summary>
        public string keyColumnName = "";

        private bool cbExtractOptionAnyInternalEvent;
        private System.ComponentModel.IContainer components;
        private ComboBox cbbFieldType;
        private TextBox tbBoundRect;
        private GroupBox gbFrame;
        private GroupBox gbRule;
        private CyritraLabel lblCode;
        private RichTextBox rtbCode;
        private TextBox tbRuleName;
        private TextBox tbRuleMethod;
        private CyritraLabel lblTableName;
        private CyritraLabel lblName;
        private CyritraButton btOK;
        private CyritraButton btCancel;
        private GroupBox gbBankStatement;
        private TextBox tbOther;
        private CyritraRadioButton rbOther;
        private CyritraRadioButton rbtnAccName;
        private CyritraLabel label10;
        private CyritraRadioButton rbBankEndDate;
        private CyritraRadioButton rbBankStartDate;
        private CyritraRadioButton rbAccountOwner;
        private CyritraLabel label13;
        private CyritraRadioButton rbTotalDeposits;
        private CyritraRadioButton rbTotalWithdrawals;
        private CyritraRadioButton rbClosing;
        private CyritraRadioButton rbOpening;
        private CyritraRadioButton rBtnDeposits;
        private CyritraRadioButton rBtnBalances;
        private CyritraRadioButton rBtnWithdrawals;
        private CyritraRadioButton rbBankName;
        private CyritraRadioButton rBtnDescriptions;
        private CyritraRadioButton rBtnDates;
        private CyritraRadioButton rBtnAccount;
        private GroupBox gbInvoice;
        private TextBox tbInvoiceOther;
        private CyritraRadioButton rbInvoiceOther;
        private CyritraRadioButton rbCustomerAdd;
        private CyritraRadioButton rbInvoiceTotalTax2;
        private CyritraRadioButton rbCustomerName;
        private CyritraRadioButton rbUnitPrice;
        private CyritraRadioButton rbQuantity;
        private CyritraRadioButton rbTax1;
        private CyritraRadioButton rbItemName;
        private CyritraRadioButton rbItemDesc;
        private ComboBox cbbInsertSub;
        private CyritraLabel lblInserSub;
        private CyritraRadioButton rbTaxCode;
        private CyritraRadioButton rbVendorName;
        private CyritraRadioButton rbVendorAdd;
        private CyritraRadioButton rbTax2;
        private CyritraRadioButton rbDiscount;
        private CyritraRadioButton rbSubtotal;
        private CyritraRadioButton rbDueDate;
        private CyritraRadioButton rbPO;
        private CyritraRadioButton rbIssueDate;
        private CyritraRadioButton rbInvoiceId;
        private CyritraCheckBox cbRepeatedSection;
        private Panel panel2;
        private CyritraCheckBox cbInvoiceRepeated;
        private CyritraRadioButton rbAmount;
        private CyritraRadioButton rbIDummy;
        private CyritraRadioButton rbShippingAdd;
        private CyritraRadioButton rbInvoiceTotalTax1;
        private CyritraLabel label16;
        private CyritraLabel label15;
        private CyritraRadioButton rbFreight;
        private CyritraRadioButton rbShipping;
        private CyritraRadioButton rbFreightTaxCode;
        private GroupBox gbType;
        private CyritraRadioButton rdBSDummy;
        private GroupBox gbCreditCard;
        private CyritraRadioButton rbStartBalance;
        private CyritraRadioButton rbTotalOfPayments;
        private CyritraRadioButton rbCreditCardAmount;
        private CyritraRadioButton rbCreditCardDescription;
        private CyritraRadioButton rbCreditCardTransDate;
        private CyritraRadioButton rbADummy;
        private CyritraRadioButton rbAccName;
        private ToolTip toolTip1;
        private GroupBox gbCustomized;
        private TextBox tbCustomFieldName;
        private CyritraRadioButton rbCustomFieldName;
        private CyritraRadioButton rbCustomBoundingBox;
        private CyritraLabel label21;
        private CyritraRadioButton rbCol4;
        private CyritraRadioButton rbCol5;
        private CyritraRadioButton rbCol3;
        private CyritraRadioButton rbCol2;
        private CyritraRadioButton rbCol1;
        private CyritraRadioButton radioButton19;
        private TextBox tbCol5;
        private TextBox tbCol4;
        private TextBox tbCol3;
        private TextBox tbCol2;
        private TextBox tbCol1;
        private CyritraLabel lbBB;
        private CyritraLabel lbCol5;
        private CyritraLabel lbCol4;
        private CyritraLabel lbCol3;
        private CyritraLabel lbCol2;
        private CyritraLabel lbCol1;
        private CyritraLabel label2;
        private CyritraRadioButton rbAccNo;
        private CyritraRadioButton rbEndBalance;
        private CyritraCheckBox chkbJoinedAccount;
        private GroupBox gbAccEntries;
        private CyritraRadioButton rbAEDebit;
        private CyritraRadioButton rbAECredit;
        private CyritraRadioButton rbAEAccNo;
        private CyritraRadioButton rbAEDate;
        private CyritraRadioButton rbAEName;
        private CyritraRadioButton rbAENumber;
        private CyritraRadioButton rbAECompany;
        private CyritraRadioButton rbAEEndFiscalYear;
        private CyritraRadioButton rbAEDatePeriod;
        private CyritraRadioButton radioButton31;
        private CyritraRadioButton rbInvoiceTotal;
        private CyritraRadioButton rbTaxAmount;
        private GroupBox gbLayoutPage;
        private GroupBox gbLayoutTable;
        private TextBox tbPageNumber;
        private CyritraRadioButton rbPage;
        private CyritraRadioButton rbEven;
        private CyritraRadioButton rbOdd;
        private CyritraRadioButton rbAll;
        private TextBox tbTableName;
        private GroupBox gbExtractOptions;
        private CyritraCheckBox cbExtractOptionOCR;
        private CyritraCheckBox cbExtractOptionPartial;
        private CyritraCheckBox cbExtractOptionFull;
        private CyritraRadioButton rbSpecificPageAndOn;
        private TextBox tbSpecificPageAndOn;
        private Panel panel3;
        private CyritraRadioButton rbAESourceOfTransaction;
        private CyritraCheckBox cbTableHasLineSeperator;
        private GroupBox gbExtractedText;
        private ListBox listBoxExtracted;
        private CyritraLabel label3;
        private CyritraPanel panelCreditCardTabular;
        private CyritraPanel panelCreditCardNonTabular;
        private CyritraPanel panelAccEntriesTabular;
        private CyritraPanel panelAccEntriesNonTabular;
        private CyritraPanel panelInvoiceTabular;
        private CyritraPanel panelInvoiceNonTabular;
        private CyritraPanel panelBankStatementNonTabular;
        private CyritraPanel panelBankStatementTabular;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel4;
        private FlowLayoutPanel flowLayoutPanel6;
        private FlowLayoutPanel flowLayoutPanel5;
        private FlowLayoutPanel flowLayoutPanel7;
        private CyritraRadioButton rbAEGroupDesc;
        private Label label1;
        private CyritraRadioButton rbDocumentBreak_CreditCard;
        private CyritraRadioButton rbDocumentBreak_BankStatement;
        private CyritraRadioButton rbDocumentBreak_Invoice;
        private CyritraRadioButton rbDocumentBreak_AccEntries;
        private CyritraRadioButton rbCcStartDate;
        private CyritraRadioButton rvCcEndDate;
        private GroupBox groupBox1;
        private CyritraRadioButton rbAEEndDate;
        private CyritraRadioButton rbAEStartDate;

		public FormField(acAccountingControlPanel ctrlPanel, DocumentType documentType, int currentPageNum) : base()
		{
			InitializeComponent();
			currPageNum = currentPageNum;
			controlPanel = ctrlPanel;
			// The check compares the enum's integer values, so any value outside the BankStatement
			// to Other span, such as an arbitrary integer cast to DocumentType, falls back to
			// Other.
			if ((int)documentType >= (int)DocumentType.BankStatement && (int)documentType <= (int)DocumentType.Other)
			{
                docType = documentType;
            }
                
			else
			{     
				docType = DocumentType.Other;
			}

			transFrames = new TabularFrames();
		}

        /// <summary>
        /// Load order matters: the combo is first reset to index 0, then updateDataOrUI may
        /// overwrite it from the stored field type.
        /// </summary>
        private void FormField_Load(object sender, System.EventArgs e)
        {
            // by default it is first index in the combo
            cbbFieldType.SelectedIndex = 0;

            RichTextBoxExtensions.AddContextMenu(rtbCode);

            // Select all the text and put the tab to 4 or 32 which ever number is better
            rtbCode.SelectAll();
            // RichTextBox tab stops are set for the current selection, so all text is selected
            // first and the selection is collapsed again afterwards, leaving the caret at the
            // start.
            rtbCode.SelectionTabs = new[] { 4, 8,12,  16, 20, 24 };
            rtbCode.SelectionLength = 0;

            // With no layout object assigned, updateDataOrUI returns false and the dialog closes
            // at once as cancelled.
            if (!updateDataOrUI(false))
            {

                DialogResult = DialogResult.Cancel;
                Close();

            }
            // The caption names the element being edited; tables and pages keep the designer
            // caption.
            if (layoutField != null)
            {
                gbExtractedText.Text = string.Format("Field: {0} ", layoutField.name);
            }
            else if (layoutColumn != null)
            {
                gbExtractedText.Text = string.Format("Column: {0} ", layoutColumn.name);
            }
        }
        /// <summary>
        /// Method that updates the data from all controls in the UI to the data object, or from the data object to UI
        /// Controls on the form are enabled or disabled, added to the UI, or set text values in the UI based on the data 
        /// values
        /// </summary>
        /// <param name="fromControlsToData">true means migrate data values from the UI controls to the data objects </param>
        /// <returns></returns>
        private bool updateDataOrUI(bool fromControlsToData)
        {
            // Dispatches on whichever layout object is non-null; the same flag decides the
            // direction for every element kind.
            if (layoutField != null)
            {
                return updateDataOrUI_LayoutField(fromControlsToData);
            }
            else if (layoutTable != null)
            {
                return updateDataOrUI_LayoutTable(fromControlsToData);
               
            }
            else if (layoutColumn != null)
            {
                return updateDataOrUI_LayoutColumn(fromControlsToData);
                
            }
            else if (layoutPage != null)
            {
                return updateDataOrUI_LayoutPage(fromControlsToData);
                
            }
            // Reached only when the caller assigned no layout object.
            return false;
        }
       
        private bool updateDataOrUI_LayoutField(bool fromControlsToData, bool fieldIsColumn = false)
        {
            bool success = true;
           
            // Columns reuse the field routine and differ only in which object is edited, the word
            // used in messages, and which panel is shown.
            atDatatractLayoutField theLayoutField = fieldIsColumn ? layoutColumn : layoutField;
            string controlName = fieldIsColumn ? "column" : "field";

            if (fromControlsToData)
            {
                // A field or column cannot be saved without a real selection: an empty
                // selectedFieldTag, no selected radio button, or a button tagged "dummy" shows the
                // message and returns false, so the dialog stays open.
                currSelectedRadioButton = GetSelectedRadioButton();
                if (selectedFieldTag == "" || currSelectedRadioButton == null ||
                    currSelectedRadioButton.Tag.ToString() == "dummy")
                {
                    MessageBox.Show(string.Format(Properties.Resources.DIA_SELECTION_REQUIRED,controlName));
                    return false;
                }
                // The name comes from selectedFieldTag rather than the current button's Tag; both
                // agree when the selection was made through the handlers or CheckRadioButton.
                theLayoutField.name = selectedFieldTag;
                // The type is saved as the combo's displayed text, such as "date" for index 4.
                theLayoutField.type = this.cbbFieldType.Text;
                theLayoutField.code = this.rtbCode.Text;
                theLayoutField.extractOptions = this.extractOptions;
                
            }
            else
            {
                // The type combo is locked here and re-enabled only in the Other branch below.
                cbbFieldType.Enabled = false;

                this.Text = string.Format("Settings for {0} {1}", docType.ToString(), controlName);

                // Shows the bounds as left, top then right, bottom; for example l=10, t=20, r=110,
                // b=40 gives "( 10, 20 ) : ( 110, 40 )".
                this.tbBoundRect.Text = string.Format("( {0}, {1} ) : ( {2}, {3} )",
                    theLayoutField.l.ToString(),
                    theLayoutField.t.ToString(),
                    theLayoutField.r.ToString(),
                    theLayoutField.b.ToString());

                cbbInsertSub.SelectedIndex = -1;

                // Each document-type branch below assigns the panel whose radio buttons are
                // searched and highlighted: the tabular panel for a column, the non-tabular one
                // for a field.
                Control containerCtrl = null;

                if (docType == DocumentType.BankStatement)
                {
                    containerCtrl = fieldIsColumn ? 
                        panelBankStatementTabular : panelBankStatementNonTabular;

                    keyColumnName = "Description";
                    gbBankStatement.Visible = true;
                    gbBankStatement.BringToFront();

                    panelBankStatementNonTabular.Visible = !fieldIsColumn;
                    panelBankStatementTabular.Visible = fieldIsColumn;
                    
                }
                
                else if (docType == DocumentType.SaleInvoice)
                {
                    containerCtrl = fieldIsColumn ?
                        panelInvoiceTabular : panelInvoiceNonTabular;

                    keyColumnName = "Quantity";
                    gbInvoice.Visible = true;
                    gbInvoice.BringToFront();
                    gbInvoice.Text = "Sale-invoice " + controlName;

                    // Sale invoices show the customer and shipping-address buttons and hide the
                    // vendor ones; the purchase branch below does the opposite.
                    rbVendorName.Visible = false;
                    rbVendorAdd.Visible = false;
                    rbCustomerName.Visible = true;
                    rbCustomerAdd.Visible = true;
                    rbShippingAdd.Visible = true;

                    panelInvoiceNonTabular.Visible = !fieldIsColumn;
                    panelInvoiceTabular.Visible = fieldIsColumn;
                    
                }
                else if (docType == DocumentType.PurchaseInvoice)
                {
                    containerCtrl = fieldIsColumn ?
                        panelInvoiceTabular : panelInvoiceNonTabular;

                    keyColumnName = "Quantity";
                    gbInvoice.Visible = true;
                    gbInvoice.BringToFront();
                    gbInvoice.Text = "Purchase-invoice " + controlName;

                    rbVendorName.Visible = true;
                    rbVendorAdd.Visible = true;
                    rbCustomerName.Visible = false;
                    rbCustomerAdd.Visible = false;
                    rbShippingAdd.Visible = false;

                    panelInvoiceNonTabular.Visible = !fieldIsColumn;
                    panelInvoiceTabular.Visible = fieldIsColumn;

                }

                else if (docType == DocumentType.CreditCardStatement)
                {
                    containerCtrl = fieldIsColumn ? 
                        panelCreditCardTabular : panelCreditCardNonTabular;

                    keyColumnName = "TransactionDate";
                    gbCreditCard.Visible = true;
                    gbCreditCard.Text = "Credit card " + controlName;
                    gbCreditCard.BringToFront();
                    panelCreditCardNonTabular.Visible = !fieldIsColumn;
                    panelCreditCardTabular.Visible = fieldIsColumn;
                    

                }
                else if (docType == DocumentType.AccountingEntries)
                {
                    containerCtrl = fieldIsColumn ?
                        panelAccEntriesTabular : panelAccEntriesNonTabular;

                    keyColumnName = "entryDate";
                    gbAccEntries.Visible = true;
                    gbAccEntries.Text = "Accounting Entry " + controlName;
                    gbAccEntries.BringToFront();
                   
                    // For accounting entries the non-tabular panel is highlighted here, and
                    // containerCtrl is highlighted again after the branches, so a field's panel is
                    // processed twice.
                    HightlightFieldsDone(this.panelAccEntriesNonTabular);

                    panelAccEntriesNonTabular.Visible = !fieldIsColumn;
                    panelAccEntriesTabular.Visible = fieldIsColumn;

 
                }
                else if (docType == DocumentType.Other)
                {
                    // The Other type uses the customized group for both fields and columns, and is
                    // the only case where the user may change the type combo.
                    containerCtrl = gbCustomized;
                    gbCustomized.Visible = true;
                    gbCustomized.BringToFront();
                    
                    cbbFieldType.Enabled = true;

                }

                // A stored name preselects its radio button. containerCtrl is still null for a
                // document type none of the branches handles, and CheckRadioButton then searches
                // its fixed list of panels instead.
                if (theLayoutField.name.Length > 0)
                {
                    this.CheckRadioButton(containerCtrl, theLayoutField.name);
                }
                HightlightFieldsDone(containerCtrl);

                this.rtbCode.Text = theLayoutField.code;
                // Maps the stored type string to the combo position: "string" 0, "double" 1, "int"
                // 2, "long" 3, "date" 4; any other value, including an empty one, falls back to 0.
                switch (theLayoutField.type)
                {
                    case "string":
                        this.cbbFieldType.SelectedIndex = 0;
                        break;
                    case "double":
                        this.cbbFieldType.SelectedIndex = 1;
                        break;
                    case "int":
                        this.cbbFieldType.SelectedIndex = 2;
                        break;
                    case "long":
                        this.cbbFieldType.SelectedIndex = 3;
                        break;
                    case "date":
                        this.cbbFieldType.SelectedIndex = 4;
                        break;
                    default:
                        this.cbbFieldType.SelectedIndex = 0;
                        break;
                }
                fieldType = theLayoutField.type;
                // The combo text is also set to the raw stored string after the index has been
                // chosen.
                cbbFieldType.Text = theLayoutField.type;
                extractOptions = theLayoutField.extractOptions;
                // Called after extractOptions has been copied from the element, so the checkboxes
                // reflect the stored options.
                udpateExtractOptionsCheckboxes();
                gbFrame.Enabled = true;
                gbType.Enabled = true;
                gbExtractOptions.Enabled = true;
                //show the extracted text with no transformation(Transformation may alter the number of lines)
                string[] lines = extractedText.Split(new[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                listBoxExtracted.Items.AddRange(lines);

            }
            return success;
        }

        private bool updateDataOrUI_LayoutTable(bool fromControlsToData)
        {
            bool success = true;
            if (fromControlsToData)
            {
                 // Table values are copied without validation, so saving a table always succeeds,
                 // even with an empty name.
                 layoutTable.name = tbTableName.Text;
                 layoutTable.code = rtbCode.Text;
                 layoutTable.hasRowLineseparators = cbTableHasLineSeperator.Checked;
            }
            else
            {
                this.Text = "Table settings";
                gbLayoutTable.Visible = true;
                gbLayoutTable.BringToFront();
                tbTableName.Text = layoutTable.name;
                this.rtbCode.Text = layoutTable.code;
                // Focus goes to the table name, and the rule name and method boxes are disabled
                // for tables.
                this.tbTableName.Focus();
                this.tbRuleName.Enabled = false;
                this.tbRuleMethod.Enabled = false;
                cbTableHasLineSeperator.Checked = layoutTable.hasRowLineseparators;

            }
            return success;

        }

        private bool updateDataOrUI_LayoutColumn(bool fromControlsToData)
        {
            // Delegates to the field routine with the column flag, so column validation and
            // loading follow exactly the field rules.
            bool success = updateDataOrUI_LayoutField(fromControlsToData, fieldIsColumn: true);
            return success;
        }

        private bool updateDataOrUI_LayoutPage(bool fromControlsToData)
        {
            bool success = true;
            if (fromControlsToData)
            {
                // applyTo encodes the choice as "all", "odd", "even", a page number, or a start
                // page followed by "-". If no option is checked, the previous value is kept.
                if (rbAll.Checked)
                {
                    layoutPage.applyTo = "all"; 
                }
                else if (rbOdd.Checked)
                {
                    layoutPage.applyTo = "odd";
                }
                else if (rbEven.Checked)
                {
                    layoutPage.applyTo = "even";
                }
                else if (rbPage.Checked)
                {
                    // The parse only validates the text; the raw text is what gets stored. "5"
                    // stores "5", while empty, non-numeric or out-of-range text makes
                    // Convert.ToInt32 throw and stores the default "1".
                    int pageNum = 1;
                    try
                    {
                        
                        pageNum = Convert.ToInt32(tbPageNumber.Text);
                        
                        layoutPage.applyTo = tbPageNumber.Text;
                     

                    }
                    catch
                    {
                        layoutPage.applyTo = pageNum.ToString();
                       
                    }
                }
                else if (rbSpecificPageAndOn.Checked)
                {
                    int startPageNum = 1;
                    try
                    {
                        // Same pattern for an open range: "3" stores "3-", and unparsable text
                        // stores "1-".
                        startPageNum = Convert.ToInt32(tbSpecificPageAndOn.Text);
                        layoutPage.applyTo = tbSpecificPageAndOn.Text + "-";                     
                    }
                    catch
                    {
                        layoutPage.applyTo = startPageNum.ToString() + "-";
                    }



                }

                layoutPage.code = rtbCode.Text;
                // Both numeric page fields are reset to 0 on save, so only the applyTo string
                // carries the page choice out of the dialog.
                layoutPage.applyToPageNumEndRange = layoutPage.applyToPageNum = 0;
            }
            else
            {
                // Called with page 1 before the branches below read applyToPageNum and
                // applyToPageNumEndRange.
                layoutPage.appliesToPage(1);

                this.Text = "Page layout settings for " + docType.ToString();
                gbLayoutPage.Visible = true;
                gbLayoutPage.BringToFront();
                // Both page-number boxes start disabled, and only the branch that matches the
                // stored rule enables its own box.
                tbPageNumber.Enabled = false;
                tbSpecificPageAndOn.Enabled = false;

                // A missing or empty applyTo is shown as applying to all pages.
                if (layoutPage.applyTo == null || layoutPage.applyTo == "" || layoutPage.applyTo == "all")
                {
                    rbAll.Checked = true;
                }
                else if (layoutPage.applyTo == "odd")
                {
                    rbOdd.Checked = true;
                }
                else if (layoutPage.applyTo == "even")
                {
                    rbEven.Checked = true;
                }
                else if (layoutPage.applyToPageNum > 0 && layoutPage.applyToPageNumEndRange == 0)
                {
                    tbPageNumber.Enabled = true;
                    tbPageNumber.Text  = layoutPage.applyToPageNum.ToString();
                    rbPage.Checked = true;
                    
                }
                else if (layoutPage.applyToPageNum > 0 && layoutPage.applyToPageNumEndRange == int.MaxValue)
                {
                    tbSpecificPageAndOn.Enabled = true;
                    tbSpecificPageAndOn.Text = layoutPage.applyToPageNum.ToString();
                    rbSpecificPageAndOn.Checked = true;

                }

                // Page rules also disable the rule name and method boxes; only the code box and
                // the page choice are editable.
                this.rtbCode.Text = layoutPage.code;

                this.tbRuleName.Enabled = false;
                this.tbRuleMethod.Enabled = false;

            }

            return success;
        }


        /// <summary>
        /// Finds the radio button whose Tag equals the stored name, checks it, and records its Tag
        /// in selectedFieldTag so an unchanged dialog can still be saved.
        /// </summary>
        private void CheckRadioButton(Control containerCtrl,  string fieldName)
        {
           
             var fName = fieldName;

            RadioButton radioButton = null;

            if (containerCtrl == null)
            {
                // Without a container, the fixed panel list is searched in order and the first
                // match wins; in this path the name is used exactly as stored.
                Control[] allControlParents = { panelBankStatementNonTabular, panelBankStatementTabular,
                            panelInvoiceNonTabular, panelInvoiceNonTabular,
                            panelCreditCardTabular, panelCreditCardNonTabular,
                            panelAccEntriesTabular, panelAccEntriesNonTabular};
                foreach (Control ctrl in allControlParents)
                {
                    radioButton = GetRadioButton(ctrl, fName);
                    if (radioButton != null)
                        break;
                }
            }
                
            else
            {
                // With a container, everything from the first "_p" is dropped before matching. For
                // example "Total_p2" matches a button tagged "Total", and since selectedFieldTag
                // takes the button's Tag, saving writes back "Total".
                int pIndex = fName.IndexOf("_p", StringComparison.Ordinal);
                if (pIndex != -1)
                {
                     fName = fName.Substring(0, pIndex);
                }

                radioButton = GetRadioButton(containerCtrl, fName);
            }
            // With no matching button the selection and selectedFieldTag are left as they were.
            if (radioButton == null) return;
            radioButton.Checked = true;
            selectedFieldTag = radioButton.Tag.ToString();

        }


        /// <summary>
        /// Every radio button of the exact CyritraRadioButton type inside c is expected to carry a
        /// Tag, since each Tag is converted to a string for the comparison.
        /// </summary>
        private RadioButton GetRadioButton(Control c, string fName)
        {
            // All matching buttons are enabled first, so a container with no match ends with every
            // button enabled.
            var allControls = GetAll(c, typeof(CyritraRadioButton)).ToList();

            allControls.ForEach(
                ctrl => {
                    ctrl.Enabled = true;
                }
            );

            foreach (var thisCtrl in allControls)
            {
                // On the first Tag match every button in the container, including the matched one,
                // is disabled before the match is returned, so the loaded choice cannot be changed
                // through that panel.
                if (thisCtrl.Tag.ToString() == fName)
                {
                    allControls.ForEach(
                          control  =>
                          {
                              control.Enabled = false;
                          }

                       ); 
                    var rButton = thisCtrl as RadioButton;
                    return rButton;
                }
            }

            return null;
        }

        /// <summary>
        /// The search is recursive over all nested controls. It keeps only controls whose runtime
        /// type is exactly the given type, so subclasses of CyritraRadioButton are not returned.
        /// </summary>
        public IEnumerable<Control> GetAll(Control control, Type type)
        {
            IEnumerable<Control> controls = control.Controls.Cast<Control>();
            // The results list each child's descendants before the direct children themselves. For
            // a panel holding a flow panel with rb1 and a direct rb2, the order is rb1 then rb2.
            // The sequence is lazy until the caller materialises it.
            return controls.SelectMany(ctrl => GetAll(ctrl, type)).Concat(controls)
                                      .Where(c => c.GetType() == type);
        }

        

		/// <summary>
		/// The code text is trimmed before saving and stays trimmed even when validation fails and
		/// the dialog remains open.
		/// </summary>
		private void btOK_Click(object sender, System.EventArgs e)
		{
            rtbCode.Text = rtbCode.Text.Trim();
            if (updateDataOrUI(fromControlsToData: true))
                
            {
                DialogResult = DialogResult.OK;
                Close();
            }

        }

        /// <summary>
        /// Records the currently selected button's Tag as the field name; if no button is found,
        /// the previous selectedFieldTag is kept.
        /// </summary>
        private void CustomizeRuleCode()
        {
            
            currSelectedRadioButton = GetSelectedRadioButton();

            if (currSelectedRadioButton == null)
            { 
                return;
            }
            selectedFieldTag = currSelectedRadioButton.Tag.ToString();
		}


        /// <summary>
        /// Marks the selected tabular button as done and then checks its tag; with no selected
        /// button nothing changes.
        /// </summary>
        private void CustomizeTabularFieldRuleCode()
        {

            currSelectedRadioButton = GetSelectedRadioButton();
            if (currSelectedRadioButton == null)
            {
                return;
            }

            // Both images are set to the same accepted icon, so the button shows it whether
            // checked or not.
            currSelectedRadioButton.ImageAsChecked = Resources.accepted_16x;
            currSelectedRadioButton.ImageAsUnChecked = Resources.accepted_16x;

            // This compares the tag recorded earlier, which this method does not refresh.
            if (selectedFieldTag == "boundingBox") return;

            int.Parse(currSelectedRadioButton.Tag.ToString());

		}

               
        /// <summary>
        /// CheckedChanged also fires for programmatic changes, such as CheckRadioButton during
        /// load, and for the button losing its check; the Focused test limits the handler to the
        /// button the user clicked. Index 0 selects the "string" type.
        /// </summary>
        private void rbBankName_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!(sender as RadioButton).Focused) return;
			cbbFieldType.SelectedIndex = 0; 
            // Bank names, like the start and end dates below, also switch on partial extraction.
            cbExtractOptionPartial.Checked = true;
            CustomizeRuleCode();
		}

		private void rbAccountOwner_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!(sender as RadioButton).Focused) return;
			cbbFieldType.SelectedIndex = 0; 
            CustomizeRuleCode();
		}

		private void rbStartDate_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!(sender as RadioButton).Focused) return;
			// Index 4 selects the "date" type.
			cbbFieldType.SelectedIndex = 4; 
			cbExtractOptionPartial.Checked = true;
		    
			CustomizeRuleCode();

		}

		private void rbEndDate_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!(sender as RadioButton).Focused) return;
			cbbFieldType.SelectedIndex = 4;
            cbExtractOptionPartial.Checked = true;

            CustomizeRuleCode();
		}

		private void rBtnAccount_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!(sender as RadioButton).Focused) return;
			cbbFieldType.SelectedIndex = 0; 
            CustomizeRuleCode();
		}

		private void rbtnAccName_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!(sender as RadioButton).Focused) return;
			cbbFieldType.SelectedIndex = 0; 
            CustomizeRuleCode();
		}
	}
}
