/*
 * Drives the PlainBooks accounting adapter through atDatabasesManager, as the plug-in does. Each
 * test writes its own company file to the temp folder, opens it as an IatDatabase, and posts or
 * checks documents. It then inspects return values, the Journal element read straight from the
 * file, or balances read through a fresh second open. That second open shows what the adapter
 * wrote rather than what it holds in memory.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;
using PDFCreactiveDocPlugin_Datatract;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The PlainBooks adapter (stubs/Adapters/PlainBooks), reached as the plug-in reaches it:
    /// atDatabasesManager finds it in Adapters/PlainBooks beside the plug-in assembly.
    /// </summary>
    public class AdapterTests
    {
        /// <summary>
        /// The file has one user, home currency CAD plus USD at 1.4, the control accounts for
        /// payables, receivables, tax and freight, and an empty Journal. Only 1060 starts with a
        /// balance, 1000, which is where the balance checks start.
        /// </summary>
        private const string Company =
            "<Company><DataVersion>10100</DataVersion><CompanyName>Test Books</CompanyName>" +
            "<PayablesAccount>2100</PayablesAccount><ReceivablesAccount>1200</ReceivablesAccount><TaxAccount>2310</TaxAccount><FreightAccount>5100</FreightAccount>" +
            "<Users><User Name=\"clerk\" Password=\"pw1\" /></Users>" +
            "<Currencies><Currency><CurrencyId>1</CurrencyId><CurrencyCode>CAD</CurrencyCode><HomeCurrency>true</HomeCurrency></Currency>" +
            "<Currency><CurrencyId>2</CurrencyId><CurrencyCode>USD</CurrencyCode><HomeCurrency>false</HomeCurrency></Currency></Currencies>" +
            "<ExchangeRates><Rate Currency=\"USD\" Date=\"2026-01-01\" Rate=\"1.4\" /></ExchangeRates><Accounts>" +
            "<Account><id>1060</id><balance>1000</balance><currencyId>1</currencyId><group>Asset</group></Account>" +
            "<Account><id>1070</id><balance>0</balance><currencyId>2</currencyId><group>Asset</group></Account>" +
            "<Account><id>1200</id><currencyId>1</currencyId><group>Asset</group></Account>" +
            "<Account><id>2100</id><currencyId>1</currencyId><group>Liability</group></Account>" +
            "<Account><id>2200</id><currencyId>1</currencyId><group>Liability</group></Account>" +
            "<Account><id>2310</id><currencyId>1</currencyId><group>Liability</group></Account>" +
            "<Account><id>4020</id><currencyId>1</currencyId><group>Revenue</group></Account>" +
            "<Account><id>5100</id><currencyId>1</currencyId><group>Expense</group></Account>" +
            "<Account><id>5300</id><currencyId>1</currencyId><group>Expense</group></Account>" +
            "</Accounts><Journal /></Company>";

        private static string NewCompanyFile()
        {
            // The GUID gives each test its own file, so no test sees another's journal.
            string file = Path.Combine(Path.GetTempPath(), "AdapterTests_" + Guid.NewGuid().ToString("N") + ".sai");
            File.WriteAllText(file, Company);
            return file;
        }

        private static IatDatabase Open(string file)
        {
            atDatabasesManager manager = new atDatabasesManager();
            Assert.True(manager.setActiveDatabase("atPlainBooks"));
            // openMessage is the assertion message, so a failed open reports the adapter's own
            // reason.
            Assert.True(manager.ActiveDatabase.open(file, "clerk", "pw1"), manager.ActiveDatabase.openMessage);
            return manager.ActiveDatabase;
        }

        private static AccountingEntries Entries(string date, double amount)
        {
            // One group whose two lines debit 5300 and credit 1060 by the same amount, so it
            // balances for any amount.
            string xml = "<AccountingEntries><Items>" +
                "<Item><group>1</group><entryDate>" + date + "</entryDate><name>Rent</name><accNo>5300</accNo><debit>" + amount + "</debit><credit>0</credit></Item>" +
                "<Item><group>1</group><entryDate>" + date + "</entryDate><name>Rent</name><accNo>1060</accNo><debit>0</debit><credit>" + amount + "</credit></Item>" +
                "</Items></AccountingEntries>";
            return (AccountingEntries)new XmlSerializer(typeof(AccountingEntries)).Deserialize(new StringReader(xml));
        }

        private static BankStatement Bank(params transaction[] lines)
        {
            // The id carries a name after the comma, yet the 1060 balance in the export test shows
            // the statement is still posted to 1060.
            BankStatement bank = new BankStatement() { bankAccountId = "1060, Chequing" };
            bank.transactionsList.transactions.AddRange(lines);
            return bank;
        }

        [Fact]
        public void ManagerDiscoversTheAdapterAndSetActiveDatabasePicksIt()
        {
            atDatabasesManager manager = new atDatabasesManager();

            // The index found here also picks the adapter's entry in
            // DatabaseApplicationsFriendlyNames, so the two lists run in parallel.
            int index = manager.DatabaseImplementations.IndexOf("atPlainBooks");
            Assert.True(index >= 0);
            // FormDatabaseSelection.SetSDKVersion selects the adapter whose friendly name holds the data file's version.
            string file = NewCompanyFile();
            Assert.Contains(Helper.GetDataFileVersion(file), manager.DatabaseApplicationsFriendlyNames[index]);
            Assert.True(manager.setActiveDatabase("atPlainBooks"));
            Assert.Equal("atPlainBooks", manager.ActiveDatabase.implementationName);
            // An unknown name makes setActiveDatabase return false instead of throwing.
            Assert.False(manager.setActiveDatabase("atNoSuchAdapter"));
        }

        [Fact]
        public void OpenFailsWithAWrongPasswordAndSucceedsWithTheRightOne()
        {
            string file = NewCompanyFile();
            atDatabasesManager manager = new atDatabasesManager();
            manager.setActiveDatabase("atPlainBooks");
            IatDatabase db = manager.ActiveDatabase;

            Assert.False(db.open(file, "clerk", "wrong"));
            Assert.False(db.isOpen);
            Assert.Equal("Invalid user name or password", db.openMessage);

            Assert.True(db.open(file, "clerk", "pw1"));
            Assert.True(db.isOpen);
            Assert.Equal("Test Books", db.name);
        }

        [Fact]
        public void EachExportPostsBalancedEntriesThatASecondOpenReadsBack()
        {
            string file = NewCompanyFile();
            IatDatabase db = Open(file);

            // The entry balances only if the 100 item, the 5 tax and the 10 freight together match
            // the 115 total on payables.
            Invoice purchase = new Invoice() { InvoiceNo = "P-1", Date = "2026-01-05", VendorName = "Paper Co", TotalTax1 = 5, Freight = 10, Total = 115 };
            purchase.itemsList.item.Add(new Invoice.Item() { Amount = 100, AccountNumber = "5300" });
            db.exportPurchaseInvoice(purchase, 30);
            // The sale is in USD, so it is posted at the file's rate of 1.4: 200 USD becomes 280
            // on receivables 1200.
            Invoice sale = new Invoice() { invoiceType = InvoiceType.Sale, currency = eCurrency.USD, InvoiceNo = "S-1", Date = "2026-01-06", CustomerName = "Bakery", Total = 200 };
            sale.itemsList.item.Add(new Invoice.Item() { Amount = 200, AccountNumber = "4020" });
            db.exportSaleInvoice(sale, 30);
            // Each statement line becomes its own entry: a 40 fee out of 1060, and a 70 deposit
            // into it from 1200.
            db.exportBankStatement(Bank(new transaction() { transactionDate = "2026-01-07", description = "Fee", withdrawal = 40, accountNumber = "5300" },
                new transaction() { transactionDate = "2026-01-08", description = "Deposit", deposit = 70, accountNumber = "1200" }), false, 30, "yyyy-MM-dd", "", false);
            CreditCardStatement card = new CreditCardStatement() { LinkedAccountNumber = "2200" };
            card.itemsList.items.Add(new CreditCardStatement.Item() { TransactionDate = "2026-01-09", Details = "Toner", Amount = 25, AccountNumber = "5300" });
            db.exportCreditCardStatement(card, false, 30, "yyyy-MM-dd", "", false);
            db.exportAccountingEntries(Entries("2026-01-10", 300), 30, "");
            db.close();

            var entries = XDocument.Load(file).Root.Element("Journal").Elements("Entry").ToList();
            // Entries come back in export order, and Source names each one. Invoices use their
            // number, each statement line gets a line label that starts again at 1 for the card,
            // and accounting entries use the item name.
            Assert.Equal(new[] { "P-1", "S-1", "DT Line 1", "DT Line 2", "DT Line 1", "Rent" }, entries.Select(e => (string)e.Attribute("Source")));
            foreach (XElement entry in entries)
                Assert.Equal(entry.Elements("Line").Sum(l => (double)l.Attribute("Debit")), entry.Elements("Line").Sum(l => (double)l.Attribute("Credit")), 2);
            Assert.Equal("1.4", (string)entries[1].Attribute("ExchangeRate"));
            // Export also flags the card's item as exported on the object passed in.
            Assert.True(card.itemsList.items[0].markedAsExported);

            AccountList accounts = Open(file).queryAccountsList();
            Func<string, double> balance = id => accounts.item.Single(a => a.id == id).balance;
            // 1000 opening, less the 40 fee, plus the 70 deposit, less the 300 rent: 730.
            Assert.Equal(1000 - 40 + 70 - 300, balance("1060"));
            Assert.Equal(115, balance("2100"));
            Assert.Equal(210, balance("1200"));   // 200 USD at 1.4, less the 70 deposited
            // The purchase item, the fee, the card charge and the rent: 465.
            Assert.Equal(100 + 40 + 25 + 300, balance("5300"));
        }

        [Fact]
        public void DuplicateCheckFindsAnEarlierEntryWithinSearchMinusNDaysOnly()
        {
            string file = NewCompanyFile();
            IatDatabase db = Open(file);
            db.exportAccountingEntries(Entries("2026-01-10", 300), 30, "");

            ListView lv = new ListView() { CheckBoxes = true };
            lv.Items.Add(new ListViewItem(new[] { "1", "1" }) { Checked = true });
            lv.Items.Add(new ListViewItem(new[] { "1", "2" }) { Checked = true });
            // Ten days after the posted entry is inside the 30-day window. Both lines of the
            // group, list indices 0 and 1, are reported, and item 0 is unchecked.
            Assert.Equal(new[] { 0, 1 }, db.checkAEDuplication(Entries("2026-01-20", 300), lv, 30, true, ""));
            Assert.False(lv.Items[0].Checked);

            // About two months later the posted entry lies outside the 30 days, so nothing is
            // found and item 0 is checked again.
            Assert.Empty(db.checkAEDuplication(Entries("2026-03-20", 300), lv, 30, true, ""));
            Assert.True(lv.Items[0].Checked);
            // An amount of 301 against the posted 300 is no duplicate, and the check accepts a
            // null list view.
            Assert.Empty(db.checkAEDuplication(Entries("2026-01-20", 301), null, 30, true, ""));
        }

        [Fact]
        public void ReconcileReportsAlreadyReconciledOnTheSecondCall()
        {
            string file = NewCompanyFile();
            IatDatabase db = Open(file);
            db.exportBankStatement(Bank(new transaction() { transactionDate = "2026-01-07", description = "Fee", withdrawal = 40, accountNumber = "5300" }), false, 30, "yyyy-MM-dd", "", false);
            int id = (int)XDocument.Load(file).Root.Element("Journal").Element("Entry").Attribute("Id");

            // 960 is 1000 less the 40 fee. With the trailing true the call only reports that the
            // entry is not reconciled; the next call still succeeds, so nothing was marked.
            Assert.Equal(IatDatabaseReconciliationResult.JournalEntryNotReconciled, db.reconcileAccountEntry(1060, id, 1000, 960, null, null, "yyyy-MM-dd", true));
            Assert.Equal(IatDatabaseReconciliationResult.Success, db.reconcileAccountEntry(1060, id, 1000, 960, null, null, "yyyy-MM-dd"));
            Assert.Equal(IatDatabaseReconciliationResult.JournalEntryAlreadyReconciled, db.reconcileAccountEntry(1060, id, 1000, 960, null, null, "yyyy-MM-dd"));
            // The journal holds one entry, so id + 1 is not found.
            Assert.Equal(IatDatabaseReconciliationResult.JournalEntryNotFound, db.reconcileAccountEntry(1060, id + 1, 1000, 960, null, null, "yyyy-MM-dd"));
        }
    }
}
