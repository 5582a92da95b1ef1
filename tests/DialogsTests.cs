/*
 * Opens each of the plug-in's dialogs as its callers do, works its controls from inside the
 * dialog's own modal loop, and then checks the result code and what the dialog left behind: the
 * picked account or tax code, preselection conditions written to XML and read back through Helper,
 * the rewritten profile, the document settings on the control panel, the saved profile text and
 * the saved user settings. Run drives every dialog; Panels gives the dialogs that need them a
 * control and display panel joined to each other; TempFile and NewAccount make the inputs. Files
 * go under the temp folder and are deleted at the end, and changed settings are put back.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Xml;
using PDFCreactiveDocPlugin_Datatract;
using PDFCreactiveDocPlugin_Datatract.Forms.Pre_Select_Accounts;
using Xunit;

namespace Tests
{
    public class DialogsTests
    {
        /// <summary>
        /// A minimal profile: the root with documentType, cultureInfo and currency and an empty
        /// layout, for dialogs that read or rewrite a profile.
        /// </summary>
        private const string ProfileXml = @"<?xml version=""1.0"" encoding=""utf-8""?>
<rules documentType=""BankStatement"" cultureInfo=""en-CA"" currency=""CAD""><layout /></rules>";

        /// <summary>
        /// A unique name from a GUID in N format, 32 hex digits without hyphens; with no text no
        /// file is created, so a dialog that writes the file starts from nothing.
        /// </summary>
        private static string TempFile(string text = null)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            if (text != null)
                File.WriteAllText(file, text);
            return file;
        }

        // The panels as OnSetPanels joins them once the licence check has passed.
        private static acAccountingDisplayPanel Panels(DocumentType docType)
        {
            // Each panel refers to the plug-in and to the other panel; all four links are set, so
            // code in either panel reaches the other directly or through the plug-in.
            var plugin = new acAccountingPlugin();
            var controlPanel = new acAccountingControlPanel(plugin);
            controlPanel.SetCurrency("CAD");
            controlPanel.docType = docType;

            var displayPanel = new acAccountingDisplayPanel(plugin);
            displayPanel.ControlPanel = controlPanel;
            plugin.ControlPanel = controlPanel;
            plugin.DisplayPanel = displayPanel;
            controlPanel.DisplayPanel = displayPanel;
            return displayPanel;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // The first match among all nested controls; a name with no match throws and fails the
            // test.
            return (T)form.Controls.Find(name, true)[0];
        }

        // Opens the dialog as its caller does and works it once it shows. A dialog that the
        // action leaves open is closed, so a button that does nothing fails the test instead of
        // hanging it.
        private static DialogResult Run(Form form, Action work)
        {
            // An exception inside the Shown handler is kept instead of escaping into the modal
            // loop, and rethrown once ShowDialog has returned.
            Exception error = null;
            form.Shown += (sender, e) =>
            {
                try
                {
                    work();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // Closing a modal form that has no result makes ShowDialog return Cancel, which
                // the test's result check then catches.
                if (form.DialogResult == DialogResult.None)
                    form.Close();
            };
            // Blocks until the dialog closes; the Shown handler, and with it work, runs inside
            // this call.
            DialogResult result = form.ShowDialog();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
            return result;
        }

        private static Account NewAccount(string id, string name, int currencyId, string currencyName)
        {
            return new Account { id = id, name = name, currencyId = currencyId, currencyName = currencyName };
        }

        [Fact]
        public void PickerListsTheDocumentCurrencyPreselectsTheExistingAccountAndReturnsIt()
        {
            // Two CAD accounts and one USD account, so the currency filter has something to drop.
            var accounts = new AccountList();
            accounts.item.Add(NewAccount("1060", "Chequing", 1, "CAD"));
            accounts.item.Add(NewAccount("1070", "US Chequing", 2, "USD"));
            accounts.item.Add(NewAccount("5600", "Bank Charges", 1, "CAD"));
            var cad = new Currency(1, "CAD", "Canadian dollar", true);
            var usd = new Currency(2, "USD", "US dollar", false);

            var picker = new FormQueryResultList2(0, null, "", "Sample Company");
            // The account already chosen; the picker preselects it, so OK without selecting a row
            // returns it.
            picker.ExistingAccountNo = "5600";
            picker.SetQueryType(QueryType.accountList);
            picker.AccList = accounts;
            // Filtering on CAD leaves 1060 and 5600 listed, and the USD account 1070 out, hence
            // the count of 2 below.
            picker.SetCurrencyFilter(cad, new List<Currency> { cad, usd }, false);

            int listed = -1;
            DialogResult result = Run(picker, () =>
            {
                // The list is read inside the running dialog, before OK closes it.
                listed = Find<ListView>(picker, "lvMain").Items.Count;
                Find<Button>(picker, "btOK").PerformClick();
            });

            Assert.Equal(2, listed);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("5600", picker.SelectedAccount.id);
            Assert.Equal("CAD", picker.SelectedAccount.currencyName);
        }

        [Fact]
        public void PickedTaxCodeIsHandedBackAsTheAccountName()
        {
            var taxCodes = new TaxCodeList();
            // Two codes; index 1 is H.
            taxCodes.item.Add(new TaxCode { sCode = "G", sDesc = "GST" });
            taxCodes.item.Add(new TaxCode { sCode = "H", sDesc = "HST" });

            var picker = new FormQueryResultList2(0, null, "", "Sample Company");
            picker.SetQueryType(QueryType.taxCode);
            picker.TaxCodes = taxCodes;

            DialogResult result = Run(picker, () =>
            {
                // Selecting index 1 picks H, and the picker hands the code back in the account's
                // name.
                Find<ListView>(picker, "lvMain").Items[1].Selected = true;
                Find<Button>(picker, "btOK").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("H", picker.SelectedAccount.name);
        }

        [Fact]
        public void ConditionsGridWritesPresetsThatFindPredefinedAccountNumberReads()
        {
            // A folder that does not exist yet: the grid's save must create it, or the recursive
            // delete at the end throws.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string preselect = Path.Combine(folder, "PreselectAccounts.xml");
            var accounts = new AccountList();
            accounts.item.Add(NewAccount("5700", "Utilities", 1, "CAD"));
            acAccountingDisplayPanel panel = Panels(DocumentType.BankStatement);
            bool changed = false;

            var form = new FormDataGridView(panel.ControlPanel, "PreselectAccounts.xml", preselect, accounts);
            // The callback receives the dirty flag; true after OK means the file was reported
            // changed.
            form.FileChangedCallback = dirty => changed = dirty;
            DialogResult result = Run(form, () =>
            {
                // Values in grid column order: title, account, match kind, currency.
                Find<DataGridView>(form, "dgvPresets").Rows.Add("Hydro", "5700, Utilities", "Starts with", "CAD");
                Find<Button>(form, "btOK").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.True(changed);
            // The description starts with the title in another case and is looked up in the bank
            // statement section for CAD, so it finds the account; the credit card section holds no
            // condition and gives an empty string.
            Assert.Equal("5700, Utilities", Helper.FindPredefinedAccountNumber("CAD", "BankStatementConditions", "HYDRO QUEBEC 0042", preselect));
            Assert.Equal("", Helper.FindPredefinedAccountNumber("CAD", "CreditCardConditions", "HYDRO QUEBEC 0042", preselect));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void InvoiceConditionsEditorWritesALineThatFindPreselectAccountMatches()
        {
            // No file yet; the editor creates it on OK.
            string preselect = TempFile();
            var invoice = new Invoice { invoiceType = InvoiceType.Purchase, VendorName = "Acme", currency = eCurrency.CAD };
            bool changed = false;

            var form = new FormModifyDynamicConditions(preselect, invoice, Panels(DocumentType.PurchaseInvoice));
            form.FileChangedCallback = dirty => changed = dirty;
            DialogResult result = Run(form, () =>
            {
                // The keywords column holds several words split by a semicolon; the account is
                // given as number and name.
                Find<DataGridView>(form, "dgvConditions").Rows.Add("Acme", "", "CAD", "", "paper; toner", "5200, Office Supplies");
                Find<Button>(form, "btOK").PerformClick();
            });

            var xmlDoc = new XmlDocument();
            xmlDoc.Load(preselect);
            Assert.Equal(DialogResult.OK, result);
            Assert.True(changed);
            // The same vendor and currency, with a description containing one keyword in another
            // case, gives the row's account; any other vendor gives an empty string.
            Assert.Equal("5200, Office Supplies", Helper.FindPreselectAccount("Acme", "", "CAD", "Cheque", "Laser TONER black", xmlDoc));
            Assert.Equal("", Helper.FindPreselectAccount("Other Vendor", "", "CAD", "Cheque", "Laser TONER black", xmlDoc));
            File.Delete(preselect);
        }

        [Fact]
        public void ModifyProfileRewritesTheProfileCurrencyAndReportsTheCultureUnchanged()
        {
            string profile = TempFile(ProfileXml);

            // Starts from the current currency and culture and rewrites the profile file itself.
            var form = new FormModifyProfile("CAD", new CultureInfo("en-CA"), profile);
            DialogResult result = Run(form, () =>
            {
                Find<ComboBox>(form, "cbbCurrency").SelectedItem = "USD";
                Find<Button>(form, "btOK").PerformClick();
            });

            var xmlDoc = new XmlDocument();
            xmlDoc.Load(profile);
            // This dialog reports a change with Yes rather than OK.
            Assert.Equal(DialogResult.Yes, result);
            Assert.Equal("USD", form.NewCurrency);
            // An empty NewCultureInfo stands for the culture left as it was, and the file keeps
            // en-CA.
            Assert.Equal("", form.NewCultureInfo);
            Assert.Equal("USD", xmlDoc.DocumentElement.GetAttribute("currency"));
            Assert.Equal("en-CA", xmlDoc.DocumentElement.GetAttribute("cultureInfo"));
            File.Delete(profile);
        }

        [Fact]
        public void DocSettingsSetThePanelsDocumentTypeCultureAndCurrency()
        {
            acAccountingControlPanel controlPanel = Panels(DocumentType.BankStatement).ControlPanel;
            // The cultures offered in the culture list; fr-CA must be among them to be chosen.
            var cultures = new StringCollection { "en-CA", "fr-CA" };

            var form = new FormDocSettings(controlPanel, cultures);
            DialogResult result = Run(form, () =>
            {
                // Setting SelectedItem to a string selects the matching entry, as a user's choice
                // does.
                Find<ComboBox>(form, "cbbDocType").SelectedItem = "CreditCardStatement";
                Find<ComboBox>(form, "cbbCultureInfo").SelectedItem = "fr-CA";
                Find<ComboBox>(form, "cbbCurrency").SelectedItem = "EUR";
                Find<Button>(form, "btOK").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            // OK writes the three choices back onto the control panel.
            Assert.Equal(DocumentType.CreditCardStatement, controlPanel.docType);
            Assert.Equal("fr-CA", controlPanel.GetCultureInfo());
            Assert.Equal("EUR", controlPanel.GetCurrency());
        }

        [Fact]
        public void FileViewerSavesAnEditedProfile()
        {
            string profile = TempFile(ProfileXml);
            // The edit changes one attribute, CAD to GBP, so the saved file can be compared with
            // it exactly.
            string edited = ProfileXml.Replace("currency=\"CAD\"", "currency=\"GBP\"");
            // The save is logged; the log file is left out here.
            var settings = PDFCreactiveDocPlugin_Datatract.Properties.Settings.Default;
            string previousLogFile = settings.CurrentLogFile;
            settings.CurrentLogFile = "";
            try
            {
                var form = new FormWebBrowser("Profile", profile, true, Panels(DocumentType.BankStatement).ControlPanel);
                DialogResult result = Run(form, () =>
                {
                    // The whole text is replaced and then saved through the viewer's own button.
                    Find<TextBox>(form, "tbContent").Text = edited;
                    Find<Button>(form, "btSave").PerformClick();
                });

                Assert.Equal(DialogResult.OK, result);
                // The file on disk holds exactly the edited text.
                Assert.Equal(edited, File.ReadAllText(profile));
            }
            finally
            {
                // The save opened the log window in the control panel's log panel.
                Application.OpenForms["FormLog"]?.Close();
                settings.CurrentLogFile = previousLogFile;
                File.Delete(profile);
            }
        }

        [Fact]
        public void UserPreferencesSaveAChangedSetting()
        {
            var settings = PDFCreactiveDocPlugin_Datatract.Properties.Settings.Default;
            // Kept for the finally block, so the shared setting is restored and saved whatever the
            // test does.
            int previous = settings.SearchMinusNDays;
            // Mono's Save writes a setting still at its default as empty (a string then reads
            // back as ""), so each value is marked as set first to keep the other tests' settings.
            foreach (SettingsPropertyValue value in settings.PropertyValues)
                value.PropertyValue = value.PropertyValue;
            try
            {
                var form = new FormUserPreferences();
                DialogResult result = Run(form, () =>
                {
                    // Seven more than the current value guarantees a change, whatever was stored
                    // before.
                    Find<NumericUpDown>(form, "nudSearchMinusNDays").Value = previous + 7;
                    Find<Button>(form, "btOK").PerformClick();
                });

                // A new settings object reads the saved user settings back.
                Assert.Equal(DialogResult.OK, result);
                // Comparing against a separate instance rather than Default shows that OK saved
                // the value, not only set it in memory.
                Assert.Equal(previous + 7, new PDFCreactiveDocPlugin_Datatract.Properties.Settings().SearchMinusNDays);
            }
            finally
            {
                settings.SearchMinusNDays = previous;
                settings.Save();
            }
        }
    }
}
