/*
 * Defines a plugin base that stores a title, the panel kind it needs, the horizontal and vertical
 * panels and a PDF ActiveX reference, plus a thumbnails plugin built on it. A host calls
 * SetPanels, which stores both panels and then runs the OnSetPanels hook where a subclass fills
 * its panels. The thumbnails plugin uses that hook to put a thumbnail host control in the vertical
 * panel.
 */
using System;
using System.Windows.Forms;

namespace Cyritra.acControls
{
    public class acPDFCreactiveDocPlugin : IacPDFCreactiveDocPlugin
    {
        #region members
        protected string m_title = "";
        protected acPDFCreactiveDocPanelType m_panelsNeeded;
        protected acPDFCreactiveDocPanel m_horizontalPanel;
        protected acPDFCreactiveDocPanel m_verticalPanel;
        protected AxACPDFCREACTIVEX.AxPDFCreactiveX m_pdf;
        #endregion
        public acPDFCreactiveDocPlugin()
        {
        }

        public virtual acPDFCreactiveDocPanelType PanelsNeeded 
        { 
            get { return m_panelsNeeded; } 
        }
        
        public virtual acPDFCreactiveDocPanel HorizontalPanel
        {
            get { return m_horizontalPanel; }
            set { m_horizontalPanel = value; }
        }
        public virtual acPDFCreactiveDocPanel VerticalPanel
        {
            get { return m_verticalPanel; }
            set { m_verticalPanel = value; }
        }

        public virtual string Title { get { return m_title; } }


        /// <summary>
        /// Call this only after the panels have been added to the PDFCreactiveDocPluginManager object.
        /// </summary>
        public virtual void SetPanels(acPDFCreactiveDocPanel horizontalPanel, acPDFCreactiveDocPanel verticalPanel)
        {
            m_horizontalPanel = horizontalPanel;
            m_verticalPanel = verticalPanel;
            // The hook runs after both fields are assigned, so overrides can read
            // m_horizontalPanel and m_verticalPanel.
            OnSetPanels();
        }

        /// <summary>
        /// Override when building specific panels.
        /// </summary>
        protected virtual void OnSetPanels() { }

        public virtual AxACPDFCREACTIVEX.AxPDFCreactiveX PDF
        {
            get { return m_pdf; }
            set { m_pdf = value; }
        }

        public virtual void Reset()
        {
            
        }

        public virtual void NotifyCurrentFileNameChanged(String currentFileName)
        {
        }

        /// <summary>
        /// Returns true unless overridden; Reset and the other Notify methods do nothing at this
        /// level.
        /// </summary>
        public virtual bool NotifyOpenDocPre()
        {
            return true;
        }
        public virtual void NotifyOpenDocPost()
        {
        }
        public virtual bool NotifyAppClosingPre()
        {
            return true;
        }
    }


    public class acThumbnailsPlugin : acPDFCreactiveDocPlugin
    {
        public acThumbnailsPlugin()
            : base()
        {
            // Only the vertical panel is requested, matching OnSetPanels, which ignores the
            // horizontal one.
            m_panelsNeeded = acPDFCreactiveDocPanelType.Vertical;
            m_title = "Page Thumbnails";
        }
        protected override void OnSetPanels()
        {
            acThumbnailHostControl lThumbnailHost;
            
            // we want to display thumbnails only in the vertical panel
            if (m_verticalPanel != null)
            {
                // Clearing first means a repeated SetPanels call leaves a single host control
                // rather than adding another; with no vertical panel nothing is built.
                m_verticalPanel.Controls.Clear();
                lThumbnailHost = new acThumbnailHostControl();
                m_verticalPanel.Controls.Add(lThumbnailHost);
                lThumbnailHost.Dock = System.Windows.Forms.DockStyle.Fill;

                m_verticalPanel.Name = "ThumbnailsPanel";
                lThumbnailHost.Name = "ThumbnailHostCtrl";
                // Controls[0] is the ActiveX thumbnail control, the only child the host's
                // InitializeComponent adds.
                lThumbnailHost.Controls[0].Name = "ThumbnailCtrl";
            }
        }

    }

}
