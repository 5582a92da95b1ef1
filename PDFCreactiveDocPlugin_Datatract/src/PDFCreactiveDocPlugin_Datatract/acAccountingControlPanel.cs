/*
 * Runs the side panel of a PDF data-extraction editor. It keeps folder, ODBC and window
 * preferences in pluginSettings and sets up the hosting main form and the PDF viewer control when
 * loaded. It keeps frames drawn on the viewer in step with an in-memory datatractLayout. Setting
 * SourceFile after a document opens derives the profile and output paths and resets the plugin;
 * btNewProfile_Click then builds an empty layout, opens the layout editor and adds a first page
 * layout. While editing, pdf_RefreshEvent copies moved or resized frame coordinates back into
 * layout fields, lines up the other columns of a table, marks the profile dirty and redraws the
 * page layout when the page changes or the tool resets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ACPDFCREACTIVEX;

using PDFCreactiveDoc.Net;
using PDFCreactiveDocPlugin_Datatract.Forms;

using System.Xml.Serialization;
using PDFCreactiveDocPlugin_Datatract.Properties;
using System.Xml.Schema;
using System.Runtime.CompilerServices;

using fennoRel;
using Cyritra.PDFValidatorLib;

// 20150508 - (version 1.0.0.0)

namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingControlPanel : UserControl
    {
        #region MEMBERS
        /// <summary>
        /// Set in the Load handler from the form that hosts this control; used to show or hide
        /// panels and to save or restore the window state.
        /// </summary>
        MainForm mainForm;
        Cyritra.PDFValidatorLib.RulesMgr rulesMgr;
        Cyritra.PDFValidatorLib.ValidationMgr validationMgr;

        string profileNameToSave = "tempProfileName4Saving";
        string requestedCultureInfo = string.Empty;
        string userDefinedDocTypeString = string.Empty;

        string currency = string.Empty;

        Dictionary<string, string> sageSDKComboSource = new Dictionary<string, string>();
        string validationReportFilePath = string.Empty;

        /// <summary>
        /// Raised through setDirty(true) whenever a frame's coordinates are copied into the layout.
        /// btNewProfile_Click checks it to offer saving before the current profile is thrown away.
        /// </summary>
        bool dirty;

        layoutsCurrentNodeInfo copiedNode;
        bool doubleClickFlag;
        public string OdbcConnectionString = "";
        public string logFile = string.Empty;

        /// <summary>
        /// Can be null, so ActiveDatabase and IsStatementChecked test it before reaching the active
        /// database.
        /// </summary>
        atDatabasesManager databasesManager;

        string companyDataFile = string.Empty;
        string companyDataFileName = string.Empty;
        /// <summary>
        /// Replaced with an empty table each time a new profile is started, together with
        /// datatractLayout.
        /// </summary>
        Hashtable fieldNamesMap;
        protected string m_databaseName = "";

        List<string> assembliesToResolve = new List<string>();

        acAccountingPlugin plugin;
        /// <summary>
        /// Re-entry guard for pdf_RefreshEvent. The handler changes object attributes on the viewer
        /// while it runs, and this flag makes any nested call return at once.
        /// </summary>
        bool internalRefresh;
        bool internalSelectedObjectChange;
        bool inColumnCreationLoop;
        string autoColumnCreation_currentColumnName;

        #endregion

        #region Controls

        private IContainer components;
        private GroupBox gbProfile;
        private TelvaTra.Controls.CyritraButton btOpenProfile;
        private TelvaTra.Controls.CyritraLabel label4;
        private TelvaTra.Controls.CyritraLabel label2;
        private TextBox tbTemplateSaveName;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private ToolTip toolTip1;
        private ContextMenuStrip contextMenuTreeViewLayouts;
        private Panel pnTreeResult;
        private Panel pnBottom;
        private TreeView treeViewResult;
        private Panel pnTop;
        private Panel pnAllControls;
        private TelvaTra.Controls.CyritraLabel label1;
        private TelvaTra.Controls.CyritraLabel lbTitle;
        private TextBox tbDocType;
        private Panel pnLayoutEditor;
        private Panel pnLayoutEditorBottom;
        private TreeView treeViewLayout;
        private ToolStripMenuItem layoutsMenuItemEdit;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem layoutsMenuItemNewField;
        private ToolStripMenuItem layoutsMenuItemNewTable;
        private ToolStripMenuItem layoutsMenuItemNewColumn;
        private ToolStripMenuItem layoutsMenuItemNewPage;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem layoutsMenuItemExpand;
        private ToolStripMenuItem layoutsMenuItemCollapse;
        private ToolStripMenuItem layoutsMenuItemExpandAll;
        private ToolStripMenuItem layoutsMenuItemCollapseAll;
        private ContextMenuStrip contextMenuTreeViewResults;
        private ToolStripMenuItem expandResultsMenuItem;
        private ToolStripMenuItem collapseResultsMenuItem;
        private ToolStripMenuItem expandAllResultsMenuItem;
        private ToolStripMenuItem collapseAllResultsMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem layoutsMenuItemRemove;
        private Panel pnLayoutEditorTop;
        private TelvaTra.Controls.CyritraLabel lblLayoutEditorStatus;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem layoutsMenuItemCopyNode;
        private ToolStripMenuItem layoutsMenuItemPasteNode;
        private GroupBox gbBottomLog;
        private Panel pnLog;
        private GroupBox gbExtractedText;
        private TelvaTra.Controls.CyritraLabel lbExtractedText;
        private SplitContainer scControlPanel;
        private ListBox listBoxExtracted;
        private TelvaTra.Controls.CyritraButton btCloseTreeResult;
        private TelvaTra.Controls.CyritraButton btGotoLayoutEditor;
        private TelvaTra.Controls.CyritraButton btLayoutEditorClose;
        private TelvaTra.Controls.CyritraButton btRemove;
        private TelvaTra.Controls.CyritraButton btNewColumn;
        private TelvaTra.Controls.CyritraButton btNewField;
        private TelvaTra.Controls.CyritraButton btNewTable;
        private TelvaTra.Controls.CyritraButton btNewPageLayout;
        private TelvaTra.Controls.CyritraButton btSaveProfile_LayoutEditor;
        private TelvaTra.Controls.CyritraButton btNewProfile;
        private TelvaTra.Controls.CyritraButton btUserPreference;
        private Panel pnDatabase;
        private TelvaTra.Controls.CyritraButton btCheckStatement;
        private TelvaTra.Controls.CyritraButton btExport;
        private TelvaTra.Controls.CyritraButton btExtractData;
        private TelvaTra.Controls.CyritraButton btCloseDB;
        private Panel pnFile;
        private ComboBox cbbOpenFile;
        private TelvaTra.Controls.CyritraLabel label5;
        private TelvaTra.Controls.CyritraButton btOpenPdf;

        #endregion

        #region Datatract_Layouts

        /// <summary>
        /// The layout being edited. btNewProfile_Click replaces it with an empty one. The refresh
        /// handler asks it for the page layout of the viewer's current page and skips drawing while
        /// it is null.
        /// </summary>
        protected fennoRel.atDatatractLayout datatractLayout;
        protected fennoRel.atDatatractLayoutPage lastDrawnPageLayout;

        protected int newObjectLeft;
        protected int newObjectTop;
        protected int newObjectRight;
        protected int newObjectBottom;

        /// <summary>
        /// The kind of frame being created with a drawing tool. It goes back to none when the
        /// viewer reports a tool reset.
        /// </summary>
        frameTypes m_creatingFrameType = frameTypes.none;
        /// <summary>
        /// Deferred work for idle time. The refresh handler sets it to redraw after a column frame
        /// moves across pages, instead of redrawing inside the event.
        /// </summary>
        onIdleActions m_idleAction = onIdleActions.none;

        string _loadedProfileFile;
        /// <summary>
        /// Falls back to the source file's name without extension the first time it is read while
        /// empty, and keeps that value afterwards. For example, "C:\docs\inv.pdf" gives "inv", even
        /// if SourceFile changes later.
        /// </summary>
        public string LoadedProfileFile
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_loadedProfileFile))
                {
                    _loadedProfileFile = Path.GetFileNameWithoutExtension(sourceFile);
                }
                return _loadedProfileFile;
            }
            set { _loadedProfileFile = value; }
        }

        /// <summary>
        /// Each path and flag property below reads straight from pluginSettings, and its setter
        /// saves the settings at once, so every change is stored as soon as it is made.
        /// </summary>
        public string PathOutput
        {
            get
            {
                return pluginSettings.PathOutput;
            }
            set
            {
                pluginSettings.PathOutput = value;
                pluginSettings.Save();
            }
        }
        
        public string PathSage
        {
            get
            {
                return pluginSettings.PathSage;
            }

            set
            {
                pluginSettings.PathSage = value;
                pluginSettings.Save();
            }
        }

        public string PathProfiles
        {
            get
            {
                return pluginSettings.PathProfiles;
            }
            set
            {
                pluginSettings.PathProfiles = value;
                pluginSettings.Save();
            }
        }

        /// <summary>
        /// Besides saving the folder, the setter points the main form's file dialogs at it, so the
        /// next open dialog starts where the last document was. It needs mainForm to be set.
        /// </summary>
        public string PathPdf
        {
            get
            {
                return pluginSettings.PathPDF;
            }
            set
            {
                pluginSettings.PathPDF = value;
                pluginSettings.Save();
                this.mainForm.InitialDirectoryForFileDialogs = value;
            }
        }

        public bool TestSageUS
        {
            get
            {
                return pluginSettings.TestSageUS;
            }
            set
            {
                pluginSettings.TestSageUS = value;
                pluginSettings.Save();
            }
        }

        public atDatabasesManager DatabasesManager
        {
            get { return this.databasesManager; }
            set { this.databasesManager = value; }
        }
        public Currency homeCurrency { get; set; }
        /// <summary>
        /// The setter also derives the bare file name. For example, "C:\data\books.dat" stores
        /// "books" in companyDataFileName.
        /// </summary>
        public string CompanyDataFile
        {
            get
            {
                return companyDataFile;
            }

            set
            {
                companyDataFile = value;
                companyDataFileName = Path.GetFileNameWithoutExtension(companyDataFile);
            }
        }

        /// <summary>
        /// Returns null when no databases manager has been assigned, rather than throwing.
        /// </summary>
        public IatDatabase ActiveDatabase
        {
            get
            {
                if (databasesManager == null)
                    return null;
                else
                    return databasesManager.ActiveDatabase;
            }
        }
        AxACPDFCREACTIVEX.AxPDFCreactiveX pdf;
        acAccountingDisplayPanel displayPanel;
        string sourceFile;

        public AxACPDFCREACTIVEX.AxPDFCreactiveX Pdf
        {
            get { return this.pdf; }
            set { this.pdf = value; }
        }
        public acAccountingDisplayPanel DisplayPanel
        {
            get { return this.displayPanel; }
            set { this.displayPanel = value; }
        }
        /// <summary>
        /// Setting this runs the whole per-document setup: it updates the PDF folder, creates a
        /// default profiles folder, names the output file and resets the plugin. Assign it only
        /// after the viewer has opened the file, because the setter also stops the viewer's report
        /// state.
        /// </summary>
        public string SourceFile
        {
            get { return this.sourceFile; }
            set
            {
                this.sourceFile = value;
                this.PathPdf = Path.GetDirectoryName(this.SourceFile);

                // Only when no profiles folder is configured is a "Profiles" subfolder of the PDF
                // folder used and created. If creating it fails, the error is logged in red and
                // the setup goes on.
                if (PathProfiles == "")
                {
                    try
                    {
                        PathProfiles = Path.Combine(PathPdf, "Profiles");
                        if (!Directory.Exists(PathProfiles))
                            Directory.CreateDirectory(PathProfiles);
                    }
                    catch
                    {
                        Helper.WriteLogForm(1, "Error create output folder " + PathProfiles, Color.Red);
                    }
                }

                // For "C:\docs\inv.pdf" this gives "inv_outputData.xml". That name is shown in the
                // title and joined to PathOutput to form OutputDataFileName.
                string outputFileName = Path.GetFileNameWithoutExtension(sourceFile) + "_outputData.xml";

                lbTitle.Text = "Output data: " + outputFileName;

                this.OutputDataFileName = Path.Combine(PathOutput, outputFileName);
                // The order here returns the UI to its start state for the new document: the
                // bottom panel is hidden, plugin state is cleared, reporting is stopped, and the
                // main controls are brought in front of the layout editor and given focus.
                this.mainForm.HideHorizontalPanel();
                this.ResetPlugin();
                pdf.ReportState = ReportStateConstants.acReportStateStopped;
                this.pnLayoutEditor.SendToBack();
                this.pnAllControls.BringToFront();
                this.pnAllControls.Focus();
                
            }
        }

        public DocumentType docType { get; set; }
        public bool useOCR { get; set; }
        public bool useSystemFonts { get; set; }
        public string OutputDataFileName { get; set; }

        public Invoice InvoiceObj { get; set; }
        public BankStatement BankStatementObj { get; set; }
        public CreditCardStatement CreditCardObj { get; set; }
        public AccountingEntries AccountingEntryObj { get; set; }

        public TreeView tvResult { get { return this.treeViewResult; } set { this.treeViewResult = value; } }

        public Panel PanelLayoutEditor { get { return this.pnLayoutEditor; } set { this.pnLayoutEditor = value; } }
        public Panel PanelTreeViewObject { get { return this.pnTreeResult; } set { this.pnTreeResult = value; } }
        public Panel PanelLog { get { return this.pnLog; } set { this.pnLog = value; } }

        public TelvaTra.Controls.CyritraButton ButtonExport { get { return this.btExport; } set { this.btExport = value; } }
        bool isStatementChecked;

        /// <summary>
        /// Besides storing the flag, this turns the close-database button's image and enabled state
        /// on or off to match.
        /// </summary>
        public bool DatabaseOpened
        {
            get { return this.m_databaseOpened; }
            set
            {
                this.m_databaseOpened = value;
                if (this.m_databaseOpened)
                {
                    // The setter can be called from a worker thread. In that case the button
                    // update is queued onto the UI thread with BeginInvoke instead of touching the
                    // control directly.
                    if (this.btCloseDB.InvokeRequired)
                    {
                        this.btCloseDB.BeginInvoke(new Action(() => { this.btCloseDB.ChangeImage(true); this.btCloseDB.Enabled = true; }));
                    }
                    else
                    {
                        this.btCloseDB.ChangeImage(true);
                        this.btCloseDB.Enabled = true;
                    }
                }else
                {
                    if (this.btCloseDB.InvokeRequired)
                    {
                        this.btCloseDB.BeginInvoke(new Action(() => { this.btCloseDB.ChangeImage(false); this.btCloseDB.Enabled = false; }));
                    }
                    else
                    {
                        this.btCloseDB.ChangeImage(false);
                        this.btCloseDB.Enabled = false;
                    }
                }
            }

        }
        protected bool m_databaseOpened;

        public string DatabaseName
        {
            get { return this.m_databaseName; }
            set { this.m_databaseName = value; }
        }


        /// <summary>
        /// Each of the three ODBC setters stores its own value first and then rebuilds
        /// OdbcConnectionString from all three saved values in the form "dsn=...;UID=...;PWD=...".
        /// This keeps the string in step whichever part changes.
        /// </summary>
        public string OdbcDsn
        {
            get
            {
                return pluginSettings.OdbcDSN;
            }
            set
            {
                pluginSettings.OdbcDSN = value;
                this.OdbcConnectionString = string.Format("dsn={0};UID={1};PWD={2}", pluginSettings.OdbcDSN, pluginSettings.OdbcUserName, pluginSettings.OdbcPwd);
                pluginSettings.Save();

            }
        }

        public string OdbcUserName
        {
            get
            {
                return pluginSettings.OdbcUserName;
            }
            set
            {
                pluginSettings.OdbcUserName = value;
                this.OdbcConnectionString = string.Format("dsn={0};UID={1};PWD={2}", pluginSettings.OdbcDSN, pluginSettings.OdbcUserName, pluginSettings.OdbcPwd);
                pluginSettings.Save();

            }
        }

        public string OdbcPwd
        {
            get
            {
                return pluginSettings.OdbcPwd;
            }
            set
            {
                pluginSettings.OdbcPwd = value;
                this.OdbcConnectionString = string.Format("dsn={0};UID={1};PWD={2}", pluginSettings.OdbcDSN, pluginSettings.OdbcUserName, pluginSettings.OdbcPwd);
                pluginSettings.Save();
            }
        }

        public bool RememberOdbcPwd
        {
            get
            {
                return pluginSettings.RememberOdbcPwd;
            }
            set
            {
                pluginSettings.RememberOdbcPwd = value;
                pluginSettings.Save();

            }
        }       

        /// <summary>
        /// Read-only here; this control gives no way to change the value.
        /// </summary>
        public string SageDatabasePwd
        {
            get { return pluginSettings.SageDatabasePwd; }
        }

        public bool RememberSagePwd
        {
            get
            {
                return pluginSettings.RememberSageDatabasePwd;
            }

            set
            {
                pluginSettings.RememberSageDatabasePwd = value;
                pluginSettings.Save();
            }
        }

        /// <summary>
        /// The getter returns only the stored flag. The setter also decides whether the export
        /// button is enabled.
        /// </summary>
        public bool IsStatementChecked
        {
            set
            {
                this.isStatementChecked = value;
                // Export needs both a checked statement and an open active database.
                if ((databasesManager != null) && (databasesManager.ActiveDatabase != null))
                    this.btExport.Enabled = this.databasesManager.ActiveDatabase.isOpen & value;
                else
                    this.btExport.Enabled = false;
            }
            get
            {
                return this.isStatementChecked;
            }
        }

        /// <summary>
        /// Returns whether amounts are transposed across pages or not. If true, the amounts will be transposed across pages. Otherwise, they will be transposed in the pdf page boundaries.
        /// The default is false, because only a few users of the dbl extraction tool have tables that are across pages.
        /// So we prevent the unnecessary slowdown for those clients.
        /// </summary>
        [DefaultValue(false)]
        public bool IsTableAcrossPages { get; set; }
                        
        #endregion

        /// <summary>
        /// Line break string for the current platform, for building multi-line text.
        /// </summary>
        public string CR = Environment.NewLine;

        //===============================Constructor============================

        public acAccountingControlPanel(acAccountingPlugin plugin)
        {
            // The plugin reference is stored before InitializeComponent.
            this.plugin = plugin;
            InitializeComponent();        

            
        }

        //=============================Methods & Event handlers==================
        #region Methods

        private void acAccountingControlPanel_Load(object sender, EventArgs e)
        {
            // The viewer and main form setup runs only when a viewer has been assigned. The
            // settings, log and event wiring below run either way.
            if (pdf != null)
            {
                // The main form is found through the control's parent chain, so this works only
                // once the control sits on a MainForm.
                mainForm = this.FindForm() as MainForm;

                mainForm.Icon = Resources.dalbera;
                // This will set the panel width(at 96 screen resolution) to 280, times the scaling factor of the screen.
                int scaledPanelWidth = (int)(280.0f * this.AutoScaleDimensions.Width / 96.0f);

                // Example of the scaled width: 280 * 96 / 96 = 280 at 96 DPI, 280 * 120 / 96 = 350
                // at 120 DPI, and 280 * 144 / 96 = 420 at 144 DPI. The same value is used as both
                // the minimum and the starting width of the vertical panel.
                mainForm.SetVerticalPanelMinWidth(scaledPanelWidth);
                mainForm.SetVerticalPanelWidth(scaledPanelWidth);
                mainForm.WindowState = pluginSettings.MainformWindowState;
                Helper.RestoreSizeAndLocation(mainForm);

                // Window state and bounds are restored before the change handlers are attached, so
                // restoring them does not write straight back to the settings.
                pluginSettings.FloatLogFromBeforeCheckingStatement = false;

                mainForm.LocationChanged += mainForm_LocationOrSizeChanged;
                mainForm.SizeChanged += mainForm_LocationOrSizeChanged;

                // In 2015 SIT Actl PDF Creactive introduced a default zoom of 50%.
                // This causes a mismatch between the coordinates returned for the words on an extraction attempt and the actual layout owner drawn pdf overlays.
                // So, to counter this let's make the scaling consistent by forcing the scaling to the window.
                pdf.ScaleToWindow  = acScaleConstants.acScaleHorizontal;
            }

            // The log file is set up before the OCR and advanced-mode settings are applied.
            this.InitializeLogFile();           

            pluginSettings.CurrentOutputFolder = pluginSettings.PathOutput;

            useOCR = pluginSettings.UseOCR;
            useSystemFonts = pluginSettings.UseSystemFonts;


            // Attached before the OCR setting is first pushed to the viewer; later UseOCR changes
            // reach the viewer through this handler.
            pluginSettings.PropertyChanged += new PropertyChangedEventHandler(pluginSettings_PropertyChanged);
            updateOCRSettingInPDFCreator();
            AdvancedModeControlPanel();
            // These four settings are forced to fixed values on every load, whatever was saved
            // before.
            pluginSettings.ShowDEBUGLogMessages = false;            
            pluginSettings.ReconcileRelatedJouranlEntry = true;
            pluginSettings.CheckAllLinesByDefault = true;
            pluginSettings.DeleteDataOnExit = true;

            // Builds the connection string from the stored settings at load time, so it is there
            // before any ODBC property setter runs.
            OdbcConnectionString = string.Format("dsn={0};UID={1};PWD={2}", Properties.Settings.Default.OdbcDSN, Properties.Settings.Default.OdbcUserName, Properties.Settings.Default.OdbcPwd);

            // Enables or disables the layout buttons for the current tree selection, which is
            // normally empty at this point.
            layoutsCurrentNodeInfo layoutsCurrNodeInfo = this.getLayoutsCurrentNodeInfo();
            this.updateLayoutButtonsState(layoutsCurrNodeInfo);

            this.pnAllControls.BringToFront();

            AppDomain currentDomain = AppDomain.CurrentDomain;
            // From here on, assembly loads that fail in this application domain are passed to
            // currentDomain_AssemblyResolve.
            currentDomain.AssemblyResolve += new ResolveEventHandler(currentDomain_AssemblyResolve);
        }

        private void AdvancedModeControlPanel()
        {
            // Switches the display panel and this panel between advanced and simple mode. When the
            // close-database button is visible, the preferences button moves 37 pixels left of the
            // check button; for example, a check button at Left 200 puts it at 163, otherwise at
            // 200. The file panel is docked at the top only when it is visible.
            displayPanel.AdvancedModeDisplayPanel(pluginSettings.AdvancedMode);
            
            // Hide close database button in advanced mode. This button then is only to re-select a new DB.
            this.btCloseDB.Visible = pluginSettings.AdvancedMode;

            // Move userpreference button depending on the visibility of btCloseDB button since btCloseDB is hidden in non-advanced mode , other control is overlapped.                           
            this.btUserPreference.Left =  this.btCloseDB.Visible  ? (this.btCheckStatement.Left - 37) : this.btCheckStatement.Left;
            
            pnFile.Visible = pluginSettings.AdvancedMode;
            pnFile.Dock = pnFile.Visible ? DockStyle.Top : DockStyle.None;
        }

        /// <summary>
        /// Stores the window state on every move or resize so the next load can restore it.
        /// </summary>
        void mainForm_LocationOrSizeChanged(object sender, EventArgs e)
        {

            pluginSettings.MainformWindowState = mainForm.WindowState;

            // Location and size are kept only in the Normal state, so maximized bounds never
            // replace the normal window bounds.
            if (pluginSettings.MainformWindowState == FormWindowState.Normal)
            {
                pluginSettings.MainApplicationWindowLocation = mainForm.Location;
                pluginSettings.MainApplicationWindowSize = mainForm.Size;
            }

            // A minimized window is recorded as Normal, so the Load handler, which applies the
            // saved state, does not start the window minimized.
            if (pluginSettings.MainformWindowState == FormWindowState.Minimized)
            {
                pluginSettings.MainformWindowState = FormWindowState.Normal;
            }

            // Saved on every move or resize event.
            pluginSettings.Save();
        }

        /// <summary>
        /// Sets the viewer's document OCR attribute from useOCR. OCR is turned on only when useOCR
        /// is set and the OCR data folder exists; otherwise the attribute stays at 0, even with OCR
        /// requested.
        /// </summary>
        private void updateOCRSettingInPDFCreator()
        {
            // Work around for useOCR bug of PDFCreactive ActivePDF Printer 10: bug causes OCR to be applied for all documents pdf printed from the same process, 
            // until one of the documents requests NO ocr.
            // So, before a document is printed we need to force the OCR attribute to false and then upon by the user setting we appropriately change it.

            pdf.ObjectAttributeLong("Document", "OCRWithTesseract305", 0);


            if (useOCR)
            {
                string datafilesPath = getOCRDataFileLocation();

                if (Directory.Exists(datafilesPath))
                {                    
                    pdf.ObjectAttributeLong("Document", "OCRWithTesseract305", 1);
                    pdf.ObjectAttributeStr("Document", "OCRDataFilesLocation305", datafilesPath);
                }
            }
        }

        /// <summary>
        /// Keeps the local copies and the viewer in step with single settings. Only UseOCR has to
        /// go back to the viewer, so only that case calls updateOCRSettingInPDFCreator.
        /// </summary>
        void pluginSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "UseOCR")
            {
                useOCR = pluginSettings.UseOCR;
                updateOCRSettingInPDFCreator();
            }else if (e.PropertyName == "UseSystemFonts")
            {
                useSystemFonts = pluginSettings.UseSystemFonts;
            }else if (e.PropertyName == "PreselectAccountsFile")
            {
                displayPanel.PreselectAccountsFile = pluginSettings.PreselectAccountsFile;
            }

            // Saves the default settings after every property change, including ones not handled
            // above.
            Properties.Settings.Default.Save();
            
        }      

        /// <summary>
        /// Handles viewer refreshes. Moved or resized frames update the layout, and page changes or
        /// tool resets redraw the page layout from datatractLayout.
        /// </summary>
        private  void pdf_RefreshEvent(object sender, EventArgs e)
        {
            if (internalRefresh)
                return;

            internalRefresh = true;

            // The reason is a bit mask, so several of the blocks below can run for one event. For
            // example, a value with both the selection-moved and new-page bits set first updates
            // frame coordinates and then redraws the page.
            int refreshReasons = (int)pdf.RefreshEventReason;

            if ((refreshReasons & (int)RefreshEventReasonConstants.acSelectionMoved) != 0)
            {
                IList<ACPDFCREACTIVEX.acObject> objects = getSelectedObjects();

                List<atDatatractLayoutField> selectedFields = null;
                atDatatractLayoutPage pageLayout = null;
                atDatatractLayoutTable table = null;
                atDatatractLayoutField field = null;
                frameTypes frameType = frameTypes.none;

                bool scaleTable = false;
                bool moveTable = false;
                bool columnMovedAcrosspages = false;
                int newLeft = 0;
                int newTop = 0;
                int newRight = 0;
                int newBottom = 0;
                int dx;
                int dy;

                int newFrameLeft;
                int newFrameTop;

                // The first selected object fixes frameType. For column frames it also measures
                // how the frame changed against the field's stored coordinates, before those are
                // overwritten.
                foreach (ACPDFCREACTIVEX.acObject obj in objects)
                {
                    field = null;
                    if (frameType == frameTypes.none)
                    {
                        frameType = getFrameType(obj, out pageLayout, out table, out field);

                        if (frameType == frameTypes.column && field != null)
                        {
                            // This will happen if the moving column will push the object out of the page bounds (when moving down/right)
                            // in which case it will be moved to the next/previous page.
                            ((ACPDFCREACTIVEX.IacObject)obj).Coordinates(out newLeft, out newTop, out newRight, out newBottom);
                            // dx and dy are changes in width and height, not position. For
                            // example, a field at l=100, r=200 dragged to 110..210 gives dx = 100
                            // - 100 = 0, so a pure move leaves moveTable false here.
                            dx = (newRight - newLeft) - (field.r - field.l);
                            dy = (newBottom - newTop) - (field.b - field.t);

                            // Offsets of the new top-left corner from the stored one. For the same
                            // move, newFrameLeft is 110 - 100 = 10.
                            newFrameLeft = newLeft - field.l;
                            newFrameTop = newTop - field.t;

                            // True only when all four edges moved, that is, each of left, top,
                            // right and bottom differs from the stored value.
                            columnMovedAcrosspages = (newFrameLeft != 0) && (newFrameTop != 0) && ((newRight - field.r) != 0) && ((newBottom - field.b) != 0);
                            moveTable = (dx != 0) || (dy != 0);

                        }
                    }

                    // field is cleared at the top of each pass, so every object after the first is
                    // looked up again here, and frameType is taken from that lookup.
                    if (field == null)
                    {
                        frameType = getFrameType(obj, out pageLayout, out table, out field);
                    }

                    // Objects that do not map to a layout field are ignored. For the others, the
                    // viewer's current coordinates are written straight into the field's l, t, r
                    // and b.
                    if (field != null)
                    {
                        if (frameType != frameTypes.column)
                        {
                            ((ACPDFCREACTIVEX.IacObject)obj).Coordinates(out field.l, out field.t, out field.r, out field.b);
                        }
                        else
                        {
                            // Column fields are gathered so the columns of the same table that
                            // were not selected can be adjusted afterwards.
                            if (selectedFields == null)
                            {
                                selectedFields = new List<atDatatractLayoutField>(objects.Count);
                            }
                            selectedFields.Add(field);

                            ((ACPDFCREACTIVEX.IacObject)obj).Coordinates(out field.l, out field.t, out field.r, out field.b);
                        }

                        // Any frame change marks the profile as unsaved.
                        setDirty(true);

                    }

                }

                if (selectedFields != null)
                {
                    // Runs only when some, not all, columns of the table are selected. With all
                    // columns selected there is nothing left to line up.
                    if (selectedFields.Count < table.fields.Count)
                    {
                        // ====================================================
                        // let's detect more columns
                        // ====================================================
                        #region A Column Frame is Moved or Resized
                        moveTable = true;
                        scaleTable = false;

                        
                        // ====================================================
                        // let's create a list of unselected fields
                        // ====================================================
                        List<atDatatractLayoutField> unselectedFields = new List<atDatatractLayoutField>(table.fields.Count - selectedFields.Count);
                        // Builds the list of columns that were not selected. Contains uses the
                        // list's equality check on layout field objects.
                        foreach (atDatatractLayoutField f in table.fields)
                        {
                            if (!selectedFields.Contains(f))
                            {
                                unselectedFields.Add(f);
                            }
                        }

                        // ====================================================
                        // check which column were resized...
                        // ====================================================
                        
                        int oldAutoRefreshValue = pdf.AutoRefresh;
                        // Automatic refresh is turned off while many attributes change, so the
                        // viewer does not redraw, or raise this event again, for each one. The old
                        // value is restored afterwards.
                        pdf.AutoRefresh  = 0;

                        if ((moveTable) && (!scaleTable))
                        {
                            // ===================
                            // START MOVING TABLE
                            // ===================

                            foreach (atDatatractLayoutField unselectedField in unselectedFields)
                            {
                                // Each unselected column takes the top and bottom of the last
                                // column object read in the selection loop, both on the viewer and
                                // in the layout field. For example, if that column now spans
                                // 300..700, every other column in the table is set to 300..700. A
                                // column whose object cannot be found by name is skipped.
                                try
                                {
                                        ACPDFCREACTIVEX.acObject obj  = pdf.GetObjectByName(unselectedField.name);

                                        ((ACPDFCREACTIVEX.IacObject)obj).set_Attribute("Top", unselectedField.t = newTop);
                                        ((ACPDFCREACTIVEX.IacObject)obj).set_Attribute("Bottom", unselectedField.b = newBottom);
                                }
                                catch
                                {
                                }
                            }

                            // =================
                            // END MOVING TABLE
                            // =================
                        }
                        else if (columnMovedAcrosspages && (table.keyColumnName != "") )
                        {
                            atDatatractLayoutField keyField = null;
                            foreach (atDatatractLayoutField f in table.fields)
                            {
                                if (f.name == table.keyColumnName)
                                {
                                    keyField = f;
                                    break;
                                }
                            }

                            if (keyField != null)
                            {
                                foreach (atDatatractLayoutField f in table.fields)
                                {
                                    if (f == keyField)   // never move the key field...
                                        continue;

                                    if (table.isVert)
                                    {
                                        {
                                            try
                                            {
                                                ACPDFCREACTIVEX.acObject obj = pdf.GetObjectByName(f.name);

                                                ((ACPDFCREACTIVEX.IacObject)obj).set_Attribute("Top", keyField.t);
                                                ((ACPDFCREACTIVEX.IacObject)obj).set_Attribute("Bottom", keyField.b);
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Restores the automatic refresh value that was saved before the attribute
                        // changes.
                        pdf.AutoRefresh  = oldAutoRefreshValue;

                        #endregion
                    }

                    // The redraw after a cross-page move is left to idle time rather than done
                    // inside the refresh event.
                    if (columnMovedAcrosspages)
                    {
                        m_idleAction = onIdleActions.redraw;
                    }
                }
            }

            // On a page change, the frames of the layout page that matches the viewer's new
            // current page are drawn.
            if ((refreshReasons & (int)RefreshEventReasonConstants.acNewPage) != 0)  //new page
            {
                if (datatractLayout != null)
                {
                    drawPageLayout(datatractLayout.getPageLayoutForPageNumber(pdf.CurrentPage));
                }


            }

            // After a tool reset, the frames for the current page are redrawn, frame creation is
            // cancelled, and the viewer returns to the edit tool.
            if ((refreshReasons & (int)RefreshEventReasonConstants.acToolReset) != 0)
            {
                if (datatractLayout != null)
                {
                    drawPageLayout(datatractLayout.getPageLayoutForPageNumber(pdf.CurrentPage));
                }


                m_creatingFrameType = frameTypes.none;
                pdf.DoCommandTool(CommandToolConstants.acCommandToolEdit);
                lblLayoutEditorStatus.Text = "";

                // The layout tree keeps a list of result nodes in its Tag; that list is emptied on
                // a tool reset.
                if (treeViewLayout.Tag != null)
                {
                    List<TreeNode> treeResults = treeViewLayout.Tag as List<TreeNode>;

                    treeResults.Clear();

                }

                treeViewLayout.Refresh();

                treeViewLayout.Focus();
            }

            // A refresh with no reason bits while the arrow tool is active clears the status text.
            if ((refreshReasons == 0) && (pdf.ActiveTool() == ObjectTypeConstants.acArrowTool))
            {

                lblLayoutEditorStatus.Text = "";
            }
            // Cleared only on a normal exit from the handler, which ends the re-entry guard.
            internalRefresh = false;
        }

        /// <summary>
        /// Starts a new empty profile. It makes sure a document is open, offers to save unsaved
        /// changes, resets state, asks for document settings, then creates an empty layout with one
        /// page layout and opens the layout editor.
        /// </summary>
        private void btNewProfile_Click(object sender, EventArgs e)
        {
            #region New Profile does not work if reusing the process of the plugin.
            //// Work around: New Profile does not work if reusing the process of the plugin.
                       
            //// This bug it seems is due to the fact that PDFCreactive ActualPDFPrinter is not released, yet, for the first document.
            //// So for this reason if a document has not been loaded yet, first we will we open a new one.
            #endregion

            if (string.IsNullOrEmpty(sourceFile))
            {
                // With no document loaded, the user is asked to pick one. Cancelling the file
                // dialog ends the whole command.
                MessageBox.Show(Resources.DIA_OPEN_PDF_FIRST_NOTICE, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                OpenFileDialog ofd = new OpenFileDialog();

                ofd.InitialDirectory = PathPdf;
                ofd.Filter = "PDF, XPS or OXPS files (*.pdf;*.xps;*.oxps)|*.pdf;*xps;*.oxps|All files (*.*)|*.*";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // The plugin is told before the viewer opens the file. SourceFile is assigned
                    // only after opening, because its setter resets the plugin and works on the
                    // viewer.
                    plugin.NotifyOpenDocPre();
                    pdf.Open(ofd.FileName, "");
                    SourceFile = ofd.FileName;

                    PathPdf = Path.GetDirectoryName(SourceFile);


                    // A default "Profiles" folder next to the PDF is set only when none is
                    // configured.
                    if (string.IsNullOrEmpty(PathProfiles))
                    {
                        PathProfiles = Path.Combine(PathPdf, "Profiles");
                    }
                }
                else
                {
                    return;
                }
            }

            if (pdf == null)   // getting a runtime error at the call below.
                return;

            // Returning false from ConfirmProfileSaving cancels the new profile and keeps the
            // current layout.
            if (dirty)   // needs to be done after Actual PDF got initialized
            {
                if (!ConfirmProfileSaving())
                    return;
            }

            // State is reset before the settings dialog opens, so cancelling the dialog still
            // leaves the plugin reset.
            ResetPlugin();
            
            // The document settings dialog receives this panel and the configured culture list.
            Form f = new FormDocSettings(this, pluginSettings.CultureInfos);

            if (f.ShowDialog() == DialogResult.Cancel)
            {
               return;
            }
            else
            {
                // After the dialog is accepted, display checkboxes are cleared, the bottom panel
                // is hidden, and automatic refresh is turned back on before the viewer is
                // refreshed.
                displayPanel.DisableAllShowingCheckboxes();                
                mainForm.HideHorizontalPanel();

                pdf.AutoRefresh = 1;

                pdf.Refresh();
            }

            // Viewer events are wired only after the dialog is accepted, so a cancelled dialog
            // leaves them as they were.
            SubscribeToPdfEvents(true);

            // A fresh layout and field-name map replace the old ones, and the layout tree and text
            // preview are cleared. The layout must exist before the page layout is added at the
            // end.
            datatractLayout = new fennoRel.atDatatractLayout();
            fieldNamesMap = new Hashtable();
            treeViewLayout.Nodes.Clear();
            gbExtractedText.Text = "Preview of extracted text";
            lbExtractedText.Text = "";
            subscribeToEventsDatatractLayout(true);

            // The new empty profile counts as saved until the first edit.
            setDirty(false);

            // Hides the bottom panel and shows the layout editor before a first page layout is
            // added to the new layout.
            mainForm.SetHorizonalPanelHeight(0);
            ShowPanelLayoutEditor();           

            doLayoutCommand(layoutCommands.addPageLayout);
        }

        private void subscribeToEventsDatatractLayout(bool subscribe)
        {
            if (datatractLayout == null)
                return;
        }
        #endregion
    }
}
