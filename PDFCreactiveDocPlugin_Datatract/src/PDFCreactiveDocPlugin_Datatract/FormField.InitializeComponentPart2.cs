namespace PDFCreactiveDocPlugin_Datatract
{
    partial class FormField
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormField));
            this.rbTotalWithdrawals.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbTotalWithdrawals.Image = ((System.Drawing.Image)(null));
            this.rbTotalWithdrawals.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbTotalWithdrawals.ImageAsChecked")));
            this.rbTotalWithdrawals.ImageAsDefault = ((System.Drawing.Image)(null));
            this.rbTotalWithdrawals.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbTotalWithdrawals.ImageAsUnChecked")));
            this.rbTotalWithdrawals.Location = new System.Drawing.Point(344, 109);
            this.rbTotalWithdrawals.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbTotalWithdrawals.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbTotalWithdrawals.Name = "rbTotalWithdrawals";
            this.rbTotalWithdrawals.OpacityWhenDisabled = 0.6F;
            this.rbTotalWithdrawals.Size = new System.Drawing.Size(118, 21);
            this.rbTotalWithdrawals.TabIndex = 17;
            this.rbTotalWithdrawals.Tag = "TotalWithdrawals";
            this.rbTotalWithdrawals.Text = "Total withdrawals";
            this.rbTotalWithdrawals.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbTotalWithdrawals.UseVisualStyleBackColor = false;
            this.rbTotalWithdrawals.CheckedChanged += new System.EventHandler(this.rbTotalWithdrawals_CheckedChanged);
            // 
            // rbOpening
            // 
            this.rbOpening.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbOpening.BackColorSameAsParent = false;
            this.rbOpening.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbOpening.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbOpening.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbOpening.BorderSize = 0;
            this.rbOpening.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbOpening.DistanceBetweenImageAndText = 2;
            this.rbOpening.FlatAppearance.BorderSize = 0;
            this.rbOpening.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbOpening.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbOpening.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbOpening.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOpening.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbOpening.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbOpening.Image = ((System.Drawing.Image)(null));
            this.rbOpening.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbOpening.ImageAsChecked")));
            this.rbOpening.ImageAsDefault = ((System.Drawing.Image)(null));
            this.rbOpening.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbOpening.ImageAsUnChecked")));
            this.rbOpening.Location = new System.Drawing.Point(344, 21);
            this.rbOpening.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbOpening.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbOpening.Name = "rbOpening";
            this.rbOpening.OpacityWhenDisabled = 0.6F;
            this.rbOpening.Size = new System.Drawing.Size(118, 21);
            this.rbOpening.TabIndex = 15;
            this.rbOpening.Tag = "OpeningBalance";
            this.rbOpening.Text = "Opening balance";
            this.rbOpening.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbOpening.UseVisualStyleBackColor = false;
            this.rbOpening.CheckedChanged += new System.EventHandler(this.rbOpening_CheckedChanged);
            // 
            // rbOther
            // 
            this.rbOther.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbOther.AutoSize = true;
            this.rbOther.BackColorSameAsParent = false;
            this.rbOther.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbOther.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbOther.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbOther.BorderSize = 0;
            this.rbOther.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbOther.DistanceBetweenImageAndText = 2;
            this.rbOther.FlatAppearance.BorderSize = 0;
            this.rbOther.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbOther.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbOther.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOther.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbOther.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbOther.Image = ((System.Drawing.Image)(null));
            this.rbOther.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbOther.ImageAsChecked")));
            this.rbOther.ImageAsDefault = ((System.Drawing.Image)(null));
            this.rbOther.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbOther.ImageAsUnChecked")));
            this.rbOther.Location = new System.Drawing.Point(9, 116);
            this.rbOther.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbOther.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbOther.Name = "rbOther";
            this.rbOther.OpacityWhenDisabled = 0.6F;
            this.rbOther.Size = new System.Drawing.Size(56, 22);
            this.rbOther.TabIndex = 11;
            this.rbOther.Tag = "Other";
            this.rbOther.Text = "Other";
            this.rbOther.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbOther.UseVisualStyleBackColor = false;
            this.rbOther.Visible = false;
            this.rbOther.CheckedChanged += new System.EventHandler(this.rbOther_CheckedChanged);
            // 
            // rbClosing
            // 
            this.rbClosing.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbClosing.AutoSize = true;
            this.rbClosing.BackColorSameAsParent = false;
            this.rbClosing.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbClosing.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbClosing.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbClosing.BorderSize = 0;
            this.rbClosing.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbClosing.DistanceBetweenImageAndText = 2;
            this.rbClosing.FlatAppearance.BorderSize = 0;
            this.rbClosing.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbClosing.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbClosing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbClosing.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbClosing.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbClosing.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbClosing.Image = ((System.Drawing.Image)(null));
            this.rbClosing.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbClosing.ImageAsChecked")));
            this.rbClosing.ImageAsDefault = ((System.Drawing.Image)(null));
            this.rbClosing.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbClosing.ImageAsUnChecked")));
            this.rbClosing.Location = new System.Drawing.Point(344, 43);
            this.rbClosing.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbClosing.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbClosing.Name = "rbClosing";
            this.rbClosing.OpacityWhenDisabled = 0.6F;
            this.rbClosing.Size = new System.Drawing.Size(109, 22);
            this.rbClosing.TabIndex = 18;
            this.rbClosing.Tag = "ClosingBalance";
            this.rbClosing.Text = "Closing balance";
            this.rbClosing.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbClosing.UseVisualStyleBackColor = false;
            this.rbClosing.CheckedChanged += new System.EventHandler(this.rbClosing_CheckedChanged);
            // 
            // rbBankStartDate
            // 
            this.rbBankStartDate.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbBankStartDate.AutoSize = true;
            this.rbBankStartDate.BackColorSameAsParent = false;
            this.rbBankStartDate.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbBankStartDate.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbBankStartDate.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbBankStartDate.BorderSize = 0;
            this.rbBankStartDate.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbBankStartDate.DistanceBetweenImageAndText = 2;
            this.rbBankStartDate.FlatAppearance.BorderSize = 0;
            this.rbBankStartDate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbBankStartDate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbBankStartDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbBankStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbBankStartDate.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbBankStartDate.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbBankStartDate.Image = ((System.Drawing.Image)(null));
            this.rbBankStartDate.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbBankStartDate.ImageAsChecked")));
            this.rbBankStartDate.ImageAsDefault = ((System.Drawing.Image)(null));
            this.rbBankStartDate.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbBankStartDate.ImageAsUnChecked")));
            this.rbBankStartDate.Location = new System.Drawing.Point(130, 21);
            this.rbBankStartDate.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbBankStartDate.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbBankStartDate.Name = "rbBankStartDate";
            this.rbBankStartDate.OpacityWhenDisabled = 0.6F;
            this.rbBankStartDate.Size = new System.Drawing.Size(92, 22);
            this.rbBankStartDate.TabIndex = 5;
            this.rbBankStartDate.Tag = "StartingDate";
            this.rbBankStartDate.Text = "Starting date";
            this.rbBankStartDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbBankStartDate.UseVisualStyleBackColor = false;
            this.rbBankStartDate.CheckedChanged += new System.EventHandler(this.rbStartDate_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColorSameAsParent = false;
            this.label10.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label10.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label10.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.label10.DistanceBetweenImageAndText = 2;
            this.label10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label10.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label10.Image = ((System.Drawing.Image)(null));
            this.label10.ImageAsChecked = ((System.Drawing.Image)(null));
            this.label10.ImageAsDefault = ((System.Drawing.Image)(null));
            this.label10.ImageAsUnChecked = ((System.Drawing.Image)(null));
            this.label10.Location = new System.Drawing.Point(77, 5);
            this.label10.Name = "label10";
            this.label10.OpacityWhenDisabled = 0.6F;
            this.label10.Size = new System.Drawing.Size(81, 16);
            this.label10.TabIndex = 0;
            this.label10.Text = "Account info";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.label10.UseMnemonic = false;
            // 
            // rbtnAccName
            // 
            this.rbtnAccName.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbtnAccName.AutoSize = true;
            this.rbtnAccName.BackColorSameAsParent = false;
            this.rbtnAccName.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbtnAccName.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbtnAccName.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbtnAccName.BorderSize = 0;
            this.rbtnAccName.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbtnAccName.DistanceBetweenImageAndText = 2;
            this.rbtnAccName.FlatAppearance.BorderSize = 0;
            this.rbtnAccName.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbtnAccName.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbtnAccName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnAccName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnAccName.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbtnAccName.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbtnAccName.Image = ((System.Drawing.Image)(null));
            this.rbtnAccName.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbtnAccName.ImageAsChecked")));
            this.rbtnAccName.ImageAsDefault = ((System.Drawing.Image)(null));
            this.rbtnAccName.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbtnAccName.ImageAsUnChecked")));
            this.rbtnAccName.Location = new System.Drawing.Point(9, 65);
            this.rbtnAccName.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbtnAccName.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbtnAccName.Name = "rbtnAccName";
            this.rbtnAccName.OpacityWhenDisabled = 0.6F;
            this.rbtnAccName.Size = new System.Drawing.Size(102, 22);
            this.rbtnAccName.TabIndex = 4;
            this.rbtnAccName.Tag = "AccountName";
            this.rbtnAccName.Text = "Account Name";
            this.rbtnAccName.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbtnAccName.UseVisualStyleBackColor = false;
            this.rbtnAccName.CheckedChanged += new System.EventHandler(this.rbtnAccName_CheckedChanged);
            // 
            // panelBankStatementTabular
            // 
            this.panelBankStatementTabular.BackColorSameAsParent = false;
            this.panelBankStatementTabular.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.panelBankStatementTabular.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.panelBankStatementTabular.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.panelBankStatementTabular.BorderSize = 1;
            this.panelBankStatementTabular.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBankStatementTabular.Controls.Add(this.rBtnDates);
            this.panelBankStatementTabular.Controls.Add(this.rBtnWithdrawals);
            this.panelBankStatementTabular.Controls.Add(this.rBtnDescriptions);
            this.panelBankStatementTabular.Controls.Add(this.rBtnBalances);
            this.panelBankStatementTabular.Controls.Add(this.rBtnDeposits);
            this.panelBankStatementTabular.DistanceBetweenImageAndText = 0;
            this.panelBankStatementTabular.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelBankStatementTabular.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.panelBankStatementTabular.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.panelBankStatementTabular.ImageAsChecked = ((System.Drawing.Image)(null));
            this.panelBankStatementTabular.ImageAsDefault = ((System.Drawing.Image)(null));
            this.panelBankStatementTabular.ImageAsUnChecked = ((System.Drawing.Image)(null));
            this.panelBankStatementTabular.Location = new System.Drawing.Point(467, 0);
            this.panelBankStatementTabular.Margin = new System.Windows.Forms.Padding(0);
            this.panelBankStatementTabular.Name = "panelBankStatementTabular";
            this.panelBankStatementTabular.Size = new System.Drawing.Size(182, 164);
            this.panelBankStatementTabular.TabIndex = 28;
            this.panelBankStatementTabular.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.panelBankStatementTabular.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.panelBankStatementTabular.Title = "Tabular Fields";
            // 
            // rBtnDates
            // 
            this.rBtnDates.Appearance = System.Windows.Forms.Appearance.Button;
            this.rBtnDates.AutoSize = true;
            this.rBtnDates.BackColorSameAsParent = false;
            this.rBtnDates.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rBtnDates.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rBtnDates.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rBtnDates.BorderSize = 0;
            this.rBtnDates.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rBtnDates.DistanceBetweenImageAndText = 2;
            this.rBtnDates.FlatAppearance.BorderSize = 0;
            this.rBtnDates.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rBtnDates.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rBtnDates.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rBtnDates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtnDates.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rBtnDates.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rBtnDates.Image = ((System.Drawing.Image)(null));
            this.rBtnDates.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rBtnDates.ImageAsChecked")));
            this.rBtnDates.ImageAsDefault = ((System.Drawing.Image)(null));
            this.rBtnDates.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rBtnDates.ImageAsUnChecked")));
            this.rBtnDates.Location = new System.Drawing.Point(23, 26);
            this.rBtnDates.MouseDownBackColor = System.Drawing.Color.Black;
            this.rBtnDates.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rBtnDates.Name = "rBtnDates";
            this.rBtnDates.OpacityWhenDisabled = 0.6F;
            this.rBtnDates.Size = new System.Drawing.Size(52, 22);
            this.rBtnDates.TabIndex = 21;
            this.rBtnDates.Tag = "TransDate";
            this.rBtnDates.Text = "Date ";
            this.rBtnDates.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rBtnDates.UseVisualStyleBackColor = false;
            this.rBtnDates.CheckedChanged += new System.EventHandler(this.rBtnDates_CheckedChanged);
            // 
            // rBtnWithdrawals
            // 
            this.rBtnWithdrawals.Appearance = System.Windows.Forms.Appearance.Button;
            this.rBtnWithdrawals.AutoSize = true;
            this.rBtnWithdrawals.BackColorSameAsParent = false;
            this.rBtnWithdrawals.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rBtnWithdrawals.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rBtnWithdrawals.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rBtnWithdrawals.BorderSize = 0;
            this.rBtnWithdrawals.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rBtnWithdrawals.DistanceBetweenImageAndText = 2;
            this.rBtnWithdrawals.FlatAppearance.BorderSize = 0;
            this.rBtnWithdrawals.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rBtnWithdrawals.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rBtnWithdrawals.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rBtnWithdrawals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtnWithdrawals.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rBtnWithdrawals.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rBtnWithdrawals.Image = ((System.Drawing.Image)(null));
            this.rBtnWithdrawals.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rBtnWithdrawals.ImageAsChecked")));
            this.rBtnWithdrawals.ImageAsDefault = ((System.Drawing.Image)(null));
            this.rBtnWithdrawals.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rBtnWithdrawals.ImageAsUnChecked")));
            this.rBtnWithdrawals.Location = new System.Drawing.Point(23, 70);
            this.rBtnWithdrawals.MouseDownBackColor = System.Drawing.Color.Black;
            this.rBtnWithdrawals.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rBtnWithdrawals.Name = "rBtnWithdrawals";
            this.rBtnWithdrawals.OpacityWhenDisabled = 0.6F;
            this.rBtnWithdrawals.Size = new System.Drawing.Size(84, 22);
            this.rBtnWithdrawals.TabIndex = 23;
            this.rBtnWithdrawals.Tag = "Withdrawal";
            this.rBtnWithdrawals.Text = "Withdrawal ";
            this.rBtnWithdrawals.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rBtnWithdrawals.UseVisualStyleBackColor = false;
            this.rBtnWithdrawals.CheckedChanged += new System.EventHandler(this.rBtnWithdrawals_CheckedChanged);
            // 
            // rBtnDescriptions
            // 
            this.rBtnDescriptions.Appearance = System.Windows.Forms.Appearance.Button;
            this.rBtnDescriptions.AutoSize = true;
            this.rBtnDescriptions.BackColorSameAsParent = false;
            this.rBtnDescriptions.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rBtnDescriptions.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rBtnDescriptions.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rBtnDescriptions.BorderSize = 0;
            this.rBtnDescriptions.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rBtnDescriptions.DistanceBetweenImageAndText = 2;
            this.rBtnDescriptions.FlatAppearance.BorderSize = 0;
            this.rBtnDescriptions.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rBtnDescriptions.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rBtnDescriptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rBtnDescriptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtnDescriptions.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rBtnDescriptions.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rBtnDescriptions.Image = ((System.Drawing.Image)(null));
            this.rBtnDescriptions.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rBtnDescriptions.ImageAsChecked")));
            this.rBtnDescriptions.ImageAsDefault = ((System.Drawing.Image)(null));
            this.rBtnDescriptions.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rBtnDescriptions.ImageAsUnChecked")));
            this.rBtnDescriptions.Location = new System.Drawing.Point(23, 48);
            this.rBtnDescriptions.MouseDownBackColor = System.Drawing.Color.Black;
            this.rBtnDescriptions.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rBtnDescriptions.Name = "rBtnDescriptions";
            this.rBtnDescriptions.OpacityWhenDisabled = 0.6F;
            this.rBtnDescriptions.Size = new System.Drawing.Size(85, 22);
            this.rBtnDescriptions.TabIndex = 22;
            this.rBtnDescriptions.Tag = "Description";
            this.rBtnDescriptions.Text = "Description ";
            this.rBtnDescriptions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.rBtnDescriptions, "Mandatory column. For:\r\n- defining column horizontal boundaries,\r\n- calulating th" +
        "e table row\'s height\r\n- defining the table\'s vertical boundaried. ");
            this.rBtnDescriptions.UseVisualStyleBackColor = false;
            this.rBtnDescriptions.CheckedChanged += new System.EventHandler(this.rBtnDescriptions_CheckedChanged);
            // 
            // rBtnBalances
            // 
            this.rBtnBalances.Appearance = System.Windows.Forms.Appearance.Button;
            this.rBtnBalances.AutoSize = true;
            this.rBtnBalances.BackColorSameAsParent = false;
            this.rBtnBalances.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rBtnBalances.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rBtnBalances.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rBtnBalances.BorderSize = 0;
            this.rBtnBalances.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rBtnBalances.DistanceBetweenImageAndText = 2;
            this.rBtnBalances.FlatAppearance.BorderSize = 0;
            this.rBtnBalances.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rBtnBalances.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rBtnBalances.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rBtnBalances.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtnBalances.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rBtnBalances.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rBtnBalances.Image = ((System.Drawing.Image)(null));
            this.rBtnBalances.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rBtnBalances.ImageAsChecked")));
            this.rBtnBalances.ImageAsDefault = ((System.Drawing.Image)(null));
            this.rBtnBalances.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rBtnBalances.ImageAsUnChecked")));
            this.rBtnBalances.Location = new System.Drawing.Point(23, 114);
            this.rBtnBalances.MouseDownBackColor = System.Drawing.Color.Black;
            this.rBtnBalances.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rBtnBalances.Name = "rBtnBalances";
            this.rBtnBalances.OpacityWhenDisabled = 0.6F;
            this.rBtnBalances.Size = new System.Drawing.Size(69, 22);
            this.rBtnBalances.TabIndex = 25;
            this.rBtnBalances.Tag = "Balance";
            this.rBtnBalances.Text = "Balance";
            this.rBtnBalances.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rBtnBalances.UseVisualStyleBackColor = false;
            this.rBtnBalances.CheckedChanged += new System.EventHandler(this.rBtnBalances_CheckedChanged);
            // 
            // rBtnDeposits
            // 
            this.rBtnDeposits.Appearance = System.Windows.Forms.Appearance.Button;
            this.rBtnDeposits.AutoSize = true;
            this.rBtnDeposits.BackColorSameAsParent = false;
            this.rBtnDeposits.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rBtnDeposits.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rBtnDeposits.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rBtnDeposits.BorderSize = 0;
            this.rBtnDeposits.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rBtnDeposits.DistanceBetweenImageAndText = 2;
            this.rBtnDeposits.FlatAppearance.BorderSize = 0;
            this.rBtnDeposits.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rBtnDeposits.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rBtnDeposits.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rBtnDeposits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rBtnDeposits.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rBtnDeposits.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rBtnDeposits.Image = ((System.Drawing.Image)(null));
            this.rBtnDeposits.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rBtnDeposits.ImageAsChecked")));
            this.rBtnDeposits.ImageAsDefault = ((System.Drawing.Image)(null));
            this.rBtnDeposits.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rBtnDeposits.ImageAsUnChecked")));
            this.rBtnDeposits.Location = new System.Drawing.Point(23, 92);
            this.rBtnDeposits.MouseDownBackColor = System.Drawing.Color.Black;
            this.rBtnDeposits.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rBtnDeposits.Name = "rBtnDeposits";
            this.rBtnDeposits.OpacityWhenDisabled = 0.6F;
            this.rBtnDeposits.Size = new System.Drawing.Size(67, 22);
            this.rBtnDeposits.TabIndex = 24;
            this.rBtnDeposits.Tag = "Deposit";
            this.rBtnDeposits.Text = "Deposit ";
            this.rBtnDeposits.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rBtnDeposits.UseVisualStyleBackColor = false;
            this.rBtnDeposits.CheckedChanged += new System.EventHandler(this.rBtnDeposits_CheckedChanged);
            // 
            // rbAccountOwner
            // 
            this.rbAccountOwner.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbAccountOwner.AutoSize = true;
            this.rbAccountOwner.BackColorSameAsParent = false;
            this.rbAccountOwner.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbAccountOwner.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbAccountOwner.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbAccountOwner.BorderSize = 0;
            this.rbAccountOwner.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbAccountOwner.DistanceBetweenImageAndText = 2;
            this.rbAccountOwner.FlatAppearance.BorderSize = 0;
            this.rbAccountOwner.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbAccountOwner.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbAccountOwner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAccountOwner.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAccountOwner.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbAccountOwner.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbAccountOwner.Image = ((System.Drawing.Image)(null));
            this.rbAccountOwner.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbAccountOwner.ImageAsChecked")));
            this.rbAccountOwner.ImageAsDefault = ((System.Drawing.Image)(null));
            this.rbAccountOwner.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbAccountOwner.ImageAsUnChecked")));
            this.rbAccountOwner.Location = new System.Drawing.Point(10, 18);
            this.rbAccountOwner.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbAccountOwner.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbAccountOwner.Name = "rbAccountOwner";
            this.rbAccountOwner.OpacityWhenDisabled = 0.6F;
            this.rbAccountOwner.Size = new System.Drawing.Size(103, 22);
            this.rbAccountOwner.TabIndex = 2;
            this.rbAccountOwner.Tag = "AccountOwner";
            this.rbAccountOwner.Text = "Account owner";
            this.rbAccountOwner.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbAccountOwner.UseVisualStyleBackColor = false;
            this.rbAccountOwner.CheckedChanged += new System.EventHandler(this.rbAccountOwner_CheckedChanged);
            // 
            // cbRepeatedSection
            // 
            this.cbRepeatedSection.BackColorSameAsParent = false;
            this.cbRepeatedSection.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.cbRepeatedSection.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.cbRepeatedSection.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.cbRepeatedSection.BorderSize = 1;
            this.cbRepeatedSection.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.cbRepeatedSection.DistanceBetweenImageAndText = 2;
            this.cbRepeatedSection.FlatAppearance.BorderSize = 0;
            this.cbRepeatedSection.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbRepeatedSection.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cbRepeatedSection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbRepeatedSection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbRepeatedSection.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbRepeatedSection.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.cbRepeatedSection.Image = ((System.Drawing.Image)(null));
            this.cbRepeatedSection.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("cbRepeatedSection.ImageAsChecked")));
            this.cbRepeatedSection.ImageAsDefault = ((System.Drawing.Image)(resources.GetObject("cbRepeatedSection.ImageAsDefault")));
            this.cbRepeatedSection.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("cbRepeatedSection.ImageAsUnChecked")));
            this.cbRepeatedSection.Location = new System.Drawing.Point(10, 58);
            this.cbRepeatedSection.MouseDownBackColor = System.Drawing.Color.Black;
            this.cbRepeatedSection.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbRepeatedSection.Name = "cbRepeatedSection";
            this.cbRepeatedSection.OpacityWhenDisabled = 0.6F;
            this.cbRepeatedSection.Size = new System.Drawing.Size(115, 21);
            this.cbRepeatedSection.TabIndex = 13;
            this.cbRepeatedSection.Text = "repeated section";
            this.cbRepeatedSection.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbRepeatedSection.UseVisualStyleBackColor = false;
            this.cbRepeatedSection.Visible = false;
            // 
            // gbInvoice
            // 
            this.gbInvoice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.gbInvoice.Controls.Add(this.flowLayoutPanel1);
            this.gbInvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbInvoice.ForeColor = System.Drawing.Color.White;
            this.gbInvoice.Location = new System.Drawing.Point(0, 0);
            this.gbInvoice.Name = "gbInvoice";
            this.gbInvoice.Size = new System.Drawing.Size(597, 190);
            this.gbInvoice.TabIndex = 0;
            this.gbInvoice.TabStop = false;
            this.gbInvoice.Text = "Fields";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.panelInvoiceTabular);
            this.flowLayoutPanel1.Controls.Add(this.panelInvoiceNonTabular);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(5, 18);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(779, 165);
            this.flowLayoutPanel1.TabIndex = 29;
            // 
            // panelInvoiceTabular
            // 
            this.panelInvoiceTabular.BackColorSameAsParent = false;
            this.panelInvoiceTabular.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.panelInvoiceTabular.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.panelInvoiceTabular.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.panelInvoiceTabular.BorderSize = 1;
            this.panelInvoiceTabular.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelInvoiceTabular.Controls.Add(this.flowLayoutPanel7);
            this.panelInvoiceTabular.DistanceBetweenImageAndText = 0;
            this.panelInvoiceTabular.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelInvoiceTabular.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.panelInvoiceTabular.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.panelInvoiceTabular.ImageAsChecked = ((System.Drawing.Image)(null));
            this.panelInvoiceTabular.ImageAsDefault = ((System.Drawing.Image)(null));
            this.panelInvoiceTabular.ImageAsUnChecked = ((System.Drawing.Image)(null));
            this.panelInvoiceTabular.Location = new System.Drawing.Point(0, 0);
            this.panelInvoiceTabular.Margin = new System.Windows.Forms.Padding(0);
            this.panelInvoiceTabular.Name = "panelInvoiceTabular";
            this.panelInvoiceTabular.Size = new System.Drawing.Size(309, 165);
            this.panelInvoiceTabular.TabIndex = 28;
            this.panelInvoiceTabular.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.panelInvoiceTabular.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.panelInvoiceTabular.Title = "Tabular Fields";
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.rbItemName);
            this.flowLayoutPanel7.Controls.Add(this.rbQuantity);
            this.flowLayoutPanel7.Controls.Add(this.rbItemDesc);
            this.flowLayoutPanel7.Controls.Add(this.rbUnitPrice);
            this.flowLayoutPanel7.Controls.Add(this.rbAmount);
            this.flowLayoutPanel7.Controls.Add(this.rbTaxAmount);
            this.flowLayoutPanel7.Controls.Add(this.rbTaxCode);
            this.flowLayoutPanel7.Controls.Add(this.rbTax1);
            this.flowLayoutPanel7.Controls.Add(this.rbTax2);
            this.flowLayoutPanel7.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(5, 22);
            this.flowLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(350, 135);
            this.flowLayoutPanel7.TabIndex = 33;
            // 
            // rbItemName
            // 
            this.rbItemName.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbItemName.BackColorSameAsParent = false;
            this.rbItemName.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbItemName.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbItemName.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbItemName.BorderSize = 0;
            this.rbItemName.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbItemName.DistanceBetweenImageAndText = 2;
            this.rbItemName.FlatAppearance.BorderSize = 0;
            this.rbItemName.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbItemName.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbItemName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbItemName.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbItemName.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbItemName.Image = ((System.Drawing.Image)(null));
            this.rbItemName.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbItemName.ImageAsChecked")));
            this.rbItemName.ImageAsDefault = ((System.Drawing.Image)(null));
            this.rbItemName.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbItemName.ImageAsUnChecked")));
            this.rbItemName.Location = new System.Drawing.Point(3, 3);
            this.rbItemName.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbItemName.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbItemName.Name = "rbItemName";
            this.rbItemName.OpacityWhenDisabled = 0.6F;
            this.rbItemName.Size = new System.Drawing.Size(108, 22);
            this.rbItemName.TabIndex = 24;
            this.rbItemName.Tag = "ItemNumber";
            this.rbItemName.Text = "Item number";
            this.rbItemName.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbItemName.UseVisualStyleBackColor = false;
            this.rbItemName.CheckedChanged += new System.EventHandler(this.rbItemName_CheckedChanged);
            // 
            // rbQuantity
            // 
            this.rbQuantity.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbQuantity.BackColorSameAsParent = false;
            this.rbQuantity.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbQuantity.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbQuantity.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbQuantity.BorderSize = 0;
            this.rbQuantity.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbQuantity.DistanceBetweenImageAndText = 2;
            this.rbQuantity.FlatAppearance.BorderSize = 0;
            this.rbQuantity.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbQuantity.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbQuantity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbQuantity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbQuantity.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbQuantity.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbQuantity.Image = ((System.Drawing.Image)(null));
            this.rbQuantity.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbQuantity.ImageAsChecked")));
            this.rbQuantity.ImageAsDefault = ((System.Drawing.Image)(null));
            this.rbQuantity.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbQuantity.ImageAsUnChecked")));
            this.rbQuantity.Location = new System.Drawing.Point(3, 31);
            this.rbQuantity.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbQuantity.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbQuantity.Name = "rbQuantity";
            this.rbQuantity.OpacityWhenDisabled = 0.6F;
            this.rbQuantity.Size = new System.Drawing.Size(108, 22);
            this.rbQuantity.TabIndex = 25;
            this.rbQuantity.Tag = "Quantity";
            this.rbQuantity.Text = "Quantity ";
            this.rbQuantity.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.rbQuantity, "Mandatory column. For:\r\n- defining column horizontal boundaries,\r\n- calulating th" +
        "e table row\'s height\r\n- defining the table\'s vertical boundaried. ");
            this.rbQuantity.UseVisualStyleBackColor = false;
            this.rbQuantity.CheckedChanged += new System.EventHandler(this.rbQuantity_CheckedChanged);
            // 
            // rbItemDesc
            // 
            this.rbItemDesc.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbItemDesc.BackColorSameAsParent = false;
            this.rbItemDesc.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbItemDesc.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbItemDesc.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbItemDesc.BorderSize = 0;
            this.rbItemDesc.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbItemDesc.DistanceBetweenImageAndText = 2;
            this.rbItemDesc.FlatAppearance.BorderSize = 0;
            this.rbItemDesc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbItemDesc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbItemDesc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbItemDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbItemDesc.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbItemDesc.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbItemDesc.Image = ((System.Drawing.Image)(null));
            this.rbItemDesc.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbItemDesc.ImageAsChecked")));
            this.rbItemDesc.ImageAsDefault = ((System.Drawing.Image)(null));
            this.rbItemDesc.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbItemDesc.ImageAsUnChecked")));
            this.rbItemDesc.Location = new System.Drawing.Point(3, 59);
            this.rbItemDesc.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbItemDesc.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbItemDesc.Name = "rbItemDesc";
            this.rbItemDesc.OpacityWhenDisabled = 0.6F;
            this.rbItemDesc.Size = new System.Drawing.Size(108, 22);
            this.rbItemDesc.TabIndex = 26;
            this.rbItemDesc.Tag = "ItemDescription";
            this.rbItemDesc.Text = "Description ";
            this.rbItemDesc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbItemDesc.UseVisualStyleBackColor = false;
            this.rbItemDesc.CheckedChanged += new System.EventHandler(this.rbDesc_CheckedChanged);
            // 
            // rbUnitPrice
            // 
            this.rbUnitPrice.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbUnitPrice.BackColorSameAsParent = false;
            this.rbUnitPrice.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbUnitPrice.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbUnitPrice.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbUnitPrice.BorderSize = 0;
            this.rbUnitPrice.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbUnitPrice.DistanceBetweenImageAndText = 2;
            this.rbUnitPrice.FlatAppearance.BorderSize = 0;
            this.rbUnitPrice.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbUnitPrice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbUnitPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbUnitPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbUnitPrice.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbUnitPrice.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbUnitPrice.Image = ((System.Drawing.Image)(null));
            this.rbUnitPrice.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbUnitPrice.ImageAsChecked")));
            this.rbUnitPrice.ImageAsDefault = ((System.Drawing.Image)(null));
            this.rbUnitPrice.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbUnitPrice.ImageAsUnChecked")));
            this.rbUnitPrice.Location = new System.Drawing.Point(3, 87);
            this.rbUnitPrice.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbUnitPrice.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbUnitPrice.Name = "rbUnitPrice";
            this.rbUnitPrice.OpacityWhenDisabled = 0.6F;
            this.rbUnitPrice.Size = new System.Drawing.Size(108, 22);
            this.rbUnitPrice.TabIndex = 27;
            this.rbUnitPrice.Tag = "Price";
            this.rbUnitPrice.Text = "Price ";
            this.rbUnitPrice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbUnitPrice.UseVisualStyleBackColor = false;
            this.rbUnitPrice.CheckedChanged += new System.EventHandler(this.rbUnitPrice_CheckedChanged);
            // 
            // rbAmount
            // 
            this.rbAmount.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbAmount.BackColorSameAsParent = false;
            this.rbAmount.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbAmount.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbAmount.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbAmount.BorderSize = 0;
            this.rbAmount.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbAmount.DistanceBetweenImageAndText = 2;
            this.rbAmount.FlatAppearance.BorderSize = 0;
            this.rbAmount.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbAmount.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbAmount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAmount.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbAmount.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbAmount.Image = ((System.Drawing.Image)(null));
            this.rbAmount.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbAmount.ImageAsChecked")));
            this.rbAmount.ImageAsDefault = ((System.Drawing.Image)(null));
            this.rbAmount.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbAmount.ImageAsUnChecked")));
            this.rbAmount.Location = new System.Drawing.Point(117, 3);
            this.rbAmount.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbAmount.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbAmount.Name = "rbAmount";
            this.rbAmount.OpacityWhenDisabled = 0.6F;
            this.rbAmount.Size = new System.Drawing.Size(67, 22);
            this.rbAmount.TabIndex = 32;
            this.rbAmount.Tag = "LineAmount";
            this.rbAmount.Text = "Amount ";
            this.rbAmount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbAmount.UseVisualStyleBackColor = false;
            this.rbAmount.CheckedChanged += new System.EventHandler(this.rbAmount_CheckedChanged);
            // 
            // rbTaxAmount
            // 
            this.rbTaxAmount.BackColorSameAsParent = false;
            this.rbTaxAmount.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbTaxAmount.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbTaxAmount.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbTaxAmount.BorderSize = 1;
            this.rbTaxAmount.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbTaxAmount.DistanceBetweenImageAndText = 2;
            this.rbTaxAmount.FlatAppearance.BorderSize = 0;
            this.rbTaxAmount.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbTaxAmount.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbTaxAmount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbTaxAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTaxAmount.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbTaxAmount.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbTaxAmount.Image = ((System.Drawing.Image)(null));
            this.rbTaxAmount.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbTaxAmount.ImageAsChecked")));
            this.rbTaxAmount.ImageAsDefault = ((System.Drawing.Image)(null));
            this.rbTaxAmount.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbTaxAmount.ImageAsUnChecked")));
            this.rbTaxAmount.Location = new System.Drawing.Point(117, 31);
        }
    }
}
