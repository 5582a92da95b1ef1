/*
 * Checks an extracted document before export. CheckStatement resets the checked flag and makes
 * sure the books are open. It gives the database the panel's culture and currency and clears the
 * lists shared with the rest of the panel, then picks a check by document type. Bank and credit
 * card statements share CheckStatementLines, which receives delegates that read a line's account
 * and rate and write a rate back into the document. Invoices and accounting entries have their own
 * checks. All of them use CheckLineAccount for accounts and HasExchangeRate with AskExchangeRate
 * for rates, and they record failing indexes in errorsList and colour the rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using PDFCreactiveDocPlugin_Datatract.Properties;

namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingDisplayPanel : UserControl
    {
        /// <summary>
        /// Checks the extracted document against the books of the open company: lines already in
        /// the books are unchecked (the plug-in's own ones marked exported), every line that is to
        /// be exported needs a valid account and, in a foreign currency, an exchange rate. Only a
        /// check without errors sets IsStatementChecked, which enables Export.
        /// </summary>
        public void CheckStatement()
        {
            // Cleared before anything else, so every early return leaves Export disabled, even
            // when an earlier check had passed.
            controlPanel.IsStatementChecked = false;

            // The books are opened first; when the user cancels, the check stops and Export stays
            // disabled.
            if (!controlPanel.DatabaseOpened && !AccessAccountingDatabase())
            {
                LogError(1, Resources.MSG_DATABASE_NOT_CONNECTED);
                LogError(1, Resources.MSG_CHECK_STOPPED);
                controlPanel.ChangeCheckStatementImage(false);
                return;
            }

            // Every query below depends on the culture and currency set on the database here, so
            // these assignments must come first.
            IatDatabase database = controlPanel.ActiveDatabase;
            database.cultureInfo = controlPanel.GetCultureInfo();
            database.currency = controlPanel.GetCurrency();
            // The double-click handlers compare the accounts' currencies with this one.
            statementCurrency = database.queryCurrency(controlPanel.GetCurrency()) ?? new Currency();

            // These lists are fields shared with the rest of the panel. Clearing them here keeps
            // results of an earlier check out of this one, because the adapter and the checks
            // below only add to them.
            dupGroupsList.Clear();
            errorsList.Clear();
            foreignCurrencyGroupIndexesList.Clear();

            LogNotice(1, Resources.MSG_CHECKING_FOR_DUPLICATION);
            LogNotice(2, string.Format(Resources.MSG_SEARCH_MINUS_N_DAYS_ACTIVATED, Settings.Default.SearchMinusNDays));

            // Stays false when the document object is null or the type matches no case, so such a
            // document is reported as stopped and Export stays disabled.
            bool checkPassed = false;
            switch (controlPanel.docType)
            {
                case DocumentType.BankStatement:
                    BankStatement bank = controlPanel.BankStatementObj;
                    if (bank == null)
                        break;
                    // The grid's change handler would take the rates written here for user edits.
                    dgvBanksStmt.CellValueChanged -= new DataGridViewCellEventHandler(dgvBanksStmt_CellValueChanged);
                    // The delegates let one method serve both statement kinds: index i reads
                    // transactions[i] here and items[i] for a card. Grid row i and document line i
                    // are treated as the same line throughout the check.
                    checkPassed = CheckStatementLines(database, dgvBanksStmt, bankItemExchRate, bank.bankAccountId, "BankAccountId",
                        bank.openingBalance, bank.closingBalance, bank.dtStartDate, bank.dtEndDate,
                        i => bank.transactionsList.transactions[i].accountNumber,
                        i => bank.transactionsList.transactions[i].exchangeRate,
                        (i, rate) => bank.transactionsList.transactions[i].exchangeRate = rate);
                    // Attached again after the check, so rate edits the user makes later are
                    // handled by the change handler once more.
                    dgvBanksStmt.CellValueChanged += new DataGridViewCellEventHandler(dgvBanksStmt_CellValueChanged);
                    break;

                case DocumentType.CreditCardStatement:
                    CreditCardStatement card = controlPanel.CreditCardObj;
                    if (card == null)
                        break;
                    checkPassed = CheckStatementLines(database, dgvCreditCard, creditColExchRate, card.LinkedAccountNumber, "LinkedAccountNumber",
                        card.StartBalance, card.EndBalance, card.dtStartDate, card.dtEndDate,
                        i => card.itemsList.items[i].AccountNumber,
                        i => card.itemsList.items[i].exchangeRate,
                        (i, rate) => card.itemsList.items[i].exchangeRate = rate);
                    break;

                case DocumentType.PurchaseInvoice:
                case DocumentType.SaleInvoice:
                    if (controlPanel.InvoiceObj != null)
                        checkPassed = CheckInvoice(database, controlPanel.InvoiceObj);
                    break;

                case DocumentType.AccountingEntries:
                    if (controlPanel.AccountingEntryObj != null)
                        checkPassed = CheckAccountingEntries(database, controlPanel.AccountingEntryObj);
                    break;
            }

            // Only the chosen check's result decides the message, the button image and whether
            // Export is enabled.
            if (checkPassed)
                LogSuccess(1, Resources.MSG_CHECK_DONE);
            else
                LogError(1, Resources.MSG_CHECK_STOPPED);
            controlPanel.ChangeCheckStatementImage(checkPassed);
            controlPanel.IsStatementChecked = checkPassed;
        }

        /// <summary>
        /// Bank and credit card statements: the statement's account must be in the books and in
        /// the statement's currency; the adapter then looks for each line in the journal. Lines
        /// found are unchecked and those the plug-in exported are greyed out; the lines left
        /// checked must each have a valid account, and a rate when the account is in a foreign
        /// currency.
        /// </summary>
        private bool CheckStatementLines(IatDatabase database, DataGridView dgv, DataGridViewColumn rateColumn,
            string statementAccount, string statementAccountField, double? startBalance, double? endBalance,
            DateTime? startDate, DateTime? endDate, Func<int, string> lineAccount, Func<int, double> lineRate,
            Action<int, double> setLineRate)
        {
            // An account that is empty after extraction and trimming stops the whole check,
            // because the adapter needs the statement account to search the journal.
            string statementAccId = Helper.ExtractAccountId(statementAccount).Trim();
            if (statementAccId == "")
            {
                LogError(1, string.Format(Resources.MSG_STATEMENT_ACCOUNT_NOT_SET, statementAccountField));
                return false;
            }
            if (!IsAccountNumberValid(statementAccId))
            {
                LogError(1, string.Format(Resources.MSG_ACCOUNT_INVALID, statementAccId));
                return false;
            }
            IatDatabaseCurrencyId currencyId = IatDatabaseCurrencyId.Unknown;
            // An empty code means no currency is known for the account, and it passes. Only a
            // different non-empty code fails, for example an account in EUR on a statement in USD,
            // which stops the check before the journal is searched.
            string accountCurrency = database.queryCurrencyCodeFromAccNum(statementAccId, ref currencyId);
            if (accountCurrency != "" && accountCurrency != statementCurrency.sCurrCode)
            {
                LogError(1, string.Format(Resources.MSG_BANK_ACCOUNT_CURRENCY_WARNING, controlPanel.GetCurrency(), accountCurrency));
                return false;
            }

            Settings settings = Settings.Default;
            // The adapter fills errorsList and dupGroupsList by ref with grid row indexes. For
            // statements, dupGroupsList therefore holds line indexes, while for accounting entries
            // it holds group numbers.
            IatDatabaseRowDuplicationCheckResult result = database.checkDuplicationFromDataGridView(statementAccId, settings.SearchMinusNDays,
                startBalance, endBalance, ref errorsList, ref dupGroupsList, startDate, endDate, settings.SageDateFormat,
                RequestToReconcile, settings.ReconcileRelatedJouranlEntry, settings.CheckAllLinesByDefault, controlPanel.OdbcConnectionString);
            // Only these two results stop the check. FoundAndNotReconciled and the other results
            // let the lines be checked, and FoundAndNotReconciled is only logged when reconciling
            // was requested.
            if (result == IatDatabaseRowDuplicationCheckResult.Failed || result == IatDatabaseRowDuplicationCheckResult.OdbcConnectionError)
            {
                LogError(1, Resources.MSG_DUPLICATION_CHECK_ERROR);
                return false;
            }
            if (dupGroupsList.Count > 0)
                LogNotice(1, Resources.MSG_DUPLICATION_FOUND);
            if (result == IatDatabaseRowDuplicationCheckResult.FoundAndNotReconciled && RequestToReconcile)
                LogNotice(1, Resources.MSG_FOUND_BUT_NOT_RECONCILED);

            bool valid = true;
            // Taken once before the loop. Rows unchecked below as duplicates are already skipped
            // by their own continue, so this snapshot never lets them be validated.
            List<int> checkedRows = Helper.GetIndexesOfCheckedRows(dgv);
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                // Exported rows are skipped before the colour reset, so they keep the exported
                // colours and are never counted as errors.
                if (IsThisItemMarkedAsExported(i))
                {
                    DisableThisDataGridViewRow(i, dgv);
                    ChangeRowColor(i, dgv, COLOR_EXPORTED_AND_RECONCILED, COLOR_FORGROUND_DONE);
                    LogNotice(1, string.Format("Line {0} is already exported.", i + 1));
                    continue;
                }
                // Resets the colours so that red from an earlier check does not stay on a row that
                // is now fine or unchecked.
                ChangeRowColor(i, dgv, Color.White, Color.Black);
                if (dupGroupsList.Contains(i))
                {
                    UncheckThisDataGridViewRow(i);
                    LogNotice(1, string.Format("Line {0} is already in the books.", i + 1));
                    continue;
                }
                // Unchecked lines are not exported, so nothing in them needs to be right.
                if (!checkedRows.Contains(i))
                    continue;

                // The currency and rate are only looked at when the account is valid. An invalid
                // account therefore never opens the rate dialog.
                bool lineValid = CheckLineAccount(lineAccount(i), i + 1);
                if (lineValid)
                {
                    IatDatabaseCurrencyId lineCurrencyId = IatDatabaseCurrencyId.Unknown;
                    string lineCurrency = database.queryCurrencyCodeFromAccNum(Helper.ExtractAccountId(lineAccount(i)).Trim(), ref lineCurrencyId);
                    // Example: on a USD statement, a line booked to a EUR account shows the rate
                    // column. If its stored rate is 1, that counts as no rate, the cell is left
                    // blank and the dialog asks for one.
                    if (lineCurrency != "" && lineCurrency != statementCurrency.sCurrCode)
                    {
                        rateColumn.Visible = true;
                        DataGridViewCell rateCell = dgv.Rows[i].Cells[rateColumn.Index];
                        double rate = lineRate(i);
                        // Rates are shown with six decimals in the current culture, so 1.2345
                        // appears as 1.234500 in an English culture.
                        rateCell.Value = HasExchangeRate(rate) ? rate.ToString("N6", CultureInfo.CurrentCulture) : "";
                        if (!HasExchangeRate(rate))
                            rate = AskExchangeRate(database, new FormExchangeRate(i, controlPanel, dgv.Rows[i], database.queryCompanyName(), ""), lineCurrency);
                        if (HasExchangeRate(rate))
                        {
                            // Written back through the delegate into the document's own line, so
                            // the export uses the rate that was chosen.
                            setLineRate(i, rate);
                            rateCell.Value = rate.ToString("N6", CultureInfo.CurrentCulture);
                        }
                        else
                        {
                            LogError(1, string.Format("Line {0}: {1}", i + 1, Resources.MSG_CHECK_FOREIGN_CURRENCY_AND_RATE));
                            lineValid = false;
                        }
                    }
                }
                // The adapter also reports lines it can't use, such as a line without a date.
                if (lineValid && errorsList.Contains(i))
                {
                    LogError(1, string.Format(Resources.MSG_LINE_ERROR, "Line " + (i + 1)));
                    lineValid = false;
                }
                // The row may already be in errorsList from the adapter, so it is added only once.
                // The loop goes on after a failure, so one pass reports every bad line.
                if (!lineValid)
                {
                    if (!errorsList.Contains(i))
                        errorsList.Add(i);
                    ChangeRowColor(i, dgv, Color.White, Color.Red);
                    valid = false;
                }
            }

            if (!valid)
                LogError(1, Resources.MSG_STATEMENT_HAS_ERRORS);
            return valid;
        }

        /// <summary>
        /// Invoices: the vendor (purchase) or customer (sale) and the date are required, and each
        /// line needs an account of the books and, when it has one, a tax code of the books. A
        /// foreign-currency invoice needs a rate for its lines.
        /// </summary>
        private bool CheckInvoice(IatDatabase database, Invoice obj)
        {
            bool valid = true;
            // Any invoice type other than Purchase is handled as a sale, with the customer name as
            // the partner.
            bool purchase = obj.invoiceType == InvoiceType.Purchase;
            string partner = purchase ? obj.VendorName : obj.CustomerName;
            if (string.IsNullOrWhiteSpace(partner))
            {
                LogError(1, string.Format(Resources.MSG_INVOICE_REQUIRED_FIELDS_MISSING, purchase ? "VendorName" : "CustomerName"));
                valid = false;
            }
            else
            {
                database.updateVendorAndCustomerList(obj);
            }
            // The date is parsed with the panel's culture. A null result means the text is not a
            // date in that culture.
            if (Helper.StringToDateTime(obj.Date, new CultureInfo(controlPanel.GetCultureInfo())) == null)
            {
                LogError(1, string.Format(Resources.MSG_INVOICE_REQUIRED_FIELDS_MISSING, "Date"));
                valid = false;
            }

            TaxCodeList taxCodes = database.queryTaxCodes();
            Currency home = database.queryHomeCurrency();
            string invoiceCurrency = obj.currency.ToString();
            // When the home currency can't be read, the invoice is treated as being in the home
            // currency and no rates are checked or asked for.
            bool foreign = home != null && home.sCurrCode != invoiceCurrency;
            ExchangeRateCol.Visible = foreign;
            double invoiceRate = 0;

            for (int i = 0; i < obj.itemsList.item.Count; i++)
            {
                Invoice.Item item = obj.itemsList.item[i];
                bool lineValid = CheckLineAccount(item.AccountNumber, i + 1);
                // An empty tax code passes. A code that is missing from the books fails the line,
                // and so does any code when the tax codes could not be read.
                if (!string.IsNullOrEmpty(item.TaxCode) && (taxCodes == null || !taxCodes.item.Exists(t => t.sCode == item.TaxCode)))
                {
                    LogError(1, string.Format(Resources.MSG_LINE_ERROR, string.Format("Line {0}: tax code {1} is not in the books", i + 1, item.TaxCode)));
                    lineValid = false;
                }
                // Lines without a matching grid row get no rate check.
                if (foreign && i < dgvInvoiceItems.Rows.Count)
                {
                    // All lines are in the invoice's currency, so a rate asked for one line serves
                    // the lines that have none.
                    DataGridViewCell rateCell = dgvInvoiceItems.Rows[i].Cells["ExchangeRateCol"];
                    double rate = HasExchangeRate(item.exchangeRate) ? item.exchangeRate : invoiceRate;
                    rateCell.Value = HasExchangeRate(rate) ? rate.ToString("N6", CultureInfo.CurrentCulture) : "";
                    // If the dialog is cancelled, invoiceRate becomes 0, so the next line without
                    // a rate opens the dialog again.
                    if (!HasExchangeRate(rate))
                        rate = invoiceRate = AskExchangeRate(database, new FormExchangeRate(i, controlPanel, dgvInvoiceItems.Rows[i], database.queryCompanyName(), obj.Date), invoiceCurrency);
                    if (HasExchangeRate(rate))
                    {
                        item.exchangeRate = rate;
                        rateCell.Value = rate.ToString("N6", CultureInfo.CurrentCulture);
                    }
                    else
                    {
                        LogError(1, string.Format("Line {0}: {1}", i + 1, Resources.MSG_CHECK_FOREIGN_CURRENCY_AND_RATE));
                        lineValid = false;
                    }
                }
                ChangeDataGridViewRowColor(i, Color.White, lineValid ? Color.Black : Color.Red);
                if (!lineValid)
                {
                    // Each invalid line is added once here, by its index in the invoice's item
                    // list.
                    errorsList.Add(i);
                    valid = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// Accounting entries: groups already in the books are greyed out and left out; each other
        /// group with a checked line must balance and have valid accounts and dates. A group with
        /// an account in a foreign currency is a foreign-currency group and needs a rate, shown in
        /// the rate column (column 7), where a double-click changes it.
        /// </summary>
        private bool CheckAccountingEntries(IatDatabase database, AccountingEntries obj)
        {
            List<AccountingEntries.AccountingEntry> items = obj.itemsList.items;
            Settings settings = Settings.Default;
            // A null result means the search failed. Otherwise the list holds the indexes of
            // entries already in the books.
            List<int> dupLines = database.checkAEDuplication(obj, lvFinalDataAEItems, settings.SearchMinusNDays, settings.CheckAllLinesByDefault, controlPanel.OdbcConnectionString);
            if (dupLines == null)
            {
                LogError(1, Resources.MSG_DUPLICATION_CHECK_ERROR);
                return false;
            }

            // The list is sorted by group, so its items are matched to the entries by line number.
            Dictionary<int, ListViewItem> listItems = new Dictionary<int, ListViewItem>();
            // The second column holds the 1-based line number, so "3" maps to entry index 2. Items
            // whose text does not parse are left out, and their entries count as not on screen.
            foreach (ListViewItem lvi in lvFinalDataAEItems.Items)
            {
                int lineNo;
                if (int.TryParse(lvi.SubItems[1].Text, out lineNo))
                    listItems[lineNo - 1] = lvi;
            }

            // groupNames keeps the groups in order of first appearance, because the order of a
            // Dictionary's enumeration is not guaranteed.
            Dictionary<string, List<int>> groups = new Dictionary<string, List<int>>();
            List<string> groupNames = new List<string>();
            for (int i = 0; i < items.Count; i++)
            {
                if (!groups.ContainsKey(items[i].group))
                {
                    groups[items[i].group] = new List<int>();
                    groupNames.Add(items[i].group);
                }
                groups[items[i].group].Add(i);
            }

            foreach (int line in dupLines)
            {
                int groupNo;
                // A group number is recorded and logged once even when several of its lines are
                // duplicates. A group name that is not a number is disabled on screen but never
                // recorded.
                if (int.TryParse(items[line].group, out groupNo) && !dupGroupsList.Contains(groupNo))
                {
                    dupGroupsList.Add(groupNo);
                    LogNotice(1, string.Format("Group {0} is already in the books.", groupNo));
                }
                if (listItems.ContainsKey(line))
                    DisableThisEntry(listItems[line].Index);
            }
            if (dupLines.Count > 0)
                LogNotice(1, Resources.MSG_DUPLICATION_FOUND);

            CultureInfo culture = new CultureInfo(controlPanel.GetCultureInfo());
            bool valid = true;
            foreach (string groupName in groupNames)
            {
                List<int> lines = groups[groupName];
                // A group is skipped when any of its lines is already in the books, or when none
                // of its lines is shown checked. One checked line is enough for all of the group's
                // lines to be validated.
                if (lines.Exists(i => dupLines.Contains(i)) || !lines.Exists(i => listItems.ContainsKey(i) && listItems[i].Checked))
                    continue;

                bool groupValid = true;
                double debits = 0;
                double credits = 0;
                // If the group's accounts are in several foreign currencies, the last one found is
                // the one used.
                string foreignCurrency = null;
                foreach (int i in lines)
                {
                    if (!CheckLineAccount(items[i].accNo, i + 1))
                    {
                        LogError(1, string.Format(Resources.MSG_ACCOUNT_INVALID_IGNORE_GROUP, items[i].accNo));
                        groupValid = false;
                    }
                    else
                    {
                        IatDatabaseCurrencyId currencyId = IatDatabaseCurrencyId.Unknown;
                        string currency = database.queryCurrencyCodeFromAccNum(Helper.ExtractAccountId(items[i].accNo).Trim(), ref currencyId);
                        // The currency is compared with statementCurrency, which CheckStatement
                        // set from the panel's currency.
                        if (currency != "" && currency != statementCurrency.sCurrCode)
                            foreignCurrency = currency;
                    }
                    if (Helper.StringToDateTime(items[i].entryDate, culture) == null)
                    {
                        LogError(1, string.Format(Resources.MSG_LINE_ERROR, string.Format("Line {0}: the date '{1}' is not a date", i + 1, items[i].entryDate)));
                        groupValid = false;
                    }
                    // Amounts are summed even for invalid lines, so the balance message still
                    // describes the whole group.
                    debits += items[i].debit;
                    credits += items[i].credit;
                }
                // The helper takes credits before debits, and its own message reports whether the
                // group balances.
                if (!CheckBalanceAndWriteResultMessage(credits, debits, groupName))
                    groupValid = false;

                int groupNo;
                // A group whose name is not a number is never handled as foreign, so no rate is
                // asked for it.
                if (foreignCurrency != null && int.TryParse(groupName, out groupNo))
                {
                    foreignCurrencyGroupIndexesList.Add(groupNo);
                    lvFinalDataAEItems.Columns[7].Width = 70;
                    colHdrAENumExRate.Text = "ExRate";
                    AccountingEntries.AccountingEntry first = items[lines[0]];
                    // The first line's rate serves the whole group. If that rate is missing and
                    // the first line has no list item, no dialog can open and the group fails.
                    double rate = first.exchangeRate;
                    if (!HasExchangeRate(rate) && listItems.ContainsKey(lines[0]))
                        rate = AskExchangeRate(database, new FormExchangeRate(listItems[lines[0]].Index, controlPanel, listItems[lines[0]], database.queryCompanyName()), foreignCurrency);
                    if (HasExchangeRate(rate))
                    {
                        // Every line of the group gets the same currency and rate, and each line's
                        // list item shows the rate in column 7.
                        foreach (int i in lines)
                        {
                            items[i].foreignCurrencyGroup = true;
                            items[i].foreignCurrencyCode = foreignCurrency;
                            items[i].exchangeRate = rate;
                            if (listItems.ContainsKey(i))
                                listItems[i].SubItems[7].Text = rate.ToString("N6", CultureInfo.CurrentCulture);
                        }
                    }
                    else
                    {
                        LogError(1, string.Format(Resources.MSG_GROUP_INVALID, groupName) + " " + Resources.MSG_CHECK_FOREIGN_CURRENCY_AND_RATE);
                        groupValid = false;
                    }
                }

                if (!groupValid)
                {
                    // All lines of an invalid group are added, so the export leaves out the group
                    // as a whole.
                    errorsList.AddRange(lines);
                    valid = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// A line's account must be set and be an account of the open company; the error names the
        /// line.
        /// </summary>
        private bool CheckLineAccount(string account, int lineNo)
        {
            // An empty result after extraction and trimming means no account number, which is
            // reported differently from an account that is not in the books.
            string accId = Helper.ExtractAccountId(account).Trim();
            if (accId == "")
            {
                LogError(1, string.Format("Line {0}: {1}", lineNo, Resources.MSG_ACCOUNT_NUMBER_NOT_SET));
                return false;
            }
            if (!IsAccountNumberValid(accId))
            {
                LogError(1, string.Format(Resources.MSG_ACCOUNT_NOT_FOUND, accId, lineNo));
                return false;
            }
            return true;
        }

        /// <summary>
        /// 0 and 1 are the rates a document carries when none was given (1 for statements and
        /// invoices, 0 for accounting entries).
        /// </summary>
        private static bool HasExchangeRate(double rate)
        {
            // Example: 0 and 1 return false, 0.85 returns true, and a negative rate returns false.
            return rate > 0 && rate != 1;
        }

        /// <summary>
        /// Shows the exchange-rate dialog with the books' rates for the currency; 0 when the user
        /// cancels or picks nothing.
        /// </summary>
        private double AskExchangeRate(IatDatabase database, FormExchangeRate formER, string currencyCode)
        {
            // The rates are read from the books once and kept in exchangeRateList for later
            // dialogs. If the read returns null, it is tried again on the next call.
            if (exchangeRateList == null)
                exchangeRateList = database.queryExchangeRate();
            if (exchangeRateList != null)
                formER.ExRateList = exchangeRateList;
            formER.SetForeignCurrency(database.queryCurrency(currencyCode));

            double rate = 0;
            // A cancel, an empty selection or text that does not parse all leave rate at 0, which
            // callers treat as no rate.
            if (formER.ShowDialog() == DialogResult.OK && formER.SelectedString != string.Empty)
                double.TryParse(formER.SelectedString, NumberStyles.Any, CultureInfo.CurrentCulture, out rate);
            return rate;
        }
    }
}
