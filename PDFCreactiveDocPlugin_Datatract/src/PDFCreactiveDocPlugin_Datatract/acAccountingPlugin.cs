using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cyritra;
using Cyritra.acControls;
using fennoRel;
using PDFCreactiveDocPlugin_Datatract;

namespace PDFCreactiveDocPlugin_Datatract
{
    /// <summary>
    /// Datatract Plugin
    /// </summary>
    public class acAccountingPlugin : acPDFCreactiveDocPlugin
    {

        // The generic plugin interface, a DLL that is of
        // type IPDFCreactiveDocPlugin and that is located
        // in a subfolder of the executable directory
        // all known "plugins" are loaded.

        public const string PLUGIN_LICENSE_COMPANY = "YOUR_LICENSE_COMPANY";
        /// <summary>
        /// Licence pair passed to SetLicenseKeyAlternate once authorization passes.
        /// </summary>
        public const string PLUGIN_LICENSE_CODE = "YOUR_LICENSE_CODE";

        /// <summary>
        /// The type of document that is currently 
        /// </summary>
        public DocumentType DocType { get; set; }

        public acAccountingControlPanel ControlPanel { get; set; }

        public acAccountingDisplayPanel DisplayPanel { get; set; }

        /// <summary>
        /// Only declares which host panels and title the plugin wants; panel contents are built
        /// later in OnSetPanels.
        /// </summary>
        public acAccountingPlugin()
        {
            //
            // We need the vertical and the horizontal panels
            // (the panels themselves are provided by the
            // main application).
            //

            m_panelsNeeded = acPDFCreactiveDocPanelType.Vertical | acPDFCreactiveDocPanelType.Horizontal;

            m_title = "Datatract";
        }

        /// <summary>
        /// Returns false instead of throwing, so a missing licence only stops the panels being
        /// built. The error box appears only when the product check fails and the host key is empty
        /// or contains "PDFCreactiveDoc.Net"; a failed check with any other host key still goes on
        /// and sets the plugin key.
        /// </summary>
        private bool handleAuthorization()
        {
            bool isOk = false;
            try
            {
                string sUserName = "";
                string sUserKey = "";

                // With no PDF control both key strings stay empty, which counts as unlicensed if
                // the product check fails.
                if (m_pdf != null)
                {
                    m_pdf.GetLicenseKey(out sUserName, out sUserKey);
                }

                acStatus status = Authorizer2.CheckAuthorization(Authorizer2Products.Datatract, false);
                if (status.Code != 0)
                {
                    if (sUserName.Length == 0 || sUserName.Contains("PDFCreactiveDoc.Net"))
                    {
                        System.Windows.Forms.MessageBox.Show(Properties.Resources.MSG_LICENSE_NOT_FOUND, "Datatract", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        throw new Exception(Properties.Resources.MSG_LICENSE_NOT_FOUND);
                    }
                }
                // Go on working licensed App (explicitely reset License Key if needed)
                m_pdf.SetLicenseKeyAlternate(PLUGIN_LICENSE_COMPANY, PLUGIN_LICENSE_CODE);
                isOk = true;
            }
            catch { }
            return isOk;
        }

        /// <summary>
        /// Base reset runs first, then the control panel's own state is cleared if the panels were
        /// ever built.
        /// </summary>
        public override void Reset()
        {
            base.Reset();

            if (this.ControlPanel != null)
            {
                this.ControlPanel.ResetPlugin();
            }
        }

        /// <summary>
        /// Panels are built only after authorization. The display panel needs the vertical panel
        /// too, so without it neither panel is built; if built, the two panels get references to
        /// each other.
        /// </summary>
        protected override void OnSetPanels()
        {
            if (this.handleAuthorization() == false)
                return;

            if (this.m_verticalPanel != null)
            {
                this.m_verticalPanel.Controls.Clear();

                // Initialize the control panel and add it to the vertical panel
                this.ControlPanel = new acAccountingControlPanel(this);
                this.ControlPanel.Pdf = this.m_pdf;
                this.m_verticalPanel.Controls.Add(this.ControlPanel);
                this.ControlPanel.Dock = DockStyle.Fill;
                this.m_verticalPanel.Name = "ControlHQ";
                this.ControlPanel.Name = "ControlHQ";


                // No scaling, so the page is shown at its actual size.
                this.m_pdf.ScaleToWindow = ACPDFCREACTIVEX.acScaleConstants.acScaleToWindowNoScale;

                // Initialize the display panel and add it to
                // the horizontal panel
                if (this.m_horizontalPanel != null)
                {
                    this.m_horizontalPanel.Controls.Clear();

                    this.DisplayPanel = new acAccountingDisplayPanel(this);
                    this.DisplayPanel.Pdf = this.m_pdf;
                    this.DisplayPanel.Dock = DockStyle.Fill;
                    this.m_horizontalPanel.Controls.Add(this.DisplayPanel);
                    this.m_horizontalPanel.Name = "DisplayPanel";
                    this.DisplayPanel.Name = "DisplayPanel";
                    this.DisplayPanel.ControlPanel = this.ControlPanel;
                }
            }

            // Runs even when no display panel was built, leaving the control panel's DisplayPanel
            // null.
            if (this.ControlPanel != null)
                this.ControlPanel.DisplayPanel = this.DisplayPanel;
        }

        // Record the current PDF document name
        public override void NotifyCurrentFileNameChanged(string currentFileName)
        {
            // Ignored until OnSetPanels has built the control panel.
            if (this.ControlPanel != null)
            {
                this.ControlPanel.SourceFile = currentFileName;
                Helper.WriteLogForm(3, string.Format(Properties.Resources.MSG_PDF_FILE_OPENED, currentFileName), Color.Black, this.ControlPanel.PanelLog, true, null);
            }
        }

        //
        // called before a PDF file is opened
        //

        public override bool NotifyOpenDocPre()
        {
            // Any failure setting these attributes is swallowed; opening always goes ahead,
            // because the method always returns true.
            try
            {
                // do not use structured tags when writing to the PDF file
                m_pdf.ObjectAttributeLong("Document", "IgnoreStructElements", 1);

                // use GDI+ to draw text (if not specified otherwise in text object)
                m_pdf.ObjectAttributeLong("Document", "UseGdiPlus", 1);


                // Make sure that the PDF file is in editing mode
                m_pdf.TemplateMode = (int)ACPDFCREACTIVEX.acTemplateMode.acTemplateEdit;

                //  Make sure that the PDF control is visible
                m_pdf.Visible = true;
            }
            catch { }

            return true;
        }

        //
        // called after one or more PDF files were opened
        //
        public override void NotifyOpenDocPost()
        {
        }

        //
        // called by the main appliction before closing
        //
        public override bool NotifyAppClosingPre()
        {
            // Without a control panel nothing can block closing, so closing is allowed.
            if (ControlPanel == null)
                return true;
            return this.ControlPanel.NotifyAppClosingPre();
        }


        public string getAssemblyName()
        {
            return Assembly.GetExecutingAssembly().GetName().Name;
        }
        public string getAssemblyVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        public string getAssemblyFileVersion()
        {
            return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
        }
    }
}
