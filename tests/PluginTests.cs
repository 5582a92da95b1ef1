/*
 * Drives the accounting plug-in's display panel, its preselect-account lookup, its settings and
 * its log directly, so the host's licence gate is bypassed everywhere except in one test that
 * shows that gate refusing. Output XML in the plug-in's formats is written to temp files, read
 * back through Helper and handed to the panel's fill methods, and the grids, lists and objects are
 * checked afterwards. The preselect conditions sit in a temp XML file whose path goes to both the
 * panel and the Helper lookups, so a test that writes to it and then looks up sees its own
 * changes. Each test builds its own panels and files; the only shared state is the plug-in's
 * default settings, which the log test restores.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using PDFCreactiveDocPlugin_Datatract;
using Xunit;

namespace Tests
{
    public class PluginTests
    {
        // The preselect file as the program keeps it: invoice lines, and the four-child items of
        // the credit card and bank statement conditions.
        private const string PreselectXml = @"<?xml version=""1.0"" encoding=""utf-8""?>
<PreselectAccounts>
  <InvoiceConditions>
    <Line>
      <ItemCondition>
        <TokenList>
          <Token>paper</Token>
        </TokenList>
        <Vendor>Acme</Vendor>
      </ItemCondition>
      <PresetAccNo>5200, Office Supplies</PresetAccNo>
    </Line>
  </InvoiceConditions>
  <CreditCardConditions>
    <Items>
      <Item>
        <Title>Visa Gold</Title>
        <Account>2100, Visa Payable</Account>
        <MatchOption>Exact match</MatchOption>
        <CurrencyOption>CAD</CurrencyOption>
      </Item>
      <Item>
        <Title>Gas</Title>
        <Account>5400, Fuel</Account>
        <MatchOption>Contains</MatchOption>
        <CurrencyOption>CAD</CurrencyOption>
      </Item>
    </Items>
  </CreditCardConditions>
  <BankStatementConditions>
    <Items>
      <Item>
        <Title>Bank Fee</Title>
        <Account>5600, Bank Charges</Account>
        <MatchOption>Exact match</MatchOption>
        <CurrencyOption>CAD</CurrencyOption>
      </Item>
      <Item>
        <Title>Office</Title>
        <Account>5100, Office Expenses</Account>
        <MatchOption>Contains</MatchOption>
        <CurrencyOption>CAD</CurrencyOption>
      </Item>
      <Item>
        <Title>Hydro</Title>
        <Account>5700, Utilities</Account>
        <MatchOption>Starts with</MatchOption>
        <CurrencyOption>CAD</CurrencyOption>
      </Item>
      <Item>
        <Title>Amazon</Title>
        <Account>5800, US Purchases</Account>
        <MatchOption>Contains</MatchOption>
        <CurrencyOption>USD</CurrencyOption>
      </Item>
      <Item>
        <Title>Royal Bank</Title>
        <Account>1060, Chequing</Account>
        <MatchOption>Exact match</MatchOption>
        <CurrencyOption>CAD</CurrencyOption>
      </Item>
    </Items>
  </BankStatementConditions>
</PreselectAccounts>";

        /// <summary>
        /// Each call gets its own file name from a new GUID in the 32-digit "N" form, so tests
        /// running side by side do not share a file; the caller deletes it.
        /// </summary>
        private static string WriteTempFile(string text)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(file, text);
            return file;
        }

        /// <summary>
        /// Helper.De_serializeXml reads from a path, so the text goes through a temp file, and the
        /// finally block removes that file even when the read or the cast throws.
        /// </summary>
        private static T ReadOutputXml<T>(string xml)
        {
            string file = WriteTempFile(xml);
            try
            {
                return (T)Helper.De_serializeXml(typeof(T), file);
            }
            finally
            {
                File.Delete(file);
            }
        }

        // The panels as OnSetPanels builds and joins them once the licence is passed; here the
        // test's own call, since the licence check refuses.
        private static acAccountingDisplayPanel DisplayPanel(string preselectFile, DocumentType docType)
        {
            // A fresh plug-in for each call, so no panel state carries over between tests.
            var plugin = new acAccountingPlugin();
            var controlPanel = new acAccountingControlPanel(plugin);
            // Every statement and invoice in these tests carries CAD, the same currency set here
            // on the control panel.
            controlPanel.SetCurrency("CAD");
            // Each test passes the document type that matches the fill method it goes on to call.
            controlPanel.docType = docType;

            var displayPanel = new acAccountingDisplayPanel(plugin);
            // All links are set before any fill or update method runs on the panel.
            displayPanel.ControlPanel = controlPanel;
            displayPanel.PreselectAccountsFile = preselectFile;
            plugin.ControlPanel = controlPanel;
            plugin.DisplayPanel = displayPanel;
            controlPanel.DisplayPanel = displayPanel;
            return displayPanel;
        }

        /// <summary>
        /// Builds the text the grids are expected to show: two decimals with the current culture's
        /// separators, so 1234.5 gives "1,234.50" under en-US and the tests pass in any culture.
        /// </summary>
        private static string N2(double value)
        {
            return value.ToString("N2", CultureInfo.CurrentCulture);
        }

        // ---- output XML read by Helper into the display panel's views ----

        [Fact]
        public void BankStatementFillsTheGridWithPreselectedAccounts()
        {
            // The preselect file is written first so its path can be handed to the panel.
            string preselect = WriteTempFile(PreselectXml);
            BankStatement bank = ReadOutputXml<BankStatement>(@"<BankStatement>
  <Transactions>
    <Trans><Date>2024-01-05</Date><Description>STAPLES OFFICE DEPOT</Description><Withdrawal>1234.5</Withdrawal><Deposit>0</Deposit><Balance>8765.5</Balance><currencyId>CAD</currencyId><exchangeRate>1</exchangeRate><MarkedAsExported>false</MarkedAsExported></Trans>
    <Trans><Date>2024-01-09</Date><Description>Payroll deposit</Description><Withdrawal>0</Withdrawal><Deposit>2000</Deposit><Balance>10765.5</Balance><currencyId>CAD</currencyId><exchangeRate>1</exchangeRate><MarkedAsExported>false</MarkedAsExported></Trans>
  </Transactions>
  <BankName>Royal Bank</BankName>
  <AccountNumber>00123-456</AccountNumber>
  <StartingDate>2024-01-01</StartingDate>
  <EndingDate>2024-01-31</EndingDate>
  <BankAccountId></BankAccountId>
  <OpeningBalance>10000</OpeningBalance>
</BankStatement>");
            var panel = DisplayPanel(preselect, DocumentType.BankStatement);

            panel.FillBankStatementForm(bank, false);

            DataGridView grid = panel.BankGridView;
            // One row per transaction, in the order of the file.
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("2024-01-05", grid.Rows[0].Cells["bankItemDate"].Value);
            Assert.Equal(N2(1234.5), grid.Rows[0].Cells["bankItemWithdrawals"].Value);
            // A zero deposit is expected as an empty cell, not as 0.00.
            Assert.Equal("", grid.Rows[0].Cells["bankItemDeposits"].Value);
            // The upper-case description still contains the title Office of a Contains item, so
            // containment ignores case; the payroll deposit matches no title and gets an empty
            // account.
            Assert.Equal("5100, Office Expenses", grid.Rows[0].Cells["bankItemAccNo"].Value);
            Assert.Equal("", grid.Rows[1].Cells["bankItemAccNo"].Value);
            // The preselected accounts are written back into the statement.
            Assert.Equal("5100", bank.transactionsList.transactions[0].accountNumber);
            // The bank name equals the title of an Exact match item, whose number 1060 becomes the
            // bank account id, although BankAccountId came in empty.
            Assert.Equal("1060", bank.bankAccountId);
            // Dates were filled in, so the date column does not count as empty.
            Assert.False(panel.IsDateColumnEmpty());
            File.Delete(preselect);
        }

        [Fact]
        public void CreditCardStatementFillsTheGridWithPreselectedAccounts()
        {
            string preselect = WriteTempFile(PreselectXml);
            CreditCardStatement card = ReadOutputXml<CreditCardStatement>(@"<CreditCardStatement>
  <Items>
    <Item><TransactionDate>2024-02-03</TransactionDate><Details>Shell Gas Station</Details><Amount>45.2</Amount><currencyId>CAD</currencyId><exchangeRate>1</exchangeRate><MarkedAsExported>false</MarkedAsExported></Item>
    <Item><TransactionDate>2024-02-07</TransactionDate><Details>Restaurant</Details><Amount>1250</Amount><currencyId>CAD</currencyId><exchangeRate>1</exchangeRate><MarkedAsExported>false</MarkedAsExported></Item>
  </Items>
  <currencyId>CAD</currencyId>
  <CardName>Visa Gold</CardName>
  <CardNumber>4500 **** 1234</CardNumber>
  <StartingDate>2024-02-01</StartingDate>
  <EndingDate>2024-02-29</EndingDate>
  <EndBalance>1295.2</EndBalance>
  <LinkedAccountNumber></LinkedAccountNumber>
</CreditCardStatement>");
            var panel = DisplayPanel(preselect, DocumentType.CreditCardStatement);

            panel.FillCreditCardStatementForm(card, false);

            DataGridView grid = panel.CreditCardGridView;
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("Shell Gas Station", grid.Rows[0].Cells["creditColDetails"].Value);
            // 1250 is shown as N2 text, "1,250.00" under en-US.
            Assert.Equal(N2(1250), grid.Rows[1].Cells["creditColAmount"].Value);
            // The first item's details contain the title Gas of a Contains item, giving "5400,
            // Fuel"; the second item matches no title and its account stays empty.
            Assert.Equal("5400, Fuel", grid.Rows[0].Cells["creditColAccountNumber"].Value);
            Assert.Equal("", grid.Rows[1].Cells["creditColAccountNumber"].Value);
            Assert.Equal("5400", card.itemsList.items[0].AccountNumber);
            // The card name equals the Exact match title in the credit card conditions, so its
            // number 2100 fills the linked account number that came in empty.
            Assert.Equal("2100", card.LinkedAccountNumber);
            File.Delete(preselect);
        }

        [Fact]
        public void AccountingEntriesFillTheListSortedAndGroupedByGroup()
        {
            AccountingEntries entries = ReadOutputXml<AccountingEntries>(@"<AccountingEntries>
  <Items>
    <Item><group>2</group><entryDate>2024-03-31</entryDate><name>Rent</name><accNo>5300</accNo><debit>1000</debit><credit>0</credit><comment>March rent</comment><currencyId>CAD</currencyId><exchangeRate>1</exchangeRate></Item>
    <Item><group>1</group><entryDate>2024-03-01</entryDate><name>Sales</name><accNo>4000</accNo><debit>0</debit><credit>500</credit><comment>Cash sale</comment><currencyId>CAD</currencyId><exchangeRate>1</exchangeRate></Item>
    <Item><group>2</group><entryDate>2024-03-31</entryDate><name>Bank</name><accNo>1060</accNo><debit>0</debit><credit>1000</credit><comment>March rent</comment><currencyId>CAD</currencyId><exchangeRate>1</exchangeRate></Item>
    <Item><group>1</group><entryDate>2024-03-01</entryDate><name>Cash</name><accNo>1000</accNo><debit>500</debit><credit>0</credit><comment>Cash sale</comment><currencyId>CAD</currencyId><exchangeRate>1</exchangeRate></Item>
  </Items>
  <company>Sample Company</company>
  <endOfFiscalYear>2024-12-31</endOfFiscalYear>
  <startingDate>2024-03-01</startingDate>
  <endingDate>2024-03-31</endingDate>
</AccountingEntries>");
            // Accounting entries are filled without a preselect file, so null is passed.
            var panel = DisplayPanel(null, DocumentType.AccountingEntries);
            ListView list = panel.ListViewFinalDataAEItems;
            // The list sorts only once it has a window, as it has in the program.
            IntPtr handle = list.Handle;

            panel.FillAccountingEntriesForm(entries);

            Assert.Equal(4, list.Items.Count);
            // The file lists groups 2, 1, 2, 1; the list is expected in the order 1, 1, 2, 2, with
            // the group number as the first column's text.
            Assert.Equal(new[] { "1", "1", "2", "2" }, new[] { list.Items[0].Text, list.Items[1].Text, list.Items[2].Text, list.Items[3].Text });
            // One group per group number, named after its comment.
            Assert.Equal(2, list.Groups.Count);
            // Group 1's entries both carry the comment Cash sale and group 2's carry March rent,
            // so the headers follow the group numbers.
            Assert.Equal(new[] { "Cash sale", "March rent" }, new[] { list.Groups[0].Header, list.Groups[1].Header });
            // After sorting, the last item belongs to the group for number 2.
            Assert.Same(list.Groups[1], list.Items[3].Group);
            // The comment column names the groups and is then emptied and hidden.
            Assert.Equal("", list.Items[0].SubItems[7].Text);
            Assert.Equal(0, list.Columns[7].Width);
        }

        [Fact]
        public void InvoiceFillsTheFormWithTaxCodeAndPreselectedAccount()
        {
            string preselect = WriteTempFile(PreselectXml);
            Invoice invoice = ReadOutputXml<Invoice>(@"<Invoice invoiceType=""Purchase"">
  <Items>
    <Item><ItemNumber>P-1</ItemNumber><Quantity>2</Quantity><Description>Copy paper</Description><Price>50</Price><Tax1>5</Tax1><Tax2>0</Tax2><TaxAmount>5</TaxAmount><Amount>100</Amount><currencyId>CAD</currencyId><exchangeRate>1</exchangeRate></Item>
  </Items>
  <currencyId>CAD</currencyId>
  <paymentMethod>Cash</paymentMethod>
  <InvoiceNo>INV-7</InvoiceNo>
  <Date>2024-02-01</Date>
  <VendorName>Acme</VendorName>
  <Subtotal>100</Subtotal>
  <TotalTax1>5</TotalTax1>
  <Total>105</Total>
</Invoice>");
            var panel = DisplayPanel(preselect, DocumentType.PurchaseInvoice);

            panel.FillInvoiceForm(invoice);

            DataGridView grid = panel.InvoiceGridView;
            // One grid row for the single invoice item.
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("Copy paper", grid.Rows[0].Cells["Description"].Value);
            Assert.Equal(N2(50), grid.Rows[0].Cells["Price"].Value);
            // 5 of tax on 100 is the 5 % code.
            Assert.Equal("G", grid.Rows[0].Cells["Tax"].Value);
            // The item's description contains the condition's token paper and the invoice's vendor
            // equals the condition's vendor, so the invoice line's preset account is chosen.
            Assert.Equal("5200, Office Supplies", grid.Rows[0].Cells["Account"].Value);
            // The tax code and the account are written back into the invoice item as well as
            // shown, with the account again cut at its comma.
            Assert.Equal("G", invoice.itemsList.item[0].TaxCode);
            Assert.Equal("5200", invoice.itemsList.item[0].AccountNumber);
            File.Delete(preselect);
        }

        // ---- preselected accounts ----

        [Theory]
        [InlineData("bank  fee", "CAD", "5600, Bank Charges")]       // exact match, case and spaces aside
        [InlineData("Bank Fee Refund", "CAD", "")]                   // exact match needs the whole text
        [InlineData("STAPLES OFFICE DEPOT", "CAD", "5100, Office Expenses")] // contains
        [InlineData("Hydro Quebec 0042", "CAD", "5700, Utilities")]  // starts with
        [InlineData("Paid to Hydro", "CAD", "")]                     // starts with, found later in the text
        [InlineData("Amazon Web Services", "CAD", "")]               // the preset is for USD documents
        [InlineData("Amazon Web Services", "USD", "5800, US Purchases")]
        public void FindPredefinedAccountNumberMatchesByOptionAndCurrency(string description, string currency, string expected)
        {
            string preselect = WriteTempFile(PreselectXml);

            // The section name picks which conditions in the file are searched; only the bank
            // statement items are read here, so a credit card title such as Gas can never match.
            string account = Helper.FindPredefinedAccountNumber(currency, "BankStatementConditions", description, preselect);

            Assert.Equal(expected, account);
            File.Delete(preselect);
        }

        [Fact]
        public void ChosenBankAccountIsSavedAsPresetReplacingTheOneForTheSameTitle()
        {
            string preselect = WriteTempFile(PreselectXml);
            var panel = DisplayPanel(preselect, DocumentType.BankStatement);

            // Office is already a title in the bank statement conditions, so its account is
            // expected to be replaced rather than a second Office item added; Parking is a new
            // title.
            panel.UpdateBankAndCreditCardConditionsFile(new PresetOptions("Office", "5110, Stationery"), preselect);
            panel.UpdateBankAndCreditCardConditionsFile(new PresetOptions("Parking", "5900, Parking"), preselect);

            // The upper-case description still finds Office, now with its new account.
            Assert.Equal("5110, Stationery", Helper.FindPredefinedAccountNumber("CAD", "BankStatementConditions", "STAPLES OFFICE DEPOT", preselect));
            // "City parking lot" neither equals nor starts with Parking, so the new item is
            // expected to match by containment and regardless of case.
            Assert.Equal("5900, Parking", Helper.FindPredefinedAccountNumber("CAD", "BankStatementConditions", "City parking lot", preselect));
            // The credit card conditions are left alone.
            Assert.Equal("", Helper.FindPredefinedAccountNumber("CAD", "CreditCardConditions", "City parking lot", preselect));
            File.Delete(preselect);
        }

        [Fact]
        public void DatatractChosenInTheStartShowsTheLicenceRefusalAndBuildsNoPanels()
        {
            // The using block disposes the host's main window even when an assertion fails.
            using (var start = new PDFCreactiveDoc.Net.MainForm())
            {
                start.Show();
                // A plug-in that is not yet activated; activating it runs the licence check, which
                // refuses.
                var plugin = new acAccountingPlugin();
                string shown = null;
                // The message box of the licence check, read and answered as a user would.
                ModalWindows.Modal(() => start.ActivatePlugin(plugin), box =>
                {
                    // Caption and message text are joined so that one comparison checks both.
                    shown = box.Text + ": " + ModalWindows.MessageText(box);
                    // Pressing OK closes the message box so that ActivatePlugin can return.
                    ModalWindows.Answer("OK")(box);
                });

                Assert.Equal("Datatract: " + PDFCreactiveDocPlugin_Datatract.Properties.Resources.MSG_LICENSE_NOT_FOUND, shown);
                // After the refusal neither panel was created and nothing was docked into the
                // plug-in's vertical or horizontal panel.
                Assert.Null(plugin.ControlPanel);
                Assert.Null(plugin.DisplayPanel);
                Assert.Empty(plugin.VerticalPanel.Controls);
                Assert.Empty(plugin.HorizontalPanel.Controls);
            }
        }

        [Fact]
        public void SettingsSavedWithoutBeingReadKeepTheirValues()
        {
            // This first instance reads LogFile before any save, so the later comparison shows
            // whether the save changed it.
            string logFile = new PDFCreactiveDocPlugin_Datatract.Properties.Settings().LogFile;

            // The program saves a changed setting before most others were read.
            var settings = new PDFCreactiveDocPlugin_Datatract.Properties.Settings();
            // Assigning a setting its own value marks it as changed without reading the others,
            // which is the case under test.
            settings.AdvancedMode = settings.AdvancedMode;
            settings.Save();

            Assert.Equal("DatatractLog.txt", logFile);
            // A fresh instance reads the stored settings, which must still hold the same log file
            // name.
            Assert.Equal(logFile, new PDFCreactiveDocPlugin_Datatract.Properties.Settings().LogFile);
        }

        // ---- the log ----

        [Fact]
        public void WriteLogFormShowsTheLineInTheLogWindowAndWritesItToTheLogFile()
        {
            // A unique log path, so the test reads back only what it wrote.
            string logFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".log");
            var settings = PDFCreactiveDocPlugin_Datatract.Properties.Settings.Default;
            // Settings.Default is shared by the whole test run, so the previous log file is put
            // back in the finally block.
            string previousLogFile = settings.CurrentLogFile;
            settings.CurrentLogFile = logFile;
            try
            {
                using (var host = new Form())
                {
                    // The log window is docked into this panel, so the host is shown before any
                    // line is written.
                    var dock = new Panel { Dock = DockStyle.Fill };
                    host.Controls.Add(dock);
                    host.Show();

                    // Docks a new log window into the panel and scrolls it through SendMessage.
                    Helper.WriteLogForm(1, "Statement checked", Color.Red, dock);
                    // Level 2 is shown only; it is not written to the file.
                    Helper.WriteLogForm(2, "Display only", Color.Black, dock);

                    // The log window is found under the form name FormLog among the open forms.
                    var log = (FormLog)Application.OpenForms["FormLog"];
                    Assert.Same(dock, log.Parent);
                    Assert.Contains("Statement checked", log.RtbLog.Text);
                    Assert.Contains("Display only", log.RtbLog.Text);
                    log.Close();
                }
                string written = File.ReadAllText(logFile);
                // Only the level 1 line reached the file: a line break, a bracketed stamp, a space
                // and the text, with nothing after it.
                Assert.Matches(@"^\r?\n\[[^\]]+\] Statement checked$", written);
            }
            finally
            {
                // Restored even when an assertion fails, so later tests log to the usual file.
                settings.CurrentLogFile = previousLogFile;
                File.Delete(logFile);
            }
        }
    }
}
