namespace PDFCreactiveDocPlugin_Datatract
{
    partial class FormDatabaseSelection
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDatabaseSelection));
            this.label1 = new TelvaTra.Controls.CyritraLabel();
            this.tbCompany = new System.Windows.Forms.TextBox();
            this.btBrowse = new TelvaTra.Controls.CyritraButton();
            this.label2 = new TelvaTra.Controls.CyritraLabel();
            this.label3 = new TelvaTra.Controls.CyritraLabel();
            this.tbUser = new System.Windows.Forms.TextBox();
            this.tbPwd = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btOK = new TelvaTra.Controls.CyritraButton();
            this.btCancel = new TelvaTra.Controls.CyritraButton();
            this.pnFooter = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.cbbAccountingSystem = new System.Windows.Forms.ComboBox();
            this.tbSdkVersion = new System.Windows.Forms.TextBox();
            this.label5 = new TelvaTra.Controls.CyritraLabel();
            this.tbDataVersion = new System.Windows.Forms.TextBox();
            this.label4 = new TelvaTra.Controls.CyritraLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.txtApplicationKey = new System.Windows.Forms.TextBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.btnOpenCompany = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lstCompanyView = new System.Windows.Forms.ListView();
            this.nameColumn = new System.Windows.Forms.ColumnHeader();
            this.locationColumn = new System.Windows.Forms.ColumnHeader();
            this.dateColumn = new System.Windows.Forms.ColumnHeader();
            this.chkSampleCompany = new System.Windows.Forms.CheckBox();
            this.pnSageUS = new System.Windows.Forms.Panel();
            this.pnSageCA = new System.Windows.Forms.Panel();
            this.chkbRememberMe = new TelvaTra.Controls.CyritraCheckBox();
            this.pnFooter.SuspendLayout();
            this.pnSageUS.SuspendLayout();
            this.pnSageCA.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColorSameAsParent = false;
            this.label1.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label1.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label1.BackgroundImageLayout = null;
            this.label1.DistanceBetweenImageAndText = 2;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label1.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label1.Image = null;
            this.label1.ImageAsChecked = null;
            this.label1.ImageAsDefault = null;
            this.label1.ImageAsUnChecked = null;
            this.label1.Location = new System.Drawing.Point(17, 18);
            this.label1.Name = "label1";
            this.label1.OpacityWhenDisabled = 0.6F;
            this.label1.Size = new System.Drawing.Size(84, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Company data";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // tbCompany
            // 
            this.tbCompany.Location = new System.Drawing.Point(128, 16);
            this.tbCompany.Multiline = true;
            this.tbCompany.Name = "tbCompany";
            this.tbCompany.ReadOnly = true;
            this.tbCompany.Size = new System.Drawing.Size(209, 22);
            this.tbCompany.TabIndex = 1;
            this.tbCompany.TabStop = false;
            // 
            // btBrowse
            // 
            this.btBrowse.AutoSize = true;
            this.btBrowse.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btBrowse.BackColorSameAsParent = false;
            this.btBrowse.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btBrowse.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btBrowse.BackgroundImageLayout = null;
            this.btBrowse.BorderSize = 1;
            this.btBrowse.DistanceBetweenImageAndText = 2;
            this.btBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btBrowse.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btBrowse.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.btBrowse.Image = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.open_folder_16x;
            this.btBrowse.ImageAsChecked = null;
            this.btBrowse.ImageAsDefault = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.open_folder_16x;
            this.btBrowse.ImageAsUnChecked = null;
            this.btBrowse.Location = new System.Drawing.Point(358, 11);
            this.btBrowse.Margin = new System.Windows.Forms.Padding(0);
            this.btBrowse.MouseDownBackColor = System.Drawing.Color.Black;
            this.btBrowse.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btBrowse.Name = "btBrowse";
            this.btBrowse.OpacityWhenDisabled = 0.6F;
            this.btBrowse.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btBrowse.Size = new System.Drawing.Size(80, 28);
            this.btBrowse.TabIndex = 0;
            this.btBrowse.Text = "Browse";
            this.btBrowse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btBrowse.UseVisualStyleBackColor = true;
            this.btBrowse.Click += new System.EventHandler(this.btBrowse_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColorSameAsParent = false;
            this.label2.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label2.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label2.BackgroundImageLayout = null;
            this.label2.DistanceBetweenImageAndText = 2;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label2.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label2.Image = null;
            this.label2.ImageAsChecked = null;
            this.label2.ImageAsDefault = null;
            this.label2.ImageAsUnChecked = null;
            this.label2.Location = new System.Drawing.Point(125, 148);
            this.label2.Name = "label2";
            this.label2.OpacityWhenDisabled = 0.6F;
            this.label2.Size = new System.Drawing.Size(62, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "Username";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColorSameAsParent = false;
            this.label3.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label3.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label3.BackgroundImageLayout = null;
            this.label3.DistanceBetweenImageAndText = 2;
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label3.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label3.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label3.Image = null;
            this.label3.ImageAsChecked = null;
            this.label3.ImageAsDefault = null;
            this.label3.ImageAsUnChecked = null;
            this.label3.Location = new System.Drawing.Point(125, 179);
            this.label3.Name = "label3";
            this.label3.OpacityWhenDisabled = 0.6F;
            this.label3.Size = new System.Drawing.Size(60, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "Password";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // tbUser
            // 
            this.tbUser.Location = new System.Drawing.Point(230, 146);
            this.tbUser.Name = "tbUser";
            this.tbUser.Size = new System.Drawing.Size(107, 20);
            this.tbUser.TabIndex = 1;
            // 
            // tbPwd
            // 
            this.tbPwd.Location = new System.Drawing.Point(230, 177);
            this.tbPwd.MaxLength = 7;
            this.tbPwd.Name = "tbPwd";
            this.tbPwd.PasswordChar = '*';
            this.tbPwd.Size = new System.Drawing.Size(107, 20);
            this.tbPwd.TabIndex = 2;
            // 
            // btOK
            // 
            this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOK.AutoSize = true;
            this.btOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btOK.BackColorSameAsParent = false;
            this.btOK.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btOK.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btOK.BackgroundImageLayout = null;
            this.btOK.BorderSize = 1;
            this.btOK.DistanceBetweenImageAndText = 2;
            this.btOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOK.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btOK.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.btOK.Image = null;
            this.btOK.ImageAsChecked = null;
            this.btOK.ImageAsDefault = null;
            this.btOK.ImageAsUnChecked = null;
            this.btOK.Location = new System.Drawing.Point(282, 6);
            this.btOK.Margin = new System.Windows.Forms.Padding(0);
            this.btOK.MouseDownBackColor = System.Drawing.Color.Black;
            this.btOK.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btOK.Name = "btOK";
            this.btOK.OpacityWhenDisabled = 0.6F;
            this.btOK.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btOK.Size = new System.Drawing.Size(80, 27);
            this.btOK.TabIndex = 0;
            this.btOK.Text = "OK";
            this.btOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.AutoSize = true;
            this.btCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btCancel.BackColorSameAsParent = false;
            this.btCancel.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btCancel.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btCancel.BackgroundImageLayout = null;
            this.btCancel.BorderSize = 1;
            this.btCancel.DistanceBetweenImageAndText = 2;
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancel.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btCancel.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.btCancel.Image = null;
            this.btCancel.ImageAsChecked = null;
            this.btCancel.ImageAsDefault = null;
            this.btCancel.ImageAsUnChecked = null;
            this.btCancel.Location = new System.Drawing.Point(370, 6);
            this.btCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btCancel.MouseDownBackColor = System.Drawing.Color.Black;
            this.btCancel.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btCancel.Name = "btCancel";
            this.btCancel.OpacityWhenDisabled = 0.6F;
            this.btCancel.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btCancel.Size = new System.Drawing.Size(80, 27);
            this.btCancel.TabIndex = 1;
            this.btCancel.Text = "Cancel";
            this.btCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // pnFooter
            // 
            this.pnFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.pnFooter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnFooter.Controls.Add(this.btCancel);
            this.pnFooter.Controls.Add(this.btOK);
            this.pnFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnFooter.Location = new System.Drawing.Point(0, 282);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new System.Drawing.Size(462, 42);
            this.pnFooter.TabIndex = 1;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(128, 207);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(209, 10);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 58;
            this.progressBar1.Visible = false;
            // 
            // cbbAccountingSystem
            // 
            this.cbbAccountingSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbAccountingSystem.Enabled = false;
            this.cbbAccountingSystem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbAccountingSystem.FormattingEnabled = true;
            this.cbbAccountingSystem.ItemHeight = 15;
            this.cbbAccountingSystem.Location = new System.Drawing.Point(128, 80);
            this.cbbAccountingSystem.Name = "cbbAccountingSystem";
            this.cbbAccountingSystem.Size = new System.Drawing.Size(209, 23);
            this.cbbAccountingSystem.TabIndex = 57;
            this.cbbAccountingSystem.TabStop = false;
            this.cbbAccountingSystem.Visible = false;
            // 
            // tbSdkVersion
            // 
            this.tbSdkVersion.Location = new System.Drawing.Point(128, 80);
            this.tbSdkVersion.Name = "tbSdkVersion";
            this.tbSdkVersion.ReadOnly = true;
            this.tbSdkVersion.Size = new System.Drawing.Size(209, 20);
            this.tbSdkVersion.TabIndex = 4;
            this.tbSdkVersion.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColorSameAsParent = false;
            this.label5.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label5.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label5.BackgroundImageLayout = null;
            this.label5.DistanceBetweenImageAndText = 2;
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label5.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label5.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label5.Image = null;
            this.label5.ImageAsChecked = null;
            this.label5.ImageAsDefault = null;
            this.label5.ImageAsUnChecked = null;
            this.label5.Location = new System.Drawing.Point(17, 86);
            this.label5.Name = "label5";
            this.label5.OpacityWhenDisabled = 0.6F;
            this.label5.Size = new System.Drawing.Size(103, 14);
            this.label5.TabIndex = 12;
            this.label5.Text = "Sage SDK version";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // tbDataVersion
            // 
            this.tbDataVersion.Location = new System.Drawing.Point(128, 49);
            this.tbDataVersion.Name = "tbDataVersion";
            this.tbDataVersion.ReadOnly = true;
            this.tbDataVersion.Size = new System.Drawing.Size(209, 20);
            this.tbDataVersion.TabIndex = 11;
            this.tbDataVersion.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColorSameAsParent = false;
            this.label4.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label4.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label4.BackgroundImageLayout = null;
            this.label4.DistanceBetweenImageAndText = 2;
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label4.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.label4.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label4.Image = null;
            this.label4.ImageAsChecked = null;
            this.label4.ImageAsDefault = null;
            this.label4.ImageAsUnChecked = null;
            this.label4.Location = new System.Drawing.Point(17, 52);
            this.label4.Name = "label4";
            this.label4.OpacityWhenDisabled = 0.6F;
            this.label4.Size = new System.Drawing.Size(74, 14);
            this.label4.TabIndex = 10;
            this.label4.Text = "Data version";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(192, 13);
            this.label6.TabIndex = 61;
            this.label6.Text = "Please enter third-party application key:";
            // 
            // txtApplicationKey
            // 
            this.txtApplicationKey.Enabled = false;
            this.txtApplicationKey.Location = new System.Drawing.Point(20, 21);
            this.txtApplicationKey.Multiline = true;
            this.txtApplicationKey.Name = "txtApplicationKey";
            this.txtApplicationKey.Size = new System.Drawing.Size(500, 50);
            this.txtApplicationKey.TabIndex = 60;
            this.txtApplicationKey.TabStop = false;
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(526, 21);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(93, 23);
            this.btnConnect.TabIndex = 62;
            this.btnConnect.TabStop = false;
            this.btnConnect.Text = "Begin Session";
            this.btnConnect.UseVisualStyleBackColor = true;
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Enabled = false;
            this.btnDisconnect.Location = new System.Drawing.Point(526, 50);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(93, 23);
            this.btnDisconnect.TabIndex = 63;
            this.btnDisconnect.TabStop = false;
            this.btnDisconnect.Text = "End Session";
            this.btnDisconnect.UseVisualStyleBackColor = true;
            // 
            // btnOpenCompany
            // 
            this.btnOpenCompany.Enabled = false;
            this.btnOpenCompany.Location = new System.Drawing.Point(526, 203);
            this.btnOpenCompany.Name = "btnOpenCompany";
            this.btnOpenCompany.Size = new System.Drawing.Size(93, 23);
            this.btnOpenCompany.TabIndex = 0;
            this.btnOpenCompany.TabStop = false;
            this.btnOpenCompany.Text = "Open Company";
            this.btnOpenCompany.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Enabled = false;
            this.btnClose.Location = new System.Drawing.Point(526, 232);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(93, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "Close Company";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // lstCompanyView
            // 
            this.lstCompanyView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.nameColumn,
            this.locationColumn,
            this.dateColumn});
            this.lstCompanyView.FullRowSelect = true;
            this.lstCompanyView.HideSelection = false;
            this.lstCompanyView.Location = new System.Drawing.Point(20, 137);
            this.lstCompanyView.MultiSelect = false;
            this.lstCompanyView.Name = "lstCompanyView";
            this.lstCompanyView.Size = new System.Drawing.Size(500, 117);
            this.lstCompanyView.TabIndex = 64;
            this.lstCompanyView.TabStop = false;
            this.lstCompanyView.UseCompatibleStateImageBehavior = false;
            this.lstCompanyView.View = System.Windows.Forms.View.Details;
            // 
            // nameColumn
            // 
            this.nameColumn.Text = "Company Name";
            this.nameColumn.Width = 150;
            // 
            // locationColumn
            // 
            this.locationColumn.Text = "Location";
            this.locationColumn.Width = 230;
            // 
            // dateColumn
            // 
            this.dateColumn.Text = "Last Modified";
            this.dateColumn.Width = 100;
            // 
            // chkSampleCompany
            // 
            this.chkSampleCompany.Checked = true;
            this.chkSampleCompany.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSampleCompany.Location = new System.Drawing.Point(20, 77);
            this.chkSampleCompany.Name = "chkSampleCompany";
            this.chkSampleCompany.Size = new System.Drawing.Size(219, 19);
            this.chkSampleCompany.TabIndex = 67;
            this.chkSampleCompany.TabStop = false;
            this.chkSampleCompany.Text = "I will be connecting to sample company";
            this.chkSampleCompany.UseVisualStyleBackColor = true;
            // 
            // pnSageUS
            // 
            this.pnSageUS.Controls.Add(this.pnSageCA);
            this.pnSageUS.Controls.Add(this.txtApplicationKey);
            this.pnSageUS.Controls.Add(this.chkSampleCompany);
            this.pnSageUS.Controls.Add(this.label6);
            this.pnSageUS.Controls.Add(this.btnOpenCompany);
            this.pnSageUS.Controls.Add(this.btnDisconnect);
            this.pnSageUS.Controls.Add(this.btnClose);
            this.pnSageUS.Controls.Add(this.btnConnect);
            this.pnSageUS.Controls.Add(this.lstCompanyView);
            this.pnSageUS.Location = new System.Drawing.Point(2, 12);
            this.pnSageUS.Name = "pnSageUS";
            this.pnSageUS.Size = new System.Drawing.Size(625, 264);
            this.pnSageUS.TabIndex = 2;
            // 
            // pnSageCA
            // 
            this.pnSageCA.Controls.Add(this.chkbRememberMe);
            this.pnSageCA.Controls.Add(this.label1);
            this.pnSageCA.Controls.Add(this.progressBar1);
            this.pnSageCA.Controls.Add(this.tbPwd);
            this.pnSageCA.Controls.Add(this.tbUser);
            this.pnSageCA.Controls.Add(this.tbSdkVersion);
            this.pnSageCA.Controls.Add(this.label3);
            this.pnSageCA.Controls.Add(this.tbCompany);
            this.pnSageCA.Controls.Add(this.label4);
            this.pnSageCA.Controls.Add(this.label5);
            this.pnSageCA.Controls.Add(this.label2);
            this.pnSageCA.Controls.Add(this.btBrowse);
            this.pnSageCA.Controls.Add(this.tbDataVersion);
            this.pnSageCA.Controls.Add(this.cbbAccountingSystem);
            this.pnSageCA.Location = new System.Drawing.Point(0, 0);
            this.pnSageCA.Name = "pnSageCA";
            this.pnSageCA.Size = new System.Drawing.Size(460, 264);
            this.pnSageCA.TabIndex = 0;
            // 
            // chkbRememberMe
            // 
            this.chkbRememberMe.AutoSize = true;
            this.chkbRememberMe.BackColorSameAsParent = false;
            this.chkbRememberMe.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.chkbRememberMe.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.chkbRememberMe.BackgroundImageLayout = null;
            this.chkbRememberMe.BorderSize = 1;
            this.chkbRememberMe.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.chkbRememberMe.DistanceBetweenImageAndText = 2;
            this.chkbRememberMe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkbRememberMe.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chkbRememberMe.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.chkbRememberMe.Image = null;
            this.chkbRememberMe.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("chkbRememberMe.ImageAsChecked")));
            this.chkbRememberMe.ImageAsDefault = ((System.Drawing.Image)(resources.GetObject("chkbRememberMe.ImageAsDefault")));
            this.chkbRememberMe.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("chkbRememberMe.ImageAsUnChecked")));
            this.chkbRememberMe.Location = new System.Drawing.Point(346, 177);
            this.chkbRememberMe.MouseDownBackColor = System.Drawing.Color.Black;
            this.chkbRememberMe.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkbRememberMe.Name = "chkbRememberMe";
            this.chkbRememberMe.OpacityWhenDisabled = 0.6F;
            this.chkbRememberMe.Size = new System.Drawing.Size(103, 22);
            this.chkbRememberMe.TabIndex = 70;
            this.chkbRememberMe.Text = "Remember me";
            this.chkbRememberMe.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkbRememberMe.UseVisualStyleBackColor = false;
            this.chkbRememberMe.Visible = false;
            this.chkbRememberMe.CheckedChanged += new System.EventHandler(this.chkbRememberMe_CheckedChanged);
            // 
            // FormDatabaseSelection
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.ClientSize = new System.Drawing.Size(462, 324);
            this.ControlBox = false;
            this.Controls.Add(this.pnSageUS);
            this.Controls.Add(this.pnFooter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDatabaseSelection";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Access Accounting Database";
            this.Load += new System.EventHandler(this.FormDatabaseSelection_Load);
            this.pnFooter.ResumeLayout(false);
            this.pnFooter.PerformLayout();
            this.pnSageUS.ResumeLayout(false);
            this.pnSageUS.PerformLayout();
            this.pnSageCA.ResumeLayout(false);
            this.pnSageCA.PerformLayout();
            this.ResumeLayout(false);

        }

        private TelvaTra.Controls.CyritraLabel label1;
        private System.Windows.Forms.TextBox tbCompany;
        private TelvaTra.Controls.CyritraLabel label2;
        private TelvaTra.Controls.CyritraLabel label3;
        private System.Windows.Forms.TextBox tbUser;
        private System.Windows.Forms.TextBox tbPwd;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Panel pnFooter;
        private System.Windows.Forms.TextBox tbDataVersion;
        private TelvaTra.Controls.CyritraLabel label4;
        private TelvaTra.Controls.CyritraLabel label5;
        private System.Windows.Forms.ComboBox cbbAccountingSystem;
        private System.Windows.Forms.TextBox tbSdkVersion;
        private TelvaTra.Controls.CyritraButton btBrowse;
        private TelvaTra.Controls.CyritraButton btOK;
        private TelvaTra.Controls.CyritraButton btCancel;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtApplicationKey;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Button btnDisconnect;
        private System.Windows.Forms.Button btnOpenCompany;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ListView lstCompanyView;
        private System.Windows.Forms.ColumnHeader nameColumn;
        private System.Windows.Forms.ColumnHeader locationColumn;
        private System.Windows.Forms.ColumnHeader dateColumn;
        private System.Windows.Forms.CheckBox chkSampleCompany;
        private System.Windows.Forms.Panel pnSageUS;
        private System.Windows.Forms.Panel pnSageCA;
        private TelvaTra.Controls.CyritraCheckBox chkbRememberMe;
    }
}
