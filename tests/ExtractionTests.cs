/*
 * Runs full extractions on generated PDFs and checks the objects, grids, lists and log the plug-in
 * fills. MakePdf draws text lines at given points with PdfPig, Frame turns point positions into
 * the twip frames of a layout, and Extract writes and loads a profile around that layout and
 * presses Extract data. Run gives each test a fresh temporary folder and main window, disposed
 * afterwards; RunWithAdvancedMode also sets and restores the advanced mode setting. Later tests
 * act on the result as a user would: double-clicks raised through the grid's and tree's own event
 * methods, typed cells, and pickers and dialogs answered through ModalWindows, the books dialog
 * pointed at a copied sample company file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Cyritra.PDFValidatorLib;
using PDFCreactiveDoc.Net;
using PDFCreactiveDocPlugin_Datatract;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;
using static Tests.ModalWindows;

namespace Tests
{
    /// <summary>
    /// The extraction run as the program does it: the start with the plug-in's panels, a PDF opened,
    /// a profile (as SaveProfile writes it) loaded with LoadProfile, "Extract data", and the output
    /// shown in the display panel through LoadObject.
    /// </summary>
    public class ExtractionTests
    {
        /// <summary>Text lines of each page: x and y from the top in points, then the text.</summary>
        static string MakePdf(string folder, params object[][][] pages)
        {
            // One Helvetica font, one of the standard 14 fonts, so nothing needs embedding.
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            PdfDocumentBuilder.AddedFont font = builder.AddStandard14Font(Standard14Font.Helvetica);
            foreach (object[][] lines in pages)
            {
                // Each object[][] is one A4 page, each object[] one line of x, y and text.
                PdfPageBuilder page = builder.AddPage(PageSize.A4);
                // PDF space counts y up from the bottom and A4 is 842 points high, so y 100 from
                // the top becomes 742; each line is 10-point text at that baseline.
                foreach (object[] line in lines)
                    page.AddText((string)line[2], 10, new PdfPoint((int)line[0], 842 - (int)line[1]), font);
            }
            // Always doc.pdf, so a second call in the same folder replaces the first.
            string file = Path.Combine(folder, "doc.pdf");
            File.WriteAllBytes(file, builder.Build());
            return file;
        }

        /// <summary>A frame around the text lines from top to bottom (points from the top), in twips.</summary>
        static string Frame(string element, int left, int right, int top, int bottom, string attributes)
        {
            // Points times 20 give twips; the frame starts 12 points above the first baseline,
            // where 10-point glyphs rise, and ends 4 below the last. Field 190–400 at y 100 gives
            // l 3800, t 1760, r 8000, b 2080. The tag is left open for the caller's attributes and
            // ending.
            return string.Format("<{0} l='{1}' t='{2}' r='{3}' b='{4}' {5}", element, left * 20, (top - 12) * 20, right * 20, (bottom + 4) * 20, attributes);
        }

        /// <summary>
        /// The start with the plug-in active, the output folder set, the PDF open and the profile
        /// written as SaveProfile writes it (its rules from BUILDVBCODE_*, its settings, the layout)
        /// and loaded; then "Extract data" is clicked.
        /// </summary>
        static acAccountingControlPanel Extract(MainForm mainForm, string folder, string pdfFile, DocumentType docType, string layout)
        {
            // A new plug-in per extraction, activated in the given window.
            DatatractBehindTheLicence plugin = new DatatractBehindTheLicence();
            mainForm.Show();
            mainForm.ActivatePlugin(plugin);
            Application.DoEvents();
            acAccountingControlPanel panel = plugin.ControlPanel;
            // Output goes to the test folder, where the syntax error test later finds the
            // generated __PDFTextExtractorLib.vb.
            panel.PathOutput = folder;
            mainForm.OpenDocument(pdfFile);

            panel.docType = docType;
            // The four rules, each named after its method, come from the panel's own BUILDVBCODE_
            // methods, so the profile holds the code the panel generates.
            RulesMgr rules = new RulesMgr();
            rules.AddRule("Do_InitializeDocument", "Do_InitializeDocument", panel.BUILDVBCODE_InitializeDocument(docType.ToString()));
            rules.AddRule("Do_DataExtraction", "Do_DataExtraction", panel.BUILDVBCODE_ExtractDataFromLayout());
            rules.AddRule("HandleTabularFields", "HandleTabularFields", panel.BUILDVBCODE_HandleTabularFields());
            rules.AddRule("Do_FinalizeDocument", "Do_FinalizeDocument", panel.BUILDVBCODE_FinalizeDocument());
            // The profile root's attributes: the document type, en-US, which reads 03/15/2024
            // month first, and USD, which the invoice's currency follows.
            rules.StartElementAttributes.Add(new AttributeValuePair("documentType", docType.ToString()));
            rules.StartElementAttributes.Add(new AttributeValuePair("cultureInfo", "en-US"));
            rules.StartElementAttributes.Add(new AttributeValuePair("currency", "USD"));
            // The layout XML is written raw into the profile while it is saved.
            rules.SaveAdditionalElementsEvent += writer => writer.WriteRaw(layout);
            string profile = Path.Combine(folder, "doc.profile");
            // Save returns false on failure; the assertion stops the test before it loads a
            // missing profile.
            Assert.True(rules.Save(profile));
            panel.LoadProfile(profile);

            // Pressing the button is the user's way to start the extraction; its results are read
            // from the returned panel.
            Find<Button>(panel, "btExtractData").PerformClick();
            return panel;
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Each run gets its own random temporary folder and a main window that the using block
        /// disposes even when an assertion fails.
        /// </summary>
        static void Run(Action<MainForm, string> job)
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            using (MainForm mainForm = new MainForm())
                job(mainForm, folder);
        }

        /// <summary>
        /// A run with advanced mode on (the display panel's view buttons shown) or off, set back
        /// afterwards.
        /// </summary>
        static void RunWithAdvancedMode(bool advancedMode, Action<MainForm, string> job)
        {
            PDFCreactiveDocPlugin_Datatract.Properties.Settings settings = PDFCreactiveDocPlugin_Datatract.Properties.Settings.Default;
            bool previous = settings.AdvancedMode;
            // Changed before Run builds the window, so the plug-in sees the setting from the
            // start.
            settings.AdvancedMode = advancedMode;
            // The finally block restores and saves the setting even when the job fails.
            try { Run(job); }
            finally { settings.AdvancedMode = previous; settings.Save(); }
        }

        static string InvoicePdf(string folder)
        {
            // Header labels and values at y 100, 120 and 140, item headings at 200, two item rows
            // at 220 and 240 with line amounts at x 420, and the total at 300.
            return MakePdf(folder, new[] {
                new object[] { 50, 100, "Invoice" }, new object[] { 200, 100, "INV-1001" },
                new object[] { 50, 120, "Date" }, new object[] { 200, 120, "03/15/2024" },
                new object[] { 50, 140, "Vendor" }, new object[] { 200, 140, "Acme Supplies" },
                new object[] { 50, 200, "Qty" }, new object[] { 100, 200, "Description" }, new object[] { 320, 200, "Price" },
                new object[] { 50, 220, "2" }, new object[] { 100, 220, "Widget" }, new object[] { 320, 220, "12.50" }, new object[] { 420, 220, "25.00" },
                new object[] { 50, 240, "1" }, new object[] { 100, 240, "Gadget" }, new object[] { 320, 240, "1,100.00" }, new object[] { 420, 240, "1,100.00" },
                new object[] { 50, 300, "Total" }, new object[] { 200, 300, "$1,125.00" },
            });
        }

        /// <summary>The invoice layout; a field's custom code goes in its code element.</summary>
        static string InvoiceLayout(string totalCode, string vendorCode)
        {
            // Header fields sit at x 190–400, one line each; the items table spans only the two
            // item rows, its top at (220 − 12) × 20 = 4160 twips, below the headings' baseline at
            // 200 points, 4000 twips.
            return "<layout><page applyTo='all'>" +
                Frame("field", 190, 400, 100, 100, "name='InvoiceNo' type='string'/>") +
                Frame("field", 190, 400, 120, 120, "name='Date' type='date'/>") +
                Frame("field", 190, 400, 140, 140, "name='VendorName' type='string'><code>" + vendorCode + "</code></field>") +
                Frame("field", 190, 400, 300, 300, "name='Total' type='double'><code>" + totalCode + "</code></field>") +
                Frame("table", 40, 500, 220, 240, "name='items' hasRowLineseparators='true'>") +
                Frame("field", 40, 90, 220, 240, "name='Quantity' type='int'/>") +
                Frame("field", 90, 300, 220, 240, "name='ItemDescription' type='string'/>") +
                Frame("field", 300, 400, 220, 240, "name='Price' type='double'/>") +
                Frame("field", 400, 500, 220, 240, "name='LineAmount' type='double'/>") +
                "</table></page></layout>";
        }

        [Fact]
        public void InvoiceProfileFillsTheInvoiceViewWithHeaderFieldsAndTwoItems()
        {
            Run((mainForm, folder) =>
            {
                // Empty code for both custom fields, so every field is written as extracted.
                acAccountingControlPanel panel = Extract(mainForm, folder, InvoicePdf(folder), DocumentType.PurchaseInvoice, InvoiceLayout("", ""));

                Invoice invoice = panel.InvoiceObj;
                // The parsed values: 03/15/2024 read as a date, and $1,125.00 read as 1125 without
                // sign or separators.
                Assert.Equal("INV-1001|3/15/2024|Acme Supplies|1125", string.Join("|", invoice.InvoiceNo, invoice.Date, invoice.VendorName, invoice.Total));
                // The profile's currency.
                Assert.Equal(eCurrency.USD, invoice.currency);
                // Each item as quantity, description, price and amount; 12.50 becomes 12.5 and
                // 1,100.00 becomes 1100.
                Assert.Equal(new[] { "2 Widget 12.5 25", "1 Gadget 1100 1100" },
                    invoice.itemsList.item.Select(i => i.Quantity + " " + i.Description + " " + i.Price + " " + i.Amount));
                Assert.Equal("Acme Supplies", Find<TextBox>(panel.DisplayPanel, "tbVendorCustomer").Text);
                // The grid's new-row placeholder is left out of the count.
                Assert.Equal(2, Find<DataGridView>(panel.DisplayPanel, "dgvInvoiceItems").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                // Check statement is enabled after a successful extraction; the syntax error test
                // sees it disabled.
                Assert.True(Find<Button>(panel, "btCheckStatement").Enabled);
            });
        }

        /// <summary>A double-click on a cell, raised through the grid's CellDoubleClick as its mouse handling raises it.</summary>
        static void DoubleClick(DataGridView grid, int row, string column)
        {
            // OnCellDoubleClick is protected, so reflection calls it; it raises CellDoubleClick
            // and runs the handlers the panel attached, for the column found by name.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[column].Index, row) });
        }

        /// <summary>The picker answered with the row of that text, then OK.</summary>
        static Action<Form> Pick(string text)
        {
            return picker =>
            {
                // FindItemWithText returns null when no item has the text, and the test then fails
                // here.
                Find<ListView>(picker, "lvMain").FindItemWithText(text).Selected = true;
                ModalWindows.Click("btOK")(picker);
            };
        }

        /// <summary>
        /// The answers to the books dialog that a first picker asks for: Browse to a copy of the
        /// sample company in the folder, its user and password, OK.
        /// </summary>
        static Action<Form>[] OpenTheSampleCompany(acAccountingControlPanel panel, string folder)
        {
            string company = Path.Combine(folder, "SampleCompany.sai");
            // The company file is copied from the stubs folder, three levels above the test
            // assembly, into the test folder, so the test works on its own copy.
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(ExtractionTests).Assembly.Location), "../../../stubs/Adapters/PlainBooks/SampleCompany.sai"), company);
            // Browse starts here, not where the machine's file dialog was last.
            panel.PathSage = folder;
            // Two answers in order: the books dialog, then the file dialog its Browse button
            // opens, answered with the copied file.
            return new Action<Form>[] { dialog =>
            {
                ModalWindows.Click("btBrowse")(dialog);
                Find<TextBox>(dialog, "tbUser").Text = "sysadmin";
                Find<TextBox>(dialog, "tbPwd").Text = "secret";
                ModalWindows.Click("btOK")(dialog);
            }, ModalWindows.OpenFile(company) };
        }

        [Fact]
        public void InvoiceGridItemNoAndTaxCodePickersKeepTheChoiceAndACancelledPickerChangesNothing()
        {
            Run((mainForm, folder) =>
            {
                acAccountingControlPanel panel = Extract(mainForm, folder, InvoicePdf(folder), DocumentType.PurchaseInvoice, InvoiceLayout("", ""));
                DataGridView grid = panel.DisplayPanel.InvoiceGridView;

                // No books are open: a double-click on the amount asks nothing; on the item number it
                // asks for the books, then the picker shows.
                ModalWindows.Modal(() => DoubleClick(grid, 0, "openingBalance"));
                // The books dialog comes first; then the picker shows and P-200 is picked for row
                // 0.
                ModalWindows.Modal(() => DoubleClick(grid, 0, "itemNumber"), OpenTheSampleCompany(panel, folder).Concat(new[] { Pick("P-200") }).ToArray());
                // With the books now open, the tax picker shows straight away.
                ModalWindows.Modal(() => DoubleClick(grid, 0, "Tax"), Pick("H"));
                // Cancelled pickers on the same cells must leave P-200 and H in place.
                ModalWindows.Modal(() => DoubleClick(grid, 0, "itemNumber"), ModalWindows.Click("btCancel"));
                ModalWindows.Modal(() => DoubleClick(grid, 0, "Tax"), ModalWindows.Click("btCancel"));

                Assert.Equal("P-200|H", grid.Rows[0].Cells["itemNumber"].Value + "|" + grid.Rows[0].Cells["Tax"].Value);
                Invoice.Item item = panel.InvoiceObj.itemsList.item[0];
                // The choices reach the invoice object as well as the grid.
                Assert.Equal("P-200|H", item.ItemNumber + "|" + item.TaxCode);
            });
        }

        [Fact]
        public void BankStatementTableOverTwoPagesGivesAllTransactions()
        {
            Run((mainForm, folder) =>
            {
                // Page 2 repeats the table rows at the same heights; its last line, at y 235,
                // holds only a description with no date.
                string pdf = MakePdf(folder, new[] {
                    new object[] { 50, 60, "First Bank" }, new object[] { 200, 80, "01/01/2024 - 01/31/2024" },
                    new object[] { 50, 200, "01/05" }, new object[] { 100, 200, "Coffee shop" }, new object[] { 320, 200, "4.50" },
                    new object[] { 50, 220, "01/07" }, new object[] { 100, 220, "Salary" }, new object[] { 420, 220, "2,000.00" },
                }, new[] {
                    new object[] { 50, 200, "01/15" }, new object[] { 100, 200, "Rent" }, new object[] { 320, 200, "800.00" },
                    new object[] { 50, 220, "01/20" }, new object[] { 100, 220, "Groceries" }, new object[] { 320, 220, "55.20" },
                    new object[] { 100, 235, "Store #12" },
                });
                // TransDate is the key column, so a line without a date starts no transaction:
                // Store #12 joins the Groceries description, as the expected list shows. The table
                // ends at (240 + 4) × 20 = 4880 twips, below that line.
                string layout = "<layout><page applyTo='all'>" +
                    Frame("field", 40, 300, 60, 60, "name='BankName' type='string'/>") +
                    Frame("field", 190, 400, 80, 80, "name='DatePeriod' type='dateperiod'/>") +
                    Frame("table", 40, 500, 200, 240, "name='transactions' keyColumnName='TransDate'>") +
                    Frame("field", 40, 90, 200, 240, "name='TransDate' type='date'/>") +
                    Frame("field", 90, 300, 200, 240, "name='Description' type='string'/>") +
                    Frame("field", 300, 400, 200, 240, "name='Withdrawal' type='double'/>") +
                    Frame("field", 400, 500, 200, 240, "name='Deposit' type='double'/>") +
                    "</table></page></layout>";

                acAccountingControlPanel panel = Extract(mainForm, folder, pdf, DocumentType.BankStatement, layout);

                BankStatement statement = panel.BankStatementObj;
                // The date period field gives both the starting and the ending date.
                Assert.Equal("First Bank|1/1/2024|1/31/2024", string.Join("|", statement.bankName, statement.startingDate, statement.endingDate));
                // The lines' dates carry no year; the expected values show 2024 added from the
                // statement.
                Assert.Equal(new[] { "01/05 2024 Coffee shop 4.5 0", "01/07 2024 Salary 0 2000", "01/15 2024 Rent 800 0", "01/20 2024 Groceries Store #12 55.2 0" },
                    statement.transactionsList.transactions.Select(t => t.transactionDate + " " + t.description + " " + t.withdrawal + " " + t.deposit));
                Assert.Equal(4, Find<DataGridView>(panel.DisplayPanel, "dgvBanksStmt").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                Assert.DoesNotContain("No Dates are extracted", ((FormLog)Application.OpenForms["FormLog"]).RtbLog.Text);
            });
        }

        /// <summary>A cell typed into as a user does: entered, edited, left.</summary>
        static void Type(DataGridView grid, int row, string column, string text)
        {
            // Making the cell current and editing through its editing control lets the grid's own
            // validation and value handling run on EndEdit.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // true selects the whole cell content, so the assignment replaces it.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        /// <summary>
        /// A bank statement whose text lines (date at x 50, description at 100, withdrawal at 320,
        /// deposit at 420) run from y 200 to bottom, extracted through a table of those columns.
        /// </summary>
        static acAccountingControlPanel ExtractTransactions(MainForm mainForm, string folder, int bottom, object[][] lines)
        {
            // Every frame shares the top at y 200 and the caller's bottom, so bottom has to be the
            // last line's y.
            string layout = "<layout><page applyTo='all'>" +
                Frame("table", 40, 500, 200, bottom, "name='transactions' keyColumnName='TransDate'>") +
                Frame("field", 40, 90, 200, bottom, "name='TransDate' type='date'/>") +
                Frame("field", 90, 300, 200, bottom, "name='Description' type='string'/>") +
                Frame("field", 300, 400, 200, bottom, "name='Withdrawal' type='double'/>") +
                Frame("field", 400, 500, 200, bottom, "name='Deposit' type='double'/>") +
                "</table></page></layout>";
            return Extract(mainForm, folder, MakePdf(folder, lines), DocumentType.BankStatement, layout);
        }

        [Fact]
        public void AConditionTypedInTheBankConditionsEditorIsSavedWithItsDefaultsAndGivesTheLineItsAccount()
        {
            Run((mainForm, folder) =>
            {
                // Two lines ending at y 220; the first description contains Bank fee.
                acAccountingControlPanel panel = ExtractTransactions(mainForm, folder, 220, new[] {
                    new object[] { 50, 200, "01/05" }, new object[] { 100, 200, "Monthly bank fee" }, new object[] { 320, 200, "4.50" },
                    new object[] { 50, 220, "01/07" }, new object[] { 100, 220, "Salary" }, new object[] { 420, 220, "2,000.00" },
                });

                Modal(() => Find<Button>(panel.DisplayPanel, "btModifyBankStmPreselect").PerformClick(), editor =>
                {
                    DataGridView presets = Find<DataGridView>(editor, "dgvPresets");
                    // Typing into the new row creates row 0, so the account is typed into row 0
                    // next.
                    Type(presets, presets.NewRowIndex, "colTitle", "Bank fee");
                    Type(presets, 0, "colAccount", "5700");
                    Click("btOK")(editor);
                });

                XmlDocument saved = new XmlDocument();
                saved.Load(panel.DisplayPanel.PreselectAccountsFile);
                // The saved item holds the title and account as typed, with Contains and USD
                // filled in: the default match kind and the profile's currency.
                Assert.Equal("Bank fee|5700|Contains|USD", string.Join("|", saved.SelectSingleNode("//BankStatementConditions/Items/Item").ChildNodes.Cast<XmlNode>().Select(n => n.InnerText)));
                // The condition is applied at once: the first line, whose description contains the
                // title in another case, gets 5700 in the grid and in the statement.
                Assert.Equal("5700", Find<DataGridView>(panel.DisplayPanel, "dgvBanksStmt").Rows[0].Cells["bankItemAccNo"].Value);
                Assert.Equal("5700", panel.BankStatementObj.transactionsList.transactions[0].accountNumber);
            });
        }

        [Fact]
        public void AnAccountPickedForALineGoesToEveryLineWithItsDescription()
        {
            Run((mainForm, folder) =>
            {
                acAccountingControlPanel panel = ExtractTransactions(mainForm, folder, 240, new[] {
                    new object[] { 50, 200, "01/05" }, new object[] { 100, 200, "Bank fee" }, new object[] { 320, 200, "4.50" },
                    new object[] { 50, 220, "01/07" }, new object[] { 100, 220, "Salary" }, new object[] { 420, 220, "2,000.00" },
                    new object[] { 50, 240, "01/09" }, new object[] { 100, 240, "Bank fee" }, new object[] { 320, 240, "1.50" },
                });

                DataGridView grid = Find<DataGridView>(panel.DisplayPanel, "dgvBanksStmt");
                Modal(() => DoubleClick(grid, 0, "bankItemAccNo"), OpenTheSampleCompany(panel, folder).Concat(new[] { Pick("1070") }).ToArray());

                // A null account number shows as empty; only the line with the other description
                // stays without an account.
                Assert.Equal(new[] { "1070", "", "1070" }, panel.BankStatementObj.transactionsList.transactions.Select(t => t.accountNumber ?? ""));
            });
        }

        [Fact]
        public void CustomizeSubOfAFieldChangesWhatIsWritten()
        {
            // The "Insert Sub" template of FormField for the field VendorName, filled in.
            string code = "Sub Customize_VendorName\r\n" +
                "\tExtractTextFromFrame( extractor.field.l, extractor.field.t, extractor.field.r, extractor.field.b, -1, extractor.fieldText, extractor.field.extractOptions)\r\n" +
                "\textractor.fieldText = extractor.fieldText.ToUpper()\r\n" +
                "\tWriteFieldToXml( extractor.field.name, extractor.fieldText, \"type\", extractor.field.type )\r\n" +
                "End Sub\r\n";
            Run((mainForm, folder) =>
            {
                // The custom code goes on VendorName only.
                acAccountingControlPanel panel = Extract(mainForm, folder, InvoicePdf(folder), DocumentType.PurchaseInvoice, InvoiceLayout("", code));

                // The custom sub's ToUpper shows in VendorName, while InvoiceNo, which has no
                // code, is written as extracted.
                Assert.Equal("ACME SUPPLIES|INV-1001", panel.InvoiceObj.VendorName + "|" + panel.InvoiceObj.InvoiceNo);
            });
        }

        [Fact]
        public void RuleWithSyntaxErrorIsLoggedWithItsLineAndGivesNoOutput()
        {
            Run((mainForm, folder) =>
            {
                // Dim x As = 1 lacks a type, so compiling the rules fails.
                acAccountingControlPanel panel = Extract(mainForm, folder, InvoicePdf(folder), DocumentType.PurchaseInvoice,
                    InvoiceLayout("Sub Customize_Total\r\n\tDim x As = 1\r\nEnd Sub\r\n", ""));

                // The generated source is searched for the bad line; FindIndex is zero-based,
                // hence + 1 for the line number the log reports.
                int line = Array.FindIndex(File.ReadAllLines(Path.Combine(folder, "__PDFTextExtractorLib.vb")), l => l.Contains("Dim x As = 1")) + 1;
                string log = ((FormLog)Application.OpenForms["FormLog"]).RtbLog.Text;
                // The trailing space keeps Line: 1 from also matching Line: 12.
                Assert.Contains("Line: " + line + " ", log);
                Assert.Contains("Code: Dim x As = 1", log);
                // A failed compile writes no output data and leaves Check statement disabled.
                Assert.False(File.Exists(panel.OutputDataFileName));
                Assert.False(Find<Button>(panel, "btCheckStatement").Enabled);
            });
        }

        [Fact]
        public void XmlViewAfterTheProfileViewShowsTheResultXml()
        {
            RunWithAdvancedMode(true, (mainForm, folder) =>
            {
                acAccountingDisplayPanel display = Extract(mainForm, folder, InvoicePdf(folder), DocumentType.PurchaseInvoice, InvoiceLayout("", "")).DisplayPanel;

                // Result XML, then Profile, then Result XML again, so the final switch back is the
                // one tested.
                foreach (RadioButton view in new[] { display.chkbShowResullXml, display.chkbShowProfile, display.chkbShowResullXml })
                {
                    // Each radio button gets focus before the click, as a user's click gives it.
                    view.Focus();
                    view.PerformClick();
                    Application.DoEvents();
                }

                SplitContainer split = Find<SplitContainer>(display, "splitContainer4Result");
                // The result side shows: Panel1 collapsed, Panel2 open.
                Assert.Equal("True False", split.Panel1Collapsed + " " + split.Panel2Collapsed);
                Assert.True(display.RtbResult.Visible);
                Assert.Contains("INV-1001", display.RtbResult.Text);
            });
        }

        /// <summary>
        /// An accounting-entries document of four lines in two groups, each line with a debit or
        /// a credit, not both; the seventh column, the comment, names the group.
        /// </summary>
        static acAccountingControlPanel ExtractAccountingEntries(MainForm mainForm, string folder)
        {
            // Two groups of two lines, the group number in the first column: each debit at x 330
            // is matched by a credit at 420 on the next line, and the comment at 490 names the
            // month.
            string pdf = MakePdf(folder, new[] {
                new object[] { 50, 60, "Journal" }, new object[] { 200, 60, "JV-7" },
                new object[] { 50, 200, "1" }, new object[] { 80, 200, "03/01/2024" }, new object[] { 150, 200, "Rent" }, new object[] { 270, 200, "5100" }, new object[] { 330, 200, "800.00" }, new object[] { 490, 200, "March" },
                new object[] { 50, 220, "1" }, new object[] { 80, 220, "03/01/2024" }, new object[] { 150, 220, "Bank" }, new object[] { 270, 220, "1060" }, new object[] { 420, 220, "800.00" }, new object[] { 490, 220, "March" },
                new object[] { 50, 240, "2" }, new object[] { 80, 240, "04/01/2024" }, new object[] { 150, 240, "Power" }, new object[] { 270, 240, "5200" }, new object[] { 330, 240, "95.50" }, new object[] { 490, 240, "April" },
                new object[] { 50, 260, "2" }, new object[] { 80, 260, "04/01/2024" }, new object[] { 150, 260, "Bank" }, new object[] { 270, 260, "1060" }, new object[] { 420, 260, "95.50" }, new object[] { 490, 260, "April" },
            });
            // Seven columns from group to comment; debit runs 320–400 and credit 400–480, so
            // amounts at 330 and 420 land in different columns.
            string layout = "<layout><page applyTo='all'>" +
                Frame("field", 190, 400, 60, 60, "name='sourceOfTransaction' type='string'/>") +
                Frame("table", 40, 540, 200, 260, "name='entries' hasRowLineseparators='true'>") +
                Frame("field", 40, 70, 200, 260, "name='group' type='string'/>") +
                Frame("field", 70, 140, 200, 260, "name='entryDate' type='date'/>") +
                Frame("field", 140, 260, 200, 260, "name='name' type='string'/>") +
                Frame("field", 260, 320, 200, 260, "name='accNo' type='string'/>") +
                Frame("field", 320, 400, 200, 260, "name='debit' type='double'/>") +
                Frame("field", 400, 480, 200, 260, "name='credit' type='double'/>") +
                Frame("field", 480, 540, 200, 260, "name='comment' type='string'/>") +
                "</table></page></layout>";
            return Extract(mainForm, folder, pdf, DocumentType.AccountingEntries, layout);
        }

        [Fact]
        public void ItemsOfAccountingEntriesFillTheTabularListAndTheEntriesStay()
        {
            RunWithAdvancedMode(true, (mainForm, folder) =>
            {
                acAccountingControlPanel panel = ExtractAccountingEntries(mainForm, folder);
                // The final data list of the entries, checked again at the end to show that
                // filling the tabular list leaves it alone.
                ListView entries = panel.DisplayPanel.ListViewFinalDataAEItems;
                Assert.Equal(4, entries.Items.Count);

                Find<Button>(panel.DisplayPanel, "btViewInTreeView").PerformClick();
                // The Items node under the first root of the result tree.
                TreeNode items = panel.tvResult.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Items");
                // OnNodeMouseDoubleClick is protected; calling it by reflection raises
                // NodeMouseDoubleClick for the Items node as a left-button double click.
                typeof(TreeView).GetMethod("OnNodeMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(panel.tvResult, new object[] { new TreeNodeMouseClickEventArgs(items, MouseButtons.Left, 2, 0, 0) });

                ListView tabular = Find<ListView>(panel.DisplayPanel, "lvTabularAEItems");
                // Sub-items 2, 4 and 5 hold name, debit and credit; each row's group header is its
                // comment, so March and April group the lines.
                Assert.Equal(new[] { "Rent|800.00||March", "Bank||800.00|March", "Power|95.50||April", "Bank||95.50|April" },
                    tabular.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems[2].Text, i.SubItems[4].Text, i.SubItems[5].Text, i.Group.Header)));
                Assert.DoesNotContain("Error filling", ((FormLog)Application.OpenForms["FormLog"]).RtbLog.Text);
                Assert.Equal(4, entries.Items.Count);
                Assert.True(panel.DisplayPanel.IsDataExtracted());
            });
        }

        [Fact]
        public void AdvancedModeTurnedOnAfterAnExtractionShowsTheViewButtonsInTheirPanelsAndTheyShowTheTree()
        {
            // Advanced mode is off during the extraction, so the view buttons only appear when it
            // is turned on afterwards.
            RunWithAdvancedMode(false, (mainForm, folder) =>
            {
                acAccountingControlPanel panel = ExtractAccountingEntries(mainForm, folder);
                // The window is made large after the plug-in has restored its saved size.
                mainForm.Size = new System.Drawing.Size(1280, 1000);
                // The preferences dialog turns advanced mode on, and OK applies it while the
                // extraction's views are in place.
                Modal(() => Find<Button>(panel, "btUserPreference").PerformClick(), form =>
                {
                    Find<CheckBox>(form, "chkbAdvancedMode").Checked = true;
                    Click("btOK")(form);
                });

                acAccountingDisplayPanel display = panel.DisplayPanel;
                // The entries' view is shown after the extraction; the XML and Profile views are chosen.
                RadioButton[] views = { null, display.chkbShowResullXml, display.chkbShowProfile };
                // Each button is paired with the view radio button that shows it; the first needs
                // none, as its view is already showing.
                string[] names = { "btViewInTreeView", "btDetail", "btProfileInTreeView" };
                for (int i = 0; i < names.Length; i++)
                {
                    views[i]?.Focus();
                    views[i]?.PerformClick();
                    Application.DoEvents();
                    Control button = Find<Control>(display, names[i]);
                    // The button must lie wholly inside its parent's client area, not clipped.
                    Assert.True(button.Parent.ClientRectangle.Contains(button.Bounds), names[i] + " " + button.Bounds + " in " + button.Parent.ClientSize);
                    // The control a user's click at the button's middle reaches, from the main window down.
                    System.Drawing.Point middle = button.PointToScreen(new System.Drawing.Point(button.Width / 2, button.Height / 2));
                    // Walking down from the main window through the visible child under the point
                    // finds the control a click there would reach; if it is not the button,
                    // something covers it.
                    Control reached = mainForm;
                    for (Control child; (child = reached.GetChildAtPoint(reached.PointToClient(middle), GetChildAtPointSkip.Invisible)) != null; )
                        reached = child;
                    Assert.True(button == reached, names[i] + " is under " + reached.Name);

                    // The tree is cleared first, so nodes after the click prove this button
                    // refilled it.
                    panel.tvResult.Nodes.Clear();
                    ((Button)reached).PerformClick();
                    Assert.NotEmpty(panel.tvResult.Nodes);
                    // Index 0 in the parent's controls is the front of the z-order, so the tree
                    // panel is on top of its siblings.
                    Assert.Equal(0, panel.PanelTreeViewObject.Parent.Controls.GetChildIndex(panel.PanelTreeViewObject));
                }
            });
        }
    }
}
