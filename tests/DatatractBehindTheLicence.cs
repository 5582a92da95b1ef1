using System.IO;
using System.Linq;
using System.Windows.Forms;
using PDFCreactiveDoc.Net;
using PDFCreactiveDocPlugin_Datatract;

namespace Tests
{
    /// <summary>
    /// The Datatract plug-in whose panels are built as acAccountingPlugin.OnSetPanels builds them
    /// once handleAuthorization has passed (the test's own call: the licence check refuses here);
    /// every other hook is the plug-in's own.
    /// </summary>
    class DatatractBehindTheLicence : acAccountingPlugin
    {
        protected override void OnSetPanels()
        {
            m_verticalPanel.Controls.Clear();
            ControlPanel = new acAccountingControlPanel(this);
            ControlPanel.Pdf = m_pdf;
            m_verticalPanel.Controls.Add(ControlPanel);
            ControlPanel.Dock = DockStyle.Fill;
            m_pdf.ScaleToWindow = ACPDFCREACTIVEX.acScaleConstants.acScaleToWindowNoScale;
            m_horizontalPanel.Controls.Clear();
            DisplayPanel = new acAccountingDisplayPanel(this);
            DisplayPanel.Pdf = m_pdf;
            DisplayPanel.Dock = DockStyle.Fill;
            m_horizontalPanel.Controls.Add(DisplayPanel);
            DisplayPanel.ControlPanel = ControlPanel;
            ControlPanel.DisplayPanel = DisplayPanel;
        }

        /// <summary>
        /// A start that found this plug-in in a subfolder of its Plugins folder (the tests' own
        /// assembly put there, and taken away once the start has loaded it), shown.
        /// </summary>
        public static MainForm Start()
        {
            string plugins = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "Plugins");
            Directory.CreateDirectory(Path.Combine(plugins, "Tests"));
            File.Copy(typeof(DatatractBehindTheLicence).Assembly.Location, Path.Combine(plugins, "Tests", "Tests.dll"), true);
            MainForm start = new MainForm();
            Directory.Delete(plugins, true);
            start.Show();
            return start;
        }

        /// <summary>"Datatract" chosen in the start's Plug-ins menu, as a user does.</summary>
        public static acAccountingPlugin Choose(MainForm start)
        {
            ToolStripMenuItem plugins = start.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "&Plug-ins");
            ToolStripMenuItem item = plugins.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "Datatract");
            item.PerformClick();
            Application.DoEvents();
            return (acAccountingPlugin)item.Tag;
        }
    }
}
