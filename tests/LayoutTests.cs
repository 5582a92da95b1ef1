/*
 * Drives the Datatract panel end to end inside a real main window. A statement PDF is built with
 * PdfPig, and a bank-statement profile is made by clicking buttons and dragging frames on the PDF
 * control. The tests then save and reload the profile, move frames, copy and paste tree nodes,
 * switch pages and remove nodes. Private members are reached by reflection through Field and Call,
 * and windows are answered through Modal. The constructor points the output and profile paths at a
 * fresh temporary folder; Dispose restores the settings, saves them and deletes that folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxACPDFCREACTIVEX;
using Cyritra.PDFValidatorLib;
using fennoRel;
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
    public class LayoutTests : IDisposable
    {
        /// <summary>
        /// Settings.Default is shared, persisted state, which is why each value that may change is
        /// remembered first.
        /// </summary>
        readonly PDFCreactiveDocPlugin_Datatract.Properties.Settings settings = PDFCreactiveDocPlugin_Datatract.Properties.Settings.Default;
        readonly string previousPathOutput, previousPathProfiles, previousPathPdf, previousLogFile, previousOutputFolder;
        /// <summary>
        /// A random name keeps each test's profiles and PDFs in a folder of their own.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Held so Dispose can close the window a test opened; it stays null in tests that never
        /// create one.
        /// </summary>
        MainForm start;

        public LayoutTests()
        {
            previousPathOutput = settings.PathOutput;
            previousPathProfiles = settings.PathProfiles;
            // These three are recorded even though the constructor leaves them alone, because
            // Dispose writes all five back.
            previousPathPdf = settings.PathPDF;
            previousLogFile = settings.CurrentLogFile;
            previousOutputFolder = settings.CurrentOutputFolder;
            Directory.CreateDirectory(folder);
            settings.PathOutput = folder;
            settings.PathProfiles = folder;
        }

        /// <summary>The settings the start's panel points into the test's folder are set back.</summary>
        public void Dispose()
        {
            if (start != null)
                start.Dispose();
            settings.PathOutput = previousPathOutput;
            settings.PathProfiles = previousPathProfiles;
            settings.PathPDF = previousPathPdf;
            settings.CurrentLogFile = previousLogFile;
            settings.CurrentOutputFolder = previousOutputFolder;
            // Save persists the restored values, so the earlier paths are what stays on disk after
            // the tests.
            settings.Save();
            Directory.Delete(folder, true);
        }

        // Twips of the frames drawn on the statement page.
        static readonly Rectangle BankNameBox = Rectangle.FromLTRB(1300, 1150, 4200, 1600);
        static readonly Rectangle StartingDateBox = Rectangle.FromLTRB(1300, 1620, 6000, 1950);
        static readonly Rectangle TableBox = Rectangle.FromLTRB(1300, 3500, 9000, 4600);
        static readonly Rectangle DateColumnBox = Rectangle.FromLTRB(1300, 3500, 3000, 4600);
        static readonly Rectangle DescriptionColumnBox = Rectangle.FromLTRB(3100, 3500, 7000, 4600);
        static readonly Rectangle SecondTableBox = Rectangle.FromLTRB(1300, 6000, 9000, 7000);

        /// <summary>
        /// Builds a one-page Letter PDF with a bank line, a start-date line and two transaction
        /// rows, three columns each, and returns its path inside the test folder.
        /// </summary>
        static string MakeStatementPdf(string folder)
        {
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            PdfDocumentBuilder.AddedFont font = builder.AddStandard14Font(Standard14Font.Helvetica);
            PdfPageBuilder page = builder.AddPage(PageSize.Letter);
            page.AddText("Royal Bank", 12, new PdfPoint(72, 720), font);
            page.AddText("Statement from 2024-01-01", 10, new PdfPoint(72, 700), font);
            string[][] rows = { new[] { "2024-01-05", "Staples", "120.00" }, new[] { "2024-01-09", "Payroll", "2000.00" } };
            for (int i = 0; i < rows.Length; i++)
            {
                // Row i sits at 600 − 15·i points from the page bottom: 600 for the first row, 585
                // for the second.
                page.AddText(rows[i][0], 10, new PdfPoint(72, 600 - 15 * i), font);
                page.AddText(rows[i][1], 10, new PdfPoint(160, 600 - 15 * i), font);
                page.AddText(rows[i][2], 10, new PdfPoint(400, 600 - 15 * i), font);
            }
            string file = Path.Combine(folder, "statement.pdf");
            File.WriteAllBytes(file, builder.Build());
            return file;
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants; Single throws when the name is missing or occurs twice, so
            // a renamed control fails the test at once.
            return (T)parent.Controls.Find(name, true).Single();
        }

        static T Field<T>(object o, string name)
        {
            // Reads a private instance field by name; a wrong name leaves GetField null, and the
            // call then fails with a NullReferenceException.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        static object Call(object o, string name, params object[] args)
        {
            // Invokes an instance method of any visibility; the name must not be overloaded, or
            // GetMethod throws an AmbiguousMatchException.
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>FormField: the name's radio button in the panel is chosen as a user would, then OK.</summary>
        static Action<Form> FieldNamed(string panel, string name)
        {
            return form =>
            {
                // The panel's radio buttons are told apart by their Tag, which holds the field
                // name.
                RadioButton rb = All(Find<Control>(form, panel)).OfType<RadioButton>().Single(r => (string)r.Tag == name);
                // Mono checks a radio button as it takes the focus, before the handlers see it
                // focused; the user's choice is then the check made while it has the focus.
                rb.Focus();
                // Clearing and then setting Checked forces a CheckedChanged even when taking the
                // focus already checked the button, since assigning the same value raises no
                // event.
                rb.Checked = false;
                rb.Checked = true;
                Click("btOK")(form);
            };
        }

        static Action<Form> TableNamed(string name)
        {
            return form =>
            {
                Find<TextBox>(form, "tbTableName").Text = name;
                Click("btOK")(form);
            };
        }

        /// <summary>A left-button drag on the PDF control from one point to another, in twips.</summary>
        static void Drag(AxPDFCreactiveX pdf, Point from, Point to)
        {
            // Each twip point is passed to ToClient as both corners of a rectangle, and the
            // result's Location becomes the client position for the mouse events.
            Func<Point, Point> client = p => ((Rectangle)Call(pdf, "ToClient", p.X, p.Y, p.X, p.Y)).Location;
            // Down, move and up are raised in that order with the left button, the sequence of a
            // drag; the move carries a click count of 0.
            Call(pdf, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, client(from).X, client(from).Y, 0));
            Call(pdf, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, client(to).X, client(to).Y, 0));
            Call(pdf, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, client(to).X, client(to).Y, 0));
        }

        /// <summary>Arms the frame tool with the button and draws the frame.</summary>
        static void DrawFrame(acAccountingControlPanel cp, string button, Rectangle box, Action<Form> answer)
        {
            // Without this press first, the same drag moves the object under it instead, as
            // AFrameMovedOnThePageMovesItsField shows.
            Find<Button>(cp, button).PerformClick();
            // The drag runs inside Modal because finishing the frame opens a window that answer
            // must close.
            Modal(() => Drag(cp.Pdf, box.Location, new Point(box.Right, box.Bottom)), answer);
        }

        static void Select(TreeView tree, TreeNode node)
        {
            tree.Focus();
            tree.SelectedNode = node;
            // DoEvents lets the selection handlers run before the next click or menu command reads
            // the selected node.
            Application.DoEvents();
        }

        static void Menu(TreeView tree, string item)
        {
            // Only the strip's top-level items are searched.
            tree.ContextMenuStrip.Items.Find(item, false).Single().PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// The start with the Datatract panels and a statement PDF open; a new bank-statement
        /// profile: a page layout for all pages, the bank name and start date fields, and a
        /// Transactions table with date and description columns, each answered in FormField.
        /// </summary>
        acAccountingControlPanel NewProfile()
        {
            // start keeps the window so Dispose can close it even when the test fails halfway.
            MainForm mainForm = start = new MainForm();
            acAccountingPlugin plugin = new DatatractBehindTheLicence();
            mainForm.ActivatePlugin(plugin);
            mainForm.Show();
            Application.DoEvents();
            acAccountingControlPanel cp = plugin.ControlPanel;
            mainForm.OpenDocument(MakeStatementPdf(folder));
            Application.DoEvents();

            // Two windows follow the new-profile button: the first takes the BankStatement
            // document type, and the second is closed with OK.
            Modal(() => Find<Button>(cp, "btNewProfile").PerformClick(),
                form =>
                {
                    Find<ComboBox>(form, "cbbDocType").SelectedItem = "BankStatement";
                    Click("btOK")(form);
                },
                Click("btOK"));
            DrawFrame(cp, "btNewField", BankNameBox, FieldNamed("panelBankStatementNonTabular", "BankName"));
            DrawFrame(cp, "btNewField", StartingDateBox, FieldNamed("panelBankStatementNonTabular", "StartingDate"));
            TreeView tree = Find<TreeView>(cp, "treeViewLayout");
            // The page node is selected before the table button; the columns drawn next are
            // expected under the new table.
            Select(tree, tree.Nodes[0]);
            DrawFrame(cp, "btNewTable", TableBox, TableNamed("Transactions"));
            DrawFrame(cp, "btNewColumn", DateColumnBox, FieldNamed("panelBankStatementTabular", "TransDate"));
            DrawFrame(cp, "btNewColumn", DescriptionColumnBox, FieldNamed("panelBankStatementTabular", "Description"));
            return cp;
        }

        static atDatatractLayout Layout(acAccountingControlPanel cp)
        {
            return Field<atDatatractLayout>(cp, "datatractLayout");
        }

        static string LayoutXml(acAccountingControlPanel cp)
        {
            MemoryStream stream = new MemoryStream();
            // The text is compared before and after a reload, so equal strings mean an unchanged
            // layout.
            Layout(cp).save(stream, true);
            return System.Text.Encoding.UTF8.GetString(stream.ToArray());
        }

        static string Rules(acAccountingControlPanel cp)
        {
            // Each rule becomes one Name|Method|Code line, so two rule sets compare as a single
            // string.
            return string.Join("\n", Field<RulesMgr>(cp, "rulesMgr").PdfRules.Cast<PdfRule>().Select(r => r.Name + "|" + r.Method + "|" + r.Code));
        }

        static atDatatractLayoutField Named(IEnumerable fields, string name)
        {
            // SingleOrDefault gives null for a missing name, which the removal test relies on, and
            // throws if two fields share the name.
            return fields.Cast<atDatatractLayoutField>().SingleOrDefault(f => f.name == name);
        }

        [Fact]
        public void ANewProfileIsSavedAndOpenedAgainWithItsLayoutAndRules()
        {
            acAccountingControlPanel cp = NewProfile();

            atDatatractLayoutPage page = (atDatatractLayoutPage)Layout(cp).pageLayouts.Cast<object>().Single();
            atDatatractLayoutTable table = (atDatatractLayoutTable)page.tables[0];
            Assert.Equal("all", page.applyTo);
            Assert.Equal(new[] { "BankName", "StartingDate" }, page.fields.Cast<atDatatractLayoutField>().Select(f => f.name));
            Assert.Equal("Transactions", table.name);
            // Description becomes the key column even though TransDate was drawn first.
            Assert.Equal("Description", table.keyColumnName);
            Assert.Equal(new[] { "TransDate", "Description" }, table.fields.Cast<atDatatractLayoutField>().Select(f => f.name));
            // The drawn frames stay on the page under the fields' names.
            Assert.NotNull(cp.Pdf.GetObjectByName("BankName"));
            Assert.NotNull(cp.Pdf.GetObjectByName("Description"));

            List<string> warning = new List<string>();
            // The first answer says Yes to a warning and keeps its text; the second answers the
            // save window. The warning must name EndingDate, a field this profile never drew.
            Modal(() => Find<Button>(cp, "btSaveProfile_LayoutEditor").PerformClick(), Answer("Yes", warning), Answer("Save"));
            Assert.Contains(warning, w => w.Contains("EndingDate"));
            string file = cp.LoadedProfileFile;
            Assert.True(File.Exists(file));
            string savedLayout = LayoutXml(cp);
            string savedRules = Rules(cp);
            Assert.Contains("HandleTabularFields", savedRules);

            // Loading the file just saved must rebuild the same layout XML, rules, document type,
            // tree and frames.
            cp.LoadProfile(file);

            Assert.Equal(savedLayout, LayoutXml(cp));
            Assert.Equal(savedRules, Rules(cp));
            Assert.Equal(DocumentType.BankStatement, cp.docType);
            TreeView tree = Find<TreeView>(cp, "treeViewLayout");
            // A table's node text carries a (table) suffix, while fields show their bare names.
            Assert.Equal(new[] { "BankName", "StartingDate", "Transactions (table)" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.NotNull(cp.Pdf.GetObjectByName("TransDate"));
        }

        [Fact]
        public void AFrameMovedOnThePageMovesItsField()
        {
            acAccountingControlPanel cp = NewProfile();
            atDatatractLayoutField bankName = Named(((atDatatractLayoutPage)Layout(cp).pageLayouts[0]).fields, "BankName");
            Rectangle before = Rectangle.FromLTRB(bankName.l, bankName.t, bankName.r, bankName.b);
            // If the field kept the drawn box, the centre is 2750, 1375, and the drag ends 900
            // twips to the right and 450 twips lower.
            Point centre = new Point((before.Left + before.Right) / 2, (before.Top + before.Bottom) / 2);

            Drag(cp.Pdf, centre, new Point(centre.X + 900, centre.Y + 450));

            int l, t, r, b;
            ((ACPDFCREACTIVEX.IacObject)cp.Pdf.GetObjectByName("BankName")).Coordinates(out l, out t, out r, out b);
            Assert.Equal(new[] { l, t, r, b }, new[] { bankName.l, bankName.t, bankName.r, bankName.b });
            // The checks allow 100 twips of slack on each axis instead of the exact offset, but
            // the width must not change, so the frame moves without being resized.
            Assert.True(bankName.l > before.Left + 800 && bankName.t > before.Top + 350);
            Assert.Equal(before.Width, bankName.r - bankName.l);
            // Moving a frame marks the profile as changed.
            Assert.True(cp.getDirtyValue());
        }

        [Fact]
        public void AColumnIsPastedIntoAnotherTableAndATableIsRefusedInATable()
        {
            acAccountingControlPanel cp = NewProfile();
            TreeView tree = Find<TreeView>(cp, "treeViewLayout");
            Select(tree, tree.Nodes[0]);
            DrawFrame(cp, "btNewTable", SecondTableBox, TableNamed("Fees"));
            // The page's children run BankName, StartingDate, Transactions, Fees, so indices 2 and
            // 3 are the two tables, and Nodes[1] of Transactions is Description.
            TreeNode transactions = tree.Nodes[0].Nodes[2], fees = tree.Nodes[0].Nodes[3];
            atDatatractLayoutField description = (atDatatractLayoutField)transactions.Nodes[1].Tag;
            atDatatractLayoutTable feesTable = (atDatatractLayoutTable)fees.Tag;

            Select(tree, transactions.Nodes[1]);
            Menu(tree, "layoutsMenuItemCopyNode");
            Select(tree, fees);
            Menu(tree, "layoutsMenuItemPasteNode");

            // The copy keeps the column's box; the page has a Description already, so the copy's
            // name is told apart.
            atDatatractLayoutField pasted = feesTable.fields.Cast<atDatatractLayoutField>().Single();
            Assert.Equal("Description_p2", pasted.name);
            Assert.Equal(new[] { description.l, description.t, description.r, description.b }, new[] { pasted.l, pasted.t, pasted.r, pasted.b });
            Assert.Equal(new[] { "Description_p2" }, fees.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.NotNull(cp.Pdf.GetObjectByName("Description_p2"));

            Select(tree, transactions);
            Menu(tree, "layoutsMenuItemCopyNode");
            Select(tree, fees);
            List<string> messages = new List<string>();
            // Pasting a table onto a table opens a message box; Answer closes it with OK and keeps
            // its text.
            Modal(() => Menu(tree, "layoutsMenuItemPasteNode"), Answer("OK", messages));

            Assert.Equal(PDFCreactiveDocPlugin_Datatract.Properties.Resources.DIA_COPY_TABLE_TO_LAYOUT_ERROR, messages.Single());
            Assert.Single(feesTable.fields);
            // Nothing is added: Fees keeps its single column and the page still holds two tables.
            Assert.Equal(2, ((atDatatractLayoutPage)Layout(cp).pageLayouts[0]).tables.Count);
        }

        [Fact]
        public void APageChangeDrawsTheFramesOfThatPagesLayout()
        {
            MainForm mainForm = start = new MainForm();
            acAccountingPlugin plugin = new DatatractBehindTheLicence();
            mainForm.ActivatePlugin(plugin);
            mainForm.Show();
            Application.DoEvents();
            acAccountingControlPanel cp = plugin.ControlPanel;
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            builder.AddPage(PageSize.Letter);
            builder.AddPage(PageSize.Letter);
            string pdfFile = Path.Combine(folder, "two pages.pdf"), profile = Path.Combine(folder, "two pages.profile");
            File.WriteAllBytes(pdfFile, builder.Build());
            mainForm.OpenDocument(pdfFile);
            // The profile is written by hand with two one-field pages, so this test does not
            // depend on the drawing tools. Both fields share one box, and only the page rule tells
            // them apart.
            File.WriteAllText(profile, "<rules documentType='BankStatement'><rule/><layout>" +
                "<page applyTo='1'><field name='PageOneField' l='1300' t='1150' r='4200' b='1600'/></page>" +
                "<page applyTo='2'><field name='PageTwoField' l='1300' t='1150' r='4200' b='1600'/></page></layout></rules>");
            cp.LoadProfile(profile);

            // Changing the current page is the step that must draw that page's frames.
            cp.Pdf.CurrentPage = 2;

            // The names on page 2 must be exactly PageTwoField; PageOneField there would mean page
            // 1's layout was drawn.
            Assert.Equal(new[] { "PageTwoField" }, ((ACPDFCREACTIVEX.acObject[])cp.Pdf["Pages[2]", "Objects"]).Select(o => o.Name));
        }

        [Fact]
        public void RemoveDeletesTheNodeAndItsFrame()
        {
            acAccountingControlPanel cp = NewProfile();
            TreeView tree = Find<TreeView>(cp, "treeViewLayout");
            atDatatractLayoutPage page = (atDatatractLayoutPage)tree.Nodes[0].Tag;
            Assert.NotNull(cp.Pdf.GetObjectByName("BankName"));

            Select(tree, tree.Nodes[0].Nodes[0]);
            // Removal asks for confirmation, which is answered Yes.
            Modal(() => Menu(tree, "layoutsMenuItemRemove"), Answer("Yes"));

            Assert.Equal(new[] { "StartingDate", "Transactions (table)" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Null(Named(page.fields, "BankName"));
            // The node, the layout field and the frame on the PDF all go together.
            Assert.Null(cp.Pdf.GetObjectByName("BankName"));
        }
    }
}
