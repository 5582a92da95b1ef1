/*
 * Drives the main window with the Datatract panels as a user sees them: the log docked and
 * undocked, a PDF and profiles opened, the file viewer, and closing with unsaved work. xUnit
 * builds a new instance for each test, so the constructor points the shared Settings.Default at a
 * fresh temporary folder with advanced mode on, and Dispose puts every setting back, saves them
 * and deletes the folder. Each test builds the start through StartWithDatatractPanels or
 * DatatractBehindTheLicence and keeps it in start so Dispose can release it. Dialogs the panels
 * raise are answered through ModalWindows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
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
    /// The control panel's view in the start, with the Datatract panels built behind the licence
    /// (the licence check refuses here; the test's own call builds them).
    /// </summary>
    public class CpViewTests : IDisposable
    {
        /// <summary>
        /// The settings object is the one the plug-in reads, so a change made here reaches the code
        /// under test and has to be undone in Dispose.
        /// </summary>
        readonly PDFCreactiveDocPlugin_Datatract.Properties.Settings settings = PDFCreactiveDocPlugin_Datatract.Properties.Settings.Default;
        /// <summary>
        /// Values found at construction, restored and saved in Dispose; the log file and output
        /// folder are kept too, although the constructor never sets them, because the plug-in
        /// writes them itself.
        /// </summary>
        readonly string previousPathOutput;
        readonly string previousPathProfiles;
        readonly string previousPathPdf;
        readonly string previousLogFile;
        readonly string previousOutputFolder;
        readonly bool previousAdvancedMode;
        /// <summary>
        /// A random name under the temp folder, so each run gets its own folder; it holds the
        /// output, the log and every PDF and profile the tests write.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Set by whichever helper builds the start; Dispose releases it when set.
        /// </summary>
        MainForm start;

        public CpViewTests()
        {
            previousPathOutput = settings.PathOutput;
            previousPathProfiles = settings.PathProfiles;
            previousPathPdf = settings.PathPDF;
            previousLogFile = settings.CurrentLogFile;
            previousOutputFolder = settings.CurrentOutputFolder;
            previousAdvancedMode = settings.AdvancedMode;
            Directory.CreateDirectory(folder);
            // Output goes to the test's folder, so the log file and output data land where the
            // tests look for them and where Dispose deletes them.
            settings.PathOutput = folder;
            // Left empty so the plug-in has no profile folder; opening a PDF then picks a Profiles
            // folder beside it, as the Open PDF test checks.
            settings.PathProfiles = "";
            // Open PDF's dialog starts here, not where the machine's file dialog was last.
            settings.PathPDF = folder;
            // Advanced mode shows the file panel with Open PDF.
            settings.AdvancedMode = true;
        }

        /// <summary>
        /// Runs after each test and undoes the constructor; Save then writes the restored values so
        /// the user settings end as they began.
        /// </summary>
        public void Dispose()
        {
            // start stays null if a test fails before building it.
            if (start != null)
                start.Dispose();
            settings.PathOutput = previousPathOutput;
            settings.PathProfiles = previousPathProfiles;
            settings.PathPDF = previousPathPdf;
            // Load points the log and the output folder into this test's folder.
            settings.CurrentLogFile = previousLogFile;
            settings.CurrentOutputFolder = previousOutputFolder;
            settings.AdvancedMode = previousAdvancedMode;
            settings.Save();
            // The recursive delete removes the PDFs, profiles, log and output data the test left.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The start shown, then the plug-in chosen in it, as a user does.
        /// </summary>
        acAccountingPlugin StartWithDatatractPanels()
        {
            // Kept in the field so Dispose releases the window even when a later assertion fails.
            start = new MainForm();
            start.Show();
            acAccountingPlugin plugin = new DatatractBehindTheLicence();
            // ActivatePlugin is the start's own way of choosing a plug-in, so the panels are
            // joined to the window as in normal use.
            start.ActivatePlugin(plugin);
            // Pumps the queued window messages so the showing and layout of the new panels finish
            // before the test inspects them.
            Application.DoEvents();
            return plugin;
        }

        /// <summary>A one-page PDF in the test's folder.</summary>
        string Pdf(string name)
        {
            string file = Path.Combine(folder, name);
            // An empty A4 page suffices where a test only needs a PDF to open; Build returns the
            // bytes of the finished document.
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            builder.AddPage(PageSize.A4);
            File.WriteAllBytes(file, builder.Build());
            return file;
        }

        /// <summary>
        /// A profile of the document type: the start element SaveProfile writes, a rule and a
        /// layout with one field.
        /// </summary>
        string Profile(string docType)
        {
            // Named after the document type, so each call in a loop writes its own file.
            string file = Path.Combine(folder, docType + ".profile");
            // The root's documentType, the initialisation rule's argument and the field name all
            // carry docType, so a loaded profile can be traced to its type: for BankStatement the
            // layout tree shows BankStatementField.
            File.WriteAllText(file, "<rules assemblyName=\"PDFCreactiveDocPlugin_Datatract\" assemblyVersion=\"1.0.0.0\" assemblyFileVersion=\"1.0.0.0\" " +
                "documentType=\"" + docType + "\" useOCR=\"False\" useSystemFonts=\"False\" cultureInfo=\"en-US\" currency=\"CAD\">" +
                "<rule><name>Do_InitializeDocument</name><method>Do_InitializeDocument</method><code>Sub Do_InitializeDocument\n extractor.InitializeDocument(\"" + docType + "\")\nEnd Sub</code></rule>" +
                "<layout><page applyTo='all'><field name='" + docType + "Field' l='1300' t='1150' r='4200' b='1600'/></page></layout></rules>");
            return file;
        }

        /// <summary>
        /// Searches all nested children; Single makes the test fail when the name is missing or
        /// matches more than one control.
        /// </summary>
        static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void ThePanelsShowInTheStartAndTheLogPanelTakesThePluginsLogLines()
        {
            acAccountingPlugin plugin = StartWithDatatractPanels();
            acAccountingControlPanel cp = plugin.ControlPanel;

            // Load ran: the log file was begun in the output folder.
            Assert.Equal(folder, Path.GetDirectoryName(settings.CurrentLogFile));
            // The plug-in's first log line proves Load ran; the file read is the one named in
            // CurrentLogFile.
            Assert.Contains("Plugin loaded", File.ReadAllText(settings.CurrentLogFile));
            Assert.True(cp.Visible);
            Assert.True(plugin.DisplayPanel.Visible);
            // Open profile is one of the control panel's buttons; its visibility shows the panel
            // laid out its controls.
            Assert.True(Find<Button>(cp, "btOpenProfile").Visible);

            // Writing a line is what brings up the log window; the log form is looked up only
            // afterwards, by its name among the open forms.
            Helper.WriteLogForm(1, "Statement checked", Color.Black, cp.PanelLog);

            // OpenForms is indexed by form name; a missing log form gives null, and the test then
            // fails at the next line.
            FormLog log = (FormLog)Application.OpenForms["FormLog"];
            // Docked means the form is a child of the control panel's log panel rather than a
            // top-level window.
            Assert.Same(cp.PanelLog, log.Parent);
            Assert.True(log.Visible);
            Assert.Contains("Statement checked", log.RtbLog.Text);
        }

        /// <summary>The colour the screen shows at a point of the control, once its windows are drawn.</summary>
        static Color OnScreen(Control control, Point point)
        {
            // Ten rounds of message pumping with 20 ms pauses, about 200 ms in all, give the
            // windows time to paint before the screen is read.
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // A 1×1 bitmap receives the single screen pixel under the point, converted to screen
            // coordinates; the colour is only right if nothing else covers that spot.
            using (Bitmap shot = new Bitmap(1, 1))
            {
                using (Graphics g = Graphics.FromImage(shot))
                    g.CopyFromScreen(control.PointToScreen(point), Point.Empty, new Size(1, 1));
                return shot.GetPixel(0, 0);
            }
        }

        [Fact]
        public void TheLogUndockedShowsOnTopAndDockedAgainFillsItsPanelWithItsText()
        {
            // Green text lets the test check that the colour survives the move between top-level
            // and docked.
            acAccountingControlPanel cp = StartWithDatatractPanels().ControlPanel;
            Helper.WriteLogForm(1, "Statement checked", Color.Green, cp.PanelLog);
            FormLog log = (FormLog)Application.OpenForms["FormLog"];
            Button dockUnDock = Find<Button>(log, "btDockUnDock");
            // Selects the first nine characters of the written line, the word Statement, and reads
            // their colour; only the selection changes, not the text.
            Func<Color> colour = () =>
            {
                log.RtbLog.Select(log.RtbLog.Text.IndexOf("Statement checked"), 9);
                return log.RtbLog.SelectionColor;
            };

            // The same button toggles: the first click undocks, the second docks again.
            dockUnDock.PerformClick();

            // Undocked, the log has no parent, so it is a window of its own and still visible.
            Assert.Null(log.Parent);
            Assert.True(log.Visible);
            Assert.Equal(Color.Green.ToArgb(), colour().ToArgb());
            // The footer shows the reload button inside it, left of "Clear log".
            Control reload = Find<Control>(log, "btReloadLogFile");
            // The message prints the button's bounds and its parent's client size, to show where
            // the layout went wrong when it fails.
            Assert.True(reload.Left >= 0 && reload.Right <= Find<Control>(log, "btClearLog").Left, reload.Bounds + " " + reload.Parent.ClientSize);
            // The log's own window is drawn over the start: its empty lines are white there.
            Assert.Equal(log.RtbLog.BackColor.ToArgb(), OnScreen(log.RtbLog, new Point(log.RtbLog.Width / 2, log.RtbLog.Height - 10)).ToArgb());

            dockUnDock.PerformClick();

            Assert.Same(cp.PanelLog, log.Parent);
            Assert.True(log.Visible);
            // panel3 fills the log form's client area once docked again; equal sizes show the
            // resize after re-parenting.
            Assert.Equal(log.ClientSize, Find<Panel>(log, "panel3").Size);
            Assert.Contains("Statement checked", log.RtbLog.Text);
            Assert.Equal(Color.Green.ToArgb(), colour().ToArgb());
            // The same pixel check as undocked, now with the log inside the control panel.
            Assert.Equal(log.RtbLog.BackColor.ToArgb(), OnScreen(log.RtbLog, new Point(log.RtbLog.Width / 2, log.RtbLog.Height - 10)).ToArgb());
        }

        [Fact]
        public void OpenPdfThroughThePanelSetsTheSourceFileAndTheOutputDataFileName()
        {
            acAccountingPlugin plugin = StartWithDatatractPanels();
            acAccountingControlPanel cp = plugin.ControlPanel;
            // The PDF sits in a subfolder, apart from the output folder, so the test can tell
            // which folder each derived path comes from.
            string pdfFolder = Path.Combine(folder, "pdf");
            Directory.CreateDirectory(pdfFolder);
            string pdfFile = Path.Combine(pdfFolder, "invoice 7.pdf");
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            // One text line in Helvetica at 72,720 points on a single page, so the panel should
            // report one page.
            builder.AddPage(PageSize.A4).AddText("Invoice", 12, new PdfPoint(72, 720), builder.AddStandard14Font(Standard14Font.Helvetica));
            File.WriteAllBytes(pdfFile, builder.Build());

            // OpenFile answers the file dialog that Open PDF shows with this path, so the panel
            // goes through its own open path.
            Modal(() => Find<Button>(cp, "btOpenPdf").PerformClick(), OpenFile(pdfFile));

            Assert.Equal(pdfFile, cp.SourceFile);
            Assert.Equal(1, cp.Pdf.PageCount);
            // The output name is the PDF's name without extension plus _outputData.xml, placed in
            // PathOutput rather than beside the PDF: invoice 7.pdf gives invoice 7_outputData.xml
            // in the test folder, the space kept.
            Assert.Equal(Path.Combine(folder, "invoice 7_outputData.xml"), cp.OutputDataFileName);
            // With no profile folder set, a Profiles folder beside the PDF becomes it.
            Assert.Equal(Path.Combine(pdfFolder, "Profiles"), cp.PathProfiles);
            // The Profiles folder is created, not only named.
            Assert.True(Directory.Exists(cp.PathProfiles));
        }

        [Fact]
        public void ChosenWithAPdfOpenThePluginHasItAndASecondChoiceBuildsWorkingPanels()
        {
            // Here the start is built through DatatractBehindTheLicence, and a PDF is opened
            // before any plug-in is chosen.
            start = DatatractBehindTheLicence.Start();
            string pdfFile = Pdf("invoice.pdf");
            start.OpenDocument(pdfFile);

            // The first choice is checked only for having picked up the open PDF; the second
            // choice is the one whose panels must work.
            Assert.Equal(pdfFile, DatatractBehindTheLicence.Choose(start).ControlPanel.SourceFile);
            acAccountingPlugin plugin = DatatractBehindTheLicence.Choose(start);

            acAccountingControlPanel cp = plugin.ControlPanel;
            Assert.Equal(pdfFile, cp.SourceFile);
            Assert.True(cp.Visible);
            // The display panel is hosted in the plug-in's horizontal panel.
            Assert.Same(plugin.HorizontalPanel, plugin.DisplayPanel.Parent);
            // Load ran with the display panel: advanced mode shows the file panel.
            Assert.True(Find<Panel>(cp, "pnFile").Visible);
            // New profile goes straight to the new-profile settings.
            List<string> asked = new List<string>();
            // Each window the click opens is recorded by name and cancelled, so the list shows
            // exactly which dialogs came up and in what order.
            Modal(() => Find<Button>(cp, "btNewProfile").PerformClick(), form => { asked.Add(form.Name); Click("btCancel")(form); });
            Assert.Equal(new[] { "FormDocSettings" }, asked);
        }

        [Fact]
        public void ProfilesOfEachDocumentTypeOpenOneAfterAnotherInAFreshStart()
        {
            start = DatatractBehindTheLicence.Start();
            acAccountingControlPanel cp = DatatractBehindTheLicence.Choose(start).ControlPanel;
            // The PDF is opened after the plug-in is chosen, the reverse of the previous test's
            // order.
            start.OpenDocument(Pdf("statement.pdf"));
            // A narrow window: the profile's long lines would wrap.
            start.Width = 500;

            // Every document type in turn in the same panel, so each profile has to replace what
            // the previous one left.
            foreach (string docType in new[] { "AccountingEntries", "BankStatement", "PurchaseInvoice", "CreditCardStatement" })
            {
                // Profile writes a fresh file for the type, and OpenFile answers the open dialog
                // with it.
                Modal(() => Find<Button>(cp, "btOpenProfile").PerformClick(), OpenFile(Profile(docType)));

                // docType follows the loaded profile's documentType attribute.
                Assert.Equal(docType, cp.docType.ToString());
                // The first node's first child is the layout's only field, named after the type,
                // for example PurchaseInvoiceField.
                Assert.Equal(docType + "Field", Find<TreeView>(cp, "treeViewLayout").Nodes[0].Nodes[0].Text);
                // The profile view shows the raw profile text, root attributes included.
                Assert.Contains("documentType=\"" + docType + "\"", cp.DisplayPanel.RtbProfile.Text);
            }
        }

        [Fact]
        public void TheFileViewerOpensTheFileItsItemNames()
        {
            acAccountingControlPanel cp = StartWithDatatractPanels().ControlPanel;
            // An output data file with minimal XML, so the viewer has a real file to open.
            cp.OutputDataFileName = Path.Combine(folder, "invoice_outputData.xml");
            File.WriteAllText(cp.OutputDataFileName, "<Invoice />");

            // Setting SelectedIndex raises the combo box's selection change, which opens the
            // viewer at once with no click; the title checked below shows which file that item
            // names.
            Find<ComboBox>(cp, "cbbOpenFile").SelectedIndex = 6;

            Form viewer = Application.OpenForms["FormWebBrowser"];
            Assert.Equal("Output data : " + cp.OutputDataFileName, viewer.Text);
            // The viewer is closed so it does not outlive the test's start.
            viewer.Close();
        }

        [Fact]
        public void ClosingTheStartWithAnUnsavedLayoutAsksAndCancelKeepsItOpen()
        {
            acAccountingPlugin plugin = StartWithDatatractPanels();
            acAccountingControlPanel cp = plugin.ControlPanel;
            cp.OutputDataFileName = Path.Combine(folder, "invoice_outputData.xml");
            File.WriteAllText(cp.OutputDataFileName, "<Invoice />");
            // Marks the layout as unsaved so closing has to ask.
            cp.setDirty(true);

            List<string> asked = new List<string>();
            // Each dialog that closing raises has its caption recorded and is answered Cancel.
            Modal(() => start.Close(), dialog => { asked.Add(dialog.Text); Answer("Cancel")(dialog); });

            // Exactly one question came up, the one captioned Loaded profile.
            Assert.Equal(new[] { "Loaded profile" }, asked);
            // Cancel stops the close: the start is neither disposed nor hidden.
            Assert.False(start.IsDisposed);
            Assert.True(start.Visible);
            // Load sets DeleteDataOnExit, so closing deleted the output data before it asked.
            Assert.False(File.Exists(cp.OutputDataFileName));
            // Marks the layout as saved again so no unsaved state is left for Dispose.
            cp.setDirty(false);
        }
    }
}
