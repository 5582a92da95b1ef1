using System.Windows.Forms;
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
    }
}
