/*
 * Tests that drive the main window through a plug-in that records what the host asks it.
 * RecordingPlugin logs each notification in order and answers the open and close hooks with Allow.
 * Each test builds a one-page PDF with PdfPig and starts MainForm with the plug-in active and that
 * file open. It then works menus and the document settings dialog as a user would. Modal answers a
 * modal window from a timer whose ticks run inside that window's own message loop. The tests
 * finish by checking the document's attributes through the plug-in's PDF control.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ACPDFCREACTIVEX;
using Cyritra.acControls;
using Cyritra.acPropDlg;
using PDFCreactiveDoc.Net;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace Tests
{
    /// <summary>A plug-in that records the host's calls and answers as told.</summary>
    public class RecordingPlugin : acPDFCreactiveDocPlugin
    {
        /// <summary>
        /// Tests compare the whole list against an expected array, so both the order of calls and
        /// the exact strings matter.
        /// </summary>
        public List<string> Calls = new List<string>();
        /// <summary>
        /// Returned by both "Pre" hooks: false makes the host skip opening the file or keeps the
        /// main window open on Close.
        /// </summary>
        public bool Allow = true;

        public RecordingPlugin()
        {
            m_title = "Recording";
        }

        /// <summary>
        /// Write-only; the panel type set here decides which of the plug-in's panels ActivatePlugin
        /// shows (Vertical shows only the vertical one).
        /// </summary>
        public acPDFCreactiveDocPanelType Panels
        {
            set { m_panelsNeeded = value; }
        }

        public override bool NotifyOpenDocPre()
        {
            Calls.Add("OpenDocPre");
            return Allow;
        }

        /// <summary>
        /// The "FileName " prefix lets a test expect the exact path between OpenDocPre and
        /// OpenDocPost.
        /// </summary>
        public override void NotifyCurrentFileNameChanged(string currentFileName)
        {
            Calls.Add("FileName " + currentFileName);
        }

        public override void NotifyOpenDocPost()
        {
            Calls.Add("OpenDocPost");
        }

        public override bool NotifyAppClosingPre()
        {
            Calls.Add("AppClosingPre");
            return Allow;
        }
    }

    public class StartTests
    {
        /// <summary>A one-page Letter PDF with the title and a line of Helvetica text.</summary>
        static string MakePdf(string title)
        {
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            builder.DocumentInformation.Title = title;
            PdfDocumentBuilder.AddedFont font = builder.AddStandard14Font(Standard14Font.Helvetica);
            builder.AddPage(PageSize.Letter).AddText("Invoice 42", 12, new PdfPoint(72, 700), font);
            // A random name gives each call its own file, so tests never write over one another's
            // PDFs.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pdf");
            File.WriteAllBytes(file, builder.Build());
            return file;
        }

        /// <summary>The main window with a recording plug-in active and the file opened.</summary>
        static MainForm Start(RecordingPlugin plugin, string file)
        {
            // The window is shown before the plug-in is activated and the file opened; DoEvents
            // runs the queued messages before the caller asserts.
            MainForm mainForm = new MainForm();
            mainForm.Show();
            mainForm.ActivatePlugin(plugin);
            mainForm.OpenDocument(file);
            Application.DoEvents();
            return mainForm;
        }

        static ToolStripMenuItem MenuItem(Form form, string menu, string command)
        {
            // Menu texts carry their & mnemonic, so callers pass "&Document"; First throws when no
            // item matches.
            ToolStripMenuItem item = form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == menu);
            return item.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == command);
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested children; Single throws unless exactly one control has the name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs start, which shows a modal window; drive gets that window inside its loop. The
        /// window is closed afterwards if drive left it open.
        /// </summary>
        static void Modal(Action start, Action<Form> drive)
        {
            // The open-form count is taken before start, so the first form beyond it is the window
            // start opened.
            Exception error = null;
            int count = Application.OpenForms.Count;
            Timer timer = new Timer();
            timer.Interval = 50;
            // start blocks in the window's modal loop, and that loop keeps firing this tick, so
            // drive runs while the window is up.
            timer.Tick += (s, e) =>
            {
                if (Application.OpenForms.Count <= count)
                    return;
                // Stopped at once so only the first new window is handled; a window that drive
                // opens in turn needs its own Modal call, as the security test makes.
                timer.Stop();
                // The newest open form is taken to be the window that start just opened.
                Form form = Application.OpenForms[Application.OpenForms.Count - 1];
                try
                {
                    // Lets the window finish laying out its controls before drive touches them.
                    Application.DoEvents();
                    drive(form);
                }
                catch (Exception ex)
                {
                    // The exception is kept and rethrown after start returns, instead of being
                    // raised inside the window's message loop.
                    error = ex;
                }
                // Closing a window that drive left open ends start's modal loop; otherwise the
                // test would hang.
                if (!form.IsDisposed && form.Visible)
                    form.Close();
            };
            timer.Start();
            start();
            timer.Dispose();
            if (error != null)
                throw error;
        }

        /// <summary>The document settings dialog from the menu, on the given page.</summary>
        static void DocumentSettings(MainForm mainForm, int page, Action<Form, acDocSettingsTab> drive)
        {
            // The tab pages as these tests use them: 0 info, 1 security, 2 page setup, 3 fonts.
            // The page's first control is the settings tab that drive receives.
            Modal(() => MenuItem(mainForm, "&Document", "Document &Settings...").PerformClick(), dialog =>
            {
                TabControl tabs = dialog.Controls.OfType<TabControl>().Single();
                // Selecting the page and pumping messages makes the tab build its controls before
                // they are searched.
                tabs.SelectedIndex = page;
                Application.DoEvents();
                drive(dialog, (acDocSettingsTab)tabs.TabPages[page].Controls[0]);
            });
        }

        [Fact]
        public void OpeningAFileAndClosingAskTheActivePlugin()
        {
            string file = MakePdf("Invoice");
            RecordingPlugin plugin = new RecordingPlugin();
            MainForm mainForm = Start(plugin, file);
            Assert.Equal(new[] { "OpenDocPre", "FileName " + file, "OpenDocPost" }, plugin.Calls);
            Assert.Equal(1, plugin.PDF.PageCount);

            plugin.Allow = false;
            mainForm.Close();
            // With Allow false the host asked AppClosingPre, got false and kept the form.
            Assert.False(mainForm.IsDisposed);
            plugin.Allow = true;
            mainForm.Close();
            Assert.True(mainForm.IsDisposed);

            RecordingPlugin refusing = new RecordingPlugin();
            refusing.Allow = false;
            mainForm = Start(refusing, file);
            // Only the pre hook ran: no file name change and no post notification follow a
            // refusal, and the page count of 0 shows nothing was loaded.
            Assert.Equal(new[] { "OpenDocPre" }, refusing.Calls);
            Assert.Equal(0, refusing.PDF.PageCount);
            // Reset so that the last Close is not refused too.
            refusing.Allow = true;
            mainForm.Close();
        }

        /// <summary>
        /// A plug-in in a subfolder of Plugins beside the executable, with its own copy of
        /// Cyritra.acControls, is listed after the thumbnails plug-in and can be chosen.
        /// </summary>
        [Fact]
        public void PluginsMenuListsThumbnailsAndThePluginsFolder()
        {
            string bin = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);
            // The Plugins folder beside the main assembly is where the host looks for plug-ins in
            // subfolders.
            string folder = Path.Combine(bin, "Plugins", "Recording");
            Directory.CreateDirectory(folder);
            try
            {
                File.Copy(typeof(RecordingPlugin).Assembly.Location, Path.Combine(folder, "Tests.dll"), true);
                // The copy of Cyritra.acControls sits beside the plug-in, as the summary
                // describes.
                File.Copy(typeof(acPDFCreactiveDocPlugin).Assembly.Location, Path.Combine(folder, "Cyritra.acControls.dll"), true);
                MainForm mainForm = new MainForm();
                mainForm.Show();
                ToolStripMenuItem plugins = mainForm.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "&Plug-ins");
                // The thumbnails entry stays first, ahead of anything found on disk.
                Assert.Equal("Page Thumbnails", plugins.DropDownItems[0].Text);
                ToolStripMenuItem recording = plugins.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "Recording");
                recording.PerformClick();
                Assert.True(recording.Checked);
                mainForm.Close();
            }
            finally
            {
                // The whole Plugins folder is removed so later starts find no extra plug-ins.
                Directory.Delete(Path.Combine(bin, "Plugins"), true);
            }
        }

        /// <summary>The members the Datatract plug-in calls to lay out its two panels.</summary>
        [Fact]
        public void PanelMembersSizeShowAndHideThePluginPanels()
        {
            RecordingPlugin plugin = new RecordingPlugin();
            plugin.Panels = acPDFCreactiveDocPanelType.Vertical;
            MainForm mainForm = new MainForm();
            mainForm.Show();
            mainForm.ActivatePlugin(plugin);
            Assert.True(plugin.VerticalPanel.Visible);
            Assert.False(plugin.HorizontalPanel.Visible);
            mainForm.SetVerticalPanelMinWidth(300);
            // Asking for 280 below a 300 minimum leaves the panel 300 wide, as the next assert
            // checks.
            mainForm.SetVerticalPanelWidth(280);
            Application.DoEvents();
            Assert.Equal(300, plugin.VerticalPanel.Width);
            mainForm.SetVerticalPanelWidth(350);
            mainForm.ShowHorizontalPanel();
            mainForm.SetHorizonalPanelMinHeight(60);
            mainForm.SetHorizonalPanelHeight(200);
            Application.DoEvents();
            Assert.Equal(350, plugin.VerticalPanel.Width);
            Assert.Equal(200, plugin.HorizontalPanel.Height);
            // The split container must be taller than the 200-pixel horizontal panel yet fit in
            // the client area.
            int height = mainForm.GetMainSplitContainerHeight();
            Assert.True(height > 200 && height < mainForm.ClientSize.Height);
            // A height of 0 is raised to the 60 minimum.
            mainForm.SetHorizonalPanelHeight(0);
            Application.DoEvents();
            Assert.Equal(60, plugin.HorizontalPanel.Height);
            mainForm.HideHorizontalPanel();
            Assert.False(plugin.HorizontalPanel.Visible);
            mainForm.Close();
        }

        [Fact]
        public void InfoTabShowsTheTitleAndWritesTheAuthorOnOk()
        {
            RecordingPlugin plugin = new RecordingPlugin();
            MainForm mainForm = Start(plugin, MakePdf("Invoice 42"));
            IacObject document = plugin.PDF.Document;
            DocumentSettings(mainForm, 0, (dialog, tab) =>
            {
                Assert.Equal("Invoice 42", Find<TextBox>(tab, "textBoxTitle").Text);
                Find<TextBox>(tab, "textBoxAuthor").Text = "Cancelled";
                // Cancel leaves the typed author unwritten, so Author is still empty afterwards.
                Find<Button>(dialog, "buttonCancel").PerformClick();
            });
            Assert.Equal("", ((IacAttribute)document.get_Evaluate("Author")).Value);
            DocumentSettings(mainForm, 0, (dialog, tab) =>
            {
                Find<TextBox>(tab, "textBoxAuthor").Text = "J. Smith";
                Find<Button>(dialog, "buttonOK").PerformClick();
            });
            Assert.Equal("J. Smith", ((IacAttribute)document.get_Evaluate("Author")).Value);
            Assert.Equal("Invoice 42", ((IacAttribute)document.get_Evaluate("Title")).Value);
            mainForm.Close();
        }

        [Fact]
        public void PageSetupTabWritesMarginsAndOrientationAndReadsThemBack()
        {
            RecordingPlugin plugin = new RecordingPlugin();
            MainForm mainForm = Start(plugin, MakePdf("Page"));
            DocumentSettings(mainForm, 2, (dialog, tab) =>
            {
                Assert.True(Find<RadioButton>(tab, "radioButtonPortrait").Checked);
                // The asserts match boxes in tenths of a millimetre here: 254 is 25.4 mm, one
                // inch, 1440 twips; 100 is 10 mm, about 566.9, stored as 567.
                Find<TextBox>(tab, "textBoxTop").Text = "100";
                Find<TextBox>(tab, "textBoxLeft").Text = "254";
                Find<RadioButton>(tab, "radioButtonLandscape").Checked = true;
                Find<Button>(dialog, "buttonOK").PerformClick();
            });
            IacObject page = (IacObject)plugin.PDF.GetObjectByName("Pages[1]");
            Assert.Equal(567, ((IacAttribute)page.get_Evaluate("TopMargin")).Value);
            Assert.Equal(1440, ((IacAttribute)page.get_Evaluate("LeftMargin")).Value);
            // Landscape swaps the Letter sides, so Width becomes 11 inches × 1440 = 15840 twips.
            Assert.Equal(15840, ((IacAttribute)page.get_Evaluate("Width")).Value);
            DocumentSettings(mainForm, 2, (dialog, tab) =>
            {
                // Reopening converts the stored twips back into the same box values.
                Assert.Equal("100", Find<TextBox>(tab, "textBoxTop").Text);
                Assert.Equal("254", Find<TextBox>(tab, "textBoxLeft").Text);
                Assert.True(Find<RadioButton>(tab, "radioButtonLandscape").Checked);
            });
            // A document in inches: a half-inch margin is shown and saved as it is, and Envelope B4
            // is 353 mm long.
            ((IacAttribute)plugin.PDF.Document.get_Evaluate("MeasurementUnit")).Value = (short)1;
            ((IacAttribute)page.get_Evaluate("TopMargin")).Value = 720;
            DocumentSettings(mainForm, 2, (dialog, tab) =>
            {
                // 720 twips is half an inch.
                Assert.Equal("0.5", Find<TextBox>(tab, "textBoxTop").Text);
                ComboBox paperSize = Find<ComboBox>(tab, "comboBoxPaperSize");
                paperSize.SelectedIndex = paperSize.FindStringExact("Envelope B4  250 x 353 mm");
                Find<RadioButton>(tab, "radioButtonPortrait").Checked = true;
                Find<Button>(dialog, "buttonOK").PerformClick();
            });
            Assert.Equal(720, ((IacAttribute)page.get_Evaluate("TopMargin")).Value);
            // 353 mm × 1440 / 25.4 is about 20012.6, stored as 20013; portrait keeps that long
            // side as Length.
            Assert.Equal(20013, ((IacAttribute)page.get_Evaluate("Length")).Value);
            mainForm.Close();
        }

        [Fact]
        public void SecurityTabRefusesTwoDifferentPasswords()
        {
            RecordingPlugin plugin = new RecordingPlugin();
            MainForm mainForm = Start(plugin, MakePdf("Secret"));
            DocumentSettings(mainForm, 1, (dialog, tab) =>
            {
                Find<ComboBox>(tab, "comboBoxDocumentProtection").SelectedIndex = 2;
                Find<TextBox>(tab, "textBoxOwnerPassword").Text = "owner";
                // An empty confirm box refuses the password as a different one does.
                foreach (string confirm in new[] { "", "other" })
                {
                    // Each OK click should raise a message box, caught by the nested Modal, while
                    // the settings dialog stays open.
                    Find<TextBox>(tab, "textBoxOwnerPasswordConfirm").Text = confirm;
                    string message = null;
                    // The message is the box's title plus the text of its top-level controls; any
                    // non-null value shows a box appeared.
                    Modal(() => Find<Button>(dialog, "buttonOK").PerformClick(), box => message = box.Text + box.Controls.OfType<Control>().Aggregate("", (text, c) => text + c.Text));
                    Assert.NotNull(message);
                    Assert.True(dialog.Visible);
                }
            });
            // Both refusals left the document untouched: Security is still 0 and the owner
            // password still empty.
            Assert.Equal((short)0, ((IacAttribute)plugin.PDF.Document.get_Evaluate("Security")).Value);
            Assert.Equal("", ((IacAttribute)plugin.PDF.Document.get_Evaluate("OwnerPassword")).Value);
            mainForm.Close();
        }

        [Fact]
        public void ObjectPropertiesEditTheSelectedObject()
        {
            RecordingPlugin plugin = new RecordingPlugin();
            MainForm mainForm = Start(plugin, MakePdf("Frame"));
            string name;
            // The new frame must be selected, because Object Properties opens on the selected
            // object.
            acObject frame = plugin.PDF.CreateObjectEx2(ObjectTypeConstants.acObjectTypeFrame, "Box", 0, 0, out name);
            frame.Selected = 1;
            MenuItem(mainForm, "&Document", "Object &Properties...").PerformClick();
            Application.DoEvents();
            // The properties window is not modal here, so PerformClick has returned and the window
            // is the newest open form.
            Form properties = Application.OpenForms[Application.OpenForms.Count - 1];
            Control drawing = properties.Controls.OfType<acPropCtrl>().Single().TabControl.GetContainer("Drawing");
            ((IacTextEditor)drawing.Controls.OfType<acTextBox>().Single(e => e.Text == "Name")).Value = "Total";
            Assert.Equal("Total", frame["Name"]);
            properties.Close();
            mainForm.Close();
        }

        [Fact]
        public void FontsTabListsTheDocumentsFonts()
        {
            RecordingPlugin plugin = new RecordingPlugin();
            MainForm mainForm = Start(plugin, MakePdf("Fonts"));
            DocumentSettings(mainForm, 3, (dialog, tab) =>
            {
                // MakePdf adds one font, the Standard 14 Helvetica, listed as Type1 with no
                // embedding.
                ListViewItem font = Find<ListView>(tab, "listViewFonts").Items.Cast<ListViewItem>().Single();
                Assert.Equal(new[] { "Helvetica", "Type1", "No Embedding" }, font.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            });
            mainForm.Close();
        }
    }
}
