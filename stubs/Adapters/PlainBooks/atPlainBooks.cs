// Stand-in: the accounting-database adapter "PlainBooks". It stands in for the adapters that
// drive the accounting programs the plug-in exports to (programs that can't be had here), and
// keeps a company's books in one plain company data file (PlainBooksCompany.cs). It does the work
// of the IatDatabase members the plug-in calls; the ODBC overloads stay with atDatabase.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using PDFCreactiveDocPlugin_Datatract;

namespace atPlainBooksLib
{
    public class atPlainBooks : atDatabase
    {
        /// <summary>
        /// The data file version this adapter opens; it is in the friendly name, so
        /// FormDatabaseSelection.SetSDKVersion selects the adapter for such a file.
        /// </summary>
        public const string DATA_VERSION = "10100";

        /// <summary>
        /// The source of a statement line's entry; the display panel recognises the plug-in's
        /// entries by it (IsThisJournalEnteredByDatatract).
        /// </summary>
        private const string SOURCE_LINE = "DT Line {0}";
        private const string DESCRIPTION_LINE = "Line {0}: {1}";

        private PlainBooksCompany m_data = null;
        private string m_dataFile = "";
        private string m_userName = "";

        public atPlainBooks()
        {
            m_implementationName = "atPlainBooks";
            m_databaseApplicationFriendlyName = "PlainBooks " + DATA_VERSION;
        }

        /// <summary>
        /// One statement line, seen from the statement's account: Debit and Credit are the
        /// amounts on that account.
        /// </summary>
        private class StatementLine
        {
            public int Row;
            public string Date;
            public string Description;
            public string Account;
            public double Debit;
            public double Credit;
            public double ExchangeRate;
            public bool Exported;
        }

        #region Open and close

        /// <summary>
        /// A failed open logs its message.
        /// </summary>
        public override bool open(string datafile, string userName, string pwd)
        {
            m_isOpen = false;
            m_name = "";
            m_data = null;

            PlainBooksCompany data = null;
            if (string.IsNullOrEmpty(datafile) || !File.Exists(datafile))
            {
                m_openMessage = "Company data file not found: " + datafile;
            }
            else
            {
                try
                {
                    data = PlainBooksCompany.Load(datafile);
                    if (data.DataVersion != DATA_VERSION)
                        m_openMessage = string.Format("The data file version {0} is not {1}", data.DataVersion, DATA_VERSION);
                    else if (!data.Users.Exists(u => string.Equals(u.Name, userName, StringComparison.OrdinalIgnoreCase) && u.Password == pwd))
                        m_openMessage = "Invalid user name or password";
                    else
                        m_openMessage = "";
                }
                catch (Exception ex)
                {
                    m_openMessage = "Cannot read the company data file " + datafile + ": " + ex.Message;
                }
            }
            if (m_openMessage != "")
            {
                Log(1, m_openMessage, Color.Red);
                return false;
            }

            PlainBooksUser user = data.Users.Find(u => string.Equals(u.Name, userName, StringComparison.OrdinalIgnoreCase) && u.Password == pwd);

            m_data = data;
            m_dataFile = datafile;
            m_userName = user.Name;
            m_name = data.CompanyName;
            m_isOpen = true;
            m_openMessage = string.Format("{0} opened by {1}", data.CompanyName, user.Name);
            return true;
        }

        public override bool close()
        {
            m_data = null;
            m_isOpen = false;
            return true;
        }

        /// <summary>
        /// The data file and the user of the last open, in the order of the login preferences.
        /// </summary>
        public override List<string> getLastAccountingDataInfo()
        {
            return new List<string>() { m_dataFile, m_userName };
        }

        #endregion

        #region Queries

        public override string queryCompanyName()
        {
            return Books.CompanyName;
        }

        public override AccountList queryAccountsList()
        {
            AccountList list = new AccountList();
            foreach (Account account in Books.Accounts)
            {
                account.currencyName = CurrencyOf(account).sCurrCode;
                list.item.Add(account);
            }
            return list;
        }

        public override int queryAccountNumberLenght()
        {
            int length = 0;
            foreach (Account account in Books.Accounts)
                length = Math.Max(length, account.id.Length);
            return length;
        }

        public override InventoryList queryInventoryItemNumbers()
        {
            InventoryList list = new InventoryList();
            list.item.AddRange(Books.InventoryItems);
            return list;
        }

        public override TaxCodeList queryTaxCodes()
        {
            TaxCodeList list = new TaxCodeList();
            list.item.AddRange(Books.TaxCodes);
            return list;
        }

        /// <summary>
        /// The rates of the document's currency when it is foreign, else of the first foreign
        /// currency; newest first.
        /// </summary>
        public override ExchangeRateList queryExchangeRate()
        {
            Currency foreign = queryCurrency(m_currency);
            if (foreign == null || foreign.bHome)
                foreign = Books.Currencies.Find(c => !c.bHome);

            ExchangeRateList list = new ExchangeRateList();
            if (foreign == null)
                return list;

            list.currency = foreign;
            List<PlainBooksRate> rates = Books.ExchangeRates.FindAll(r => r.Currency == foreign.sCurrCode);
            rates.Sort((a, b) => b.Date.CompareTo(a.Date));
            foreach (PlainBooksRate rate in rates)
            {
                list.items.Add(new ExchangeRateItem() { dtDate = rate.Date, dExchRate = rate.Rate });
            }
            return list;
        }

        public override Currency queryCurrency(string currencyCode)
        {
            return Books.Currencies.Find(c => string.Equals(c.sCurrCode, currencyCode, StringComparison.OrdinalIgnoreCase));
        }

        public override List<Currency> queryCurrencies()
        {
            return new List<Currency>(Books.Currencies);
        }

        public override Currency queryHomeCurrency()
        {
            return Books.Currencies.Find(c => c.bHome);
        }

        public override bool isHomeCurrency(string accountNume, ref Currency curr)
        {
            Account account = FindAccount(accountNume);
            if (account == null)
                return false;

            curr = CurrencyOf(account);
            return curr.bHome;
        }

        public override string queryCurrencyCodeFromAccNum(string accNo, ref IatDatabaseCurrencyId currencyId)
        {
            Account account = FindAccount(accNo);
            if (account == null)
            {
                currencyId = IatDatabaseCurrencyId.Unknown;
                return "";
            }

            Currency currency = CurrencyOf(account);
            currencyId = currency.bHome ? IatDatabaseCurrencyId.Local : IatDatabaseCurrencyId.Foreign;
            return currency.sCurrCode;
        }

        public override string queryCurrencyCode(int currencyId)
        {
            Currency currency = Books.Currencies.Find(c => c.lId == currencyId);
            return currency == null ? "" : currency.sCurrCode;
        }

        /// <summary>
        /// Adds the invoice's vendor (purchase) or customer (sale) to the books when it is new.
        /// </summary>
        public override void updateVendorAndCustomerList(Invoice obj)
        {
            List<string> names = obj.invoiceType == InvoiceType.Purchase ? Books.Vendors : Books.Customers;
            string name = (obj.invoiceType == InvoiceType.Purchase ? obj.VendorName : obj.CustomerName).Trim();
            if (name == "" || names.Exists(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase)))
                return;

            names.Add(name);
            Save();
            Log(1, string.Format("{0} {1} added to the books", obj.invoiceType == InvoiceType.Purchase ? "Vendor" : "Customer", name), Color.Black);
        }

        #endregion

        #region Export

        public override void exportPurchaseInvoice(Invoice InvoiceObj, int searchMinusNDays)
        {
            ExportInvoice(InvoiceObj, searchMinusNDays);
        }

        public override void exportSaleInvoice(Invoice InvoiceObj, int searchMinusNDays)
        {
            ExportInvoice(InvoiceObj, searchMinusNDays);
        }

        /// <summary>
        /// One entry: the lines' accounts, the tax and the freight against payables (purchase) or
        /// receivables (sale); a discount goes back to the first line's account.
        /// </summary>
        private void ExportInvoice(Invoice obj, int searchMinusNDays)
        {
            bool purchase = obj.invoiceType == InvoiceType.Purchase;
            DateTime? date = ParseDate(obj.Date, null);
            if (date == null)
            {
                Log(1, "Invoice " + obj.InvoiceNo + ": the date '" + obj.Date + "' is not a date", Color.Red);
                return;
            }

            // Amounts on the purchase side are debits, on the sale side credits; sign turns them.
            double sign = purchase ? 1 : -1;
            List<PlainBooksLine> lines = new List<PlainBooksLine>();
            string firstAccount = null;
            foreach (Invoice.Item item in obj.itemsList.item)
            {
                if (item.Amount == 0)
                    continue;
                string account = Helper.ExtractAccountId(item.AccountNumber).Trim();
                if (firstAccount == null)
                    firstAccount = account;
                lines.Add(Side(account, sign * item.Amount));
            }
            if (firstAccount == null)
            {
                Log(1, "Invoice " + obj.InvoiceNo + " has no line to post", Color.Red);
                return;
            }

            double tax = obj.TotalTax1 + obj.TotalTax2;
            if (tax != 0)
                lines.Add(Side(Books.TaxAccount, sign * tax));
            double freight = obj.Freight + obj.ShippingAmount;
            if (freight != 0)
                lines.Add(Side(Books.FreightAccount, sign * freight));
            if (obj.DiscountAmount != 0)
                lines.Add(Side(firstAccount, -sign * obj.DiscountAmount));

            double total = 0;
            foreach (PlainBooksLine line in lines)
                total += line.Debit - line.Credit;
            total = Math.Round(sign * total, 2);
            if (obj.Total != 0 && Math.Abs(obj.Total - total) >= 0.005)
            {
                Log(1, string.Format("Invoice {0}: the total {1:N2} is not the sum of its lines, taxes, freight and discount {2:N2}; nothing posted", obj.InvoiceNo, obj.Total, total), Color.Red);
                return;
            }
            string otherAccount = purchase ? Books.PayablesAccount : Books.ReceivablesAccount;
            lines.Add(Side(otherAccount, -sign * total));

            PlainBooksEntry found = FindEntry(date.Value, searchMinusNDays, new List<PlainBooksLine>() { lines[lines.Count - 1] }, null);
            if (found != null)
            {
                Log(1, string.Format("Invoice {0} is already in the books (entry {1}); nothing posted", obj.InvoiceNo, found.Id), Color.Blue);
                return;
            }

            updateVendorAndCustomerList(obj);
            string currencyCode = obj.currency.ToString();
            double rate = obj.itemsList.item.Count > 0 ? obj.itemsList.item[0].exchangeRate : 1;
            string description = string.Format("{0} invoice {1} {2} {3}", purchase ? "Purchase" : "Sale", obj.InvoiceNo, purchase ? "from" : "to", purchase ? obj.VendorName : obj.CustomerName);
            if (Post(date.Value, obj.InvoiceNo, description, currencyCode, RateOf(currencyCode, date.Value, rate), lines) != null)
                Save();
        }

        public override void exportBankStatement(BankStatement BankObj, bool requestToReconcile, int searchMinusNDays, string sageDateFormat, string odbcConnectionString, bool reconcileRelatedEntries)
        {
            ExportStatement(BankObj.bankAccountId, BankLines(BankObj), BankObj.transactionsList.transactions.ConvertAll(t => (Action)(() => t.markedAsExported = true)),
                m_displayPanel == null ? null : m_displayPanel.BankGridView,
                requestToReconcile, searchMinusNDays, sageDateFormat, reconcileRelatedEntries,
                BankObj.openingBalance, BankObj.closingBalance, BankObj.dtStartDate, BankObj.dtEndDate);
        }

        public override void exportCreditCardStatement(CreditCardStatement CreditCardObj, bool requestToReconcile, int searchMinusNDays, string sageDateFormat, string OdbcConnectionString, bool reconcileRelatedEntries)
        {
            ExportStatement(CreditCardObj.LinkedAccountNumber, CardLines(CreditCardObj), CreditCardObj.itemsList.items.ConvertAll(i => (Action)(() => i.markedAsExported = true)),
                m_displayPanel == null ? null : m_displayPanel.CreditCardGridView,
                requestToReconcile, searchMinusNDays, sageDateFormat, reconcileRelatedEntries,
                CreditCardObj.StartBalance, CreditCardObj.EndBalance, CreditCardObj.dtStartDate, CreditCardObj.dtEndDate);
        }

        /// <summary>
        /// Each line not yet exported, checked in the grid when there is one, and not already in
        /// the books becomes one entry against the statement's account; reconciled when asked. A
        /// line already in the books is reconciled there when related entries are to be.
        /// </summary>
        private void ExportStatement(string statementAccount, List<StatementLine> lines, List<Action> markExported, DataGridView grid,
            bool requestToReconcile, int searchMinusNDays, string sageDateFormat, bool reconcileRelatedEntries,
            double? startBalance, double? endBalance, DateTime? startDate, DateTime? endDate)
        {
            string account = Helper.ExtractAccountId(statementAccount).Trim();
            if (FindAccount(account) == null)
            {
                Log(1, "The statement's account '" + statementAccount + "' is not in the books", Color.Red);
                return;
            }
            // The amounts are in the statement's currency, the currency of its account.
            string currencyCode = CurrencyOf(FindAccount(account)).sCurrCode;

            List<int> checkedRows = grid != null && grid.Rows.Count == lines.Count ? Helper.GetIndexesOfCheckedRows(grid) : null;
            List<int> postedNow = new List<int>();
            foreach (StatementLine line in lines)
            {
                if (line.Exported || (line.Debit == 0 && line.Credit == 0) || (checkedRows != null && !checkedRows.Contains(line.Row)))
                    continue;

                DateTime? date = ParseDate(line.Date, sageDateFormat);
                if (date == null)
                {
                    Log(1, string.Format("Line {0}: the date '{1}' is not a date", line.Row + 1, line.Date), Color.Red);
                    continue;
                }

                PlainBooksLine statementSide = new PlainBooksLine(account, line.Debit, line.Credit);
                PlainBooksEntry entry = FindEntry(date.Value, searchMinusNDays, new List<PlainBooksLine>() { statementSide }, postedNow);
                if (entry != null)
                {
                    Log(1, string.Format("Line {0} is already in the books (entry {1})", line.Row + 1, entry.Id), Color.Blue);
                    if (requestToReconcile && reconcileRelatedEntries)
                        WriteReconciliationMessage(reconcileAccountEntry(int.Parse(account), entry.Id, startBalance ?? 0, endBalance ?? 0, startDate, endDate, sageDateFormat));
                    continue;
                }

                List<PlainBooksLine> entryLines = new List<PlainBooksLine>() { statementSide, new PlainBooksLine(Helper.ExtractAccountId(line.Account).Trim(), line.Credit, line.Debit) };
                entry = Post(date.Value, string.Format(SOURCE_LINE, line.Row + 1), string.Format(DESCRIPTION_LINE, line.Row + 1, line.Description),
                    currencyCode, RateOf(currencyCode, date.Value, line.ExchangeRate), entryLines);
                if (entry == null)
                    continue;

                postedNow.Add(entry.Id);
                markExported[line.Row]();
                if (grid != null)
                    m_displayPanel.DisableThisDataGridViewRow(line.Row, grid);
                if (requestToReconcile)
                    WriteReconciliationMessage(reconcileAccountEntry(int.Parse(account), entry.Id, startBalance ?? 0, endBalance ?? 0, startDate, endDate, sageDateFormat));
            }

            Save();
            Log(1, string.Format("{0} entries posted to {1}", postedNow.Count, Books.CompanyName), Color.DarkGreen);
        }

        /// <summary>
        /// Each group of lines is one entry, dated by its first line; only lines checked in the
        /// display panel's list when there is one; a group already in the books is left out.
        /// </summary>
        public override void exportAccountingEntries(AccountingEntries AccountingEntryObj, int searchMinusNDays, string odbcConnectionString)
        {
            List<AccountingEntries.AccountingEntry> items = AccountingEntryObj.itemsList.items;
            Dictionary<int, ListViewItem> listItems = null;
            if (m_displayPanel != null)
            {
                listItems = new Dictionary<int, ListViewItem>();
                foreach (ListViewItem lvi in m_displayPanel.ListViewFinalDataAEItems.CheckedItems)
                {
                    int lineNo;
                    if (int.TryParse(lvi.SubItems[1].Text, out lineNo))
                        listItems[lineNo - 1] = lvi;
                }
            }

            int posted = 0;
            foreach (List<int> group in Groups(AccountingEntryObj))
            {
                if (listItems != null)
                    group.RemoveAll(i => !listItems.ContainsKey(i));
                if (group.Count == 0)
                    continue;

                AccountingEntries.AccountingEntry first = items[group[0]];
                DateTime? date = ParseDate(first.entryDate, null);
                if (date == null)
                {
                    Log(1, string.Format("Group {0}: the date '{1}' is not a date", first.group, first.entryDate), Color.Red);
                    continue;
                }

                List<PlainBooksLine> lines = group.ConvertAll(i => new PlainBooksLine(Helper.ExtractAccountId(items[i].accNo).Trim(), items[i].debit, items[i].credit));
                PlainBooksEntry found = FindEntry(date.Value, searchMinusNDays, lines, null);
                if (found != null)
                {
                    Log(1, string.Format("Group {0} is already in the books (entry {1})", first.group, found.Id), Color.Blue);
                    continue;
                }

                string currencyCode = first.foreignCurrencyGroup ? first.foreignCurrencyCode : first.currency;
                if (string.IsNullOrEmpty(currencyCode))
                    currencyCode = Home.sCurrCode;
                string description = string.IsNullOrEmpty(first.comment) ? first.name : first.comment;
                if (Post(date.Value, AccountingEntryObj.sourceOfTransaction ?? first.name, description, currencyCode, RateOf(currencyCode, date.Value, first.exchangeRate), lines) == null)
                    continue;

                posted++;
                if (listItems != null)
                    group.ForEach(i => m_displayPanel.DisableThisEntry(listItems[i].Index));
            }

            Save();
            Log(1, string.Format("{0} entries posted to {1}", posted, Books.CompanyName), Color.DarkGreen);
        }

        #endregion

        #region Duplication check and reconciliation

        /// <summary>
        /// Returns the indexes of the lines whose group is already in the books; in the list, those
        /// are unchecked and, with checkAllItemsByDefault, the others checked.
        /// </summary>
        public override List<int> checkAEDuplication(AccountingEntries AccountingEntryObj, ListView lv, int searchMinusNDays, bool checkAllItemsByDefault, string odbcConnectionString)
        {
            List<AccountingEntries.AccountingEntry> items = AccountingEntryObj.itemsList.items;
            List<int> duplicates = new List<int>();
            foreach (List<int> group in Groups(AccountingEntryObj))
            {
                DateTime? date = ParseDate(items[group[0]].entryDate, null);
                if (date == null)
                    continue;

                List<PlainBooksLine> lines = group.ConvertAll(i => new PlainBooksLine(Helper.ExtractAccountId(items[i].accNo).Trim(), items[i].debit, items[i].credit));
                PlainBooksEntry found = FindEntry(date.Value, searchMinusNDays, lines, null);
                if (found != null)
                {
                    duplicates.AddRange(group);
                    Log(1, string.Format("Group {0} is already in the books (entry {1})", items[group[0]].group, found.Id), Color.Blue);
                }
            }

            if (lv != null)
            {
                foreach (ListViewItem lvi in lv.Items)
                {
                    int lineNo;
                    if (!int.TryParse(lvi.SubItems[1].Text, out lineNo))
                        continue;
                    if (duplicates.Contains(lineNo - 1))
                        lvi.Checked = false;
                    else if (checkAllItemsByDefault)
                        lvi.Checked = true;
                }
            }
            return duplicates;
        }

        /// <summary>
        /// Checks the display panel's statement against the books: rows without a date or with an
        /// account not in the books go to errorsList, rows already in the books to dupList (they
        /// are unchecked; the plug-in's own entries are marked exported).
        /// </summary>
        public override IatDatabaseRowDuplicationCheckResult checkDuplicationFromDataGridView(string statementAcc, int searchMinusNDays, double? startBalance, double? endBalance, ref List<int> errorsList, ref List<int> dupList, DateTime? startingDate, DateTime? endingDate, string sageDateFormat, bool requestToReconcile, bool reconcileRelatedEntries, bool checkAllLinesByDefault, string odbcConnectionString)
        {
            acAccountingControlPanel controlPanel = m_displayPanel == null ? null : m_displayPanel.ControlPanel;
            List<StatementLine> lines = null;
            if (controlPanel != null && controlPanel.docType == DocumentType.BankStatement && controlPanel.BankStatementObj != null)
                lines = BankLines(controlPanel.BankStatementObj);
            else if (controlPanel != null && controlPanel.docType == DocumentType.CreditCardStatement && controlPanel.CreditCardObj != null)
                lines = CardLines(controlPanel.CreditCardObj);

            string account = Helper.ExtractAccountId(statementAcc).Trim();
            if (lines == null || FindAccount(account) == null)
            {
                Log(1, "The statement's account '" + statementAcc + "' is not in the books", Color.Red);
                return IatDatabaseRowDuplicationCheckResult.Failed;
            }

            if (errorsList == null)
                errorsList = new List<int>();
            if (dupList == null)
                dupList = new List<int>();
            if (checkAllLinesByDefault)
                m_displayPanel.CheckAllRow();

            bool allReconciled = true;
            foreach (StatementLine line in lines)
            {
                DateTime? date = ParseDate(line.Date, sageDateFormat);
                if (date == null || FindAccount(line.Account) == null)
                {
                    errorsList.Add(line.Row);
                    continue;
                }

                PlainBooksLine statementSide = new PlainBooksLine(account, line.Debit, line.Credit);
                PlainBooksEntry found = FindEntry(date.Value, searchMinusNDays, new List<PlainBooksLine>() { statementSide }, null);
                if (found == null)
                    continue;

                dupList.Add(line.Row);
                m_displayPanel.UncheckThisDataGridViewRow(line.Row);
                if (found.Exported && m_displayPanel.IsDatatractAlreadyExportedThis(line.Row, found.Source, found.Description))
                    m_displayPanel.MarkThisItemAsExported(line.Row);
                if (!found.Lines.Find(l => l.Account == account).Reconciled)
                    allReconciled = false;
            }

            if (dupList.Count == 0)
                return IatDatabaseRowDuplicationCheckResult.NotFound;
            return allReconciled ? IatDatabaseRowDuplicationCheckResult.FoundAndReconciled : IatDatabaseRowDuplicationCheckResult.FoundAndNotReconciled;
        }

        /// <summary>
        /// Marks the entry's line on the account reconciled; with checkOnly, only tells whether it
        /// is.
        /// </summary>
        public override IatDatabaseReconciliationResult reconcileAccountEntry(int AccountNumber, int JournalId, double StartBalance, double EndBalance, DateTime? StartDate, DateTime? EndDate, string sageDateFormat, bool checkOnly = false)
        {
            string account = AccountNumber.ToString();
            if (FindAccount(account) == null)
                return IatDatabaseReconciliationResult.Failed;

            PlainBooksEntry entry = Books.Journal.Find(e => e.Id == JournalId);
            PlainBooksLine line = entry == null ? null : entry.Lines.Find(l => l.Account == account);
            if (line == null)
                return IatDatabaseReconciliationResult.JournalEntryNotFound;
            if (line.Reconciled)
                return IatDatabaseReconciliationResult.JournalEntryAlreadyReconciled;
            if (checkOnly)
                return IatDatabaseReconciliationResult.JournalEntryNotReconciled;

            line.Reconciled = true;
            Save();
            return IatDatabaseReconciliationResult.Success;
        }

        #endregion

        #region Books

        private PlainBooksCompany Books
        {
            get
            {
                if (!m_isOpen || m_data == null)
                    throw new InvalidOperationException("No company is open");
                return m_data;
            }
        }

        private Currency Home
        {
            get { return Books.Currencies.Find(c => c.bHome); }
        }

        private void Save()
        {
            Books.Save(m_dataFile);
        }

        private Account FindAccount(string accountId)
        {
            string id = Helper.ExtractAccountId(accountId).Trim();
            return id == "" ? null : Books.Accounts.Find(a => a.id == id);
        }

        private Currency CurrencyOf(Account account)
        {
            return Books.Currencies.Find(c => c.lId == account.currencyId) ?? Home;
        }

        /// <summary>
        /// A document's own rate when it has one (not the default 0 or 1), else the books' latest
        /// rate on or before the date; 1 for the home currency.
        /// </summary>
        private double RateOf(string currencyCode, DateTime date, double documentRate)
        {
            if (string.Equals(currencyCode, Home.sCurrCode, StringComparison.OrdinalIgnoreCase))
                return 1;
            if (documentRate > 0 && documentRate != 1)
                return documentRate;

            PlainBooksRate latest = null;
            foreach (PlainBooksRate rate in Books.ExchangeRates)
            {
                if (string.Equals(rate.Currency, currencyCode, StringComparison.OrdinalIgnoreCase) && rate.Date <= date && (latest == null || rate.Date > latest.Date))
                    latest = rate;
            }
            if (latest == null)
            {
                Log(1, string.Format("No exchange rate for {0} on {1:d}; 1 is used", currencyCode, date), Color.Red);
                return 1;
            }
            return latest.Rate;
        }

        private CultureInfo Culture
        {
            get
            {
                try
                {
                    return string.IsNullOrEmpty(m_cultureInfo) ? CultureInfo.CurrentCulture : new CultureInfo(m_cultureInfo);
                }
                catch (CultureNotFoundException)
                {
                    return CultureInfo.CurrentCulture;
                }
            }
        }

        private DateTime? ParseDate(string dateStr, string dateFormat)
        {
            if (string.IsNullOrWhiteSpace(dateStr))
                return null;

            DateTime date;
            if (!string.IsNullOrEmpty(dateFormat) && DateTime.TryParseExact(dateStr.Trim(), dateFormat, Culture, DateTimeStyles.AllowWhiteSpaces, out date))
                return date.Date;

            DateTime? parsed = Helper.StringToDateTime(dateStr, Culture);
            return parsed.HasValue ? parsed.Value.Date : (DateTime?)null;
        }

        /// <summary>
        /// A line on the account with the amount on the debit side when positive, else on the
        /// credit side.
        /// </summary>
        private static PlainBooksLine Side(string account, double amount)
        {
            return amount >= 0 ? new PlainBooksLine(account, amount, 0) : new PlainBooksLine(account, 0, -amount);
        }

        /// <summary>
        /// The newest entry dated from searchMinusNDays days before the date up to the date that
        /// has, for each given line, a line with the same account and amounts; entries in skipIds
        /// are left out.
        /// </summary>
        private PlainBooksEntry FindEntry(DateTime date, int searchMinusNDays, List<PlainBooksLine> lines, List<int> skipIds)
        {
            DateTime from = date.AddDays(-searchMinusNDays);
            for (int i = Books.Journal.Count - 1; i >= 0; i--)
            {
                PlainBooksEntry entry = Books.Journal[i];
                if (entry.Date < from || entry.Date > date || (skipIds != null && skipIds.Contains(entry.Id)))
                    continue;
                if (lines.TrueForAll(line => entry.Lines.Exists(l => l.Account == line.Account && Math.Abs(l.Debit - line.Debit) < 0.005 && Math.Abs(l.Credit - line.Credit) < 0.005)))
                    return entry;
            }
            return null;
        }

        /// <summary>
        /// Adds a balanced entry whose accounts are all in the books and updates their balances in
        /// each account's currency: an account in another currency than the entry's gets the home
        /// amount, turned into its own currency at the books' rate.
        /// </summary>
        private PlainBooksEntry Post(DateTime date, string source, string description, string currencyCode, double rate, List<PlainBooksLine> lines)
        {
            double debits = 0, credits = 0;
            foreach (PlainBooksLine line in lines)
            {
                if (FindAccount(line.Account) == null)
                {
                    Log(1, string.Format("{0}: the account '{1}' is not in the books; nothing posted", description, line.Account), Color.Red);
                    return null;
                }
                debits += line.Debit;
                credits += line.Credit;
            }
            if (Math.Abs(debits - credits) >= 0.005)
            {
                Log(1, string.Format("{0}: debits {1:N2} and credits {2:N2} do not balance; nothing posted", description, debits, credits), Color.Red);
                return null;
            }

            PlainBooksEntry entry = new PlainBooksEntry()
            {
                Id = Books.Journal.Count == 0 ? 1 : Books.Journal[Books.Journal.Count - 1].Id + 1,
                Date = date,
                Source = source ?? "",
                Description = description ?? "",
                Currency = currencyCode,
                ExchangeRate = rate,
                Exported = true,
                Lines = lines
            };
            foreach (PlainBooksLine line in lines)
            {
                Account account = FindAccount(line.Account);
                double amount = line.Debit - line.Credit;
                Currency accountCurrency = CurrencyOf(account);
                if (!string.Equals(accountCurrency.sCurrCode, currencyCode, StringComparison.OrdinalIgnoreCase))
                {
                    amount *= rate;
                    if (!accountCurrency.bHome)
                        amount /= RateOf(accountCurrency.sCurrCode, date, 0);
                }
                if (account.group != AccountGroup.Asset && account.group != AccountGroup.Expense && account.group != AccountGroup.NotDefined)
                    amount = -amount;
                account.balance = Math.Round(account.balance + amount, 2);
            }
            Books.Journal.Add(entry);
            Log(1, string.Format("Entry {0} posted: {1:d} {2} ({3:N2} {4})", entry.Id, date, entry.Description, debits, currencyCode), Color.DarkGreen);
            return entry;
        }

        /// <summary>
        /// The lines of the groups, in the order of their first line.
        /// </summary>
        private static List<List<int>> Groups(AccountingEntries obj)
        {
            List<List<int>> groups = new List<List<int>>();
            Dictionary<string, List<int>> byName = new Dictionary<string, List<int>>();
            for (int i = 0; i < obj.itemsList.items.Count; i++)
            {
                string name = obj.itemsList.items[i].group ?? "";
                List<int> group;
                if (!byName.TryGetValue(name, out group))
                {
                    group = new List<int>();
                    byName[name] = group;
                    groups.Add(group);
                }
                group.Add(i);
            }
            return groups;
        }

        /// <summary>
        /// A withdrawal is a credit on the bank account, a deposit a debit.
        /// </summary>
        private static List<StatementLine> BankLines(BankStatement obj)
        {
            List<StatementLine> lines = new List<StatementLine>();
            for (int i = 0; i < obj.transactionsList.transactions.Count; i++)
            {
                transaction t = obj.transactionsList.transactions[i];
                lines.Add(new StatementLine() { Row = i, Date = t.transactionDate, Description = t.description, Account = t.accountNumber,
                    Debit = t.deposit, Credit = t.withdrawal, ExchangeRate = t.exchangeRate, Exported = t.markedAsExported });
            }
            return lines;
        }

        /// <summary>
        /// A charge (positive amount) is a credit on the card's account, a payment a debit.
        /// </summary>
        private static List<StatementLine> CardLines(CreditCardStatement obj)
        {
            List<StatementLine> lines = new List<StatementLine>();
            for (int i = 0; i < obj.itemsList.items.Count; i++)
            {
                CreditCardStatement.Item item = obj.itemsList.items[i];
                lines.Add(new StatementLine() { Row = i, Date = item.TransactionDate, Description = item.Details, Account = item.AccountNumber,
                    Debit = item.Amount < 0 ? -item.Amount : 0, Credit = item.Amount > 0 ? item.Amount : 0, ExchangeRate = item.exchangeRate, Exported = item.markedAsExported });
            }
            return lines;
        }

        #endregion
    }
}
