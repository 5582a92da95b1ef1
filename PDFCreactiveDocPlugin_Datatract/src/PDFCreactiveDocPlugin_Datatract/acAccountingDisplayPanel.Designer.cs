namespace PDFCreactiveDocPlugin_Datatract
{
    partial class acAccountingDisplayPanel
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(acAccountingDisplayPanel));
            this.splitContainer4Result = new System.Windows.Forms.SplitContainer();
            this.rtbProfile = new System.Windows.Forms.RichTextBox();
            this.panelLeftHeader = new System.Windows.Forms.Panel();
            this.cyritraBtModify = new TelvaTra.Controls.CyritraButton();
            this.btResaveProfile = new TelvaTra.Controls.CyritraButton();
            this.btProfileInTreeView = new TelvaTra.Controls.CyritraButton();
            this.tbLoadedFile = new System.Windows.Forms.TextBox();
            this.lbLoadedProfile = new TelvaTra.Controls.CyritraLabel();
            this.webBrowserResult = new System.Windows.Forms.WebBrowser();
            this.rtbResult = new System.Windows.Forms.RichTextBox();
            this.panelRightHeader = new System.Windows.Forms.Panel();
            this.tbFileToDisplay = new System.Windows.Forms.TextBox();
            this.btDetail = new TelvaTra.Controls.CyritraButton();
            this.lbResultFile = new TelvaTra.Controls.CyritraLabel();
            this.pnObjectDetail = new System.Windows.Forms.Panel();
            this.pnAccountingEntries = new System.Windows.Forms.Panel();
            this.tbAEEndDate = new System.Windows.Forms.TextBox();
            this.cyritraLabel5 = new TelvaTra.Controls.CyritraLabel();
            this.tbAEStartDate = new System.Windows.Forms.TextBox();
            this.cyritraLabel6 = new TelvaTra.Controls.CyritraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbAECheckNone = new TelvaTra.Controls.CyritraRadioButton();
            this.label40 = new TelvaTra.Controls.CyritraLabel();
            this.rbAECheckAll = new TelvaTra.Controls.CyritraRadioButton();
            this.rbAECheckDummy = new TelvaTra.Controls.CyritraRadioButton();
            this.tbSourceOfTransaction = new System.Windows.Forms.TextBox();
            this.label41 = new TelvaTra.Controls.CyritraLabel();
            this.lvFinalDataAEItems = new System.Windows.Forms.ListView();
            this.colHdrAEGroup = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colHdrAELineNo = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colHdrAEDate = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colHdrAEDesc = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colHdrAEAccNum = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colHdrAEDebit = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colHdrAECredit = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colHdrAENumExRate = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.btViewInTreeView = new TelvaTra.Controls.CyritraButton();
            this.label5 = new TelvaTra.Controls.CyritraLabel();
            this.tbEndOfFiscalYear = new System.Windows.Forms.TextBox();
            this.label30 = new TelvaTra.Controls.CyritraLabel();
            this.tbCompany = new System.Windows.Forms.TextBox();
            this.label35 = new TelvaTra.Controls.CyritraLabel();
            this.pnBankStatementForm = new System.Windows.Forms.Panel();
            this.tbBankEndDate = new System.Windows.Forms.TextBox();
            this.cyritraLabel2 = new TelvaTra.Controls.CyritraLabel();
            this.tbBankStartDate = new System.Windows.Forms.TextBox();
            this.btMoreDetailsBankStm = new TelvaTra.Controls.CyritraButton();
            this.cyritraLabel1 = new TelvaTra.Controls.CyritraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbBankCheckNone = new TelvaTra.Controls.CyritraRadioButton();
            this.label38 = new TelvaTra.Controls.CyritraLabel();
            this.rbBankCheckAll = new TelvaTra.Controls.CyritraRadioButton();
            this.rbBanksCheckDummy = new TelvaTra.Controls.CyritraRadioButton();
            this.btModifyBankStmPreselect = new TelvaTra.Controls.CyritraButton();
            this.tbBankAccId = new System.Windows.Forms.TextBox();
            this.label36 = new TelvaTra.Controls.CyritraLabel();
            this.tbClosingBal = new System.Windows.Forms.TextBox();
            this.label3 = new TelvaTra.Controls.CyritraLabel();
            this.label15 = new TelvaTra.Controls.CyritraLabel();
            this.tbOpeningBal = new System.Windows.Forms.TextBox();
            this.label17 = new TelvaTra.Controls.CyritraLabel();
            this.tbAccNumber = new System.Windows.Forms.TextBox();
            this.label22 = new TelvaTra.Controls.CyritraLabel();
            this.tbBankName = new System.Windows.Forms.TextBox();
            this.label23 = new TelvaTra.Controls.CyritraLabel();
            this.dgvBanksStmt = new System.Windows.Forms.DataGridView();
            this.checkboxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bankLineNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankItemDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankItemDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankItemWithdrawals = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankItemDeposits = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankItemBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankItemAccNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankItemExchRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkbBankReconcile = new TelvaTra.Controls.CyritraCheckBox();
            this.pnCreditCard = new System.Windows.Forms.Panel();
            this.tbCcEndDate = new System.Windows.Forms.TextBox();
            this.cyritraLabel3 = new TelvaTra.Controls.CyritraLabel();
            this.tbCcStartDate = new System.Windows.Forms.TextBox();
            this.cyritraLabel4 = new TelvaTra.Controls.CyritraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbCCCheckNone = new TelvaTra.Controls.CyritraRadioButton();
            this.label39 = new TelvaTra.Controls.CyritraLabel();
            this.rbCCCheckAll = new TelvaTra.Controls.CyritraRadioButton();
            this.rbCCCheckDummy = new TelvaTra.Controls.CyritraRadioButton();
            this.chkbCreditCardReconcile = new TelvaTra.Controls.CyritraCheckBox();
            this.label25 = new TelvaTra.Controls.CyritraLabel();
            this.tbLinkAccNo = new System.Windows.Forms.TextBox();
            this.btModidfyPreset = new TelvaTra.Controls.CyritraButton();
            this.btCreditCardViewInTree = new TelvaTra.Controls.CyritraButton();
            this.label27 = new TelvaTra.Controls.CyritraLabel();
            this.tbStartBalance = new System.Windows.Forms.TextBox();
            this.label29 = new TelvaTra.Controls.CyritraLabel();
            this.tbEndBalance = new System.Windows.Forms.TextBox();
            this.label31 = new TelvaTra.Controls.CyritraLabel();
            this.tbCardNo = new System.Windows.Forms.TextBox();
            this.label33 = new TelvaTra.Controls.CyritraLabel();
            this.tbCardName = new System.Windows.Forms.TextBox();
            this.label34 = new TelvaTra.Controls.CyritraLabel();
            this.dgvCreditCard = new System.Windows.Forms.DataGridView();
            this.creditColCheckbox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.creditColLineNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditColTransactionDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditColDetails = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditColAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditColAccountNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditColExchRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnInvoiceForm = new System.Windows.Forms.Panel();
            this.btShowObject = new TelvaTra.Controls.CyritraButton();
            this.btInvoiceModifyPreselect = new TelvaTra.Controls.CyritraButton();
            this.cbbTransaction = new System.Windows.Forms.ComboBox();
            this.tbVendorCustomer = new System.Windows.Forms.TextBox();
            this.tbInvoiceNo = new System.Windows.Forms.TextBox();
            this.tbDate = new System.Windows.Forms.TextBox();
            this.tbTax1 = new System.Windows.Forms.TextBox();
            this.tbTax2 = new System.Windows.Forms.TextBox();
            this.tbDiscount = new System.Windows.Forms.TextBox();
            this.tbShipping = new System.Windows.Forms.TextBox();
            this.tbTotal = new System.Windows.Forms.TextBox();
            this.label1 = new TelvaTra.Controls.CyritraLabel();
            this.label13 = new TelvaTra.Controls.CyritraLabel();
            this.label6 = new TelvaTra.Controls.CyritraLabel();
            this.label26 = new TelvaTra.Controls.CyritraLabel();
            this.label18 = new TelvaTra.Controls.CyritraLabel();
            this.label12 = new TelvaTra.Controls.CyritraLabel();
            this.lbVendorCustomer = new TelvaTra.Controls.CyritraLabel();
            this.lbInvoiceType = new TelvaTra.Controls.CyritraLabel();
            this.label7 = new TelvaTra.Controls.CyritraLabel();
            this.cbbPaymentMethod = new System.Windows.Forms.ComboBox();
            this.label8 = new TelvaTra.Controls.CyritraLabel();
            this.label14 = new TelvaTra.Controls.CyritraLabel();
            this.label9 = new TelvaTra.Controls.CyritraLabel();
            this.tbFreight = new System.Windows.Forms.TextBox();
            this.tbTotalTax = new System.Windows.Forms.TextBox();
            this.tbSubtotal = new System.Windows.Forms.TextBox();
            this.label11 = new TelvaTra.Controls.CyritraLabel();
            this.label10 = new TelvaTra.Controls.CyritraLabel();
            this.dgvInvoiceItems = new System.Windows.Forms.DataGridView();
            this.itemNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tax2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.openingBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Account = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExchangeRateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbAccName = new System.Windows.Forms.TextBox();
            this.tbTotalWithdrawals = new System.Windows.Forms.TextBox();
            this.tbTotalDeposits = new System.Windows.Forms.TextBox();
            this.pnTabulaItems = new System.Windows.Forms.Panel();
            this.lvTabularAEItems = new System.Windows.Forms.ListView();
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader10 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader11 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader12 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader15 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvCreditCardItems = new System.Windows.Forms.ListView();
            this.colHdrTransDate = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colHdrDetails = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colHdrCreditCardAmount = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colHdrAccNumber = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.pnBottom = new System.Windows.Forms.Panel();
            this.btCloseListviewTabular = new TelvaTra.Controls.CyritraButton();
            this.lvInvoiceItems = new System.Windows.Forms.ListView();
            this.colHdrItem = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colHdrQuantity = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colHdrDescription = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colHdrUnitPrice = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colHdrTax1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colHdrTax2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colHdrTaxAmount = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colHdrAmount = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvGenericItem = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvBankStatementItems = new System.Windows.Forms.ListView();
            this.colHdrDate = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colHdrDesc = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colHdrWithdrawals = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colHdrDeposits = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colHdrBal = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.pnXml = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cyritraBtShowBoth = new TelvaTra.Controls.CyritraButton();
            this.chkbExpand = new TelvaTra.Controls.CyritraCheckBox();
            this.pnFooter = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.gbTempBackup = new System.Windows.Forms.GroupBox();
            this.label24 = new TelvaTra.Controls.CyritraLabel();
            this.label20 = new TelvaTra.Controls.CyritraLabel();
            this.label19 = new TelvaTra.Controls.CyritraLabel();
            this.pnShow = new System.Windows.Forms.Panel();
            this.label42 = new System.Windows.Forms.Label();
            this.chkbShowFinalData = new TelvaTra.Controls.CyritraRadioButton();
            this.chkbShowResullXml = new TelvaTra.Controls.CyritraRadioButton();
            this.chkbShowTabular = new TelvaTra.Controls.CyritraRadioButton();
            this.chkbShowProfile = new TelvaTra.Controls.CyritraRadioButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4Result)).BeginInit();
            this.splitContainer4Result.Panel1.SuspendLayout();
            this.splitContainer4Result.Panel2.SuspendLayout();
            this.splitContainer4Result.SuspendLayout();
            this.panelLeftHeader.SuspendLayout();
            this.panelRightHeader.SuspendLayout();
            this.pnObjectDetail.SuspendLayout();
            this.pnAccountingEntries.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnBankStatementForm.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBanksStmt)).BeginInit();
            this.pnCreditCard.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreditCard)).BeginInit();
            this.pnInvoiceForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoiceItems)).BeginInit();
            this.pnTabulaItems.SuspendLayout();
            this.pnBottom.SuspendLayout();
            this.pnXml.SuspendLayout();
            this.pnFooter.SuspendLayout();
            this.gbTempBackup.SuspendLayout();
            this.pnShow.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer4Result
            // 
            this.splitContainer4Result.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.splitContainer4Result.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4Result.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4Result.Name = "splitContainer4Result";
            // 
            // splitContainer4Result.Panel1
            // 
            this.splitContainer4Result.Panel1.Controls.Add(this.rtbProfile);
            this.splitContainer4Result.Panel1.Controls.Add(this.panelLeftHeader);
            this.splitContainer4Result.Panel1MinSize = 30;
            // 
            // splitContainer4Result.Panel2
            // 
            this.splitContainer4Result.Panel2.Controls.Add(this.webBrowserResult);
            this.splitContainer4Result.Panel2.Controls.Add(this.rtbResult);
            this.splitContainer4Result.Panel2.Controls.Add(this.panelRightHeader);
            this.splitContainer4Result.Panel2MinSize = 30;
            this.splitContainer4Result.Size = new System.Drawing.Size(836, 326);
            this.splitContainer4Result.SplitterDistance = 413;
            this.splitContainer4Result.SplitterWidth = 8;
            this.splitContainer4Result.TabIndex = 4;
            this.splitContainer4Result.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer4Result_SplitterMoved);
            // 
            // rtbProfile
            // 
            this.rtbProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbProfile.Location = new System.Drawing.Point(0, 50);
            this.rtbProfile.Name = "rtbProfile";
            this.rtbProfile.Size = new System.Drawing.Size(413, 276);
            this.rtbProfile.TabIndex = 0;
            this.rtbProfile.Text = "";
            // Mono's RichTextBox throws when wrapped lines are coloured.
            this.rtbProfile.WordWrap = false;
            this.rtbProfile.TextChanged += new System.EventHandler(this.rtbProfile_TextChanged);
            // 
            // panelLeftHeader
            // 
            this.panelLeftHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.panelLeftHeader.Controls.Add(this.cyritraBtModify);
            this.panelLeftHeader.Controls.Add(this.btResaveProfile);
            this.panelLeftHeader.Controls.Add(this.btProfileInTreeView);
            this.panelLeftHeader.Controls.Add(this.tbLoadedFile);
            this.panelLeftHeader.Controls.Add(this.lbLoadedProfile);
            this.panelLeftHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLeftHeader.Location = new System.Drawing.Point(0, 0);
            this.panelLeftHeader.Name = "panelLeftHeader";
            this.panelLeftHeader.Size = new System.Drawing.Size(413, 50);
            this.panelLeftHeader.TabIndex = 1;
            // 
            // cyritraBtModify
            // 
            this.cyritraBtModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cyritraBtModify.AutoSize = true;
            this.cyritraBtModify.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cyritraBtModify.BackColorSameAsParent = false;
            this.cyritraBtModify.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.cyritraBtModify.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.cyritraBtModify.BackgroundImageLayout = null;
            this.cyritraBtModify.BorderSize = 1;
            this.cyritraBtModify.DistanceBetweenImageAndText = 2;
            this.cyritraBtModify.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.cyritraBtModify.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cyritraBtModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cyritraBtModify.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cyritraBtModify.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.cyritraBtModify.Image = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.modify_16x;
            this.cyritraBtModify.ImageAsChecked = null;
            this.cyritraBtModify.ImageAsDefault = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.modify_16x;
            this.cyritraBtModify.ImageAsUnChecked = null;
            this.cyritraBtModify.Location = new System.Drawing.Point(154, 12);
            this.cyritraBtModify.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cyritraBtModify.MouseDownBackColor = System.Drawing.Color.Black;
            this.cyritraBtModify.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cyritraBtModify.Name = "cyritraBtModify";
            this.cyritraBtModify.OpacityWhenDisabled = 0.6F;
            this.cyritraBtModify.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.cyritraBtModify.Size = new System.Drawing.Size(80, 28);
            this.cyritraBtModify.TabIndex = 7;
            this.cyritraBtModify.Text = "Modify";
            this.cyritraBtModify.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.cyritraBtModify, "Show the result xml file in a treeview");
            this.cyritraBtModify.UseVisualStyleBackColor = false;
            this.cyritraBtModify.Click += new System.EventHandler(this.cyritraBtModify_Click);
            // 
            // btResaveProfile
            // 
            this.btResaveProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btResaveProfile.AutoSize = true;
            this.btResaveProfile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btResaveProfile.BackColorSameAsParent = false;
            this.btResaveProfile.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btResaveProfile.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btResaveProfile.BackgroundImageLayout = null;
            this.btResaveProfile.BorderSize = 1;
            this.btResaveProfile.DistanceBetweenImageAndText = 2;
            this.btResaveProfile.Enabled = false;
            this.btResaveProfile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btResaveProfile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btResaveProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btResaveProfile.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btResaveProfile.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.btResaveProfile.Image = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.save_16x;
            this.btResaveProfile.ImageAsChecked = null;
            this.btResaveProfile.ImageAsDefault = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.save_16x;
            this.btResaveProfile.ImageAsUnChecked = null;
            this.btResaveProfile.Location = new System.Drawing.Point(322, 12);
            this.btResaveProfile.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btResaveProfile.MouseDownBackColor = System.Drawing.Color.Black;
            this.btResaveProfile.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btResaveProfile.Name = "btResaveProfile";
            this.btResaveProfile.OpacityWhenDisabled = 0.6F;
            this.btResaveProfile.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btResaveProfile.Size = new System.Drawing.Size(80, 28);
            this.btResaveProfile.TabIndex = 5;
            this.btResaveProfile.Text = "Save ";
            this.btResaveProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btResaveProfile.UseVisualStyleBackColor = false;
            this.btResaveProfile.Click += new System.EventHandler(this.btResaveProfile_Click);
            // 
            // btProfileInTreeView
            // 
            this.btProfileInTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btProfileInTreeView.AutoSize = true;
            this.btProfileInTreeView.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btProfileInTreeView.BackColorSameAsParent = false;
            this.btProfileInTreeView.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btProfileInTreeView.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btProfileInTreeView.BackgroundImageLayout = null;
            this.btProfileInTreeView.BorderSize = 1;
            this.btProfileInTreeView.DistanceBetweenImageAndText = 2;
            this.btProfileInTreeView.Enabled = false;
            this.btProfileInTreeView.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btProfileInTreeView.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btProfileInTreeView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btProfileInTreeView.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btProfileInTreeView.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.btProfileInTreeView.Image = ((System.Drawing.Image)(resources.GetObject("btProfileInTreeView.Image")));
            this.btProfileInTreeView.ImageAsChecked = null;
            this.btProfileInTreeView.ImageAsDefault = ((System.Drawing.Image)(resources.GetObject("btProfileInTreeView.ImageAsDefault")));
            this.btProfileInTreeView.ImageAsUnChecked = null;
            this.btProfileInTreeView.Location = new System.Drawing.Point(238, 12);
            this.btProfileInTreeView.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btProfileInTreeView.MouseDownBackColor = System.Drawing.Color.Black;
            this.btProfileInTreeView.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btProfileInTreeView.Name = "btProfileInTreeView";
            this.btProfileInTreeView.OpacityWhenDisabled = 0.6F;
            this.btProfileInTreeView.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btProfileInTreeView.Size = new System.Drawing.Size(80, 28);
            this.btProfileInTreeView.TabIndex = 5;
            this.btProfileInTreeView.Text = "Details";
            this.btProfileInTreeView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btProfileInTreeView, "Show the result xml file in a treeview");
            this.btProfileInTreeView.UseVisualStyleBackColor = false;
            this.btProfileInTreeView.Click += new System.EventHandler(this.btProfileInTreeView_Click);
            // 
            // tbLoadedFile
            // 
            this.tbLoadedFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLoadedFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.tbLoadedFile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbLoadedFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLoadedFile.ForeColor = System.Drawing.Color.White;
            this.tbLoadedFile.Location = new System.Drawing.Point(64, 21);
            this.tbLoadedFile.Name = "tbLoadedFile";
            this.tbLoadedFile.ReadOnly = true;
            this.tbLoadedFile.Size = new System.Drawing.Size(84, 13);
            this.tbLoadedFile.TabIndex = 6;
            this.tbLoadedFile.TabStop = false;
            this.tbLoadedFile.WordWrap = false;
            // 
            // lbLoadedProfile
            // 
            this.lbLoadedProfile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbLoadedProfile.BackColorSameAsParent = false;
            this.lbLoadedProfile.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.lbLoadedProfile.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.lbLoadedProfile.BackgroundImageLayout = null;
            this.lbLoadedProfile.DistanceBetweenImageAndText = 2;
            this.lbLoadedProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbLoadedProfile.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.lbLoadedProfile.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.lbLoadedProfile.Image = null;
            this.lbLoadedProfile.ImageAsChecked = null;
            this.lbLoadedProfile.ImageAsDefault = null;
            this.lbLoadedProfile.ImageAsUnChecked = null;
            this.lbLoadedProfile.Location = new System.Drawing.Point(6, 16);
            this.lbLoadedProfile.Name = "lbLoadedProfile";
            this.lbLoadedProfile.OpacityWhenDisabled = 0.6F;
            this.lbLoadedProfile.Size = new System.Drawing.Size(47, 24);
            this.lbLoadedProfile.TabIndex = 2;
            this.lbLoadedProfile.Text = "Profile";
            this.lbLoadedProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbLoadedProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // webBrowserResult
            // 
            this.webBrowserResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserResult.Location = new System.Drawing.Point(0, 50);
            this.webBrowserResult.Name = "webBrowserResult";
            this.webBrowserResult.Size = new System.Drawing.Size(415, 276);
            this.webBrowserResult.TabIndex = 60;
            // 
            // rtbResult
            // 
            this.rtbResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbResult.Location = new System.Drawing.Point(0, 50);
            this.rtbResult.Name = "rtbResult";
            this.rtbResult.ReadOnly = true;
            this.rtbResult.Size = new System.Drawing.Size(415, 276);
            this.rtbResult.TabIndex = 2;
            this.rtbResult.Text = "";
            // 
            // panelRightHeader
            // 
            this.panelRightHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.panelRightHeader.Controls.Add(this.tbFileToDisplay);
            this.panelRightHeader.Controls.Add(this.btDetail);
            this.panelRightHeader.Controls.Add(this.lbResultFile);
            this.panelRightHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRightHeader.Location = new System.Drawing.Point(0, 0);
            this.panelRightHeader.Name = "panelRightHeader";
            this.panelRightHeader.Size = new System.Drawing.Size(415, 50);
            this.panelRightHeader.TabIndex = 2;
            // 
            // tbFileToDisplay
            // 
            this.tbFileToDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFileToDisplay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.tbFileToDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbFileToDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFileToDisplay.ForeColor = System.Drawing.Color.White;
            this.tbFileToDisplay.Location = new System.Drawing.Point(73, 19);
            this.tbFileToDisplay.Name = "tbFileToDisplay";
            this.tbFileToDisplay.Size = new System.Drawing.Size(232, 13);
            this.tbFileToDisplay.TabIndex = 8;
            this.tbFileToDisplay.TabStop = false;
            this.tbFileToDisplay.WordWrap = false;
            // 
            // btDetail
            // 
            this.btDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btDetail.AutoSize = true;
            this.btDetail.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btDetail.BackColorSameAsParent = false;
            this.btDetail.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btDetail.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btDetail.BackgroundImageLayout = null;
            this.btDetail.BorderSize = 1;
            this.btDetail.DistanceBetweenImageAndText = 2;
            this.btDetail.Enabled = false;
            this.btDetail.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btDetail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDetail.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btDetail.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.btDetail.Image = ((System.Drawing.Image)(resources.GetObject("btDetail.Image")));
            this.btDetail.ImageAsChecked = null;
            this.btDetail.ImageAsDefault = ((System.Drawing.Image)(resources.GetObject("btDetail.ImageAsDefault")));
            this.btDetail.ImageAsUnChecked = null;
            this.btDetail.Location = new System.Drawing.Point(321, 11);
            this.btDetail.Margin = new System.Windows.Forms.Padding(0);
            this.btDetail.MouseDownBackColor = System.Drawing.Color.Black;
            this.btDetail.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btDetail.Name = "btDetail";
            this.btDetail.OpacityWhenDisabled = 0.6F;
            this.btDetail.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btDetail.Size = new System.Drawing.Size(80, 28);
            this.btDetail.TabIndex = 4;
            this.btDetail.Text = "Details";
            this.btDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btDetail, "Show the result xml file in a treeview");
            this.btDetail.UseVisualStyleBackColor = false;
            this.btDetail.Click += new System.EventHandler(this.btDetail_Click);
            // 
            // lbResultFile
            // 
            this.lbResultFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbResultFile.BackColorSameAsParent = false;
            this.lbResultFile.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.lbResultFile.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.lbResultFile.BackgroundImageLayout = null;
            this.lbResultFile.DistanceBetweenImageAndText = 2;
            this.lbResultFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbResultFile.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.lbResultFile.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.lbResultFile.Image = null;
            this.lbResultFile.ImageAsChecked = null;
            this.lbResultFile.ImageAsDefault = null;
            this.lbResultFile.ImageAsUnChecked = null;
            this.lbResultFile.Location = new System.Drawing.Point(3, 14);
            this.lbResultFile.Name = "lbResultFile";
            this.lbResultFile.OpacityWhenDisabled = 0.6F;
            this.lbResultFile.Size = new System.Drawing.Size(64, 23);
            this.lbResultFile.TabIndex = 7;
            this.lbResultFile.Text = "Result xml";
            this.lbResultFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbResultFile.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // pnObjectDetail
            // 
            this.pnObjectDetail.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pnObjectDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnObjectDetail.Controls.Add(this.pnBankStatementForm);
            this.pnObjectDetail.Controls.Add(this.pnAccountingEntries);
            this.pnObjectDetail.Controls.Add(this.pnCreditCard);
            this.pnObjectDetail.Controls.Add(this.pnInvoiceForm);
            this.pnObjectDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnObjectDetail.Location = new System.Drawing.Point(0, 0);
            this.pnObjectDetail.Margin = new System.Windows.Forms.Padding(0);
            this.pnObjectDetail.Name = "pnObjectDetail";
            this.pnObjectDetail.Size = new System.Drawing.Size(836, 326);
            this.pnObjectDetail.TabIndex = 9;
            // 
            // pnAccountingEntries
            // 
            this.pnAccountingEntries.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnAccountingEntries.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.pnAccountingEntries.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnAccountingEntries.Controls.Add(this.tbAEEndDate);
            this.pnAccountingEntries.Controls.Add(this.cyritraLabel5);
            this.pnAccountingEntries.Controls.Add(this.tbAEStartDate);
            this.pnAccountingEntries.Controls.Add(this.cyritraLabel6);
            this.pnAccountingEntries.Controls.Add(this.panel1);
            this.pnAccountingEntries.Controls.Add(this.tbSourceOfTransaction);
            this.pnAccountingEntries.Controls.Add(this.label41);
            this.pnAccountingEntries.Controls.Add(this.lvFinalDataAEItems);
            this.pnAccountingEntries.Controls.Add(this.btViewInTreeView);
            this.pnAccountingEntries.Controls.Add(this.label5);
            this.pnAccountingEntries.Controls.Add(this.tbEndOfFiscalYear);
            this.pnAccountingEntries.Controls.Add(this.label30);
            this.pnAccountingEntries.Controls.Add(this.tbCompany);
            this.pnAccountingEntries.Controls.Add(this.label35);
            this.pnAccountingEntries.Location = new System.Drawing.Point(0, 0);
            this.pnAccountingEntries.Name = "pnAccountingEntries";
            this.pnAccountingEntries.Size = new System.Drawing.Size(833, 331);
            this.pnAccountingEntries.TabIndex = 1;
            // 
            // tbAEEndDate
            // 
            this.tbAEEndDate.Location = new System.Drawing.Point(457, 51);
            this.tbAEEndDate.Name = "tbAEEndDate";
            this.tbAEEndDate.Size = new System.Drawing.Size(133, 20);
            this.tbAEEndDate.TabIndex = 71;
            this.tbAEEndDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAEEndDate.Visible = false;
            this.tbAEEndDate.TextChanged += new System.EventHandler(this.tbAEEndDate_TextChanged);
            this.tbAEEndDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbAEEndDate_KeyUp);
            // 
            // cyritraLabel5
            // 
            this.cyritraLabel5.BackColorSameAsParent = false;
            this.cyritraLabel5.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.cyritraLabel5.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.cyritraLabel5.BackgroundImageLayout = null;
            this.cyritraLabel5.DistanceBetweenImageAndText = 2;
            this.cyritraLabel5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cyritraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cyritraLabel5.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.cyritraLabel5.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.cyritraLabel5.Image = null;
            this.cyritraLabel5.ImageAsChecked = null;
            this.cyritraLabel5.ImageAsDefault = null;
            this.cyritraLabel5.ImageAsUnChecked = null;
            this.cyritraLabel5.Location = new System.Drawing.Point(344, 51);
            this.cyritraLabel5.Name = "cyritraLabel5";
            this.cyritraLabel5.OpacityWhenDisabled = 0.6F;
            this.cyritraLabel5.Size = new System.Drawing.Size(65, 14);
            this.cyritraLabel5.TabIndex = 70;
            this.cyritraLabel5.Text = "End Date";
            this.cyritraLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cyritraLabel5.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.cyritraLabel5.Visible = false;
            // 
            // tbAEStartDate
            // 
            this.tbAEStartDate.Location = new System.Drawing.Point(457, 28);
            this.tbAEStartDate.Name = "tbAEStartDate";
            this.tbAEStartDate.Size = new System.Drawing.Size(133, 20);
            this.tbAEStartDate.TabIndex = 69;
            this.tbAEStartDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAEStartDate.Visible = false;
            this.tbAEStartDate.TextChanged += new System.EventHandler(this.tbAEStartDate_TextChanged);
            this.tbAEStartDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbAEStartDate_KeyUp);
            // 
            // cyritraLabel6
            // 
            this.cyritraLabel6.BackColorSameAsParent = false;
            this.cyritraLabel6.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.cyritraLabel6.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.cyritraLabel6.BackgroundImageLayout = null;
            this.cyritraLabel6.DistanceBetweenImageAndText = 2;
            this.cyritraLabel6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cyritraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cyritraLabel6.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.cyritraLabel6.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.cyritraLabel6.Image = null;
            this.cyritraLabel6.ImageAsChecked = null;
            this.cyritraLabel6.ImageAsDefault = null;
            this.cyritraLabel6.ImageAsUnChecked = null;
            this.cyritraLabel6.Location = new System.Drawing.Point(344, 28);
            this.cyritraLabel6.Name = "cyritraLabel6";
            this.cyritraLabel6.OpacityWhenDisabled = 0.6F;
            this.cyritraLabel6.Size = new System.Drawing.Size(62, 14);
            this.cyritraLabel6.TabIndex = 68;
            this.cyritraLabel6.Text = "Start Date";
            this.cyritraLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cyritraLabel6.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.cyritraLabel6.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rbAECheckNone);
            this.panel1.Controls.Add(this.label40);
            this.panel1.Controls.Add(this.rbAECheckAll);
            this.panel1.Controls.Add(this.rbAECheckDummy);
            this.panel1.Location = new System.Drawing.Point(5, 52);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(156, 30);
            this.panel1.TabIndex = 67;
            // 
            // rbAECheckNone
            // 
            this.rbAECheckNone.BackColorSameAsParent = false;
            this.rbAECheckNone.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbAECheckNone.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbAECheckNone.BackgroundImageLayout = null;
            this.rbAECheckNone.BorderSize = 1;
            this.rbAECheckNone.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbAECheckNone.DistanceBetweenImageAndText = 2;
            this.rbAECheckNone.FlatAppearance.BorderSize = 0;
            this.rbAECheckNone.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbAECheckNone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbAECheckNone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAECheckNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAECheckNone.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbAECheckNone.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbAECheckNone.Image = null;
            this.rbAECheckNone.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbAECheckNone.ImageAsChecked")));
            this.rbAECheckNone.ImageAsDefault = null;
            this.rbAECheckNone.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbAECheckNone.ImageAsUnChecked")));
            this.rbAECheckNone.Location = new System.Drawing.Point(95, 8);
            this.rbAECheckNone.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbAECheckNone.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbAECheckNone.Name = "rbAECheckNone";
            this.rbAECheckNone.OpacityWhenDisabled = 0.6F;
            this.rbAECheckNone.Size = new System.Drawing.Size(55, 16);
            this.rbAECheckNone.TabIndex = 55;
            this.rbAECheckNone.Text = "None";
            this.rbAECheckNone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbAECheckNone.UseVisualStyleBackColor = false;
            this.rbAECheckNone.CheckedChanged += new System.EventHandler(this.rbAECheckNone_CheckedChanged);
            // 
            // label40
            // 
            this.label40.BackColorSameAsParent = false;
            this.label40.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label40.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label40.BackgroundImageLayout = null;
            this.label40.DistanceBetweenImageAndText = 2;
            this.label40.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label40.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label40.Image = null;
            this.label40.ImageAsChecked = null;
            this.label40.ImageAsDefault = null;
            this.label40.ImageAsUnChecked = null;
            this.label40.Location = new System.Drawing.Point(3, 8);
            this.label40.Name = "label40";
            this.label40.OpacityWhenDisabled = 0.6F;
            this.label40.Size = new System.Drawing.Size(47, 16);
            this.label40.TabIndex = 53;
            this.label40.Text = "Check";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label40.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // rbAECheckAll
            // 
            this.rbAECheckAll.BackColorSameAsParent = false;
            this.rbAECheckAll.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbAECheckAll.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbAECheckAll.BackgroundImageLayout = null;
            this.rbAECheckAll.BorderSize = 1;
            this.rbAECheckAll.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbAECheckAll.DistanceBetweenImageAndText = 2;
            this.rbAECheckAll.FlatAppearance.BorderSize = 0;
            this.rbAECheckAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbAECheckAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbAECheckAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAECheckAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAECheckAll.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbAECheckAll.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbAECheckAll.Image = null;
            this.rbAECheckAll.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbAECheckAll.ImageAsChecked")));
            this.rbAECheckAll.ImageAsDefault = null;
            this.rbAECheckAll.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbAECheckAll.ImageAsUnChecked")));
            this.rbAECheckAll.Location = new System.Drawing.Point(48, 8);
            this.rbAECheckAll.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbAECheckAll.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbAECheckAll.Name = "rbAECheckAll";
            this.rbAECheckAll.OpacityWhenDisabled = 0.6F;
            this.rbAECheckAll.Size = new System.Drawing.Size(47, 16);
            this.rbAECheckAll.TabIndex = 54;
            this.rbAECheckAll.Text = "All";
            this.rbAECheckAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbAECheckAll.UseVisualStyleBackColor = false;
            this.rbAECheckAll.CheckedChanged += new System.EventHandler(this.rbAECheckAll_CheckedChanged);
            // 
            // rbAECheckDummy
            // 
            this.rbAECheckDummy.BackColorSameAsParent = false;
            this.rbAECheckDummy.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbAECheckDummy.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbAECheckDummy.BackgroundImageLayout = null;
            this.rbAECheckDummy.BorderSize = 1;
            this.rbAECheckDummy.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbAECheckDummy.DistanceBetweenImageAndText = 2;
            this.rbAECheckDummy.FlatAppearance.BorderSize = 0;
            this.rbAECheckDummy.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbAECheckDummy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbAECheckDummy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAECheckDummy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAECheckDummy.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbAECheckDummy.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbAECheckDummy.Image = null;
            this.rbAECheckDummy.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbAECheckDummy.ImageAsChecked")));
            this.rbAECheckDummy.ImageAsDefault = null;
            this.rbAECheckDummy.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbAECheckDummy.ImageAsUnChecked")));
            this.rbAECheckDummy.Location = new System.Drawing.Point(12, 8);
            this.rbAECheckDummy.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbAECheckDummy.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbAECheckDummy.Name = "rbAECheckDummy";
            this.rbAECheckDummy.OpacityWhenDisabled = 0.6F;
            this.rbAECheckDummy.Size = new System.Drawing.Size(33, 15);
            this.rbAECheckDummy.TabIndex = 56;
            this.rbAECheckDummy.Text = "Dummy";
            this.rbAECheckDummy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbAECheckDummy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbAECheckDummy.UseVisualStyleBackColor = false;
            this.rbAECheckDummy.Visible = false;
            // 
            // tbSourceOfTransaction
            // 
            this.tbSourceOfTransaction.Location = new System.Drawing.Point(130, 27);
            this.tbSourceOfTransaction.MaxLength = 20;
            this.tbSourceOfTransaction.Name = "tbSourceOfTransaction";
            this.tbSourceOfTransaction.Size = new System.Drawing.Size(133, 20);
            this.tbSourceOfTransaction.TabIndex = 66;
            this.toolTip1.SetToolTip(this.tbSourceOfTransaction, "Maximum 20 characters");
            this.tbSourceOfTransaction.TextChanged += new System.EventHandler(this.tbSourceOfTransaction_TextChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColorSameAsParent = false;
            this.label41.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label41.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label41.BackgroundImageLayout = null;
            this.label41.DistanceBetweenImageAndText = 2;
            this.label41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label41.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label41.Image = null;
            this.label41.ImageAsChecked = null;
            this.label41.ImageAsDefault = null;
            this.label41.ImageAsUnChecked = null;
            this.label41.Location = new System.Drawing.Point(5, 31);
            this.label41.Name = "label41";
            this.label41.OpacityWhenDisabled = 0.6F;
            this.label41.Size = new System.Drawing.Size(121, 14);
            this.label41.TabIndex = 65;
            this.label41.Text = "Source of Transaction ";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label41.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // lvFinalDataAEItems
            // 
            this.lvFinalDataAEItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvFinalDataAEItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvFinalDataAEItems.CheckBoxes = true;
            this.lvFinalDataAEItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colHdrAEGroup,
            this.colHdrAELineNo,
            this.colHdrAEDate,
            this.colHdrAEDesc,
            this.colHdrAEAccNum,
            this.colHdrAEDebit,
            this.colHdrAECredit,
            this.colHdrAENumExRate});
            this.lvFinalDataAEItems.FullRowSelect = true;
            this.lvFinalDataAEItems.GridLines = true;
            this.lvFinalDataAEItems.Location = new System.Drawing.Point(3, 86);
            this.lvFinalDataAEItems.Name = "lvFinalDataAEItems";
            this.lvFinalDataAEItems.Size = new System.Drawing.Size(822, 231);
            this.lvFinalDataAEItems.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvFinalDataAEItems.TabIndex = 1;
            this.lvFinalDataAEItems.UseCompatibleStateImageBehavior = false;
            this.lvFinalDataAEItems.View = System.Windows.Forms.View.Details;
            this.lvFinalDataAEItems.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lvFinalDataAEItems_ItemCheck);
            this.lvFinalDataAEItems.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvFinalDataAEItems_MouseDoubleClick);
            // 
            // colHdrAEGroup
            // 
            this.colHdrAEGroup.Text = "Group";
            // 
            // colHdrAELineNo
            // 
            this.colHdrAELineNo.Text = "Line No.";
            // 
            // colHdrAEDate
            // 
            this.colHdrAEDate.Text = "Date";
            this.colHdrAEDate.Width = 90;
            // 
            // colHdrAEDesc
            // 
            this.colHdrAEDesc.Text = "Description";
            this.colHdrAEDesc.Width = 180;
            // 
            // colHdrAEAccNum
            // 
            this.colHdrAEAccNum.Text = "Account Number";
            this.colHdrAEAccNum.Width = 200;
            // 
            // colHdrAEDebit
            // 
            this.colHdrAEDebit.Text = "Debit";
            this.colHdrAEDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colHdrAEDebit.Width = 70;
            // 
            // colHdrAECredit
            // 
            this.colHdrAECredit.Text = "Credit";
            this.colHdrAECredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colHdrAECredit.Width = 70;
            // 
            // colHdrAENumExRate
            // 
            this.colHdrAENumExRate.Text = "ExRate";
            this.colHdrAENumExRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colHdrAENumExRate.Width = 70;
            // 
            // btViewInTreeView
            // 
            this.btViewInTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btViewInTreeView.AutoSize = true;
            this.btViewInTreeView.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btViewInTreeView.BackColorSameAsParent = false;
            this.btViewInTreeView.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btViewInTreeView.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btViewInTreeView.BackgroundImageLayout = null;
            this.btViewInTreeView.BorderSize = 1;
            this.btViewInTreeView.DistanceBetweenImageAndText = 2;
            this.btViewInTreeView.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btViewInTreeView.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btViewInTreeView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btViewInTreeView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btViewInTreeView.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btViewInTreeView.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.btViewInTreeView.Image = null;
            this.btViewInTreeView.ImageAsChecked = null;
            this.btViewInTreeView.ImageAsDefault = null;
            this.btViewInTreeView.ImageAsUnChecked = null;
            this.btViewInTreeView.Location = new System.Drawing.Point(679, 50);
            this.btViewInTreeView.Margin = new System.Windows.Forms.Padding(0);
            this.btViewInTreeView.MouseDownBackColor = System.Drawing.Color.Black;
            this.btViewInTreeView.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btViewInTreeView.Name = "btViewInTreeView";
            this.btViewInTreeView.OpacityWhenDisabled = 0.6F;
            this.btViewInTreeView.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btViewInTreeView.Size = new System.Drawing.Size(125, 27);
            this.btViewInTreeView.TabIndex = 18;
            this.btViewInTreeView.Text = "View Data In Treeview";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
