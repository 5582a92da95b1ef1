/*
 * Runs the plug-in's check-statement and export path against the PlainBooks adapter with real
 * WinForms panels. PanelsWithOpenBooks wires a plugin, a control panel and a display panel to each
 * other and points them at a preselect-accounts file. It also opens a fresh company file whose
 * journal the test chooses. Load fills the grid from a statement and checks every row. After
 * CheckStatement, each test reads the duplicate and error row lists, the grid's check boxes and
 * whether Export is enabled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using PDFCreactiveDocPlugin_Datatract;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Check statement and Export against the PlainBooks adapter (stubs/Adapters/PlainBooks) and a
    /// company data file each test makes.
    /// </summary>
    public class CheckTests : IDisposable
    {
        // The first open form is the log window's host, as the program's main window is.
        private readonly Form host = new Form();

        /// <summary>
        /// xUnit makes a new instance for each test and disposes it afterwards, so each test gets
        /// and frees its own host form.
        /// </summary>
        public void Dispose()
        {
            host.Dispose();
        }

        /// <summary>
        /// {0} takes the journal XML through string.Format, so the template can hold no other
        /// braces. 5700 and 5300 are the accounts the preselect conditions name.
        /// </summary>
        private const string Company =
            "<Company><DataVersion>10100</DataVersion><CompanyName>Check Books</CompanyName>" +
            "<PayablesAccount>2100</PayablesAccount><ReceivablesAccount>1200</ReceivablesAccount><TaxAccount>2310</TaxAccount><FreightAccount>5100</FreightAccount>" +
            "<Users><User Name=\"clerk\" Password=\"pw1\" /></Users>" +
            "<Currencies><Currency><CurrencyId>1</CurrencyId><CurrencyCode>CAD</CurrencyCode><HomeCurrency>true</HomeCurrency></Currency></Currencies>" +
            "<Accounts><Account><id>1060</id><currencyId>1</currencyId><group>Asset</group></Account>" +
            "<Account><id>4020</id><currencyId>1</currencyId><group>Revenue</group></Account>" +
            "<Account><id>5300</id><currencyId>1</currencyId><group>Expense</group></Account>" +
            "<Account><id>5700</id><currencyId>1</currencyId><group>Expense</group></Account></Accounts>" +
            "<Journal>{0}</Journal></Company>";

        // A bank fee entered by hand in the books: the statement's first line.
        private const string FeeInTheBooks =
            "<Entry Id=\"1\" Date=\"2026-01-07\" Source=\"Manual\" Description=\"Fee\" Currency=\"CAD\">" +
            "<Line Account=\"5700\" Debit=\"40\" Credit=\"0\" /><Line Account=\"1060\" Debit=\"0\" Credit=\"40\" /></Entry>";

        /// <summary>
        /// Bank statement conditions give a line an account by its description: "Bank fee" by exact
        /// match, and anything containing "Office" by the Contains option. "Customer deposit"
        /// matches neither.
        /// </summary>
        private const string Preselect =
            "<PreselectAccounts><InvoiceConditions /><CreditCardConditions><Items /></CreditCardConditions><BankStatementConditions><Items>" +
            "<Item><Title>Bank fee</Title><Account>5700, Bank Charges</Account><MatchOption>Exact match</MatchOption><CurrencyOption>CAD</CurrencyOption></Item>" +
            "<Item><Title>Office</Title><Account>5300, Office Supplies</Account><MatchOption>Contains</MatchOption><CurrencyOption>CAD</CurrencyOption></Item>" +
            "</Items></BankStatementConditions></PreselectAccounts>";

        private static string TempFile(string extension, string text)
        {
            string file = Path.Combine(Path.GetTempPath(), "CheckTests_" + Guid.NewGuid().ToString("N") + extension);
            File.WriteAllText(file, text);
            return file;
        }

        private static T FromXml<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        /// <summary>
        /// The panels as acAccountingPlugin.OnSetPanels joins them once handleAuthorization has
        /// passed (the test's own call, as the licence check refuses), and the books opened the
        /// way FormDatabaseSelection opens them.
        /// </summary>
        private acAccountingDisplayPanel PanelsWithOpenBooks(DocumentType docType, string journal)
        {
            var plugin = new acAccountingPlugin();
            var controlPanel = new acAccountingControlPanel(plugin);
            plugin.ControlPanel = controlPanel;
            // The control panel is placed on the host, and the host is shown, before the display
            // panel is made, so the host is already the first open form.
            host.Controls.Add(controlPanel);
            host.Show();
            var displayPanel = new acAccountingDisplayPanel(plugin);
            plugin.DisplayPanel = displayPanel;
            displayPanel.ControlPanel = controlPanel;
            controlPanel.DisplayPanel = displayPanel;
            // CAD matches both the company's home currency and the preselect conditions.
            controlPanel.SetCurrency("CAD");
            controlPanel.docType = docType;
            displayPanel.PreselectAccountsFile = TempFile(".xml", Preselect);

            string companyFile = TempFile(".sai", string.Format(Company, journal));
            controlPanel.DatabasesManager = new atDatabasesManager();
            Assert.True(controlPanel.DatabasesManager.setActiveDatabase("atPlainBooks"));
            new FormDatabaseSelection(controlPanel, new List<string>() { companyFile, "clerk" }, false).OpenAccountingDatabase2(companyFile, "clerk", "pw1");
            Assert.True(controlPanel.DatabaseOpened);
            return displayPanel;
        }

        private static BankStatement Statement(string secondLineDescription)
        {
            // Three lines on 1060: a 40 fee on the same day and amount as the entry in
            // FeeInTheBooks, a 500 deposit whose description the test picks, and a 25 office
            // withdrawal.
            return FromXml<BankStatement>("<BankStatement><Transactions>" +
                "<Trans><Date>2026-01-07</Date><Description>Bank fee</Description><Withdrawal>40</Withdrawal></Trans>" +
                "<Trans><Date>2026-01-10</Date><Description>" + secondLineDescription + "</Description><Deposit>500</Deposit></Trans>" +
                "<Trans><Date>2026-01-12</Date><Description>Office depot</Description><Withdrawal>25</Withdrawal></Trans>" +
                "</Transactions><BankName>Test Bank</BankName><BankAccountId>1060</BankAccountId></BankStatement>");
        }

        // As LoadObject after an extraction: the form filled from the statement, all rows checked.
        private static void Load(acAccountingDisplayPanel panel, BankStatement bank)
        {
            // The control panel holds the statement object that grid edits write back into.
            panel.ControlPanel.BankStatementObj = bank;
            panel.FillBankStatementForm(bank, false);
            panel.CheckAllRow();
        }

        private static bool IsChecked(DataGridView grid, int row)
        {
            // An empty or non-bool cell counts as unchecked.
            return grid.Rows[row].Cells[0].Value is bool value && value;
        }

        [Fact]
        public void BankStatementCheckFindsTheDuplicateAndTheMissingAccountAndEnablesExportOnceTheRestIsValid()
        {
            acAccountingDisplayPanel panel = PanelsWithOpenBooks(DocumentType.BankStatement, FeeInTheBooks);
            Load(panel, Statement("Customer deposit"));

            panel.CheckStatement();

            // Row 0 is the fee already in the books, so it is reported as a duplicate and
            // unchecked. Row 1, the customer deposit, matched no condition and has no account.
            Assert.Equal(new List<int>() { 0 }, panel.DupGroupsList);
            Assert.False(IsChecked(panel.BankGridView, 0));
            Assert.Equal(new List<int>() { 1 }, panel.ErrorsList);
            // Any error keeps the statement unchecked and Export disabled.
            Assert.False(panel.ControlPanel.IsStatementChecked);
            Assert.False(panel.ControlPanel.ButtonExport.Enabled);

            // The user gives the deposit an account in the grid.
            panel.BankGridView.Rows[1].Cells["bankItemAccNo"].Value = "4020, Sales";
            // The edit reaches the statement object with only the account number before the comma.
            Assert.Equal("4020", panel.ControlPanel.BankStatementObj.transactionsList.transactions[1].accountNumber);
            panel.CheckStatement();

            Assert.Empty(panel.ErrorsList);
            // The second check leaves the duplicate unchecked and keeps the now-valid deposit
            // checked.
            Assert.False(IsChecked(panel.BankGridView, 0));
            Assert.True(IsChecked(panel.BankGridView, 1));
            Assert.True(panel.ControlPanel.IsStatementChecked);
            Assert.True(panel.ControlPanel.ButtonExport.Enabled);
        }

        [Fact]
        public void ExportThenCheckAgainMarksEveryLineExported()
        {
            // With an empty journal nothing is a duplicate, and every line finds an account, so
            // Export can be enabled.
            acAccountingDisplayPanel panel = PanelsWithOpenBooks(DocumentType.BankStatement, "");
            Load(panel, Statement("Office rent"));
            panel.CheckStatement();
            Assert.True(panel.ControlPanel.ButtonExport.Enabled);

            // btExport_Click is private, so reflection calls it as the Export button would, with a
            // null sender and empty event arguments.
            typeof(acAccountingControlPanel).GetMethod("btExport_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel.ControlPanel, new object[] { null, EventArgs.Empty });

            // The same statement extracted again: the check finds every line in the books.
            Load(panel, Statement("Office rent"));
            panel.CheckStatement();

            // Every line of the re-extracted statement is marked exported, unchecked and made
            // read-only.
            for (int i = 0; i < 3; i++)
            {
                Assert.True(panel.IsThisItemMarkedAsExported(i));
                Assert.False(IsChecked(panel.BankGridView, i));
                Assert.True(panel.BankGridView.Rows[i].ReadOnly);
            }
            // Each row is now its own duplicate group.
            Assert.Equal(new List<int>() { 0, 1, 2 }, panel.DupGroupsList);
        }

        [Fact]
        public void AccountingEntriesCheckReportsTheUnbalancedGroup()
        {
            acAccountingDisplayPanel panel = PanelsWithOpenBooks(DocumentType.AccountingEntries, "");
            // Group 1 balances at 100; group 2 debits 50 but credits only 45.
            AccountingEntries entries = FromXml<AccountingEntries>("<AccountingEntries><Items>" +
                "<Item><group>1</group><entryDate>2026-01-15</entryDate><name>Rent</name><accNo>5300</accNo><debit>100</debit><credit>0</credit></Item>" +
                "<Item><group>1</group><entryDate>2026-01-15</entryDate><name>Rent</name><accNo>1060</accNo><debit>0</debit><credit>100</credit></Item>" +
                "<Item><group>2</group><entryDate>2026-01-16</entryDate><name>Fee</name><accNo>5700</accNo><debit>50</debit><credit>0</credit></Item>" +
                "<Item><group>2</group><entryDate>2026-01-16</entryDate><name>Fee</name><accNo>1060</accNo><debit>0</debit><credit>45</credit></Item>" +
                "</Items></AccountingEntries>");
            // Set up as Load does, but through the accounting entries form.
            panel.ControlPanel.AccountingEntryObj = entries;
            panel.FillAccountingEntriesForm(entries);
            panel.CheckAllRow();

            panel.CheckStatement();

            // Both rows of the unbalanced group, 2 and 3, are errors; the balanced rows 0 and 1
            // are not.
            Assert.Equal(new List<int>() { 2, 3 }, panel.ErrorsList);
            Assert.False(panel.ControlPanel.IsStatementChecked);
            Assert.False(panel.ControlPanel.ButtonExport.Enabled);
        }
    }
}
