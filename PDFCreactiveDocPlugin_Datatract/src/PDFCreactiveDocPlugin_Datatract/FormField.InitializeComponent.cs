namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class FormField : System.Windows.Forms.Form
    { 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FormField));
            this.cbbFieldType = new System.Windows.Forms.ComboBox();
            this.tbBoundRect = new System.Windows.Forms.TextBox();
            this.gbFrame = new System.Windows.Forms.GroupBox();
            this.gbRule = new System.Windows.Forms.GroupBox();
            this.cbbInsertSub = new System.Windows.Forms.ComboBox();
            this.lblInserSub = new TelvaTra.Controls.CyritraLabel();
            this.lblCode = new TelvaTra.Controls.CyritraLabel();
            this.tbRuleName = new System.Windows.Forms.TextBox();
            this.tbRuleMethod = new System.Windows.Forms.TextBox();
            this.lblName = new TelvaTra.Controls.CyritraLabel();
            this.rtbCode = new System.Windows.Forms.RichTextBox();
            this.lblTableName = new TelvaTra.Controls.CyritraLabel();
            this.btOK = new TelvaTra.Controls.CyritraButton();
            this.btCancel = new TelvaTra.Controls.CyritraButton();
            this.gbBankStatement = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panelBankStatementNonTabular = new TelvaTra.Controls.CyritraPanel();
            this.rbDocumentBreak_BankStatement = new TelvaTra.Controls.CyritraRadioButton();
            this.rbBankEndDate = new TelvaTra.Controls.CyritraRadioButton();
            this.rdBSDummy = new TelvaTra.Controls.CyritraRadioButton();
            this.rBtnAccount = new TelvaTra.Controls.CyritraRadioButton();
            this.label13 = new TelvaTra.Controls.CyritraLabel();
            this.rbBankName = new TelvaTra.Controls.CyritraRadioButton();
            this.rbTotalDeposits = new TelvaTra.Controls.CyritraRadioButton();
            this.tbOther = new System.Windows.Forms.TextBox();
            this.rbTotalWithdrawals = new TelvaTra.Controls.CyritraRadioButton();
            this.rbOpening = new TelvaTra.Controls.CyritraRadioButton();
            this.rbOther = new TelvaTra.Controls.CyritraRadioButton();
            this.rbClosing = new TelvaTra.Controls.CyritraRadioButton();
            this.rbBankStartDate = new TelvaTra.Controls.CyritraRadioButton();
            this.label10 = new TelvaTra.Controls.CyritraLabel();
            this.rbtnAccName = new TelvaTra.Controls.CyritraRadioButton();
            this.panelBankStatementTabular = new TelvaTra.Controls.CyritraPanel();
            this.rBtnDates = new TelvaTra.Controls.CyritraRadioButton();
            this.rBtnWithdrawals = new TelvaTra.Controls.CyritraRadioButton();
            this.rBtnDescriptions = new TelvaTra.Controls.CyritraRadioButton();
            this.rBtnBalances = new TelvaTra.Controls.CyritraRadioButton();
            this.rBtnDeposits = new TelvaTra.Controls.CyritraRadioButton();
            this.rbAccountOwner = new TelvaTra.Controls.CyritraRadioButton();
            this.cbRepeatedSection = new TelvaTra.Controls.CyritraCheckBox();
            this.gbInvoice = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panelInvoiceTabular = new TelvaTra.Controls.CyritraPanel();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbItemName = new TelvaTra.Controls.CyritraRadioButton();
            this.rbQuantity = new TelvaTra.Controls.CyritraRadioButton();
            this.rbItemDesc = new TelvaTra.Controls.CyritraRadioButton();
            this.rbUnitPrice = new TelvaTra.Controls.CyritraRadioButton();
            this.rbAmount = new TelvaTra.Controls.CyritraRadioButton();
            this.rbTaxAmount = new TelvaTra.Controls.CyritraRadioButton();
            this.rbTaxCode = new TelvaTra.Controls.CyritraRadioButton();
            this.rbTax1 = new TelvaTra.Controls.CyritraRadioButton();
            this.rbTax2 = new TelvaTra.Controls.CyritraRadioButton();
            this.panelInvoiceNonTabular = new TelvaTra.Controls.CyritraPanel();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbFreight = new TelvaTra.Controls.CyritraRadioButton();
            this.rbDiscount = new TelvaTra.Controls.CyritraRadioButton();
            this.rbShipping = new TelvaTra.Controls.CyritraRadioButton();
            this.rbSubtotal = new TelvaTra.Controls.CyritraRadioButton();
            this.rbInvoiceTotalTax1 = new TelvaTra.Controls.CyritraRadioButton();
            this.rbInvoiceTotalTax2 = new TelvaTra.Controls.CyritraRadioButton();
            this.rbInvoiceTotal = new TelvaTra.Controls.CyritraRadioButton();
            this.cbInvoiceRepeated = new TelvaTra.Controls.CyritraCheckBox();
            this.rbIDummy = new TelvaTra.Controls.CyritraRadioButton();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbVendorName = new TelvaTra.Controls.CyritraRadioButton();
            this.rbVendorAdd = new TelvaTra.Controls.CyritraRadioButton();
            this.rbCustomerName = new TelvaTra.Controls.CyritraRadioButton();
            this.rbCustomerAdd = new TelvaTra.Controls.CyritraRadioButton();
            this.rbShippingAdd = new TelvaTra.Controls.CyritraRadioButton();
            this.rbInvoiceId = new TelvaTra.Controls.CyritraRadioButton();
            this.rbPO = new TelvaTra.Controls.CyritraRadioButton();
            this.rbIssueDate = new TelvaTra.Controls.CyritraRadioButton();
            this.rbDueDate = new TelvaTra.Controls.CyritraRadioButton();
            this.rbFreightTaxCode = new TelvaTra.Controls.CyritraRadioButton();
            this.rbInvoiceOther = new TelvaTra.Controls.CyritraRadioButton();
            this.rbDocumentBreak_Invoice = new TelvaTra.Controls.CyritraRadioButton();
            this.tbInvoiceOther = new System.Windows.Forms.TextBox();
            this.label16 = new TelvaTra.Controls.CyritraLabel();
            this.label15 = new TelvaTra.Controls.CyritraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gbAccEntries = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.panelAccEntriesTabular = new TelvaTra.Controls.CyritraPanel();
            this.rbAEGroupDesc = new TelvaTra.Controls.CyritraRadioButton();
            this.rbAENumber = new TelvaTra.Controls.CyritraRadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.rbAEName = new TelvaTra.Controls.CyritraRadioButton();
            this.rbAEDebit = new TelvaTra.Controls.CyritraRadioButton();
            this.rbAECredit = new TelvaTra.Controls.CyritraRadioButton();
            this.rbAEAccNo = new TelvaTra.Controls.CyritraRadioButton();
            this.rbAEDate = new TelvaTra.Controls.CyritraRadioButton();
            this.panelAccEntriesNonTabular = new TelvaTra.Controls.CyritraPanel();
            this.rbAEEndDate = new TelvaTra.Controls.CyritraRadioButton();
            this.rbDocumentBreak_AccEntries = new TelvaTra.Controls.CyritraRadioButton();
            this.rbAESourceOfTransaction = new TelvaTra.Controls.CyritraRadioButton();
            this.rbAEStartDate = new TelvaTra.Controls.CyritraRadioButton();
            this.rbAECompany = new TelvaTra.Controls.CyritraRadioButton();
            this.radioButton31 = new TelvaTra.Controls.CyritraRadioButton();
            this.rbAEEndFiscalYear = new TelvaTra.Controls.CyritraRadioButton();
            this.gbLayoutTable = new System.Windows.Forms.GroupBox();
            this.cbTableHasLineSeperator = new TelvaTra.Controls.CyritraCheckBox();
            this.tbTableName = new System.Windows.Forms.TextBox();
            this.gbCreditCard = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.panelCreditCardNonTabular = new TelvaTra.Controls.CyritraPanel();
            this.rbCcStartDate = new TelvaTra.Controls.CyritraRadioButton();
            this.rvCcEndDate = new TelvaTra.Controls.CyritraRadioButton();
            this.rbDocumentBreak_CreditCard = new TelvaTra.Controls.CyritraRadioButton();
            this.rbTotalOfPayments = new TelvaTra.Controls.CyritraRadioButton();
            this.rbADummy = new TelvaTra.Controls.CyritraRadioButton();
            this.rbStartBalance = new TelvaTra.Controls.CyritraRadioButton();
            this.rbEndBalance = new TelvaTra.Controls.CyritraRadioButton();
            this.rbAccName = new TelvaTra.Controls.CyritraRadioButton();
            this.rbAccNo = new TelvaTra.Controls.CyritraRadioButton();
            this.panelCreditCardTabular = new TelvaTra.Controls.CyritraPanel();
            this.rbCreditCardDescription = new TelvaTra.Controls.CyritraRadioButton();
            this.rbCreditCardTransDate = new TelvaTra.Controls.CyritraRadioButton();
            this.rbCreditCardAmount = new TelvaTra.Controls.CyritraRadioButton();
            this.gbLayoutPage = new System.Windows.Forms.GroupBox();
            this.tbSpecificPageAndOn = new System.Windows.Forms.TextBox();
            this.rbSpecificPageAndOn = new TelvaTra.Controls.CyritraRadioButton();
            this.tbPageNumber = new System.Windows.Forms.TextBox();
            this.rbPage = new TelvaTra.Controls.CyritraRadioButton();
            this.rbEven = new TelvaTra.Controls.CyritraRadioButton();
            this.rbOdd = new TelvaTra.Controls.CyritraRadioButton();
            this.rbAll = new TelvaTra.Controls.CyritraRadioButton();
            this.gbCustomized = new System.Windows.Forms.GroupBox();
            this.lbBB = new TelvaTra.Controls.CyritraLabel();
            this.lbCol5 = new TelvaTra.Controls.CyritraLabel();
            this.lbCol4 = new TelvaTra.Controls.CyritraLabel();
            this.lbCol3 = new TelvaTra.Controls.CyritraLabel();
            this.lbCol2 = new TelvaTra.Controls.CyritraLabel();
            this.lbCol1 = new TelvaTra.Controls.CyritraLabel();
            this.label2 = new TelvaTra.Controls.CyritraLabel();
            this.tbCol5 = new System.Windows.Forms.TextBox();
            this.tbCol4 = new System.Windows.Forms.TextBox();
            this.tbCol3 = new System.Windows.Forms.TextBox();
            this.tbCol2 = new System.Windows.Forms.TextBox();
            this.tbCol1 = new System.Windows.Forms.TextBox();
            this.tbCustomFieldName = new System.Windows.Forms.TextBox();
            this.rbCustomFieldName = new TelvaTra.Controls.CyritraRadioButton();
            this.rbCustomBoundingBox = new TelvaTra.Controls.CyritraRadioButton();
            this.label21 = new TelvaTra.Controls.CyritraLabel();
            this.rbCol4 = new TelvaTra.Controls.CyritraRadioButton();
            this.rbCol5 = new TelvaTra.Controls.CyritraRadioButton();
            this.rbCol3 = new TelvaTra.Controls.CyritraRadioButton();
            this.rbCol2 = new TelvaTra.Controls.CyritraRadioButton();
            this.rbCol1 = new TelvaTra.Controls.CyritraRadioButton();
            this.radioButton19 = new TelvaTra.Controls.CyritraRadioButton();
            this.gbExtractedText = new System.Windows.Forms.GroupBox();
            this.listBoxExtracted = new System.Windows.Forms.ListBox();
            this.gbExtractOptions = new System.Windows.Forms.GroupBox();
            this.cbExtractOptionOCR = new TelvaTra.Controls.CyritraCheckBox();
            this.cbExtractOptionPartial = new TelvaTra.Controls.CyritraCheckBox();
            this.cbExtractOptionFull = new TelvaTra.Controls.CyritraCheckBox();
            this.gbType = new System.Windows.Forms.GroupBox();
            this.rbAEDatePeriod = new TelvaTra.Controls.CyritraRadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkbJoinedAccount = new TelvaTra.Controls.CyritraCheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.label3 = new TelvaTra.Controls.CyritraLabel();
            this.gbFrame.SuspendLayout();
            this.gbRule.SuspendLayout();
            this.gbBankStatement.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panelBankStatementNonTabular.SuspendLayout();
            this.panelBankStatementTabular.SuspendLayout();
            this.gbInvoice.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelInvoiceTabular.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.panelInvoiceNonTabular.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gbAccEntries.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.panelAccEntriesTabular.SuspendLayout();
            this.panelAccEntriesNonTabular.SuspendLayout();
            this.gbLayoutTable.SuspendLayout();
            this.gbCreditCard.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.panelCreditCardNonTabular.SuspendLayout();
            this.panelCreditCardTabular.SuspendLayout();
            this.gbLayoutPage.SuspendLayout();
            this.gbCustomized.SuspendLayout();
            this.gbExtractedText.SuspendLayout();
            this.gbExtractOptions.SuspendLayout();
            this.gbType.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbbFieldType
            // 
            this.cbbFieldType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFieldType.FormattingEnabled = true;
            this.cbbFieldType.Items.AddRange(new object[] {
            "string",
            "double",
            "int",
            "long",
            "date",
            "dateperiod"});
            this.cbbFieldType.Location = new System.Drawing.Point(39, 20);
            this.cbbFieldType.Name = "cbbFieldType";
            this.cbbFieldType.Size = new System.Drawing.Size(157, 24);
            this.cbbFieldType.TabIndex = 4;
            this.cbbFieldType.SelectedIndexChanged += new System.EventHandler(this.cbbFieldType_SelectedIndexChanged);
            // 
            // tbBoundRect
            // 
            this.tbBoundRect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBoundRect.Location = new System.Drawing.Point(39, 21);
            this.tbBoundRect.Name = "tbBoundRect";
            this.tbBoundRect.ReadOnly = true;
            this.tbBoundRect.Size = new System.Drawing.Size(157, 20);
            this.tbBoundRect.TabIndex = 1;
            this.tbBoundRect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbFrame
            // 
            this.gbFrame.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFrame.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.gbFrame.Controls.Add(this.tbBoundRect);
            this.gbFrame.Enabled = false;
            this.gbFrame.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFrame.ForeColor = System.Drawing.Color.White;
            this.gbFrame.Location = new System.Drawing.Point(609, 0);
            this.gbFrame.Name = "gbFrame";
            this.gbFrame.Size = new System.Drawing.Size(234, 52);
            this.gbFrame.TabIndex = 0;
            this.gbFrame.TabStop = false;
            this.gbFrame.Text = "Frame";
            // 
            // gbRule
            // 
            this.gbRule.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbRule.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.gbRule.Controls.Add(this.cbbInsertSub);
            this.gbRule.Controls.Add(this.lblInserSub);
            this.gbRule.Controls.Add(this.lblCode);
            this.gbRule.Controls.Add(this.tbRuleName);
            this.gbRule.Controls.Add(this.tbRuleMethod);
            this.gbRule.Controls.Add(this.lblName);
            this.gbRule.Controls.Add(this.rtbCode);
            this.gbRule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbRule.ForeColor = System.Drawing.Color.White;
            this.gbRule.Location = new System.Drawing.Point(0, 197);
            this.gbRule.Name = "gbRule";
            this.gbRule.Size = new System.Drawing.Size(597, 188);
            this.gbRule.TabIndex = 0;
            this.gbRule.TabStop = false;
            this.gbRule.Text = "Rule";
            // 
            // cbbInsertSub
            // 
            this.cbbInsertSub.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbInsertSub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbInsertSub.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbInsertSub.FormattingEnabled = true;
            this.cbbInsertSub.ItemHeight = 13;
            this.cbbInsertSub.Items.AddRange(new object[] {
            "Insert Function",
            "Insert Sub",
            "Insert Sub to check whether to skip table row depending on column content",
            "Insert Sub to check whether end of table is reached depending on column content",
            "Insert Sub to replace a column content",
            "Insert Sub to extract a date field using a specific date format",
            "ExtractAlpha( extractor.fieldText )",
            "ExtractAlphaNumeric( extractor.fieldText, outString )",
            "ExtractDatePeriod( extractor.fieldText, dateFrom, dateTo )",
            "ExtractDouble( extractor.fieldText, <keepNegativeSign true/false>, outString )",
            "ExtractNumeric( extractor.fieldText, outString )",
            "ExtractTextFromFrame( extractor.field.l, extractor.field.t, extractor.field.r, " +
                "extractor.field.b, -1, extractor.fieldText, extractor.field.extractOptions )",
            "ExtractTextFromFrame( extractor.fieldText, extractor.field.extractOptions )",
            "RemoveSpacesAndHyphens( extractor.fieldText, outString )",
            "WriteFieldToXml( extractor.field.name, extractor.fieldText, \"type\", extractor.f" +
                "ield.type )",
            "SetCultureInfo( \"fr-Fr\" )"});
            this.cbbInsertSub.Location = new System.Drawing.Point(85, 17);
            this.cbbInsertSub.Name = "cbbInsertSub";
            this.cbbInsertSub.Size = new System.Drawing.Size(488, 21);
            this.cbbInsertSub.TabIndex = 5;
            this.cbbInsertSub.SelectedIndexChanged += new System.EventHandler(this.cbbInsertSub_SelectedIndexChanged);
            // 
            // lblInserSub
            // 
            this.lblInserSub.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInserSub.AutoSize = true;
            this.lblInserSub.BackColorSameAsParent = false;
            this.lblInserSub.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.lblInserSub.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.lblInserSub.BackgroundImageLayout = null;
            this.lblInserSub.DistanceBetweenImageAndText = 2;
            this.lblInserSub.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblInserSub.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInserSub.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.lblInserSub.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.lblInserSub.Image = null;
            this.lblInserSub.ImageAsChecked = null;
            this.lblInserSub.ImageAsDefault = null;
            this.lblInserSub.ImageAsUnChecked = null;
            this.lblInserSub.Location = new System.Drawing.Point(14, 21);
            this.lblInserSub.Name = "lblInserSub";
            this.lblInserSub.OpacityWhenDisabled = 0.6F;
            this.lblInserSub.Size = new System.Drawing.Size(62, 14);
            this.lblInserSub.TabIndex = 4;
            this.lblInserSub.Text = "Insert Sub";
            this.lblInserSub.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInserSub.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.BackColorSameAsParent = false;
            this.lblCode.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.lblCode.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.lblCode.BackgroundImageLayout = null;
            this.lblCode.DistanceBetweenImageAndText = 2;
            this.lblCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCode.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.lblCode.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.lblCode.Image = null;
            this.lblCode.ImageAsChecked = null;
            this.lblCode.ImageAsDefault = null;
            this.lblCode.ImageAsUnChecked = null;
            this.lblCode.Location = new System.Drawing.Point(11, 47);
            this.lblCode.Name = "lblCode";
            this.lblCode.OpacityWhenDisabled = 0.6F;
            this.lblCode.Size = new System.Drawing.Size(37, 14);
            this.lblCode.TabIndex = 6;
            this.lblCode.Text = "Code";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCode.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // tbRuleName
            // 
            this.tbRuleName.Enabled = false;
            this.tbRuleName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRuleName.Location = new System.Drawing.Point(57, 18);
            this.tbRuleName.Name = "tbRuleName";
            this.tbRuleName.Size = new System.Drawing.Size(22, 20);
            this.tbRuleName.TabIndex = 1;
            this.tbRuleName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbRuleName.Visible = false;
            // 
            // tbRuleMethod
            // 
            this.tbRuleMethod.Enabled = false;
            this.tbRuleMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRuleMethod.Location = new System.Drawing.Point(85, 18);
            this.tbRuleMethod.Name = "tbRuleMethod";
            this.tbRuleMethod.Size = new System.Drawing.Size(21, 20);
            this.tbRuleMethod.TabIndex = 3;
            this.tbRuleMethod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbRuleMethod.Visible = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColorSameAsParent = false;
            this.lblName.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.lblName.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.lblName.BackgroundImageLayout = null;
            this.lblName.DistanceBetweenImageAndText = 2;
            this.lblName.Enabled = false;
            this.lblName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.lblName.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.lblName.Image = null;
            this.lblName.ImageAsChecked = null;
            this.lblName.ImageAsDefault = null;
            this.lblName.ImageAsUnChecked = null;
            this.lblName.Location = new System.Drawing.Point(16, 21);
            this.lblName.Name = "lblName";
            this.lblName.OpacityWhenDisabled = 0.6F;
            this.lblName.Size = new System.Drawing.Size(40, 14);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.lblName.Visible = false;
            // 
            // rtbCode
            // 
            this.rtbCode.AcceptsTab = true;
            this.rtbCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbCode.Location = new System.Drawing.Point(48, 47);
            this.rtbCode.Name = "rtbCode";
            this.rtbCode.Size = new System.Drawing.Size(526, 131);
            this.rtbCode.TabIndex = 7;
            this.rtbCode.TabStop = false;
            this.rtbCode.Text = "";
            // 
            // lblTableName
            // 
            this.lblTableName.AutoSize = true;
            this.lblTableName.BackColorSameAsParent = false;
            this.lblTableName.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.lblTableName.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.lblTableName.BackgroundImageLayout = null;
            this.lblTableName.DistanceBetweenImageAndText = 2;
            this.lblTableName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblTableName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTableName.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.lblTableName.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.lblTableName.Image = null;
            this.lblTableName.ImageAsChecked = null;
            this.lblTableName.ImageAsDefault = null;
            this.lblTableName.ImageAsUnChecked = null;
            this.lblTableName.Location = new System.Drawing.Point(9, 29);
            this.lblTableName.Name = "lblTableName";
            this.lblTableName.OpacityWhenDisabled = 0.6F;
            this.lblTableName.Size = new System.Drawing.Size(91, 14);
            this.lblTableName.TabIndex = 1;
            this.lblTableName.Text = "Name (optional)";
            this.lblTableName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTableName.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // btOK
            // 
            this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btOK.AutoSize = true;
            this.btOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btOK.BackColorSameAsParent = false;
            this.btOK.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btOK.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btOK.BackgroundImageLayout = null;
            this.btOK.BorderSize = 1;
            this.btOK.DistanceBetweenImageAndText = 2;
            this.btOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(30)))));
            this.btOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOK.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btOK.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.btOK.Image = null;
            this.btOK.ImageAsChecked = null;
            this.btOK.ImageAsDefault = null;
            this.btOK.ImageAsUnChecked = null;
            this.btOK.Location = new System.Drawing.Point(680, 6);
            this.btOK.Margin = new System.Windows.Forms.Padding(0);
            this.btOK.MouseDownBackColor = System.Drawing.Color.Black;
            this.btOK.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(30)))));
            this.btOK.Name = "btOK";
            this.btOK.OpacityWhenDisabled = 0.6F;
            this.btOK.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btOK.Size = new System.Drawing.Size(80, 28);
            this.btOK.TabIndex = 0;
            this.btOK.Text = "OK";
            this.btOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btOK.UseVisualStyleBackColor = false;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.AutoSize = true;
            this.btCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btCancel.BackColorSameAsParent = false;
            this.btCancel.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btCancel.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btCancel.BackgroundImageLayout = null;
            this.btCancel.BorderSize = 1;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.DistanceBetweenImageAndText = 2;
            this.btCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(30)))));
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCancel.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btCancel.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.btCancel.Image = null;
            this.btCancel.ImageAsChecked = null;
            this.btCancel.ImageAsDefault = null;
            this.btCancel.ImageAsUnChecked = null;
            this.btCancel.Location = new System.Drawing.Point(767, 6);
            this.btCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btCancel.MouseDownBackColor = System.Drawing.Color.Black;
            this.btCancel.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(30)))));
            this.btCancel.Name = "btCancel";
            this.btCancel.OpacityWhenDisabled = 0.6F;
            this.btCancel.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btCancel.Size = new System.Drawing.Size(80, 28);
            this.btCancel.TabIndex = 1;
            this.btCancel.Text = "Cancel";
            this.btCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btCancel.UseVisualStyleBackColor = false;
            // 
            // gbBankStatement
            // 
            this.gbBankStatement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.gbBankStatement.Controls.Add(this.flowLayoutPanel2);
            this.gbBankStatement.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbBankStatement.ForeColor = System.Drawing.Color.White;
            this.gbBankStatement.Location = new System.Drawing.Point(0, 0);
            this.gbBankStatement.Name = "gbBankStatement";
            this.gbBankStatement.Size = new System.Drawing.Size(597, 190);
            this.gbBankStatement.TabIndex = 0;
            this.gbBankStatement.TabStop = false;
            this.gbBankStatement.Text = "Fields";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.panelBankStatementNonTabular);
            this.flowLayoutPanel2.Controls.Add(this.panelBankStatementTabular);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(5, 18);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(649, 164);
            this.flowLayoutPanel2.TabIndex = 29;
            // 
            // panelBankStatementNonTabular
            // 
            this.panelBankStatementNonTabular.BackColorSameAsParent = false;
            this.panelBankStatementNonTabular.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.panelBankStatementNonTabular.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.panelBankStatementNonTabular.BackgroundImageLayout = null;
            this.panelBankStatementNonTabular.BorderSize = 1;
            this.panelBankStatementNonTabular.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBankStatementNonTabular.Controls.Add(this.rbDocumentBreak_BankStatement);
            this.panelBankStatementNonTabular.Controls.Add(this.rbBankEndDate);
            this.panelBankStatementNonTabular.Controls.Add(this.rdBSDummy);
            this.panelBankStatementNonTabular.Controls.Add(this.rBtnAccount);
            this.panelBankStatementNonTabular.Controls.Add(this.label13);
            this.panelBankStatementNonTabular.Controls.Add(this.rbBankName);
            this.panelBankStatementNonTabular.Controls.Add(this.rbTotalDeposits);
            this.panelBankStatementNonTabular.Controls.Add(this.tbOther);
            this.panelBankStatementNonTabular.Controls.Add(this.rbTotalWithdrawals);
            this.panelBankStatementNonTabular.Controls.Add(this.rbOpening);
            this.panelBankStatementNonTabular.Controls.Add(this.rbOther);
            this.panelBankStatementNonTabular.Controls.Add(this.rbClosing);
            this.panelBankStatementNonTabular.Controls.Add(this.rbBankStartDate);
            this.panelBankStatementNonTabular.Controls.Add(this.label10);
            this.panelBankStatementNonTabular.Controls.Add(this.rbtnAccName);
            this.panelBankStatementNonTabular.DistanceBetweenImageAndText = 0;
            this.panelBankStatementNonTabular.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelBankStatementNonTabular.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.panelBankStatementNonTabular.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.panelBankStatementNonTabular.ImageAsChecked = null;
            this.panelBankStatementNonTabular.ImageAsDefault = null;
            this.panelBankStatementNonTabular.ImageAsUnChecked = null;
            this.panelBankStatementNonTabular.Location = new System.Drawing.Point(0, 0);
            this.panelBankStatementNonTabular.Margin = new System.Windows.Forms.Padding(0);
            this.panelBankStatementNonTabular.Name = "panelBankStatementNonTabular";
            this.panelBankStatementNonTabular.Size = new System.Drawing.Size(467, 164);
            this.panelBankStatementNonTabular.TabIndex = 28;
            this.panelBankStatementNonTabular.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.panelBankStatementNonTabular.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.panelBankStatementNonTabular.Title = null;
            // 
            // rbDocumentBreak_BankStatement
            // 
            this.rbDocumentBreak_BankStatement.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbDocumentBreak_BankStatement.AutoSize = true;
            this.rbDocumentBreak_BankStatement.BackColorSameAsParent = false;
            this.rbDocumentBreak_BankStatement.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbDocumentBreak_BankStatement.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbDocumentBreak_BankStatement.BackgroundImageLayout = null;
            this.rbDocumentBreak_BankStatement.BorderSize = 0;
            this.rbDocumentBreak_BankStatement.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbDocumentBreak_BankStatement.DistanceBetweenImageAndText = 2;
            this.rbDocumentBreak_BankStatement.FlatAppearance.BorderSize = 0;
            this.rbDocumentBreak_BankStatement.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbDocumentBreak_BankStatement.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbDocumentBreak_BankStatement.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbDocumentBreak_BankStatement.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDocumentBreak_BankStatement.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbDocumentBreak_BankStatement.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbDocumentBreak_BankStatement.Image = null;
            this.rbDocumentBreak_BankStatement.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbDocumentBreak_BankStatement.ImageAsChecked")));
            this.rbDocumentBreak_BankStatement.ImageAsDefault = null;
            this.rbDocumentBreak_BankStatement.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbDocumentBreak_BankStatement.ImageAsUnChecked")));
            this.rbDocumentBreak_BankStatement.Location = new System.Drawing.Point(9, 87);
            this.rbDocumentBreak_BankStatement.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbDocumentBreak_BankStatement.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbDocumentBreak_BankStatement.Name = "rbDocumentBreak_BankStatement";
            this.rbDocumentBreak_BankStatement.OpacityWhenDisabled = 0.6F;
            this.rbDocumentBreak_BankStatement.Size = new System.Drawing.Size(135, 22);
            this.rbDocumentBreak_BankStatement.TabIndex = 19;
            this.rbDocumentBreak_BankStatement.Tag = "#DOCUMENT_BREAK#";
            this.rbDocumentBreak_BankStatement.Text = "DOCUMENT BREAK";
            this.rbDocumentBreak_BankStatement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbDocumentBreak_BankStatement.UseVisualStyleBackColor = false;
            this.rbDocumentBreak_BankStatement.CheckedChanged += new System.EventHandler(this.rbDocumentBreak_BankStatement_CheckedChanged);
            // 
            // rbBankEndDate
            // 
            this.rbBankEndDate.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbBankEndDate.AutoSize = true;
            this.rbBankEndDate.BackColorSameAsParent = false;
            this.rbBankEndDate.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbBankEndDate.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbBankEndDate.BackgroundImageLayout = null;
            this.rbBankEndDate.BorderSize = 0;
            this.rbBankEndDate.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbBankEndDate.DistanceBetweenImageAndText = 2;
            this.rbBankEndDate.FlatAppearance.BorderSize = 0;
            this.rbBankEndDate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbBankEndDate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbBankEndDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbBankEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbBankEndDate.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbBankEndDate.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbBankEndDate.Image = null;
            this.rbBankEndDate.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbBankEndDate.ImageAsChecked")));
            this.rbBankEndDate.ImageAsDefault = null;
            this.rbBankEndDate.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbBankEndDate.ImageAsUnChecked")));
            this.rbBankEndDate.Location = new System.Drawing.Point(130, 43);
            this.rbBankEndDate.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbBankEndDate.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbBankEndDate.Name = "rbBankEndDate";
            this.rbBankEndDate.OpacityWhenDisabled = 0.6F;
            this.rbBankEndDate.Size = new System.Drawing.Size(89, 22);
            this.rbBankEndDate.TabIndex = 6;
            this.rbBankEndDate.Tag = "EndingDate";
            this.rbBankEndDate.Text = "Ending date";
            this.rbBankEndDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbBankEndDate.UseVisualStyleBackColor = false;
            this.rbBankEndDate.CheckedChanged += new System.EventHandler(this.rbEndDate_CheckedChanged);
            // 
            // rdBSDummy
            // 
            this.rdBSDummy.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdBSDummy.AutoSize = true;
            this.rdBSDummy.BackColorSameAsParent = false;
            this.rdBSDummy.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rdBSDummy.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rdBSDummy.BackgroundImageLayout = null;
            this.rdBSDummy.BorderSize = 0;
            this.rdBSDummy.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rdBSDummy.DistanceBetweenImageAndText = 2;
            this.rdBSDummy.FlatAppearance.BorderSize = 0;
            this.rdBSDummy.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rdBSDummy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rdBSDummy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdBSDummy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdBSDummy.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rdBSDummy.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rdBSDummy.Image = null;
            this.rdBSDummy.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rdBSDummy.ImageAsChecked")));
            this.rdBSDummy.ImageAsDefault = null;
            this.rdBSDummy.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rdBSDummy.ImageAsUnChecked")));
            this.rdBSDummy.Location = new System.Drawing.Point(130, 65);
            this.rdBSDummy.MouseDownBackColor = System.Drawing.Color.Black;
            this.rdBSDummy.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rdBSDummy.Name = "rdBSDummy";
            this.rdBSDummy.OpacityWhenDisabled = 0.6F;
            this.rdBSDummy.Size = new System.Drawing.Size(137, 22);
            this.rdBSDummy.TabIndex = 10;
            this.rdBSDummy.Tag = "dummy";
            this.rdBSDummy.Text = "Dummy-CheckHolder";
            this.rdBSDummy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdBSDummy.UseVisualStyleBackColor = false;
            this.rdBSDummy.Visible = false;
            // 
            // rBtnAccount
            // 
            this.rBtnAccount.Appearance = System.Windows.Forms.Appearance.Button;
            this.rBtnAccount.AutoSize = true;
            this.rBtnAccount.BackColorSameAsParent = false;
            this.rBtnAccount.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rBtnAccount.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rBtnAccount.BackgroundImageLayout = null;
            this.rBtnAccount.BorderSize = 0;
            this.rBtnAccount.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rBtnAccount.DistanceBetweenImageAndText = 2;
            this.rBtnAccount.FlatAppearance.BorderSize = 0;
            this.rBtnAccount.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rBtnAccount.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rBtnAccount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rBtnAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtnAccount.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rBtnAccount.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rBtnAccount.Image = null;
            this.rBtnAccount.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rBtnAccount.ImageAsChecked")));
            this.rBtnAccount.ImageAsDefault = null;
            this.rBtnAccount.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rBtnAccount.ImageAsUnChecked")));
            this.rBtnAccount.Location = new System.Drawing.Point(9, 43);
            this.rBtnAccount.MouseDownBackColor = System.Drawing.Color.Black;
            this.rBtnAccount.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rBtnAccount.Name = "rBtnAccount";
            this.rBtnAccount.OpacityWhenDisabled = 0.6F;
            this.rBtnAccount.Size = new System.Drawing.Size(111, 22);
            this.rBtnAccount.TabIndex = 3;
            this.rBtnAccount.Tag = "AccountNumber";
            this.rBtnAccount.Text = "Account number";
            this.rBtnAccount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rBtnAccount.UseVisualStyleBackColor = false;
            this.rBtnAccount.CheckedChanged += new System.EventHandler(this.rBtnAccount_CheckedChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColorSameAsParent = false;
            this.label13.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label13.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label13.BackgroundImageLayout = null;
            this.label13.DistanceBetweenImageAndText = 2;
            this.label13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label13.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label13.Image = null;
            this.label13.ImageAsChecked = null;
            this.label13.ImageAsDefault = null;
            this.label13.ImageAsUnChecked = null;
            this.label13.Location = new System.Drawing.Point(348, 5);
            this.label13.Name = "label13";
            this.label13.OpacityWhenDisabled = 0.6F;
            this.label13.Size = new System.Drawing.Size(110, 16);
            this.label13.TabIndex = 14;
            this.label13.Text = "Summary section";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.label13.UseMnemonic = false;
            // 
            // rbBankName
            // 
            this.rbBankName.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbBankName.AutoSize = true;
            this.rbBankName.BackColorSameAsParent = false;
            this.rbBankName.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbBankName.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbBankName.BackgroundImageLayout = null;
            this.rbBankName.BorderSize = 0;
            this.rbBankName.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbBankName.DistanceBetweenImageAndText = 2;
            this.rbBankName.FlatAppearance.BorderSize = 0;
            this.rbBankName.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbBankName.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbBankName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbBankName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbBankName.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbBankName.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbBankName.Image = null;
            this.rbBankName.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbBankName.ImageAsChecked")));
            this.rbBankName.ImageAsDefault = null;
            this.rbBankName.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbBankName.ImageAsUnChecked")));
            this.rbBankName.Location = new System.Drawing.Point(9, 21);
            this.rbBankName.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbBankName.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbBankName.Name = "rbBankName";
            this.rbBankName.OpacityWhenDisabled = 0.6F;
            this.rbBankName.Size = new System.Drawing.Size(85, 22);
            this.rbBankName.TabIndex = 1;
            this.rbBankName.Tag = "BankName";
            this.rbBankName.Text = "Bank name ";
            this.rbBankName.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbBankName.UseVisualStyleBackColor = false;
            this.rbBankName.CheckedChanged += new System.EventHandler(this.rbBankName_CheckedChanged);
            // 
            // rbTotalDeposits
            // 
            this.rbTotalDeposits.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbTotalDeposits.AutoSize = true;
            this.rbTotalDeposits.BackColorSameAsParent = false;
            this.rbTotalDeposits.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbTotalDeposits.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbTotalDeposits.BackgroundImageLayout = null;
            this.rbTotalDeposits.BorderSize = 0;
            this.rbTotalDeposits.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbTotalDeposits.DistanceBetweenImageAndText = 2;
            this.rbTotalDeposits.FlatAppearance.BorderSize = 0;
            this.rbTotalDeposits.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbTotalDeposits.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbTotalDeposits.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbTotalDeposits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTotalDeposits.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbTotalDeposits.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbTotalDeposits.Image = null;
            this.rbTotalDeposits.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbTotalDeposits.ImageAsChecked")));
            this.rbTotalDeposits.ImageAsDefault = null;
            this.rbTotalDeposits.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbTotalDeposits.ImageAsUnChecked")));
            this.rbTotalDeposits.Location = new System.Drawing.Point(344, 87);
            this.rbTotalDeposits.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbTotalDeposits.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbTotalDeposits.Name = "rbTotalDeposits";
            this.rbTotalDeposits.OpacityWhenDisabled = 0.6F;
            this.rbTotalDeposits.Size = new System.Drawing.Size(99, 22);
            this.rbTotalDeposits.TabIndex = 16;
            this.rbTotalDeposits.Tag = "TotalDeposits";
            this.rbTotalDeposits.Text = "Total deposits";
            this.rbTotalDeposits.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbTotalDeposits.UseVisualStyleBackColor = false;
            this.rbTotalDeposits.CheckedChanged += new System.EventHandler(this.rbTotalDeposits_CheckedChanged);
            // 
            // tbOther
            // 
            this.tbOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbOther.Location = new System.Drawing.Point(91, 116);
            this.tbOther.Name = "tbOther";
            this.tbOther.Size = new System.Drawing.Size(220, 20);
            this.tbOther.TabIndex = 12;
            this.tbOther.Tag = "Other...";
            this.tbOther.Text = "Enter customized name ...";
            this.tbOther.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbOther.Visible = false;
            this.tbOther.TextChanged += new System.EventHandler(this.tbOther_TextChanged);
            this.tbOther.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbOther_KeyDown);
            // 
            // rbTotalWithdrawals
            // 
            this.rbTotalWithdrawals.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbTotalWithdrawals.BackColorSameAsParent = false;
            this.rbTotalWithdrawals.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbTotalWithdrawals.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbTotalWithdrawals.BackgroundImageLayout = null;
            this.rbTotalWithdrawals.BorderSize = 0;
            this.rbTotalWithdrawals.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbTotalWithdrawals.DistanceBetweenImageAndText = 2;
            this.rbTotalWithdrawals.FlatAppearance.BorderSize = 0;
            this.rbTotalWithdrawals.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbTotalWithdrawals.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbTotalWithdrawals.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbTotalWithdrawals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTotalWithdrawals.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }
    }
}
