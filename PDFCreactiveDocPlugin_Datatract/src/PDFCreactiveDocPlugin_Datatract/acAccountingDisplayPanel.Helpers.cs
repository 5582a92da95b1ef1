using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingDisplayPanel : UserControl
    {
        #region Colors
        public static readonly Color COLOR_ALTERNATE_ROW = Color.FromArgb(208, 245, 239);
        public static readonly Color COLOR_FORGROUND_DONE = Color.Gray;
        public static readonly Color COLOR_EXPORTED_AND_RECONCILED = Color.Gainsboro;
        #endregion

        #region Log
        public void LogError(int level, string message)
        {
            Helper.WriteLogForm(level, message, Color.Red, controlPanel.PanelLog);
        }

        public void LogSuccess(int level, string message)
        {
            Helper.WriteLogForm(level, message, Color.DarkGreen, controlPanel.PanelLog);
        }

        public void LogNotice(int level, string message)
        {
            Helper.WriteLogForm(level, message, Color.Blue, controlPanel.PanelLog);
        }
        #endregion

        #region Accounting database
        /// <summary>
        /// Shows the database selection dialog, creating the databases manager first if there is
        /// none. Returns whether a database is open once the dialog is closed.
        /// </summary>
        public bool AccessAccountingDatabase()
        {
            if (controlPanel.DatabasesManager == null)
                controlPanel.DatabasesManager = new atDatabasesManager();

            FormDatabaseSelection formDatabaseSelection = new FormDatabaseSelection(controlPanel, controlPanel.GetLoginPreferences(), controlPanel.RememberSagePwd);
            formDatabaseSelection.ShowDialog();
            return controlPanel.DatabaseOpened;
        }

        /// <summary>
        /// Looks the account id up in the account list, which is queried from the active database
        /// once and then cached. Without an open database or an account list the id is not valid.
        /// </summary>
        public bool IsAccountNumberValid(string accId)
        {
            if (accountList == null)
            {
                if (!controlPanel.DatabaseOpened && !AccessAccountingDatabase())
                    return false;
                accountList = controlPanel.ActiveDatabase.queryAccountsList();
                if (accountList == null)
                    return false;
            }

            foreach (Account account in accountList.item)
            {
                if (account.id == accId)
                    return true;
            }
            return false;
        }
        #endregion

        #region Preselected accounts
        /// <summary>
        /// Adds the preset to the bank statement or credit card conditions of the preselect file,
        /// after the current document type. A preset with the same title, match option and
        /// currency is replaced by the new account, so each description keeps one account.
        /// </summary>
        public void UpdateBankAndCreditCardConditionsFile(PresetOptions preset, string file)
        {
            if (string.IsNullOrEmpty(file))
                return;

            PreselectAccounts preselect = Helper.De_serializeXml(typeof(PreselectAccounts), file) as PreselectAccounts;
            if (preselect == null)
                preselect = new PreselectAccounts();

            PresetOptionsList presets;
            if (controlPanel.docType == DocumentType.BankStatement)
                presets = preselect.bankStatementConditions.itemsList;
            else if (controlPanel.docType == DocumentType.CreditCardStatement)
                presets = preselect.creditCardConditions.itemsList;
            else
                return;

            PresetOptions existing = presets.item.Find(p => p.IsEqual(preset));
            if (existing != null)
                existing.account = preset.account;
            else
                presets.item.Add(preset);

            // SerializeXmlObj writes only into an existing file.
            if (!File.Exists(file))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
                File.Create(file).Close();
            }
            Helper.SerializeXmlObj(preselect, file);
        }

        /// <summary>
        /// Called by the preset dialog once it has changed the preselect file: the statement form
        /// is filled again so its accounts follow the file, keeping the checked rows.
        /// </summary>
        private void OnFileChanged(bool dirty)
        {
            if (!dirty)
                return;

            if (controlPanel.docType == DocumentType.BankStatement)
                FillBankStatementForm(controlPanel.BankStatementObj, true);
            else if (controlPanel.docType == DocumentType.CreditCardStatement)
                FillCreditCardStatementForm(controlPanel.CreditCardObj, true);
        }

        private void btModidfyPreset_Click(object sender, EventArgs e)
        {
            // The credit card panel edits the same preselect file as the bank statement panel.
            btModifyBankStmPreselect_Click(sender, e);
        }
        #endregion

        /// <summary>
        /// Returns true when every date of the extracted document is empty; the extract handler
        /// then warns that no dates were extracted. Document types without dates return false.
        /// </summary>
        public bool IsDateColumnEmpty()
        {
            switch (controlPanel.docType)
            {
                case DocumentType.BankStatement:
                    return !HasDate(dgvBanksStmt, "bankItemDate");

                case DocumentType.CreditCardStatement:
                    return !HasDate(dgvCreditCard, "creditColTransactionDate");

                case DocumentType.SaleInvoice:
                case DocumentType.PurchaseInvoice:
                    return tbDate.Text == "";

                case DocumentType.AccountingEntries:
                    foreach (ListViewItem lvi in lvFinalDataAEItems.Items)
                    {
                        if (lvi.SubItems[2].Text != "")
                            return false;
                    }
                    return true;
            }
            return false;
        }

        private bool HasDate(DataGridView dgv, string dateColumnName)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (!string.IsNullOrEmpty(row.Cells[dateColumnName].Value as string))
                    return true;
            }
            return false;
        }

        #region Credit Card
        /// <summary>
        /// Handle edit event in the credit card transactions grid view: the edited cell is copied
        /// into the item at the same row index.
        /// </summary>
        private void dgvCreditCard_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            bool hasBeenChanged = false;

            if (controlPanel == null || controlPanel.CreditCardObj == null || e.RowIndex < 0)
                return;
            // Only an edit in the grid counts. Mono also raises this event for the values that
            // filling the grid writes, and those are no edits.
            if (!dgvCreditCard.ContainsFocus)
                return;
            object value = dgvCreditCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            string text = value == null ? "" : value.ToString();
            CreditCardStatement.Item item = controlPanel.CreditCardObj.itemsList.items[e.RowIndex];
            double doubleVal = 0;

            switch (dgvCreditCard.Columns[e.ColumnIndex].Name)
            {
                case "creditColTransactionDate":
                    item.TransactionDate = text;
                    hasBeenChanged = true;
                    break;
                case "creditColDetails":
                    item.Details = text;
                    hasBeenChanged = true;
                    break;
                case "creditColAmount":
                    // Amount and exchange rate are only written when they parse, so bad input keeps
                    // the previous value.
                    if (double.TryParse(text, out doubleVal))
                    {
                        item.Amount = doubleVal;
                        hasBeenChanged = true;
                    }
                    break;
                case "creditColAccountNumber":
                    string accId = "";
                    if (text != "")
                    {
                        accId = Helper.ExtractAccountId(text);
                        if (!IsAccountNumberValid(accId))
                        {
                            LogError(1, string.Format(Properties.Resources.MSG_ACCOUNT_NOT_FOUND, accId));
                            return;
                        }
                    }
                    if (item.AccountNumber != accId)
                    {
                        item.AccountNumber = accId;
                        // The account is saved as a preset for the item's details, as for bank lines.
                        PresetOptions presetOptions = new PresetOptions();
                        presetOptions.title = dgvCreditCard.Rows[e.RowIndex].Cells["creditColDetails"].Value.ToString();
                        presetOptions.account = accId;
                        presetOptions.currencyOption = controlPanel.GetCurrency();
                        UpdateBankAndCreditCardConditionsFile(presetOptions, preselectAccountsFile);
                        hasBeenChanged = true;
                    }
                    break;
                case "creditColExchRate":
                    if (double.TryParse(text, out doubleVal))
                    {
                        item.exchangeRate = doubleVal;
                        hasBeenChanged = true;
                    }
                    break;
            }
            if (hasBeenChanged)
                controlPanel.IsStatementChecked = false;

            //check some / all cells
            if (e.ColumnIndex == 0)
            {
                rbCCCheckDummy.Checked = true;
                bool allChecked = true;
                bool noneChecked = true;
                foreach (DataGridViewRow row in dgvCreditCard.Rows)
                {
                    // A row whose box was never set counts neither as checked nor as unchecked.
                    allChecked &= row.Cells[0].Value is bool isChecked && isChecked;
                    noneChecked &= row.Cells[0].Value is bool isSet && !isSet;
                }
                if (allChecked)
                    rbCCCheckAll.Checked = true;
                else if (noneChecked)
                    rbCCCheckNone.Checked = true;
            }
        }

        /// <summary>
        /// Cells that both hold numbers, such as line numbers, are compared as numbers, so line 9
        /// sorts before line 10; other cells compare as text.
        /// </summary>
        private void dgvCreditCard_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            string x = e.CellValue1 == null ? "" : e.CellValue1.ToString();
            string y = e.CellValue2 == null ? "" : e.CellValue2.ToString();

            int x2;
            int y2;
            if (int.TryParse(x, out x2) && int.TryParse(y, out y2))
                e.SortResult = x2.CompareTo(y2);
            else
                e.SortResult = String.Compare(x, y);
            e.Handled = true;
        }
        #endregion
    }
}
