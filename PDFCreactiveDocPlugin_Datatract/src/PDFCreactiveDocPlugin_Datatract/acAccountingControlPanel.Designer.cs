namespace PDFCreactiveDocPlugin_Datatract
{
    partial class acAccountingControlPanel
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.scControlPanel = new System.Windows.Forms.SplitContainer();
            this.pnAllControls = new System.Windows.Forms.Panel();
            this.pnDatabase = new System.Windows.Forms.Panel();
            this.label2 = new TelvaTra.Controls.CyritraLabel();
            this.btExtractData = new TelvaTra.Controls.CyritraButton();
            this.btCheckStatement = new TelvaTra.Controls.CyritraButton();
            this.btExport = new TelvaTra.Controls.CyritraButton();
            this.btUserPreference = new TelvaTra.Controls.CyritraButton();
            this.btCloseDB = new TelvaTra.Controls.CyritraButton();
            this.gbProfile = new System.Windows.Forms.GroupBox();
            this.label4 = new TelvaTra.Controls.CyritraLabel();
            this.tbTemplateSaveName = new System.Windows.Forms.TextBox();
            this.label1 = new TelvaTra.Controls.CyritraLabel();
            this.tbDocType = new System.Windows.Forms.TextBox();
            this.btNewProfile = new TelvaTra.Controls.CyritraButton();
            this.btOpenProfile = new TelvaTra.Controls.CyritraButton();
            this.btGotoLayoutEditor = new TelvaTra.Controls.CyritraButton();
            this.pnFile = new System.Windows.Forms.Panel();
            this.label5 = new TelvaTra.Controls.CyritraLabel();
            this.cbbOpenFile = new System.Windows.Forms.ComboBox();
            this.btOpenPdf = new TelvaTra.Controls.CyritraButton();
            this.pnTop = new System.Windows.Forms.Panel();
            this.lbTitle = new TelvaTra.Controls.CyritraLabel();
            this.pnTreeResult = new System.Windows.Forms.Panel();
            this.treeViewResult = new System.Windows.Forms.TreeView();
            this.contextMenuTreeViewResults = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.expandResultsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collapseResultsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.expandAllResultsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collapseAllResultsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnBottom = new System.Windows.Forms.Panel();
            this.btCloseTreeResult = new TelvaTra.Controls.CyritraButton();
            this.gbBottomLog = new System.Windows.Forms.GroupBox();
            this.pnLog = new System.Windows.Forms.Panel();
            this.pnLayoutEditor = new System.Windows.Forms.Panel();
            this.treeViewLayout = new System.Windows.Forms.TreeView();
            this.contextMenuTreeViewLayouts = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutsMenuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.layoutsMenuItemNewPage = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutsMenuItemNewField = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutsMenuItemNewTable = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutsMenuItemNewColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.layoutsMenuItemCopyNode = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutsMenuItemPasteNode = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutsMenuItemRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.layoutsMenuItemExpand = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutsMenuItemCollapse = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutsMenuItemExpandAll = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutsMenuItemCollapseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.gbExtractedText = new System.Windows.Forms.GroupBox();
            this.lbExtractedText = new TelvaTra.Controls.CyritraLabel();
            this.listBoxExtracted = new System.Windows.Forms.ListBox();
            this.pnLayoutEditorBottom = new System.Windows.Forms.Panel();
            this.btSaveProfile_LayoutEditor = new TelvaTra.Controls.CyritraButton();
            this.btLayoutEditorClose = new TelvaTra.Controls.CyritraButton();
            this.pnLayoutEditorTop = new System.Windows.Forms.Panel();
            this.lblLayoutEditorStatus = new TelvaTra.Controls.CyritraLabel();
            this.btNewPageLayout = new TelvaTra.Controls.CyritraButton();
            this.btNewField = new TelvaTra.Controls.CyritraButton();
            this.btNewTable = new TelvaTra.Controls.CyritraButton();
            this.btNewColumn = new TelvaTra.Controls.CyritraButton();
            this.btRemove = new TelvaTra.Controls.CyritraButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.scControlPanel)).BeginInit();
            this.scControlPanel.Panel1.SuspendLayout();
            this.scControlPanel.Panel2.SuspendLayout();
            this.scControlPanel.SuspendLayout();
            this.pnAllControls.SuspendLayout();
            this.pnDatabase.SuspendLayout();
            this.gbProfile.SuspendLayout();
            this.pnFile.SuspendLayout();
            this.pnTop.SuspendLayout();
            this.pnTreeResult.SuspendLayout();
            this.contextMenuTreeViewResults.SuspendLayout();
            this.pnBottom.SuspendLayout();
            this.gbBottomLog.SuspendLayout();
            this.pnLayoutEditor.SuspendLayout();
            this.contextMenuTreeViewLayouts.SuspendLayout();
            this.gbExtractedText.SuspendLayout();
            this.pnLayoutEditorBottom.SuspendLayout();
            this.pnLayoutEditorTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // scControlPanel
            // 
            this.scControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scControlPanel.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scControlPanel.Location = new System.Drawing.Point(0, 0);
            this.scControlPanel.Name = "scControlPanel";
            this.scControlPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scControlPanel.Panel1
            // 
            this.scControlPanel.Panel1.Controls.Add(this.pnAllControls);
            this.scControlPanel.Panel1.Controls.Add(this.pnTreeResult);
            // 
            // scControlPanel.Panel2
            // 
            this.scControlPanel.Panel2.Controls.Add(this.gbBottomLog);
            this.scControlPanel.Size = new System.Drawing.Size(280, 700);
            this.scControlPanel.SplitterDistance = 350;
            this.scControlPanel.TabIndex = 0;
            this.scControlPanel.Resize += new System.EventHandler(this.scControlPanel_Resize);
            // 
            // pnAllControls
            // 
            this.pnAllControls.AutoScroll = true;
            this.pnAllControls.Controls.Add(this.pnDatabase);
            this.pnAllControls.Controls.Add(this.gbProfile);
            this.pnAllControls.Controls.Add(this.pnFile);
            this.pnAllControls.Controls.Add(this.pnTop);
            this.pnAllControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnAllControls.Location = new System.Drawing.Point(0, 0);
            this.pnAllControls.Name = "pnAllControls";
            this.pnAllControls.Size = new System.Drawing.Size(280, 350);
            this.pnAllControls.TabIndex = 0;
            // 
            // pnDatabase
            // 
            this.pnDatabase.Controls.Add(this.label2);
            this.pnDatabase.Controls.Add(this.btExtractData);
            this.pnDatabase.Controls.Add(this.btCheckStatement);
            this.pnDatabase.Controls.Add(this.btExport);
            this.pnDatabase.Controls.Add(this.btUserPreference);
            this.pnDatabase.Controls.Add(this.btCloseDB);
            this.pnDatabase.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDatabase.Location = new System.Drawing.Point(0, 210);
            this.pnDatabase.Name = "pnDatabase";
            this.pnDatabase.Size = new System.Drawing.Size(280, 124);
            this.pnDatabase.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(264, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "Data";
            // 
            // btExtractData
            // 
            this.btExtractData.Enabled = false;
            this.btExtractData.ImageAsChecked = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.ok_data;
            this.btExtractData.ImageAsDefault = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.extract_data;
            this.btExtractData.ImageAsUnChecked = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.failed_data;
            this.btExtractData.Location = new System.Drawing.Point(8, 24);
            this.btExtractData.Name = "btExtractData";
            this.btExtractData.Size = new System.Drawing.Size(84, 52);
            this.btExtractData.TabIndex = 1;
            this.btExtractData.Text = "Extract";
            this.btExtractData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.btExtractData, "Extract the data of the PDF with the loaded profile");
            this.btExtractData.Click += new System.EventHandler(this.btExtractData_Click);
            // 
            // btCheckStatement
            // 
            this.btCheckStatement.Enabled = false;
            this.btCheckStatement.ImageAsChecked = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.ok_data;
            this.btCheckStatement.ImageAsDefault = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.check_statement;
            this.btCheckStatement.ImageAsUnChecked = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.failed_data;
            this.btCheckStatement.Location = new System.Drawing.Point(98, 24);
            this.btCheckStatement.Name = "btCheckStatement";
            this.btCheckStatement.Size = new System.Drawing.Size(84, 52);
            this.btCheckStatement.TabIndex = 2;
            this.btCheckStatement.Text = "Check";
            this.btCheckStatement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.btCheckStatement, "Check the extracted data against the accounting database");
            this.btCheckStatement.Click += new System.EventHandler(this.btCheckStatement_Click);
            // 
            // btExport
            // 
            this.btExport.Enabled = false;
            this.btExport.ImageAsDefault = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.export_to_accounting;
            this.btExport.Location = new System.Drawing.Point(188, 24);
            this.btExport.Name = "btExport";
            this.btExport.Size = new System.Drawing.Size(84, 52);
            this.btExport.TabIndex = 3;
            this.btExport.Text = "Export";
            this.btExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.btExport, "Export the checked data to the accounting database");
            this.btExport.Click += new System.EventHandler(this.btExport_Click);
            // 
            // btUserPreference
            // 
            this.btUserPreference.ImageAsDefault = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.preferences;
            this.btUserPreference.Location = new System.Drawing.Point(61, 84);
            this.btUserPreference.Name = "btUserPreference";
            this.btUserPreference.Size = new System.Drawing.Size(32, 32);
            this.btUserPreference.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btUserPreference, "User preferences");
            this.btUserPreference.Click += new System.EventHandler(this.btUserPreference_Click);
            // 
            // btCloseDB
            // 
            this.btCloseDB.Enabled = false;
            this.btCloseDB.ImageAsChecked = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.close_data;
            this.btCloseDB.ImageAsDefault = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.data;
            this.btCloseDB.ImageAsUnChecked = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.data;
            this.btCloseDB.Location = new System.Drawing.Point(98, 84);
            this.btCloseDB.Name = "btCloseDB";
            this.btCloseDB.Size = new System.Drawing.Size(32, 32);
            this.btCloseDB.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btCloseDB, "Close the accounting database");
            this.btCloseDB.Click += new System.EventHandler(this.btCloseDB_Click);
            // 
            // gbProfile
            // 
            this.gbProfile.Controls.Add(this.label4);
            this.gbProfile.Controls.Add(this.tbTemplateSaveName);
            this.gbProfile.Controls.Add(this.label1);
            this.gbProfile.Controls.Add(this.tbDocType);
            this.gbProfile.Controls.Add(this.btNewProfile);
            this.gbProfile.Controls.Add(this.btOpenProfile);
            this.gbProfile.Controls.Add(this.btGotoLayoutEditor);
            this.gbProfile.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbProfile.ForeColor = System.Drawing.Color.White;
            this.gbProfile.Location = new System.Drawing.Point(0, 80);
            this.gbProfile.Name = "gbProfile";
            this.gbProfile.Size = new System.Drawing.Size(280, 130);
            this.gbProfile.TabIndex = 2;
            this.gbProfile.TabStop = false;
            this.gbProfile.Text = "Profile";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "Name";
            // 
            // tbTemplateSaveName
            // 
            this.tbTemplateSaveName.Location = new System.Drawing.Point(96, 20);
            this.tbTemplateSaveName.Name = "tbTemplateSaveName";
            this.tbTemplateSaveName.ReadOnly = true;
            this.tbTemplateSaveName.Size = new System.Drawing.Size(176, 20);
            this.tbTemplateSaveName.TabIndex = 1;
            this.tbTemplateSaveName.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "Type";
            // 
            // tbDocType
            // 
            this.tbDocType.Location = new System.Drawing.Point(96, 46);
            this.tbDocType.Name = "tbDocType";
            this.tbDocType.ReadOnly = true;
            this.tbDocType.Size = new System.Drawing.Size(176, 20);
            this.tbDocType.TabIndex = 3;
            this.tbDocType.TabStop = false;
            // 
            // btNewProfile
            // 
            this.btNewProfile.ImageAsDefault = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.new_profile;
            this.btNewProfile.Location = new System.Drawing.Point(8, 72);
            this.btNewProfile.Name = "btNewProfile";
            this.btNewProfile.Size = new System.Drawing.Size(84, 52);
            this.btNewProfile.TabIndex = 4;
            this.btNewProfile.Text = "New";
            this.btNewProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.btNewProfile, "Create a new profile for the open PDF");
            this.btNewProfile.Click += new System.EventHandler(this.btNewProfile_Click);
            // 
            // btOpenProfile
            // 
            this.btOpenProfile.ImageAsDefault = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.open_profile;
            this.btOpenProfile.Location = new System.Drawing.Point(98, 72);
            this.btOpenProfile.Name = "btOpenProfile";
            this.btOpenProfile.Size = new System.Drawing.Size(84, 52);
            this.btOpenProfile.TabIndex = 5;
            this.btOpenProfile.Text = "Open";
            this.btOpenProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.btOpenProfile, "Open a profile");
            this.btOpenProfile.Click += new System.EventHandler(this.btOpenProfile_Click);
            // 
            // btGotoLayoutEditor
            // 
            this.btGotoLayoutEditor.Enabled = false;
            this.btGotoLayoutEditor.ImageAsDefault = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.layout_editor;
            this.btGotoLayoutEditor.Location = new System.Drawing.Point(188, 72);
            this.btGotoLayoutEditor.Name = "btGotoLayoutEditor";
            this.btGotoLayoutEditor.Size = new System.Drawing.Size(84, 52);
            this.btGotoLayoutEditor.TabIndex = 6;
            this.btGotoLayoutEditor.Text = "Layout";
            this.btGotoLayoutEditor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.btGotoLayoutEditor, "Edit the layout of the loaded profile");
            this.btGotoLayoutEditor.Click += new System.EventHandler(this.btGotoLayoutEditor_Click);
            // 
            // pnFile
            // 
            this.pnFile.Controls.Add(this.label5);
            this.pnFile.Controls.Add(this.cbbOpenFile);
            this.pnFile.Controls.Add(this.btOpenPdf);
            this.pnFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFile.Location = new System.Drawing.Point(0, 24);
            this.pnFile.Name = "pnFile";
            this.pnFile.Size = new System.Drawing.Size(280, 56);
            this.pnFile.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(170, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "View file";
            // 
            // cbbOpenFile
            // 
            this.cbbOpenFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbOpenFile.Items.AddRange(new object[] {
            "Plugin settings",
            "PDF text extractor configuration",
            "Validation report",
            "Profile",
            "PDF text extractor source",
            "Generated PDF text extractor",
            "Output data",
            "Preselected accounts",
            "Log file"});
            this.cbbOpenFile.Location = new System.Drawing.Point(8, 24);
            this.cbbOpenFile.Name = "cbbOpenFile";
            this.cbbOpenFile.Size = new System.Drawing.Size(170, 21);
            this.cbbOpenFile.TabIndex = 1;
            this.cbbOpenFile.SelectedIndexChanged += new System.EventHandler(this.cbbOpenFile_SelectedIndexChanged);
            // 
            // btOpenPdf
            // 
            this.btOpenPdf.ImageAsDefault = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.open_pdf;
            this.btOpenPdf.Location = new System.Drawing.Point(188, 20);
            this.btOpenPdf.Name = "btOpenPdf";
            this.btOpenPdf.Size = new System.Drawing.Size(84, 28);
            this.btOpenPdf.TabIndex = 2;
            this.btOpenPdf.Text = "Open PDF";
            this.toolTip1.SetToolTip(this.btOpenPdf, "Open a PDF file");
            this.btOpenPdf.Click += new System.EventHandler(this.btOpenPdf_Click);
            // 
            // pnTop
            // 
            this.pnTop.Controls.Add(this.lbTitle);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Location = new System.Drawing.Point(0, 0);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(280, 24);
            this.pnTop.TabIndex = 0;
            // 
            // lbTitle
            // 
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTitle.Location = new System.Drawing.Point(0, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lbTitle.Size = new System.Drawing.Size(280, 24);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "Output data:";
            // 
            // pnTreeResult
            // 
            this.pnTreeResult.Controls.Add(this.treeViewResult);
            this.pnTreeResult.Controls.Add(this.pnBottom);
            this.pnTreeResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnTreeResult.Location = new System.Drawing.Point(0, 0);
            this.pnTreeResult.Name = "pnTreeResult";
            this.pnTreeResult.Size = new System.Drawing.Size(280, 350);
            this.pnTreeResult.TabIndex = 1;
            // 
            // treeViewResult
            // 
            this.treeViewResult.ContextMenuStrip = this.contextMenuTreeViewResults;
            this.treeViewResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewResult.HideSelection = false;
            this.treeViewResult.Location = new System.Drawing.Point(0, 0);
            this.treeViewResult.Name = "treeViewResult";
            this.treeViewResult.Size = new System.Drawing.Size(280, 314);
            this.treeViewResult.TabIndex = 0;
            this.treeViewResult.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewResult_NodeMouseDoubleClick);
            this.treeViewResult.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeViewResult_MouseUp);
            // 
            // contextMenuTreeViewResults
            // 
            this.contextMenuTreeViewResults.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.expandResultsMenuItem,
            this.collapseResultsMenuItem,
            this.toolStripSeparator3,
            this.expandAllResultsMenuItem,
            this.collapseAllResultsMenuItem});
            this.contextMenuTreeViewResults.Name = "contextMenuTreeViewResults";
            this.contextMenuTreeViewResults.Size = new System.Drawing.Size(137, 98);
            // 
            // expandResultsMenuItem
            // 
            this.expandResultsMenuItem.Name = "expandResultsMenuItem";
            this.expandResultsMenuItem.Size = new System.Drawing.Size(136, 22);
            this.expandResultsMenuItem.Text = "Expand";
            this.expandResultsMenuItem.Click += new System.EventHandler(this.expandResultsMenuItem_Click);
            // 
            // collapseResultsMenuItem
            // 
            this.collapseResultsMenuItem.Name = "collapseResultsMenuItem";
            this.collapseResultsMenuItem.Size = new System.Drawing.Size(136, 22);
            this.collapseResultsMenuItem.Text = "Collapse";
            this.collapseResultsMenuItem.Click += new System.EventHandler(this.collapseResultsMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(133, 6);
            // 
            // expandAllResultsMenuItem
            // 
            this.expandAllResultsMenuItem.Name = "expandAllResultsMenuItem";
            this.expandAllResultsMenuItem.Size = new System.Drawing.Size(136, 22);
            this.expandAllResultsMenuItem.Text = "Expand all";
            this.expandAllResultsMenuItem.Click += new System.EventHandler(this.expandAllResultsMenuItem_Click);
            // 
            // collapseAllResultsMenuItem
            // 
            this.collapseAllResultsMenuItem.Name = "collapseAllResultsMenuItem";
            this.collapseAllResultsMenuItem.Size = new System.Drawing.Size(136, 22);
            this.collapseAllResultsMenuItem.Text = "Collapse all";
            this.collapseAllResultsMenuItem.Click += new System.EventHandler(this.collapseAllResultsMenuItem_Click);
            // 
            // pnBottom
            // 
            this.pnBottom.Controls.Add(this.btCloseTreeResult);
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBottom.Location = new System.Drawing.Point(0, 314);
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(280, 36);
            this.pnBottom.TabIndex = 1;
            // 
            // btCloseTreeResult
            // 
            this.btCloseTreeResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCloseTreeResult.ImageAsDefault = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.cancel_16x;
            this.btCloseTreeResult.Location = new System.Drawing.Point(188, 4);
            this.btCloseTreeResult.Name = "btCloseTreeResult";
            this.btCloseTreeResult.Size = new System.Drawing.Size(84, 28);
            this.btCloseTreeResult.TabIndex = 0;
            this.btCloseTreeResult.Text = "Close";
            this.btCloseTreeResult.Click += new System.EventHandler(this.btCloseTreeResult_Click);
            // 
            // gbBottomLog
            // 
            this.gbBottomLog.Controls.Add(this.pnLog);
            this.gbBottomLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBottomLog.ForeColor = System.Drawing.Color.White;
            this.gbBottomLog.Location = new System.Drawing.Point(0, 0);
            this.gbBottomLog.Name = "gbBottomLog";
            this.gbBottomLog.Size = new System.Drawing.Size(280, 346);
            this.gbBottomLog.TabIndex = 0;
            this.gbBottomLog.TabStop = false;
            this.gbBottomLog.Text = "Log";
            // 
            // pnLog
            // 
            this.pnLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnLog.Location = new System.Drawing.Point(3, 16);
            this.pnLog.Name = "pnLog";
            this.pnLog.Size = new System.Drawing.Size(274, 327);
            this.pnLog.TabIndex = 0;
            // 
            // pnLayoutEditor
            // 
            this.pnLayoutEditor.Controls.Add(this.treeViewLayout);
            this.pnLayoutEditor.Controls.Add(this.gbExtractedText);
            this.pnLayoutEditor.Controls.Add(this.pnLayoutEditorBottom);
            this.pnLayoutEditor.Controls.Add(this.pnLayoutEditorTop);
            this.pnLayoutEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnLayoutEditor.Location = new System.Drawing.Point(0, 0);
            this.pnLayoutEditor.Name = "pnLayoutEditor";
            this.pnLayoutEditor.Size = new System.Drawing.Size(280, 700);
            this.pnLayoutEditor.TabIndex = 1;
            // 
            // treeViewLayout
            // 
            this.treeViewLayout.ContextMenuStrip = this.contextMenuTreeViewLayouts;
            this.treeViewLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewLayout.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.treeViewLayout.HideSelection = false;
            this.treeViewLayout.Location = new System.Drawing.Point(0, 92);
            this.treeViewLayout.Name = "treeViewLayout";
            this.treeViewLayout.Size = new System.Drawing.Size(280, 428);
            this.treeViewLayout.TabIndex = 1;
            this.treeViewLayout.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewLayout_BeforeCollapse);
            this.treeViewLayout.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewLayout_BeforeExpand);
            this.treeViewLayout.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.treeViewLayout_DrawNode);
            this.treeViewLayout.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewLayout_AfterSelect);
            this.treeViewLayout.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewLayout_NodeMouseDoubleClick);
            this.treeViewLayout.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewLayout_MouseDown);
            // 
            // contextMenuTreeViewLayouts
            // 
            this.contextMenuTreeViewLayouts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.layoutsMenuItemEdit,
            this.toolStripSeparator2,
            this.layoutsMenuItemNewPage,
            this.layoutsMenuItemNewField,
            this.layoutsMenuItemNewTable,
            this.layoutsMenuItemNewColumn,
            this.toolStripSeparator4,
            this.layoutsMenuItemCopyNode,
            this.layoutsMenuItemPasteNode,
            this.layoutsMenuItemRemove,
            this.toolStripSeparator1,
            this.layoutsMenuItemExpand,
            this.layoutsMenuItemCollapse,
            this.layoutsMenuItemExpandAll,
            this.layoutsMenuItemCollapseAll});
            this.contextMenuTreeViewLayouts.Name = "contextMenuTreeViewLayouts";
            this.contextMenuTreeViewLayouts.Size = new System.Drawing.Size(153, 286);
            this.contextMenuTreeViewLayouts.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuTreeViewLayouts_Opening);
            // 
            // layoutsMenuItemEdit
            // 
            this.layoutsMenuItemEdit.Name = "layoutsMenuItemEdit";
            this.layoutsMenuItemEdit.Size = new System.Drawing.Size(152, 22);
            this.layoutsMenuItemEdit.Text = "Edit";
            this.layoutsMenuItemEdit.Click += new System.EventHandler(this.layoutsMenuItemEdit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
            // 
            // layoutsMenuItemNewPage
            // 
            this.layoutsMenuItemNewPage.Name = "layoutsMenuItemNewPage";
            this.layoutsMenuItemNewPage.Size = new System.Drawing.Size(152, 22);
            this.layoutsMenuItemNewPage.Text = "New page layout";
            this.layoutsMenuItemNewPage.Click += new System.EventHandler(this.layoutsMenuItemNewPage_Click);
            // 
            // layoutsMenuItemNewField
            // 
            this.layoutsMenuItemNewField.Name = "layoutsMenuItemNewField";
            this.layoutsMenuItemNewField.Size = new System.Drawing.Size(152, 22);
            this.layoutsMenuItemNewField.Text = "New field";
            this.layoutsMenuItemNewField.Click += new System.EventHandler(this.layoutsMenuItemNewField_Click);
            // 
            // layoutsMenuItemNewTable
            // 
            this.layoutsMenuItemNewTable.Name = "layoutsMenuItemNewTable";
            this.layoutsMenuItemNewTable.Size = new System.Drawing.Size(152, 22);
            this.layoutsMenuItemNewTable.Text = "New table";
            this.layoutsMenuItemNewTable.Click += new System.EventHandler(this.layoutsMenuItemNewTable_Click);
            // 
            // layoutsMenuItemNewColumn
            // 
            this.layoutsMenuItemNewColumn.Name = "layoutsMenuItemNewColumn";
            this.layoutsMenuItemNewColumn.Size = new System.Drawing.Size(152, 22);
            this.layoutsMenuItemNewColumn.Text = "New column";
            this.layoutsMenuItemNewColumn.Click += new System.EventHandler(this.layoutsMenuItemNewColumn_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(149, 6);
            // 
            // layoutsMenuItemCopyNode
            // 
            this.layoutsMenuItemCopyNode.Name = "layoutsMenuItemCopyNode";
            this.layoutsMenuItemCopyNode.Size = new System.Drawing.Size(152, 22);
            this.layoutsMenuItemCopyNode.Text = "Copy";
            this.layoutsMenuItemCopyNode.Click += new System.EventHandler(this.layoutsMenuItemCopyNode_Click);
            // 
            // layoutsMenuItemPasteNode
            // 
            this.layoutsMenuItemPasteNode.Name = "layoutsMenuItemPasteNode";
            this.layoutsMenuItemPasteNode.Size = new System.Drawing.Size(152, 22);
            this.layoutsMenuItemPasteNode.Text = "Paste";
            this.layoutsMenuItemPasteNode.Click += new System.EventHandler(this.layoutsMenuItemPasteNode_Click);
            // 
            // layoutsMenuItemRemove
            // 
            this.layoutsMenuItemRemove.Name = "layoutsMenuItemRemove";
            this.layoutsMenuItemRemove.Size = new System.Drawing.Size(152, 22);
            this.layoutsMenuItemRemove.Text = "Remove";
            this.layoutsMenuItemRemove.Click += new System.EventHandler(this.layoutsMenuItemRemove_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // layoutsMenuItemExpand
            // 
            this.layoutsMenuItemExpand.Name = "layoutsMenuItemExpand";
            this.layoutsMenuItemExpand.Size = new System.Drawing.Size(152, 22);
            this.layoutsMenuItemExpand.Text = "Expand";
            this.layoutsMenuItemExpand.Click += new System.EventHandler(this.layoutsMenuItemExpand_Click);
            // 
            // layoutsMenuItemCollapse
            // 
            this.layoutsMenuItemCollapse.Name = "layoutsMenuItemCollapse";
            this.layoutsMenuItemCollapse.Size = new System.Drawing.Size(152, 22);
            this.layoutsMenuItemCollapse.Text = "Collapse";
            this.layoutsMenuItemCollapse.Click += new System.EventHandler(this.layoutsMenuItemCollapse_Click);
            // 
            // layoutsMenuItemExpandAll
            // 
            this.layoutsMenuItemExpandAll.Name = "layoutsMenuItemExpandAll";
            this.layoutsMenuItemExpandAll.Size = new System.Drawing.Size(152, 22);
            this.layoutsMenuItemExpandAll.Text = "Expand all";
            this.layoutsMenuItemExpandAll.Click += new System.EventHandler(this.layoutsMenuItemExpandAll_Click);
            // 
            // layoutsMenuItemCollapseAll
            // 
            this.layoutsMenuItemCollapseAll.Name = "layoutsMenuItemCollapseAll";
            this.layoutsMenuItemCollapseAll.Size = new System.Drawing.Size(152, 22);
            this.layoutsMenuItemCollapseAll.Text = "Collapse all";
            this.layoutsMenuItemCollapseAll.Click += new System.EventHandler(this.layoutsMenuItemCollapseAll_Click);
            // 
            // gbExtractedText
            // 
            this.gbExtractedText.Controls.Add(this.lbExtractedText);
            this.gbExtractedText.Controls.Add(this.listBoxExtracted);
            this.gbExtractedText.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbExtractedText.ForeColor = System.Drawing.Color.White;
            this.gbExtractedText.Location = new System.Drawing.Point(0, 520);
            this.gbExtractedText.Name = "gbExtractedText";
            this.gbExtractedText.Size = new System.Drawing.Size(280, 140);
            this.gbExtractedText.TabIndex = 2;
            this.gbExtractedText.TabStop = false;
            this.gbExtractedText.Text = "Preview of extracted text";
            // 
            // lbExtractedText
            // 
            this.lbExtractedText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbExtractedText.Location = new System.Drawing.Point(3, 16);
            this.lbExtractedText.Name = "lbExtractedText";
            this.lbExtractedText.Size = new System.Drawing.Size(274, 121);
            this.lbExtractedText.TabIndex = 0;
            this.lbExtractedText.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // listBoxExtracted
            // 
            this.listBoxExtracted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxExtracted.Location = new System.Drawing.Point(3, 16);
            this.listBoxExtracted.Name = "listBoxExtracted";
            this.listBoxExtracted.Size = new System.Drawing.Size(274, 121);
            this.listBoxExtracted.TabIndex = 1;
            // 
            // pnLayoutEditorBottom
            // 
            this.pnLayoutEditorBottom.Controls.Add(this.btSaveProfile_LayoutEditor);
            this.pnLayoutEditorBottom.Controls.Add(this.btLayoutEditorClose);
            this.pnLayoutEditorBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnLayoutEditorBottom.Location = new System.Drawing.Point(0, 660);
            this.pnLayoutEditorBottom.Name = "pnLayoutEditorBottom";
            this.pnLayoutEditorBottom.Size = new System.Drawing.Size(280, 40);
            this.pnLayoutEditorBottom.TabIndex = 3;
            // 
            // btSaveProfile_LayoutEditor
            // 
            this.btSaveProfile_LayoutEditor.Enabled = false;
            this.btSaveProfile_LayoutEditor.ImageAsDefault = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.save_16x;
            this.btSaveProfile_LayoutEditor.Location = new System.Drawing.Point(8, 6);
            this.btSaveProfile_LayoutEditor.Name = "btSaveProfile_LayoutEditor";
            this.btSaveProfile_LayoutEditor.Size = new System.Drawing.Size(120, 28);
            this.btSaveProfile_LayoutEditor.TabIndex = 0;
            this.btSaveProfile_LayoutEditor.Text = "Save profile";
            this.btSaveProfile_LayoutEditor.Click += new System.EventHandler(this.btSaveProfile_LayoutEditor_Click);
            // 
            // btLayoutEditorClose
            // 
            this.btLayoutEditorClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btLayoutEditorClose.ImageAsDefault = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.cancel_16x;
            this.btLayoutEditorClose.Location = new System.Drawing.Point(188, 6);
            this.btLayoutEditorClose.Name = "btLayoutEditorClose";
            this.btLayoutEditorClose.Size = new System.Drawing.Size(84, 28);
            this.btLayoutEditorClose.TabIndex = 1;
            this.btLayoutEditorClose.Text = "Close";
            this.btLayoutEditorClose.Click += new System.EventHandler(this.btLayoutEditorClose_Click);
            // 
            // pnLayoutEditorTop
            // 
            this.pnLayoutEditorTop.Controls.Add(this.lblLayoutEditorStatus);
            this.pnLayoutEditorTop.Controls.Add(this.btNewPageLayout);
            this.pnLayoutEditorTop.Controls.Add(this.btNewField);
            this.pnLayoutEditorTop.Controls.Add(this.btNewTable);
            this.pnLayoutEditorTop.Controls.Add(this.btNewColumn);
            this.pnLayoutEditorTop.Controls.Add(this.btRemove);
            this.pnLayoutEditorTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnLayoutEditorTop.Location = new System.Drawing.Point(0, 0);
            this.pnLayoutEditorTop.Name = "pnLayoutEditorTop";
            this.pnLayoutEditorTop.Size = new System.Drawing.Size(280, 92);
            this.pnLayoutEditorTop.TabIndex = 0;
            // 
            // lblLayoutEditorStatus
            // 
            this.lblLayoutEditorStatus.Location = new System.Drawing.Point(8, 4);
            this.lblLayoutEditorStatus.Name = "lblLayoutEditorStatus";
            this.lblLayoutEditorStatus.Size = new System.Drawing.Size(264, 20);
            this.lblLayoutEditorStatus.TabIndex = 0;
            // 
            // btNewPageLayout
            // 
            this.btNewPageLayout.ImageAsDefault = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.layout;
            this.btNewPageLayout.Location = new System.Drawing.Point(8, 28);
            this.btNewPageLayout.Name = "btNewPageLayout";
            this.btNewPageLayout.Size = new System.Drawing.Size(84, 28);
            this.btNewPageLayout.TabIndex = 1;
            this.btNewPageLayout.Text = "Page";
            this.toolTip1.SetToolTip(this.btNewPageLayout, "New page layout");
            this.btNewPageLayout.Click += new System.EventHandler(this.btActionButtonsLayout_Click);
            // 
            // btNewField
            // 
            this.btNewField.ImageAsDefault = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.add_16x;
            this.btNewField.Location = new System.Drawing.Point(98, 28);
            this.btNewField.Name = "btNewField";
            this.btNewField.Size = new System.Drawing.Size(84, 28);
            this.btNewField.TabIndex = 2;
            this.btNewField.Text = "Field";
            this.toolTip1.SetToolTip(this.btNewField, "New field: draw its frame on the page");
            this.btNewField.Click += new System.EventHandler(this.btActionButtonsLayout_Click);
            // 
            // btNewTable
            // 
            this.btNewTable.ImageAsDefault = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.table_x16;
            this.btNewTable.Location = new System.Drawing.Point(188, 28);
            this.btNewTable.Name = "btNewTable";
            this.btNewTable.Size = new System.Drawing.Size(84, 28);
            this.btNewTable.TabIndex = 3;
            this.btNewTable.Text = "Table";
            this.toolTip1.SetToolTip(this.btNewTable, "New table: draw its first column on the page");
            this.btNewTable.Click += new System.EventHandler(this.btActionButtonsLayout_Click);
            // 
            // btNewColumn
            // 
            this.btNewColumn.ImageAsDefault = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.swap_vertical;
            this.btNewColumn.Location = new System.Drawing.Point(8, 60);
            this.btNewColumn.Name = "btNewColumn";
            this.btNewColumn.Size = new System.Drawing.Size(84, 28);
            this.btNewColumn.TabIndex = 4;
            this.btNewColumn.Text = "Column";
            this.toolTip1.SetToolTip(this.btNewColumn, "New column of the selected table");
            this.btNewColumn.Click += new System.EventHandler(this.btActionButtonsLayout_Click);
            // 
            // btRemove
            // 
            this.btRemove.ImageAsDefault = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.clean_16x;
            this.btRemove.Location = new System.Drawing.Point(98, 60);
            this.btRemove.Name = "btRemove";
            this.btRemove.Size = new System.Drawing.Size(84, 28);
            this.btRemove.TabIndex = 5;
            this.btRemove.Text = "Remove";
            this.toolTip1.SetToolTip(this.btRemove, "Remove the selected frames or node");
            this.btRemove.Click += new System.EventHandler(this.btRemove_Click);
            // 
            // acAccountingControlPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.Controls.Add(this.scControlPanel);
            this.Controls.Add(this.pnLayoutEditor);
            this.Name = "acAccountingControlPanel";
            this.Size = new System.Drawing.Size(280, 700);
            this.Load += new System.EventHandler(this.acAccountingControlPanel_Load);
            this.scControlPanel.Panel1.ResumeLayout(false);
            this.scControlPanel.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scControlPanel)).EndInit();
            this.scControlPanel.ResumeLayout(false);
            this.pnAllControls.ResumeLayout(false);
            this.pnDatabase.ResumeLayout(false);
            this.gbProfile.ResumeLayout(false);
            this.gbProfile.PerformLayout();
            this.pnFile.ResumeLayout(false);
            this.pnTop.ResumeLayout(false);
            this.pnTreeResult.ResumeLayout(false);
            this.contextMenuTreeViewResults.ResumeLayout(false);
            this.pnBottom.ResumeLayout(false);
            this.gbBottomLog.ResumeLayout(false);
            this.pnLayoutEditor.ResumeLayout(false);
            this.contextMenuTreeViewLayouts.ResumeLayout(false);
            this.gbExtractedText.ResumeLayout(false);
            this.pnLayoutEditorBottom.ResumeLayout(false);
            this.pnLayoutEditorTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
