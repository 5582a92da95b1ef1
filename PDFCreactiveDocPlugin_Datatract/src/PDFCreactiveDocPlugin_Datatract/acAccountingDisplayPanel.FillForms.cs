/*
 * Fills the panel's grids, list view and text boxes from the parsed credit card statement, bank
 * statement, accounting entries and invoice objects, and writes user edits back into the objects
 * held by controlPanel. The Fill...Form methods set the header boxes first and then call the
 * matching grid or list fill. Grid fills look up preselected accounts in the file at
 * preselectAccountsFile and store the extracted account id back on each item, so the object and
 * the grid start in step. Edit handlers write to the shared controlPanel object and reset
 * controlPanel.IsStatementChecked when a value changes. The lookup lists accountList,
 * inventoryList, taxCodeList and exchangeRateList are queried from the active database on first
 * use and then reused until they are cleared.
 */
using PDFCreactiveDocPlugin_Datatract.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingDisplayPanel : UserControl
    {
        #region Credit Card
        /// <summary>
        /// Rebuilds the credit card grid from the statement items. When preservedCheckedStatus is
        /// true, the indexes of rows checked in column 0 are captured before the grid is cleared
        /// and reapplied afterwards, so a refresh keeps the user's selection by row position.
        /// </summary>
        public void FillCreditCardGridView(CreditCardStatement obj, bool preservedCheckedStatus = false)
        {
            if (obj is null)
                return;

            // The preselect file goes through Helper.ConvertPreselectAccountFile with the current
            // currency only when it exists; the per-item lookups below run either way.
            if (File.Exists(preselectAccountsFile))
            {
                Helper.ConvertPreselectAccountFile("MatchOption",
                    "CurrencyOption", controlPanel.GetCurrency(),
                    preselectAccountsFile);
            }
            var checkedRows = new List<int>();
            if (preservedCheckedStatus)
            {
                // This has to be read before Rows.Clear below, because clearing the grid discards
                // the checkbox values.
                checkedRows = Helper.GetIndexesOfCheckedRows(dgvCreditCard, 0);
            }
            
            dgvCreditCard.Rows.Clear();
            dgvCreditCard.BringToFront();
            dgvCreditCard.AlternatingRowsDefaultCellStyle.BackColor = COLOR_ALTERNATE_ROW;
            creditColExchRate.Visible = false;
            
            // One buffer is reused for every row, and Rows.Add sets each new row's cells from the
            // array's values at that moment. Index 0 (the checkbox) and indexes 6 to 11 are never
            // filled.
            var dataObj = new string[12];
            for (int i = 0; i < obj.itemsList.items.Count; i++)
            {
                // Line numbers are 1-based, so item 0 shows as "1". UpdateCreditCardAccountNumbers
                // sorts on this column to line rows back up with items.
                dataObj[1] = (i + 1).ToString();
                dataObj[2] = obj.itemsList.items[i].TransactionDate;
                dataObj[3] = obj.itemsList.items[i].Details;
                dataObj[4] = obj.itemsList.items[i].Amount.ToString("N2", CultureInfo.CurrentCulture);
                string predefinedConditions = "CreditCardConditions";
                // Column 5 holds the account found by matching the item's Details against the
                // CreditCardConditions in the preselect file for the current currency. The same
                // text, reduced to its id by ExtractAccountId, is stored on the item.
                dataObj[5] = Helper.FindPredefinedAccountNumber(controlPanel.GetCurrency(), predefinedConditions,
                    obj.itemsList.items[i].Details, preselectAccountsFile);
                obj.itemsList.items[i].AccountNumber = Helper.ExtractAccountId(dataObj[5]);
                dgvCreditCard.Rows.Add(dataObj);
            }
            dgvCreditCard.Columns["creditColLineNo"].DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleCenter;
            dgvCreditCard.Columns["creditColAmount"].DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleRight;
            if (preservedCheckedStatus)
            {
                // Rows are reselected by their old indexes, which match the new rows only when the
                // item list keeps its order between refreshes.
                Helper.RestoreCheckedRows(dgvCreditCard, checkedRows, 0);
            }

        }
        /// <summary>
        /// Copies account ids from the credit card grid back to the items in
        /// controlPanel.CreditCardObj, then sets obj.LinkedAccountNumber from tbLinkAccNo. The grid
        /// is first sorted ascending on the line number column so that row i lines up with item i,
        /// even after the user has sorted on another column.
        /// </summary>
        public void UpdateCreditCardAccountNumbers(CreditCardStatement obj)
        {
            dgvCreditCard.Sort(dgvCreditCard.Columns["creditColLineNo"], ListSortDirection.Ascending);
            for (int i = 0; i < obj.itemsList.items.Count - 1; i++)
            {
                if (i < dgvCreditCard.Rows.Count)
                {
                    // ExtractAccountId reduces the displayed cell text to the id that is stored on
                    // the item. An item is written only when its id differs.
                    string accId = Helper.ExtractAccountId(dgvCreditCard.Rows[i].Cells["creditColAccountNumber"].Value.ToString());
                    if (controlPanel.CreditCardObj.itemsList.items[i].AccountNumber != accId)
                        controlPanel.CreditCardObj.itemsList.items[i].AccountNumber = accId;
                }
            }
            obj.LinkedAccountNumber = Helper.ExtractAccountId(tbLinkAccNo.Text);
        }
        #endregion
        /// <summary>
        /// Empties the bank, credit card and invoice grids and the accounting entries list. Each
        /// one is skipped when it is null or already empty.
        /// </summary>
        public void ClearTables()
        {
            if (dgvBanksStmt != null && dgvBanksStmt.Rows.Count > 0)
                dgvBanksStmt.Rows.Clear();
            if (dgvCreditCard != null && dgvCreditCard.Rows.Count > 0)
                dgvCreditCard.Rows.Clear();
            if (dgvInvoiceItems != null && dgvInvoiceItems.Rows.Count > 0)
                dgvInvoiceItems.Rows.Clear();
            if (lvFinalDataAEItems != null && lvFinalDataAEItems.Items.Count > 0)
                lvFinalDataAEItems.Items.Clear();
        }

        #region Accounting Entries

        /// <summary>
        /// Rebuilds the accounting entries list with one item per entry: the group in column 0 and
        /// a 1-based line number in column 1. It then sorts on the group column, colours by group,
        /// groups the items, and hides column 7.
        /// </summary>
        public void FillAccountingEntriesListView(AccountingEntries obj)
        {
            if (obj is null)
                return;
            lvFinalDataAEItems.Items.Clear();
            // The buffer is reused for every entry. Each new ListViewItem builds its subitems from
            // the array when it is created, so later overwrites don't reach items that were
            // already added.
            string[] data = new string[12];
            int i;
            for (i = 0; i < obj.itemsList.items.Count; i++)
            {
                data[0] = obj.itemsList.items[i].group;
                data[1] = (i + 1).ToString();
                data[2] = obj.itemsList.items[i].entryDate;
                data[3] = obj.itemsList.items[i].name;
                data[4] = obj.itemsList.items[i].accNo;
                // A zero amount shows as blank instead of 0.00, so a plain debit row shows only
                // its debit. For example, debit 1250.5 and credit 0 give "1,250.50" and "" under
                // an en-US culture.
                data[5] = obj.itemsList.items[i].debit == 0 ? "" : obj.itemsList.items[i].debit.ToString("N2", CultureInfo.CurrentCulture);
                data[6] = obj.itemsList.items[i].credit == 0 ? "" : obj.itemsList.items[i].credit.ToString("N2", CultureInfo.CurrentCulture);
                data[7] = obj.itemsList.items[i].comment;

                lvFinalDataAEItems.Items.Add(new ListViewItem(data));
            }
            lvFinalDataAEItems.BringToFront();
            lvFinalDataAEItems.Invalidate();

            int sortColumnNumber = 0;
            // Sorting on column 0 has to come before the colouring call, which is keyed on that
            // same column. The colouring relies on matching group values sitting next to each
            // other.
            this.lvFinalDataAEItems.ListViewItemSorter = new ListViewItemComparer(sortColumnNumber);
            this.lvFinalDataAEItems.Sort();

            Helper.AlternateColorByColumnValue(lvFinalDataAEItems, sortColumnNumber);

            Helper.GroupListView(lvFinalDataAEItems, 0, 7);

            // Column 7 (the comment) is passed to Helper.GroupListView before its content is
            // cleared and its width set to 0. The text is present during that call and not shown
            // afterwards.
            Helper.ClearColumnContent(lvFinalDataAEItems, 7);
            lvFinalDataAEItems.Columns[7].Width = 0;

            colHdrAENumExRate.Text = "";




        }
        #endregion

        #region Invoice
        /// <summary>
        /// Rebuilds the invoice item grid. For each item it decides the tax code and the
        /// preselected account, writes both onto the item, and logs a tax code lookup message when
        /// the lookup returns one.
        /// </summary>
        public void FillInvoiceGridView(Invoice obj)
        {

            if (obj is null)
                return;

            dgvInvoiceItems.Rows.Clear();
            dgvInvoiceItems.AlternatingRowsDefaultCellStyle.BackColor = COLOR_ALTERNATE_ROW;
            dgvInvoiceItems.BringToFront();
            ExchangeRateCol.Visible = false;
            var dataObj = new string[12];
            for (int i = 0; i < obj.itemsList.item.Count; i++)
            {
                dataObj[0] = obj.itemsList.item[i].ItemNumber;
                dataObj[1] = obj.itemsList.item[i].Quantity.ToString();
                dataObj[2] = obj.itemsList.item[i].Description;
                dataObj[3] = obj.itemsList.item[i].Price.ToString("N2", CultureInfo.CurrentCulture);

                // The tax code is chosen in this order. If the line has its own Tax1 or Tax2, the
                // code is found from their sum and the line Amount. Otherwise, if the invoice has
                // total taxes, it is found from TotalTax1 + TotalTax2 and Subtotal. Otherwise the
                // code is empty. A FindTaxCode result counts as a code only when it is empty or at
                // most two characters long.
                string taxCodeStr = string.Empty;
                //Find tax code to display on UI
                if (obj.itemsList.item[i].Tax1 != 0 || obj.itemsList.item[i].Tax2 != 0)
                {
                    taxCodeStr = controlPanel.FindTaxCode(obj.itemsList.item[i].Tax1 +
                        obj.itemsList.item[i].Tax2, obj.itemsList.item[i].Amount);
                    
                    if (taxCodeStr == string.Empty || taxCodeStr.Length <= 2)//Don't assign error string to object
                        obj.itemsList.item[i].TaxCode = taxCodeStr;
                }
                else if (obj.TotalTax1 != 0 || obj.TotalTax2 != 0)//Single line
                {
                    taxCodeStr = controlPanel.FindTaxCode(obj.TotalTax1 + obj.TotalTax2, obj.Subtotal);
                    if (taxCodeStr == string.Empty || taxCodeStr.Length <= 2)
                        obj.itemsList.item[i].TaxCode = taxCodeStr;
                }
                else
                {
                    // With no line or total taxes the code is cleared explicitly; taxCodeStr stays
                    // empty, so nothing is logged.
                    obj.itemsList.item[i].TaxCode = "";
                }
                if (taxCodeStr.Length > 2)
                    LogError(1, string.Format("{0} Line {1}", taxCodeStr, (i + 1).ToString())); //show message

                // Column 4 shows the item's TaxCode, not taxCodeStr, so a logged message never
                // appears in the grid.
                dataObj[4] = obj.itemsList.item[i].TaxCode;
                // Zero tax and amount values show as blank, as in the accounting entries list.
                dataObj[5] = obj.itemsList.item[i].Tax1 == 0 ? "" : obj.itemsList.item[i].Tax1.ToString("N2");
                dataObj[6] = obj.itemsList.item[i].Tax2 == 0 ? "" : obj.itemsList.item[i].Tax2.ToString("N2");
                dataObj[7] = obj.itemsList.item[i].TaxAmount == 0 ? "" : obj.itemsList.item[i].TaxAmount.ToString("N2", CultureInfo.CurrentCulture);
                dataObj[8] = obj.itemsList.item[i].Amount == 0 ? "" : obj.itemsList.item[i].Amount.ToString("N2", CultureInfo.CurrentCulture);

                XmlDocument doc = new XmlDocument();
                // When the preselect file is missing, column 9 is never filled and the item's
                // AccountNumber is left as it was.
                if (File.Exists(preselectAccountsFile))
                {
                    doc.Load(preselectAccountsFile);
                    // The preselect account is matched on vendor, customer, currency, payment
                    // method and the line description. The displayed text is reduced to its id for
                    // the item.
                    dataObj[9] = Helper.FindPreselectAccount(obj.VendorName, obj.CustomerName, obj.currency.ToString(),
                    obj.paymentMethod.ToString(), obj.itemsList.item[i].Description, doc);
                    obj.itemsList.item[i].AccountNumber = Helper.ExtractAccountId(dataObj[9]);
                }


                dgvInvoiceItems.Rows.Add(dataObj);
            }
            dgvInvoiceItems.Columns["Price"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInvoiceItems.Columns["Tax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInvoiceItems.Columns["Tax1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvInvoiceItems.Columns["Tax2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Sets both colours on the cell's own Style, which applies to this cell only and overrides
        /// the row and column defaults.
        /// </summary>
        private void ChangeCellColor(DataGridViewCell dc, Color bgColor, Color fgColor)
        {
            dc.Style.BackColor = bgColor;
            dc.Style.ForeColor = fgColor;
        }

        /// <summary>
        /// Opens a picker for the double-clicked invoice cell and writes the choice to both the
        /// grid and controlPanel.InvoiceObj. This relies on each grid row index equalling its item
        /// index. Header clicks and the columns listed below are ignored. Branches are picked by
        /// header text, so renaming a header changes which branch runs.
        /// </summary>
        private void dgvInvoiceItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;

            var colName = dgvInvoiceItems.Columns[e.ColumnIndex].HeaderText;
            if (colName == "Qty" ||
                colName == "Item Description" ||
                colName == "Price" ||
                colName == "Tax 1" ||
                colName == "Tax 2" ||
                colName == "Tax" ||
                colName == "Amount"
                ) return;

            // The accounting database is opened on demand. If opening fails, no dialog is shown.
            if (controlPanel.DatabaseOpened == false)
            {
                if (AccessAccountingDatabase() == false)
                    return;
            }
            var dbase = controlPanel.ActiveDatabase;
            string comName = dbase.queryCompanyName();
            string desc = dgvInvoiceItems.Rows[e.RowIndex].Cells[2].Value.ToString();

            // A new dialog is built for each double-click, and SetQueryType in the chosen branch
            // sets what it lists.
            FormQueryResultList2 resultList = new FormQueryResultList2(e.RowIndex, controlPanel,
                preselectAccountsFile, comName);


            DialogResult dresult;
            if (colName == "Account Number") //ACC No
            {
                var strTemp = dgvInvoiceItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                // The current cell's account id is handed to the dialog as ExistingAccountNo.
                resultList.ExistingAccountNo = Helper.ExtractAccountId(strTemp);
                resultList.SetQueryType(QueryType.accountList);

                // The account list is queried once and cached in accountList, which
                // ClearCurrentAccountList resets. The second null check returns quietly if the
                // query gave nothing.
                if (accountList is null)
                    accountList = dbase.queryAccountsList();

                if (accountList is null)
                    return;
                resultList.AccList = accountList;
                var docCurrency = dbase.queryCurrency(controlPanel.GetCurrency());
                var currencies = dbase.queryCurrencies();
                // The dialog's currency filter is set from the document currency and the database
                // currencies, unless controlPanel.TestSageUS is set.
                if (!controlPanel.TestSageUS)
                {
                    resultList.SetCurrencyFilter(docCurrency, currencies, false);
                }
                DialogResult result = resultList.ShowDialog();
                if (result == DialogResult.OK && resultList.SelectedAccount != null)
                {
                    // Take and vertify that correct account number is used 
                    strTemp = resultList.SelectedAccount.id + ", " + resultList.SelectedAccount.name;
                    // The cell shows "id, name", for example "4000, Sales", while the invoice item
                    // keeps only the id.
                    dgvInvoiceItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = strTemp;
                    dgvInvoiceItems.RefreshEdit();
                    controlPanel.IsStatementChecked = false;
                    controlPanel.InvoiceObj.itemsList.item[e.RowIndex].AccountNumber = resultList.SelectedAccount.id;

                    //Assiging account number to similar rows
                    foreach (DataGridViewRow row in dgvInvoiceItems.Rows)
                    {
                        // Every row whose Description text is exactly equal to the edited row's
                        // gets the same cell text, including the edited row itself.
                        if (row.Cells["Description"].Value.ToString() == dgvInvoiceItems.Rows[e.RowIndex].Cells["Description"].Value.ToString())//same item description
                        {
                            row.Cells[e.ColumnIndex].Value = dgvInvoiceItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                        }
                    }

                }

            }
            else if (colName == "Item No")
            {
                //item no
                resultList.SetQueryType(QueryType.inventoryList);
                // The inventory list is cached the same way as the account list. An empty query
                // result ends the handler.
                if (inventoryList is null)
                    inventoryList = dbase.queryInventoryItemNumbers();
                if (inventoryList is null)
                    return;
                resultList.InventoryList = inventoryList;
                dresult = resultList.ShowDialog();
                if (DialogResult.OK != dresult)
                    return;
                // For item numbers, the selection's id goes to both the cell and the item's
                // ItemNumber.
                dgvInvoiceItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = resultList.SelectedAccount.id;
                dgvInvoiceItems.RefreshEdit();
                controlPanel.InvoiceObj.itemsList.item[e.RowIndex].ItemNumber = resultList.SelectedAccount.id;
                controlPanel.IsStatementChecked = false;
            }
            else if (colName == "Tax Code")
            {
                resultList.SetQueryType(QueryType.taxCode);

                // The tax code list is cached the same way as the account list.
                if (taxCodeList is null)
                    taxCodeList = dbase.queryTaxCodes();
                if (taxCodeList is null)
                    return;
                resultList.TaxCodes = taxCodeList;

                dresult = resultList.ShowDialog();
                if (DialogResult.OK != dresult)
                    return;
                // For tax codes, the selection's name field carries the code, so name is what is
                // shown and stored.
                dgvInvoiceItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = resultList.SelectedAccount.name;
                dgvInvoiceItems.RefreshEdit();
                controlPanel.InvoiceObj.itemsList.item[e.RowIndex].TaxCode = resultList.SelectedAccount.name;
                controlPanel.IsStatementChecked = false;

            }
            else if (colName == "Exch. Rate")
            {
                //Only for USD exchange rate
                if (controlPanel.InvoiceObj.itemsList.item[e.RowIndex].currency != "USD")
                    return;
                // Exchange rates can be edited only on USD lines, as checked above. The row and
                // the invoice date are passed to the rate dialog.
                string invoiceDate = "";

                if (controlPanel.InvoiceObj != null)
                    invoiceDate = controlPanel.InvoiceObj.Date;
                var exFrm = new FormExchangeRate(e.RowIndex, controlPanel, dgvInvoiceItems.Rows[e.RowIndex], comName, invoiceDate);
                if (exchangeRateList is null)
                    this.exchangeRateList = dbase.queryExchangeRate();
                if (exchangeRateList is null)
                    return;
                exFrm.ExRateList = exchangeRateList;
                //set foreign currency issue
                var currForeign = dbase.queryCurrency("USD");
                // The USD currency record from the database is set as the dialog's foreign
                // currency.
                exFrm.SetForeignCurrency(currForeign);
                dresult = exFrm.ShowDialog();
                if (dresult == DialogResult.OK && exFrm.SelectedString != string.Empty)
                {
                    // The selected text is parsed with the current culture and stored on the item;
                    // for example "1.35" becomes 1.35 under en-US. The cell keeps the dialog's
                    // text as it was.
                    controlPanel.InvoiceObj.itemsList.item[e.RowIndex].exchangeRate = double.Parse(exFrm.SelectedString);
                    dgvInvoiceItems.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = exFrm.SelectedString;
                    dgvInvoiceItems.RefreshEdit();
                }
            }
        }
        /// <summary>
        /// Reacts only while the box has focus, so text set by FillInvoiceForm is not written back.
        /// The text goes to VendorName for purchase invoices and to CustomerName for sale invoices,
        /// chosen by controlPanel.docType.
        /// </summary>
        private void tbVendor_TextChanged(object sender, EventArgs e)
        {
            if (!tbVendorCustomer.Focused)
                return;
            if (controlPanel.InvoiceObj != null)
            {
                if (controlPanel.docType == DocumentType.PurchaseInvoice &&
                    controlPanel.InvoiceObj.VendorName != this.tbVendorCustomer.Text)
                    controlPanel.InvoiceObj.VendorName = this.tbVendorCustomer.Text;
                else if (controlPanel.docType == DocumentType.SaleInvoice &&
                    controlPanel.InvoiceObj.CustomerName != this.tbVendorCustomer.Text)
                    controlPanel.InvoiceObj.CustomerName = this.tbVendorCustomer.Text;
                // This runs on every focused change while an invoice exists, even when the name
                // was already equal.
                controlPanel.IsStatementChecked = false;
            }

        }

        /// <summary>
        /// Like the vendor box, this reacts only while focused. A changed number is stored and
        /// clears IsStatementChecked.
        /// </summary>
        private void tbInvoiceNo_TextChanged(object sender, EventArgs e)
        {
            if (!tbInvoiceNo.Focused)
                return;
            if (controlPanel.InvoiceObj != null && controlPanel.InvoiceObj.InvoiceNo != this.tbInvoiceNo.Text)
            {
                controlPanel.InvoiceObj.InvoiceNo = this.tbInvoiceNo.Text;
                controlPanel.IsStatementChecked = false;
            }
        }

        /// <summary>
        /// Compares the enum name with the selected item's text, then stores SelectedIndex cast to
        /// PaymentMethod. The combo items must therefore be in enum order; FillInvoiceForm uses the
        /// same mapping in reverse.
        /// </summary>
        private void cbbPaymentMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!cbbPaymentMethod.Focused)
                return;
            if (controlPanel.InvoiceObj != null &&
                controlPanel.InvoiceObj.paymentMethod.ToString() != this.cbbPaymentMethod.SelectedItem.ToString())
            {
                controlPanel.InvoiceObj.paymentMethod = (PaymentMethod)this.cbbPaymentMethod.SelectedIndex;
                controlPanel.IsStatementChecked = false;
            }
        }
        #endregion

        #region Bank Statement

        /// <summary>
        /// Fills the header boxes and then the grid, with the CellValueChanged handler detached so
        /// that filling cells does not write back into the object or clear IsStatementChecked. The
        /// null check returns before the handler is detached, so every path that detaches it also
        /// reattaches it at the end.
        /// </summary>
        public void FillBankStatementForm(BankStatement obj, bool preserveCheckedRows)
        {
            if (obj is null)
                return;

            dgvBanksStmt.CellValueChanged -= new DataGridViewCellEventHandler(dgvBanksStmt_CellValueChanged);
            tbBankAccId.Text = "";
            tbBankName.Text = obj.bankName;
            tbAccNumber.Text = obj.accountNumber;
            tbAccName.Text = obj.accountName;
            tbBankStartDate.Text = obj.startingDate;
            tbBankEndDate.Text = obj.endingDate;

            // The bank account id is looked up from BankStatementConditions only when the
            // statement has none yet and a bank name exists. Otherwise tbBankAccId stays empty,
            // because it was cleared above, even when obj.bankAccountId is set.
            if (obj.bankAccountId == "" && obj.bankName != "")
            {
                string predefinedConditions = "BankStatementConditions";
                tbBankAccId.Text = Helper.FindPredefinedAccountNumber(controlPanel.GetCurrency(), predefinedConditions,
                    obj.bankName, preselectAccountsFile);
                obj.bankAccountId = Helper.ExtractAccountId(tbBankAccId.Text);
            }
            // A missing balance shows as an empty box instead of 0.00.
            tbOpeningBal.Text = obj.openingBalance.HasValue ? obj.openingBalance.Value.ToString("N2", CultureInfo.CurrentCulture) : "";
            tbTotalDeposits.Text = obj.totalDeposits.HasValue ? obj.totalDeposits.Value.ToString("N2", CultureInfo.CurrentCulture) : "";
            tbTotalWithdrawals.Text = obj.totalWithdrawals.HasValue ? obj.totalWithdrawals.Value.ToString("N2", CultureInfo.CurrentCulture) : "";
            tbClosingBal.Text = obj.closingBalance.HasValue ? obj.closingBalance.Value.ToString("N2", CultureInfo.CurrentCulture) : "";
            FillBankStatementGridView(obj, preserveCheckedRows);

            dgvBanksStmt.CellValueChanged += new DataGridViewCellEventHandler(dgvBanksStmt_CellValueChanged);
        }
        #endregion

        /// <summary>
        /// Fills the credit card header and then the grid. When the statement has no linked account
        /// but has a card name, tbLinkAccNo is replaced by the CreditCardConditions lookup, and the
        /// extracted id is stored back on obj.
        /// </summary>
        public void FillCreditCardStatementForm(CreditCardStatement obj, bool preservedCheckedStatus = false)
        {
            if (obj is null)
                return;
            tbLinkAccNo.Text = "";
            tbCardName.Text = obj.CardName;
            tbLinkAccNo.Text = obj.LinkedAccountNumber;
            tbCardNo.Text = obj.CardNumber;
            tbCcStartDate.Text = obj.startingDate;
            tbCcEndDate.Text = obj.endingDate;
            if (obj.LinkedAccountNumber == "" && obj.CardName != "")
            {
                string predefinedConditions = "CreditCardConditions";
                tbLinkAccNo.Text = Helper.FindPredefinedAccountNumber(controlPanel.GetCurrency(), predefinedConditions,
                    obj.CardName, preselectAccountsFile);
                obj.LinkedAccountNumber = Helper.ExtractAccountId(tbLinkAccNo.Text);
            }
            tbStartBalance.Text = obj.StartBalance.HasValue ? obj.StartBalance.Value.ToString("N2", CultureInfo.CurrentCulture) : "";
            tbEndBalance.Text = obj.EndBalance.HasValue ? obj.EndBalance.Value.ToString("N2", CultureInfo.CurrentCulture) : "";
            FillCreditCardGridView(obj, preservedCheckedStatus);
        }

        /// <summary>
        /// Fills the accounting entries header and then the list.
        /// </summary>
        public void FillAccountingEntriesForm(AccountingEntries obj)
        {
            if (obj is null)
                return;
            tbCompany.Text = obj.company;
            tbEndOfFiscalYear.Text = obj.endOfFiscalYear;
            tbAEStartDate.Text = obj.startingDate;
            tbAEEndDate.Text = obj.endingDate;
            tbSourceOfTransaction.Text = "";
            // The source of transaction is cut to at most 20 characters; for example, a
            // 35-character source shows its first 20. A null source leaves the box empty.
            if (obj.sourceOfTransaction != null)
                tbSourceOfTransaction.Text = obj.sourceOfTransaction.Substring(0, Math.Min(20, obj.sourceOfTransaction.Length));
            FillAccountingEntriesListView(obj);
        }

        /// <summary>
        /// Detaches the invoice CellValueChanged handler while filling and reattaches it at the
        /// end. For an invoice type other than Purchase or Sale, the type label, the
        /// vendor/customer label and its box keep their previous text.
        /// </summary>
        public void FillInvoiceForm(Invoice obj)
        {
            if (obj is null)
                return;
            dgvInvoiceItems.CellValueChanged -= new DataGridViewCellEventHandler(dgvInvoiceItems_CellValueChanged);
            if (obj.invoiceType == InvoiceType.Purchase)
            {
                this.lbInvoiceType.Text = "Purchase Invoice";
                this.lbVendorCustomer.Text = "Vendor ";
                this.tbVendorCustomer.Text = obj.VendorName;
            }
            else if (obj.invoiceType == InvoiceType.Sale)
            {
                this.lbInvoiceType.Text = "Sale Invoice";
                this.lbVendorCustomer.Text = "Customer ";
                this.tbVendorCustomer.Text = obj.CustomerName;
            }
            this.tbInvoiceNo.Text = obj.InvoiceNo;
            this.tbDate.Text = obj.Date;
            // Amounts use the default ToString, not the N2 format used in the grids.
            this.tbSubtotal.Text = obj.Subtotal.ToString();
            this.tbFreight.Text = obj.Freight.ToString();
            this.tbTax1.Text = obj.TotalTax1.ToString();
            this.tbTax2.Text = obj.TotalTax2.ToString();
            this.tbShipping.Text = obj.ShippingAmount.ToString();
            this.tbDiscount.Text = obj.DiscountAmount.ToString();
            // Total tax is derived here; for example, TotalTax1 5 and TotalTax2 10 show 15.
            this.tbTotalTax.Text = (obj.TotalTax1 + obj.TotalTax2).ToString();
            this.tbTotal.Text = obj.Total.ToString();

            FillInvoiceGridView(obj);

            // Sets the index from the enum's integer value, which mirrors
            // cbbPaymentMethod_SelectedIndexChanged.
            this.cbbPaymentMethod.SelectedIndex = (int)obj.paymentMethod;
            dgvInvoiceItems.CellValueChanged += new DataGridViewCellEventHandler(dgvInvoiceItems_CellValueChanged);
        }

        #region Commom

        /// <summary>
        /// Empties and drops the cached account list, so the next account picker queries the
        /// database again.
        /// </summary>
        public void ClearCurrentAccountList()
        {
            if (accountList != null)
            {
                accountList.item.Clear();
                accountList = null;
            }
        }

        /// <summary>
        /// Records the profile name on ControlPanel.LoadedProfileFile and shows it. The tree view
        /// button is enabled only for a non-empty name.
        /// </summary>
        public void UpdateLoadedProfileName(string profileFileName)
        {
            ControlPanel.LoadedProfileFile = profileFileName;
            tbLoadedFile.Text = profileFileName;
            if (profileFileName != string.Empty)
            {
                btProfileInTreeView.Enabled = true;
            }
            else
                btProfileInTreeView.Enabled = false;
        }

        public void UpdateResultFileName(string title, string fileName)
        {
            lbResultFile.Text = title;
            tbFileToDisplay.Text = fileName;
        }

        public void SetDetailButtonAvailability(bool value)
        {
            btDetail.Enabled = value;
        }

        /// <summary>
        /// Shows or collapses the right result panel. Hiding it forces the left panel visible, so
        /// these two methods never leave both panels collapsed. The nested call passes true, so it
        /// goes no further.
        /// </summary>
        public void ShowRightPanel(bool val)
        {
            splitContainer4Result.Panel2Collapsed = !val;
            if (!val)
                ShowLeftPanel(true);
        }

        /// <summary>
        /// The mirror of ShowRightPanel: hiding the left panel forces the right one visible.
        /// </summary>
        public void ShowLeftPanel(bool val)
        {
            splitContainer4Result.Panel1Collapsed = !val;
            if (!val)
                ShowRightPanel(true);
        }

        #endregion
        /// <summary>
        /// Serializes the current invoice into the output data file and shows that file in the
        /// result tree view. The file must already exist; otherwise only a debug error is logged
        /// and nothing is written.
        /// </summary>
        private void btShowObject_Click(object sender, EventArgs e)
        {
            if (controlPanel.InvoiceObj == null)
                return;
            string fileName = controlPanel.OutputDataFileName;
            if (File.Exists(fileName))
            {
                Helper.SerializeXmlObj(controlPanel.InvoiceObj, fileName);
                controlPanel.PanelTreeViewObject.BringToFront();
                Helper.ShowXmlInTreeView(fileName, controlPanel.tvResult, null);
            }
            else
                LogError(1, string.Format("DEBUG: File {0} does not exist", fileName));
        }

        /// <summary>
        /// Only typing counts. If controlPanel.getDirtyValue() is true, a warning is shown and the
        /// re-save button is left as it was.
        /// </summary>
        private void rtbProfile_TextChanged(object sender, EventArgs e)
        {
            if (!rtbProfile.Focused)
                return;
            if (controlPanel.getDirtyValue())
            {
                MessageBox.Show(Resources.DIA_LAYOUT_UI_CHANGE_WARNING);
                return;
            }
            btResaveProfile.Enabled = true;
        }

        public void EnableReSaveProfileXmlOption(bool val)
        {
            btResaveProfile.Enabled = val;
        }

        /// <summary>
        /// Same as btShowObject_Click, but for the bank statement object.
        /// </summary>
        private void btMoreDetailsBankStm_Click(object sender, EventArgs e)
        {
            if (controlPanel.BankStatementObj == null)
                return;

            string fileName = controlPanel.OutputDataFileName;
            if (File.Exists(fileName))
            {
                Helper.SerializeXmlObj(controlPanel.BankStatementObj, fileName);
                controlPanel.PanelTreeViewObject.BringToFront();
                Helper.ShowXmlInTreeView(fileName, controlPanel.tvResult, null);
            }
            else
                LogError(1, string.Format("DEBUG: File {0} does not exist", fileName));
        }

        /// <summary>
        /// Writes an edited bank grid cell back to the transaction at the same index in
        /// controlPanel.BankStatementObj, with the field chosen by column name. When a checkbox in
        /// column 0 changes, it also updates the all/none radio buttons. Grid row index must equal
        /// transaction index.
        /// </summary>
        private void dgvBanksStmt_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            bool hasBeenChanged = false;

            if (controlPanel is null || (controlPanel != null && controlPanel.BankStatementObj is null))
                return;
            DataGridViewCell cell = dgvBanksStmt.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // A cleared cell is given "" so that the string handling below has a value to work on.
            if (cell.Value is null) // needed
                cell.Value = "";

            double doubleVal = 0; // To check whether user puts something strange inside numeric cells 

            switch (dgvBanksStmt.Columns[e.ColumnIndex].Name)
            {
                case "bankItemDate":
                    // Date and description take the cell text directly, and any change counts as
                    // an edit.
                    controlPanel.BankStatementObj.transactionsList.transactions[e.RowIndex].transactionDate = string.Copy(cell.Value as string);
                    hasBeenChanged = true;
                    break;
                case "bankItemDescription":
                    controlPanel.BankStatementObj.transactionsList.transactions[e.RowIndex].description = cell.Value as string;
                    hasBeenChanged = true;
                    break;
                case "bankItemWithdrawals":
                    // Withdrawals and deposits take 0 when the text doesn't parse, because
                    // TryParse sets its out value to 0 on failure; for example, "abc" stores 0.
                    // Balance and exchange rate below keep their old value on bad input instead.
                    double.TryParse(cell.Value as string, out doubleVal);
                    controlPanel.BankStatementObj.transactionsList.transactions[e.RowIndex].withdrawal = doubleVal;
                    hasBeenChanged = true;
                    break;
                case "bankItemDeposits":
                    double.TryParse(cell.Value as string, out doubleVal);
                    controlPanel.BankStatementObj.transactionsList.transactions[e.RowIndex].deposit = doubleVal;
                    hasBeenChanged = true;
                    break;
                case "bankItemBalance":
                    if (double.TryParse(cell.Value as string, out doubleVal))
                    {
                        controlPanel.BankStatementObj.transactionsList.transactions[e.RowIndex].balance = doubleVal;
                        hasBeenChanged = true;
                    }
                    break;
                case "bankItemAccNo":
                    // An empty cell clears the account. A non-empty cell must reduce to an id that
                    // IsAccountNumberValid accepts; otherwise an error is logged and the handler
                    // returns without touching the object or IsStatementChecked.
                    string accId = "";
                    if (cell.Value.ToString() != "")
                    {
                        accId = Helper.ExtractAccountId(cell.Value as string);

                        if (!IsAccountNumberValid(accId))
                        {
                            LogError(1,
                                string.Format(Resources.MSG_ACCOUNT_NOT_FOUND, accId));
                            return;
                        }
                    }
                    // On a real change, the id is stored and a preset is recorded through
                    // UpdateBankAndCreditCardConditionsFile, using the row's description as the
                    // title, the id, and the current currency.
                    if (controlPanel.BankStatementObj.transactionsList.transactions[e.RowIndex].accountNumber != accId)
                    {
                        controlPanel.BankStatementObj.transactionsList.transactions[e.RowIndex].accountNumber = accId;
                        var presetOptions = new PresetOptions();
                        presetOptions.title = dgvBanksStmt.Rows[e.RowIndex].Cells["bankItemDescription"].Value.ToString();
                        presetOptions.account = accId;
                        Helper.GetCurrencyName(accId, accountList.item);
                        presetOptions.currencyOption = controlPanel.GetCurrency();
                        UpdateBankAndCreditCardConditionsFile(presetOptions, preselectAccountsFile);
                        hasBeenChanged = true;
                    }
                    break;
                case "bankItemExchRate":
                    //Validaed whether it is a double
                    if (double.TryParse(cell.Value as string, out doubleVal))
                    {
                        controlPanel.BankStatementObj.transactionsList.transactions[e.RowIndex].exchangeRate = doubleVal;
                        hasBeenChanged = true;
                    }
                    break;
                default:
                    break;
            }
            // Toggling a checkbox in column 0 is a selection, not a data edit, so it must not
            // clear the checked state of the statement; an edit clears it.
            if (e.ColumnIndex != 0 && hasBeenChanged) // exclude checkboxes
                controlPanel.IsStatementChecked = false;

            //check some / all cells
            if (e.ColumnIndex == 0 && e.RowIndex > -1)
            {
                // The dummy radio button is checked first. All or None is checked afterwards only
                // when every row agrees; otherwise the dummy stays checked.
                rbBanksCheckDummy.Checked = true;
                bool allChecked = true;
                bool noneChecked = true;
                foreach (DataGridViewRow dataGridViewRow in dgvBanksStmt.Rows)
                {
                    if (dataGridViewRow.Cells[0] is DataGridViewCheckBoxCell cell_checked && cell_checked != null)
                    {
                        // allChecked stays true only when every checkbox is true, and noneChecked only when
                        // every checkbox is false; a null value counts against both, so both stay
                        // false if any row has not been set.
                        allChecked &= cell_checked.Value != null && (bool)(cell_checked.Value);
                        noneChecked &= cell_checked.Value != null && !(bool)(cell_checked.Value);
                    }
                }
                if (allChecked)
                {
                    rbBankCheckAll.Checked = true;
                }
                else if (noneChecked)
                {
                    rbBankCheckNone.Checked = true;
                }
            }
        }
        #region Personal testing

        /// <summary>
        /// Shows the profile file named in tbLoadedFile in controlPanel's result tree view.
        /// </summary>
        private void btProfileInTreeView_Click(object sender, EventArgs e)
        {
            controlPanel.PanelTreeViewObject.BringToFront();
            Helper.ShowXmlInTreeView(tbLoadedFile.Text, controlPanel.tvResult, null);
        }

        /// <summary>
        /// Not gated on focus, so this also runs when FillBankStatementForm sets the text. The
        /// comparison means an unchanged name does not clear IsStatementChecked.
        /// </summary>
        private void tbBankName_TextChanged(object sender, EventArgs e)
        {
            if (controlPanel.BankStatementObj != null &&
                controlPanel.BankStatementObj.bankName != this.tbBankName.Text)
            {
                controlPanel.BankStatementObj.bankName = this.tbBankName.Text;
                controlPanel.IsStatementChecked = false;
            }
        }

        /// <summary>
        /// Same pattern as the bank name: the account name is stored and IsStatementChecked is
        /// cleared only on a real change.
        /// </summary>
        private void tbAccName_TextChanged(object sender, EventArgs e)
        {
            if (controlPanel.BankStatementObj != null &&
                controlPanel.BankStatementObj.accountName != this.tbAccName.Text)
            {
                controlPanel.BankStatementObj.accountName = this.tbAccName.Text;
                controlPanel.IsStatementChecked = false;
            }
        }

        /// <summary>
        /// Same pattern for the account number text.
        /// </summary>
        private void tbAccNumber_TextChanged(object sender, EventArgs e)
        {
            if (controlPanel.BankStatementObj != null &&
                controlPanel.BankStatementObj.accountNumber != this.tbAccNumber.Text)
            {
                controlPanel.BankStatementObj.accountNumber = this.tbAccNumber.Text;
                controlPanel.IsStatementChecked = false;
            }
        }

        /// <summary>
        /// Keeps openingBalance in step with the box. Text that doesn't parse, such as "12a" or an
        /// empty box, is reset to the stored value formatted as N2, or to empty when nothing is
        /// stored. An empty box therefore cannot clear a stored balance.
        /// </summary>
        private void tbOpeningBal_TextChanged(object sender, EventArgs e)
        {
            if (controlPanel.BankStatementObj == null)
                return;
            double newdouble = 0; // To check whether user puts something strange inside numeric cells 
            if (!double.TryParse(tbOpeningBal.Text, out newdouble))
            {
                tbOpeningBal.Text = controlPanel.BankStatementObj.openingBalance.HasValue ?
                    controlPanel.BankStatementObj.openingBalance.Value.ToString("N2", CultureInfo.CurrentCulture) : "";

                return;
            }
            // A parsed value is stored when it differs or when no balance was stored yet; for
            // example, "1,200.5" under en-US stores 1200.5.
            if (controlPanel.BankStatementObj.openingBalance != newdouble || (!controlPanel.BankStatementObj.openingBalance.HasValue))
            {
                controlPanel.BankStatementObj.openingBalance = newdouble;
                controlPanel.IsStatementChecked = false;
            }
        }

        /// <summary>
        /// Same handling as the opening balance, applied to totalDeposits.
        /// </summary>
        private void tbTotalDeposits_TextChanged(object sender, EventArgs e)
        {
            if (controlPanel.BankStatementObj == null)
                return;
            double newdouble = 0; // To check whether user puts something strange inside numeric cells
            if (!double.TryParse(tbTotalDeposits.Text, out newdouble))
            {
                tbTotalDeposits.Text = controlPanel.BankStatementObj.totalDeposits.HasValue ?
                    controlPanel.BankStatementObj.totalDeposits.Value.ToString("N2", CultureInfo.CurrentCulture) : "";
                return;
            }
            if (controlPanel.BankStatementObj.totalDeposits != newdouble || (!controlPanel.BankStatementObj.totalDeposits.HasValue))
            {
                controlPanel.BankStatementObj.totalDeposits = newdouble;
                controlPanel.IsStatementChecked = false;
            }
        }
        #endregion
    }
}
