/*
 * A WinForms user control that shows extracted accounting data (invoice items, bank and credit
 * card statement lines, accounting entries) in grids and list views, and copies user edits back
 * into the document objects held by the control panel. The constructor stores the plugin, builds
 * the designer controls and opens the plugin's resource table. The Load handler then wires the
 * host form, the floating edit box and the log, so ControlPanel must be assigned before the
 * control loads. Invoice grid edits are written into controlPanel.InvoiceObj by column index.
 * FillBankStatementGridView rebuilds the bank grid and assigns each transaction an account from
 * the preselect file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using System.Drawing;

namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingDisplayPanel : UserControl
    {
        /// <summary>
        /// Static, so one value is shared by every instance of this panel.
        /// </summary>
        public static PreselectAccounts preselectAccounts { get; set; }
        /// <summary>
        /// Getter only, but it returns the live list, so callers can still add or remove group
        /// indexes.
        /// </summary>
        public List<Int32> DupGroupsList { get { return dupGroupsList; } }
        public List<Int32> ErrorsList { get { return errorsList; } set { errorsList = value; } }
        public Currency StatementCurrency { get { return statementCurrency; } set { statementCurrency = value; } }
        public string CompanySaiFile { get { return companySaiFile; } set { companySaiFile = value; } }
        public string SageUser { get { return user; } set { user = value; } }
        public string SagePwd { get { return pwd; } set { pwd = value; } }
        public RichTextBox RtbProfile { get { return rtbProfile; } set { rtbProfile = value; } }
        public RichTextBox RtbResult { get { return rtbResult; } set { rtbResult = value; } }
        public WebBrowser WebBrowserResult { get { return webBrowserResult; } }
        public Panel PanelXml { get { return pnXml; } set { pnXml = value; } }
        /// <summary>
        /// Credit card statements read the credit card checkbox and bank statements read the bank
        /// checkbox; every other document type yields false.
        /// </summary>
        public bool RequestToReconcile { get { return (controlPanel.docType == DocumentType.CreditCardStatement) ? chkbCreditCardReconcile.Checked : (controlPanel.docType == DocumentType.BankStatement && chkbBankReconcile.Checked); } }
        public Panel PanelObjectDetail { get { return pnObjectDetail; } set { pnObjectDetail = value; } }
        public Panel PanelTabularItems { get { return pnTabulaItems; } set { pnTabulaItems = value; } }
        public Panel PanelInvoiceForm { get { return pnInvoiceForm; } set { pnInvoiceForm = value; } }
        public Panel PanelBankStatementForm { get { return pnBankStatementForm; } set { pnBankStatementForm = value; } }
        public Panel PanelCreditCardStatementForm { get { return pnCreditCard; } set { pnCreditCard = value; } }
        public Panel PanelAccountingEntriesForm { get { return pnAccountingEntries; } set { pnAccountingEntries = value; } }
        public ListView ListViewInvoiceItems { get { return lvInvoiceItems; } set { lvInvoiceItems = value; } }
        public ListView ListViewBankStatementItems { get { return lvBankStatementItems; } set { lvBankStatementItems = value; } }
        public ListView ListViewCreditCardItems { get { return lvCreditCardItems; } set { lvCreditCardItems = value; } }
        public DataGridView BankGridView { get { return dgvBanksStmt; } set { dgvBanksStmt = value; } }
        public DataGridView CreditCardGridView { get { return dgvCreditCard; } set { dgvCreditCard = value; } }
        public DataGridView InvoiceGridView { get { return dgvInvoiceItems; } set { dgvInvoiceItems = value; } }
        public ListView ListViewFinalDataAEItems { get { return lvFinalDataAEItems; } set { lvFinalDataAEItems = value; } }
        public ListView ListViewGenericItems { get { return lvGenericItem; } set { lvGenericItem = value; } }
        public AxACPDFCREACTIVEX.AxPDFCreactiveX Pdf { get { return pdf; } set { pdf = value; } }
        public acAccountingControlPanel ControlPanel { get { return controlPanel; } set { controlPanel = value; } }
        public string PreselectAccountsFile { get { return preselectAccountsFile; } set { preselectAccountsFile = value; } }

        #region Variables
        public String CR = Environment.NewLine;
        String selectedFieldTag = String.Empty;
        String fieldType = String.Empty;
        String companySaiFile = string.Empty;
        String user = String.Empty;
        String pwd = String.Empty;
        string preselectAccountsFile = string.Empty;
        private ResourceManager resourceMgr;
        private AccountList accountList;
        private InventoryList inventoryList;
        private TaxCodeList taxCodeList;
        private ExchangeRateList exchangeRateList;
        /// <summary>
        /// Starts at the shared default height from Constants.
        /// </summary>
        int currentDisplayPanelHeight = Constants.DISPLAY_PANEL_DEFAULT_HEIGHT;
        List<int> foreignCurrencyGroupIndexesList = new List<int>();
        List<Int32> disableItemIndex;
        List<Int32> dupGroupsList = new List<Int32>();
        List<Int32> errorsList = new List<Int32>();
        public FormLog formLog;
        ListViewHitTestInfo hitinfo;
        /// <summary>
        /// A single TextBox is reused for in-place editing of lvFinalDataAEItems cells; it is
        /// hidden until an edit begins.
        /// </summary>
        TextBox editbox = new TextBox();
        Currency statementCurrency;
        AxACPDFCREACTIVEX.AxPDFCreactiveX pdf;
        acAccountingControlPanel controlPanel;
        acAccountingPlugin plugin;
        PDFCreactiveDoc.Net.MainForm mainForm;
        #endregion

        //============================================================================
        public acAccountingDisplayPanel(acAccountingPlugin plugin)
        {
            // The plugin is stored before InitializeComponent, so it is already set if designer
            // code raises events.
            this.plugin = plugin;
            InitializeComponent();
            // Runs after InitializeComponent so that the child controls it adjusts already exist.
            Helper.KeepDistancesToTheRight(this);

            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // The base name must match the embedded resource name in this plugin's assembly, or
            // lookups through resourceMgr fail.
            resourceMgr = new ResourceManager("PDFCreactiveDocPlugin_Datatract.Properties.Resources", assembly);
        }

        #region Events handlers
        private void acAccountingDisplayPanel_Load(object sender, EventArgs e)
        {
            // The control must be hosted in a PDFCreactiveDoc MainForm when it loads, because
            // mainForm is dereferenced immediately afterwards.
            mainForm = this.FindForm() as PDFCreactiveDoc.Net.MainForm;

            //set minimum height for the dock window container
            this.MinimumSize = new System.Drawing.Size(0, pnFooter.Height);
            // Keeps the host's horizontal dock area at least as tall as the footer, matching the
            // MinimumSize set just above.
            mainForm.SetHorizonalPanelMinHeight(pnFooter.Height); 

            // This replaces any currency assigned through StatementCurrency before Load ran.
            StatementCurrency = new Currency();

            // Parenting the edit box to the list view makes its position relative to the list
            // view's client area, so it can be placed over a cell.
            editbox.Parent = lvFinalDataAEItems;
            editbox.Hide();
            editbox.LostFocus += new EventHandler(editbox_LostFocus);
            editbox.KeyPress += new KeyPressEventHandler(editbox_KeyPress);
            // Scrolling with the wheel ends the edit through the same path as losing focus.
            editbox.MouseWheel += new MouseEventHandler(editbox_MouseWheel);

            lvFinalDataAEItems.FullRowSelect = true;

            // Reads controlPanel.PanelLog, which is another reason ControlPanel must be set before
            // Load.
            formLog = new FormLog(controlPanel.PanelLog);

            // Walks the whole control tree once, at load.
            EnableEditShortcuts(this);
        }

        void editbox_MouseWheel(object sender, MouseEventArgs e)
        {
            this.editbox_LostFocus(null, null);
        }

        /// <summary>
        /// Shows or hides the tree-view and detail buttons together with pnShow, based on the
        /// advanced-mode flag.
        /// </summary>
        public void AdvancedModeDisplayPanel(bool advancedMode)
        {
            pnShow.Visible = advancedMode;
            btMoreDetailsBankStm.Visible = advancedMode;
            btViewInTreeView.Visible = advancedMode;
            btShowObject.Visible = advancedMode;
            btCreditCardViewInTree.Visible = advancedMode;
            btProfileInTreeView.Visible = advancedMode; 
            btDetail.Visible = advancedMode;
        }

        private void EnableEditShortcuts(Control control)
        {
            // Only leaf controls get a context menu; a container is never given one itself, but
            // each of its children is visited recursively.
            if (control.Controls.Count == 0)
            {
                if (control is TextBox || control is RichTextBox)
                    RichTextBoxExtensions.AddContextMenu(control);
            }
            else
            {
                foreach (Control c in control.Controls)
                    this.EnableEditShortcuts(c);
            }
        }

        /// <summary>
        /// View the result data file in the tree view
        /// </summary>
        /// <param name="sender">object on which the action is done</param>
        /// <param name="e">arguments</param>
        public void btDetail_Click(object sender, EventArgs e)
        {
            // The tree view panel is brought to the front before it is filled from the output data
            // file.
            controlPanel.PanelTreeViewObject.BringToFront();
            Helper.ShowXmlInTreeView(controlPanel.OutputDataFileName, controlPanel.tvResult);
        }

        /// <summary>
        /// Handle edit event in Invoice transactions grid view.
        /// </summary>
        /// <param name="sender">object on which the action is done</param>
        /// <param name="e">arguments</param>
        private void dgvInvoiceItems_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Edits made before an invoice is loaded are ignored.
            if (controlPanel == null || controlPanel != null && controlPanel.InvoiceObj == null)
                return;

            int iNumValue = 0;
            double fNumValue = 0;

            // Grid columns map to item fields by fixed index: 1 quantity, 2 description, 3 price,
            // 4 tax code, 5 and 6 the two tax rates, 7 tax amount, 8 amount, 9 account. Edits to
            // column 0 or any other column are not written back.
            switch (e.ColumnIndex)
            {
                case 1:
                    // A value that fails to parse is stored as 0. For example "12" stores 12, but
                    // "1.5", an empty cell or a non-string value all store 0.
                    Int32.TryParse(dgvInvoiceItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as String, out iNumValue);
                    // The grid row index is used directly as the item index, so grid rows must
                    // stay in the same order as itemsList.item.
                    controlPanel.InvoiceObj.itemsList.item[e.RowIndex].Quantity = iNumValue;
                    // Any edited value invalidates the earlier statement check, so
                    // IsStatementChecked is cleared and the statement has to be checked again.
                    controlPanel.IsStatementChecked = false;
                    break;
                case 2:
                    controlPanel.InvoiceObj.itemsList.item[e.RowIndex].Description = dgvInvoiceItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as String;
                    controlPanel.IsStatementChecked = false;
                    break;
                case 3:
                    // NumberStyles.Any with the current culture accepts thousands separators,
                    // signs and the culture's currency symbol; in en-US "$1,234.50" parses to
                    // 1234.5. Unparsable text stores 0.
                    Double.TryParse(dgvInvoiceItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as String, NumberStyles.Any, CultureInfo.CurrentCulture, out fNumValue);
                    controlPanel.InvoiceObj.itemsList.item[e.RowIndex].Price = fNumValue;
                    controlPanel.IsStatementChecked = false;
                    break;
                case 4:
                    controlPanel.InvoiceObj.itemsList.item[e.RowIndex].TaxCode = dgvInvoiceItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as String;
                    controlPanel.IsStatementChecked = false;
                    break;
                case 5:
                    Double.TryParse(dgvInvoiceItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as String, NumberStyles.Any, CultureInfo.CurrentCulture, out fNumValue);
                    controlPanel.InvoiceObj.itemsList.item[e.RowIndex].Tax1 = fNumValue;
                    controlPanel.IsStatementChecked = false;
                    break;
                case 6:
                    Double.TryParse(dgvInvoiceItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as String, NumberStyles.Any, CultureInfo.CurrentCulture, out fNumValue);
                    controlPanel.InvoiceObj.itemsList.item[e.RowIndex].Tax2 = fNumValue;
                    controlPanel.IsStatementChecked = false;
                    break;
                case 7:
                    Double.TryParse(dgvInvoiceItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as String, NumberStyles.Any, CultureInfo.CurrentCulture, out fNumValue);
                    controlPanel.InvoiceObj.itemsList.item[e.RowIndex].TaxAmount = fNumValue;
                    controlPanel.IsStatementChecked = false;
                    break;
                case 8:
                    Double.TryParse(dgvInvoiceItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as String, NumberStyles.Any, CultureInfo.CurrentCulture, out fNumValue);
                    controlPanel.InvoiceObj.itemsList.item[e.RowIndex].Amount = fNumValue;
                    controlPanel.IsStatementChecked = false;
                    break;
                case 9:
                    // Account edits, unlike the other columns, leave IsStatementChecked unchanged.
                    string sText = dgvInvoiceItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as String;
                    // Clearing the account cell leaves the item's existing account number as it
                    // is.
                    if (string.IsNullOrEmpty(sText))
                        break;
                    // Only the account id part of the cell text is stored and validated.
                    string acctNum = Helper.ExtractAccountId(sText);
                    // An unknown account is logged and the previous account number is kept.
                    if (!IsAccountNumberValid(acctNum))
                    {
                        LogError(1, string.Format(PDFCreactiveDocPlugin_Datatract.Properties.Resources.MSG_ACCOUNT_NOT_FOUND, acctNum));
                        break;
                    }
                    if (controlPanel.InvoiceObj.itemsList.item[e.RowIndex].AccountNumber != acctNum)
                    {
                        controlPanel.InvoiceObj.itemsList.item[e.RowIndex].AccountNumber = acctNum;
                    }
                    break;
            }
        }

        #endregion Events handlers

        #region Methods
        /// <summary>
        /// Fill Statement transactions grid view.
        /// </summary>
        /// <param name="obj">Bank or Credit Card statement object</param>
        /// <param name="preservedCheckedStatus">if TRUE, preserved checked status of restored after display; otherwise, checked status will not be changed</param>
        public void FillBankStatementGridView(BankStatement obj, bool preservedCheckedStatus = false)
        {
            // With a null statement the grid keeps whatever rows it already showed.
            if (obj == null)
                return;

            // The preselect file is converted for the current currency before any account lookups
            // below read it.
            if (File.Exists(preselectAccountsFile))
                Helper.ConvertPreselectAccountFile("MatchOption", "CurrencyOption", controlPanel.GetCurrency(), preselectAccountsFile);

            List<int> checkedRows = new List<int>();
            // Checked rows are recorded by position before the grid is cleared, because clearing
            // discards that state.
            if (preservedCheckedStatus)
                checkedRows = Helper.GetIndexesOfCheckedRows(dgvBanksStmt);

            // The grid is rebuilt from scratch on every call.
            dgvBanksStmt.Rows.Clear();
            dgvBanksStmt.BringToFront();
            dgvBanksStmt.AlternatingRowsDefaultCellStyle.BackColor = COLOR_ALTERNATE_ROW;
            // The exchange rate column is hidden each time the bank grid is filled.
            bankItemExchRate.Visible = false;

            //fill the transaction grid view
            String[] row = new String[12];

            for (int i = 0; i < obj.transactionsList.transactions.Count; i++)
            {
                //there is one more column (Line No) in the left, so shift the items 1 cell to the right
                row[1] = (i + 1).ToString();
                row[2] = obj.transactionsList.transactions[i].transactionDate;
                row[3] = obj.transactionsList.transactions[i].description.ToString();
                // Zero amounts show as blank cells; other amounts use two decimals and culture
                // grouping, so 1234.5 shows as "1,234.50" in en-US.
                row[4] = (obj.transactionsList.transactions[i].withdrawal == 0) ? "" : obj.transactionsList.transactions[i].withdrawal.ToString("N2", CultureInfo.CurrentCulture);
                row[5] = (obj.transactionsList.transactions[i].deposit == 0) ? "" : obj.transactionsList.transactions[i].deposit.ToString("N2", CultureInfo.CurrentCulture);
                row[6] = (obj.transactionsList.transactions[i].balance == 0) ? "" : obj.transactionsList.transactions[i].balance.ToString("N2", CultureInfo.CurrentCulture);
                string predefinedAccounts = "BankStatementConditions";
                // The preselect file is searched for a predefined account that matches the
                // transaction description.
                row[7] = Helper.FindPredefinedAccountNumber(controlPanel.GetCurrency(), predefinedAccounts, obj.transactionsList.transactions[i].description, preselectAccountsFile);
                // Filling the grid also writes each transaction's accountNumber, overwriting any
                // earlier value with the id extracted from the displayed text.
                obj.transactionsList.transactions[i].accountNumber = Helper.ExtractAccountId(row[7]);
                dgvBanksStmt.Rows.Add(row);
            }

            // Right alignment for the three amount columns is set after the rows are added.
            dgvBanksStmt.Columns["bankItemWithdrawals"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvBanksStmt.Columns["bankItemDeposits"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvBanksStmt.Columns["bankItemBalance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Checked state is restored by row position, which holds only if the transaction order
            // has not changed since it was captured.
            if (preservedCheckedStatus)
                Helper.RestoreCheckedRows(dgvBanksStmt, checkedRows);
        }
        #endregion Methods
    }
}
