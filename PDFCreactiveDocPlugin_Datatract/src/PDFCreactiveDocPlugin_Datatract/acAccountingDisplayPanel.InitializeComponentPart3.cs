/*
 * Sets the layout, styling, resource images and event handlers for the credit-card statement and
 * invoice form controls.
 */
namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingDisplayPanel : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Every control field must already exist before this runs, because it only sets their
        /// properties.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(acAccountingDisplayPanel));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();

            // 
            // label39
            // 
            this.label39.TabIndex = 53;
            this.label39.Text = "Check";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label39.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // rbCCCheckAll
            // 
            this.rbCCCheckAll.BackColorSameAsParent = false;
            this.rbCCCheckAll.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbCCCheckAll.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbCCCheckAll.BackgroundImageLayout = null;
            this.rbCCCheckAll.BorderSize = 1;
            this.rbCCCheckAll.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbCCCheckAll.DistanceBetweenImageAndText = 2;
            this.rbCCCheckAll.FlatAppearance.BorderSize = 0;
            this.rbCCCheckAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbCCCheckAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbCCCheckAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbCCCheckAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCCCheckAll.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbCCCheckAll.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbCCCheckAll.Image = null;
            this.rbCCCheckAll.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbCCCheckAll.ImageAsChecked")));
            this.rbCCCheckAll.ImageAsDefault = null;
            this.rbCCCheckAll.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbCCCheckAll.ImageAsUnChecked")));
            this.rbCCCheckAll.Location = new System.Drawing.Point(50, 6);
            this.rbCCCheckAll.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbCCCheckAll.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbCCCheckAll.Name = "rbCCCheckAll";
            this.rbCCCheckAll.OpacityWhenDisabled = 0.6F;
            this.rbCCCheckAll.Size = new System.Drawing.Size(47, 16);
            this.rbCCCheckAll.TabIndex = 54;
            this.rbCCCheckAll.Text = "All";
            this.rbCCCheckAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbCCCheckAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbCCCheckAll.UseVisualStyleBackColor = false;
            this.rbCCCheckAll.CheckedChanged += new System.EventHandler(this.rbCCCheckAll_CheckedChanged);
            // 
            // rbCCCheckDummy
            // 
            this.rbCCCheckDummy.AutoSize = true;
            this.rbCCCheckDummy.BackColorSameAsParent = false;
            this.rbCCCheckDummy.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbCCCheckDummy.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbCCCheckDummy.BackgroundImageLayout = null;
            this.rbCCCheckDummy.BorderSize = 1;
            this.rbCCCheckDummy.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbCCCheckDummy.DistanceBetweenImageAndText = 2;
            this.rbCCCheckDummy.FlatAppearance.BorderSize = 0;
            this.rbCCCheckDummy.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbCCCheckDummy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbCCCheckDummy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbCCCheckDummy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCCCheckDummy.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbCCCheckDummy.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbCCCheckDummy.Image = null;
            this.rbCCCheckDummy.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbCCCheckDummy.ImageAsChecked")));
            this.rbCCCheckDummy.ImageAsDefault = null;
            this.rbCCCheckDummy.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbCCCheckDummy.ImageAsUnChecked")));
            this.rbCCCheckDummy.Location = new System.Drawing.Point(9, 2);
            this.rbCCCheckDummy.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbCCCheckDummy.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbCCCheckDummy.Name = "rbCCCheckDummy";
            this.rbCCCheckDummy.OpacityWhenDisabled = 0.6F;
            this.rbCCCheckDummy.Size = new System.Drawing.Size(67, 22);
            this.rbCCCheckDummy.TabIndex = 57;
            this.rbCCCheckDummy.Text = "Dummy";
            this.rbCCCheckDummy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbCCCheckDummy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbCCCheckDummy.UseVisualStyleBackColor = false;
            this.rbCCCheckDummy.Visible = false;
            // 
            // chkbCreditCardReconcile
            // 
            this.chkbCreditCardReconcile.AutoSize = true;
            this.chkbCreditCardReconcile.BackColorSameAsParent = false;
            this.chkbCreditCardReconcile.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.chkbCreditCardReconcile.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.chkbCreditCardReconcile.BackgroundImageLayout = null;
            this.chkbCreditCardReconcile.BorderSize = 1;
            this.chkbCreditCardReconcile.Checked = true;
            this.chkbCreditCardReconcile.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.chkbCreditCardReconcile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbCreditCardReconcile.DistanceBetweenImageAndText = 2;
            this.chkbCreditCardReconcile.FlatAppearance.BorderSize = 0;
            this.chkbCreditCardReconcile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkbCreditCardReconcile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chkbCreditCardReconcile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkbCreditCardReconcile.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chkbCreditCardReconcile.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.chkbCreditCardReconcile.Image = null;
            this.chkbCreditCardReconcile.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("chkbCreditCardReconcile.ImageAsChecked")));
            this.chkbCreditCardReconcile.ImageAsDefault = ((System.Drawing.Image)(resources.GetObject("chkbCreditCardReconcile.ImageAsDefault")));
            this.chkbCreditCardReconcile.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("chkbCreditCardReconcile.ImageAsUnChecked")));
            this.chkbCreditCardReconcile.Location = new System.Drawing.Point(613, 34);
            this.chkbCreditCardReconcile.MouseDownBackColor = System.Drawing.Color.Black;
            this.chkbCreditCardReconcile.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkbCreditCardReconcile.Name = "chkbCreditCardReconcile";
            this.chkbCreditCardReconcile.OpacityWhenDisabled = 0.6F;
            this.chkbCreditCardReconcile.Size = new System.Drawing.Size(196, 22);
            this.chkbCreditCardReconcile.TabIndex = 54;
            this.chkbCreditCardReconcile.Text = "Reconcile statement after posting";
            this.chkbCreditCardReconcile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbCreditCardReconcile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkbCreditCardReconcile.UseVisualStyleBackColor = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColorSameAsParent = false;
            this.label25.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label25.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label25.BackgroundImageLayout = null;
            this.label25.DistanceBetweenImageAndText = 2;
            this.label25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label25.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label25.Image = null;
            this.label25.ImageAsChecked = null;
            this.label25.ImageAsDefault = null;
            this.label25.ImageAsUnChecked = null;
            this.label25.Location = new System.Drawing.Point(8, 54);
            this.label25.Name = "label25";
            this.label25.OpacityWhenDisabled = 0.6F;
            this.label25.Size = new System.Drawing.Size(131, 14);
            this.label25.TabIndex = 51;
            this.label25.Text = "Linked Account Number ";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label25.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // tbLinkAccNo
            // 
            this.tbLinkAccNo.Location = new System.Drawing.Point(141, 50);
            this.tbLinkAccNo.Name = "tbLinkAccNo";
            this.tbLinkAccNo.Size = new System.Drawing.Size(231, 20);
            this.tbLinkAccNo.TabIndex = 52;
            this.tbLinkAccNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbLinkAccNo.TextChanged += new System.EventHandler(this.tbLinkAccNo_TextChanged);
            this.tbLinkAccNo.DoubleClick += new System.EventHandler(this.tbLinkAccNo_DoubleClick);
            // 
            // btModidfyPreset
            // 
            this.btModidfyPreset.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btModidfyPreset.BackColorSameAsParent = false;
            this.btModidfyPreset.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btModidfyPreset.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btModidfyPreset.BackgroundImageLayout = null;
            this.btModidfyPreset.BorderSize = 1;
            this.btModidfyPreset.DistanceBetweenImageAndText = 2;
            this.btModidfyPreset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btModidfyPreset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btModidfyPreset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btModidfyPreset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btModidfyPreset.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btModidfyPreset.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.btModidfyPreset.Image = null;
            this.btModidfyPreset.ImageAsChecked = null;
            this.btModidfyPreset.ImageAsDefault = null;
            this.btModidfyPreset.ImageAsUnChecked = null;
            this.btModidfyPreset.Location = new System.Drawing.Point(726, 68);
            this.btModidfyPreset.Margin = new System.Windows.Forms.Padding(0);
            this.btModidfyPreset.MouseDownBackColor = System.Drawing.Color.Black;
            this.btModidfyPreset.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btModidfyPreset.Name = "btModidfyPreset";
            this.btModidfyPreset.OpacityWhenDisabled = 0.6F;
            this.btModidfyPreset.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btModidfyPreset.Size = new System.Drawing.Size(90, 35);
            this.btModidfyPreset.TabIndex = 50;
            this.btModidfyPreset.Text = "Modify Preset Accounts";
            this.btModidfyPreset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btModidfyPreset, "Show the object in a treeview.");
            this.btModidfyPreset.UseVisualStyleBackColor = false;
            this.btModidfyPreset.Click += new System.EventHandler(this.btModidfyPreset_Click);
            // 
            // btCreditCardViewInTree
            // 
            this.btCreditCardViewInTree.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btCreditCardViewInTree.BackColorSameAsParent = false;
            this.btCreditCardViewInTree.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btCreditCardViewInTree.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btCreditCardViewInTree.BackgroundImageLayout = null;
            this.btCreditCardViewInTree.BorderSize = 1;
            this.btCreditCardViewInTree.DistanceBetweenImageAndText = 2;
            this.btCreditCardViewInTree.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btCreditCardViewInTree.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btCreditCardViewInTree.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCreditCardViewInTree.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCreditCardViewInTree.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btCreditCardViewInTree.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.btCreditCardViewInTree.Image = null;
            this.btCreditCardViewInTree.ImageAsChecked = null;
            this.btCreditCardViewInTree.ImageAsDefault = null;
            this.btCreditCardViewInTree.ImageAsUnChecked = null;
            this.btCreditCardViewInTree.Location = new System.Drawing.Point(617, 68);
            this.btCreditCardViewInTree.Margin = new System.Windows.Forms.Padding(0);
            this.btCreditCardViewInTree.MouseDownBackColor = System.Drawing.Color.Black;
            this.btCreditCardViewInTree.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btCreditCardViewInTree.Name = "btCreditCardViewInTree";
            this.btCreditCardViewInTree.OpacityWhenDisabled = 0.6F;
            this.btCreditCardViewInTree.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btCreditCardViewInTree.Size = new System.Drawing.Size(90, 35);
            this.btCreditCardViewInTree.TabIndex = 18;
            this.btCreditCardViewInTree.Text = "View Data In Treeview";
            this.btCreditCardViewInTree.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btCreditCardViewInTree, "Show the object in a treeview.");
            this.btCreditCardViewInTree.UseVisualStyleBackColor = false;
            this.btCreditCardViewInTree.Click += new System.EventHandler(this.btCreditCardDetails_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColorSameAsParent = false;
            this.label27.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label27.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label27.BackgroundImageLayout = null;
            this.label27.DistanceBetweenImageAndText = 2;
            this.label27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label27.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label27.Image = null;
            this.label27.ImageAsChecked = null;
            this.label27.ImageAsDefault = null;
            this.label27.ImageAsUnChecked = null;
            this.label27.Location = new System.Drawing.Point(561, 2);
            this.label27.Name = "label27";
            this.label27.OpacityWhenDisabled = 0.6F;
            this.label27.Size = new System.Drawing.Size(237, 27);
            this.label27.TabIndex = 49;
            this.label27.Text = "Credit Card Statement";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label27.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // tbStartBalance
            // 
            this.tbStartBalance.Location = new System.Drawing.Point(463, 2);
            this.tbStartBalance.Name = "tbStartBalance";
            this.tbStartBalance.Size = new System.Drawing.Size(89, 20);
            this.tbStartBalance.TabIndex = 40;
            this.tbStartBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbStartBalance.TextChanged += new System.EventHandler(this.tbStartBalance_TextChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColorSameAsParent = false;
            this.label29.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label29.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label29.BackgroundImageLayout = null;
            this.label29.DistanceBetweenImageAndText = 2;
            this.label29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label29.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label29.Image = null;
            this.label29.ImageAsChecked = null;
            this.label29.ImageAsDefault = null;
            this.label29.ImageAsUnChecked = null;
            this.label29.Location = new System.Drawing.Point(387, 6);
            this.label29.Name = "label29";
            this.label29.OpacityWhenDisabled = 0.6F;
            this.label29.Size = new System.Drawing.Size(78, 14);
            this.label29.TabIndex = 39;
            this.label29.Text = "Start Balance";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label29.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // tbEndBalance
            // 
            this.tbEndBalance.Location = new System.Drawing.Point(463, 26);
            this.tbEndBalance.Name = "tbEndBalance";
            this.tbEndBalance.Size = new System.Drawing.Size(89, 20);
            this.tbEndBalance.TabIndex = 36;
            this.tbEndBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEndBalance.TextChanged += new System.EventHandler(this.tbEndBalance_TextChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColorSameAsParent = false;
            this.label31.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label31.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label31.BackgroundImageLayout = null;
            this.label31.DistanceBetweenImageAndText = 2;
            this.label31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label31.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label31.Image = null;
            this.label31.ImageAsChecked = null;
            this.label31.ImageAsDefault = null;
            this.label31.ImageAsUnChecked = null;
            this.label31.Location = new System.Drawing.Point(387, 30);
            this.label31.Name = "label31";
            this.label31.OpacityWhenDisabled = 0.6F;
            this.label31.Size = new System.Drawing.Size(74, 14);
            this.label31.TabIndex = 35;
            this.label31.Text = "End Balance";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label31.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // tbCardNo
            // 
            this.tbCardNo.Location = new System.Drawing.Point(141, 26);
            this.tbCardNo.Name = "tbCardNo";
            this.tbCardNo.Size = new System.Drawing.Size(231, 20);
            this.tbCardNo.TabIndex = 32;
            this.tbCardNo.TextChanged += new System.EventHandler(this.tbCardNo_TextChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColorSameAsParent = false;
            this.label33.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label33.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label33.BackgroundImageLayout = null;
            this.label33.DistanceBetweenImageAndText = 2;
            this.label33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label33.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label33.Image = null;
            this.label33.ImageAsChecked = null;
            this.label33.ImageAsDefault = null;
            this.label33.ImageAsUnChecked = null;
            this.label33.Location = new System.Drawing.Point(7, 30);
            this.label33.Name = "label33";
            this.label33.OpacityWhenDisabled = 0.6F;
            this.label33.Size = new System.Drawing.Size(78, 14);
            this.label33.TabIndex = 31;
            this.label33.Text = "Card Number";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label33.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // tbCardName
            // 
            this.tbCardName.Location = new System.Drawing.Point(141, 2);
            this.tbCardName.Name = "tbCardName";
            this.tbCardName.Size = new System.Drawing.Size(231, 20);
            this.tbCardName.TabIndex = 30;
            this.tbCardName.TextChanged += new System.EventHandler(this.tbCardName_TextChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColorSameAsParent = false;
            this.label34.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label34.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label34.BackgroundImageLayout = null;
            this.label34.DistanceBetweenImageAndText = 2;
            this.label34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label34.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label34.Image = null;
            this.label34.ImageAsChecked = null;
            this.label34.ImageAsDefault = null;
            this.label34.ImageAsUnChecked = null;
            this.label34.Location = new System.Drawing.Point(7, 6);
            this.label34.Name = "label34";
            this.label34.OpacityWhenDisabled = 0.6F;
            this.label34.Size = new System.Drawing.Size(68, 14);
            this.label34.TabIndex = 28;
            this.label34.Text = "Card Name";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label34.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // dgvCreditCard
            // 
            this.dgvCreditCard.AllowUserToAddRows = false;
            dataGridViewCellStyle58.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(245)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle58.ForeColor = System.Drawing.Color.Black;
            this.dgvCreditCard.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle58;
            this.dgvCreditCard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCreditCard.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCreditCard.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.creditColCheckbox,
            this.creditColLineNo,
            this.creditColTransactionDate,
            this.creditColDetails,
            this.creditColAmount,
            this.creditColAccountNumber,
            this.creditColExchRate});
            this.dgvCreditCard.Location = new System.Drawing.Point(4, 108);
            this.dgvCreditCard.MultiSelect = false;
            this.dgvCreditCard.Name = "dgvCreditCard";
            this.dgvCreditCard.RowHeadersVisible = false;
            this.dgvCreditCard.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvCreditCard.Size = new System.Drawing.Size(821, 209);
            this.dgvCreditCard.TabIndex = 7;
            this.dgvCreditCard.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCreditCard_CellDoubleClick);
            this.dgvCreditCard.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvCreditCard_CellMouseUp);
            this.dgvCreditCard.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCreditCard_CellValueChanged);
            this.dgvCreditCard.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgvCreditCard_SortCompare);
            // 
            // creditColCheckbox
            // 
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle59.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle59.NullValue = false;
            this.creditColCheckbox.DefaultCellStyle = dataGridViewCellStyle59;
            this.creditColCheckbox.HeaderText = "";
            this.creditColCheckbox.Name = "creditColCheckbox";
            this.creditColCheckbox.Width = 30;
            // 
            // creditColLineNo
            // 
            dataGridViewCellStyle60.ForeColor = System.Drawing.Color.Black;
            this.creditColLineNo.DefaultCellStyle = dataGridViewCellStyle60;
            this.creditColLineNo.HeaderText = "Line No.";
            this.creditColLineNo.Name = "creditColLineNo";
            this.creditColLineNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.creditColLineNo.Width = 30;
            // 
            // creditColTransactionDate
            // 
            dataGridViewCellStyle61.ForeColor = System.Drawing.Color.Black;
            this.creditColTransactionDate.DefaultCellStyle = dataGridViewCellStyle61;
            this.creditColTransactionDate.HeaderText = "Transaction Date";
            this.creditColTransactionDate.Name = "creditColTransactionDate";
            this.creditColTransactionDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.creditColTransactionDate.Width = 90;
            // 
            // creditColDetails
            // 
            dataGridViewCellStyle62.ForeColor = System.Drawing.Color.Black;
            this.creditColDetails.DefaultCellStyle = dataGridViewCellStyle62;
            this.creditColDetails.HeaderText = "Detail";
            this.creditColDetails.Name = "creditColDetails";
            this.creditColDetails.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.creditColDetails.Width = 320;
            // 
            // creditColAmount
            // 
            dataGridViewCellStyle63.ForeColor = System.Drawing.Color.Black;
            this.creditColAmount.DefaultCellStyle = dataGridViewCellStyle63;
            this.creditColAmount.HeaderText = "Amount";
            this.creditColAmount.Name = "creditColAmount";
            this.creditColAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.creditColAmount.Width = 60;
            // 
            // creditColAccountNumber
            // 
            dataGridViewCellStyle64.ForeColor = System.Drawing.Color.Black;
            this.creditColAccountNumber.DefaultCellStyle = dataGridViewCellStyle64;
            this.creditColAccountNumber.HeaderText = "Account Id";
            this.creditColAccountNumber.Name = "creditColAccountNumber";
            this.creditColAccountNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.creditColAccountNumber.Width = 260;
            // 
            // creditColExchRate
            // 
            dataGridViewCellStyle65.ForeColor = System.Drawing.Color.Black;
            this.creditColExchRate.DefaultCellStyle = dataGridViewCellStyle65;
            this.creditColExchRate.HeaderText = "Exch. Rate";
            this.creditColExchRate.Name = "creditColExchRate";
            this.creditColExchRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.creditColExchRate.Visible = false;
            // 
            // pnInvoiceForm
            // 
            this.pnInvoiceForm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnInvoiceForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.pnInvoiceForm.Controls.Add(this.btShowObject);
            this.pnInvoiceForm.Controls.Add(this.btInvoiceModifyPreselect);
            this.pnInvoiceForm.Controls.Add(this.cbbTransaction);
            this.pnInvoiceForm.Controls.Add(this.tbVendorCustomer);
            this.pnInvoiceForm.Controls.Add(this.tbInvoiceNo);
            this.pnInvoiceForm.Controls.Add(this.tbDate);
            this.pnInvoiceForm.Controls.Add(this.tbTax1);
            this.pnInvoiceForm.Controls.Add(this.tbTax2);
            this.pnInvoiceForm.Controls.Add(this.tbDiscount);
            this.pnInvoiceForm.Controls.Add(this.tbShipping);
            this.pnInvoiceForm.Controls.Add(this.tbTotal);
            this.pnInvoiceForm.Controls.Add(this.label1);
            this.pnInvoiceForm.Controls.Add(this.label13);
            this.pnInvoiceForm.Controls.Add(this.label6);
            this.pnInvoiceForm.Controls.Add(this.label26);
            this.pnInvoiceForm.Controls.Add(this.label18);
            this.pnInvoiceForm.Controls.Add(this.label12);
            this.pnInvoiceForm.Controls.Add(this.lbVendorCustomer);
            this.pnInvoiceForm.Controls.Add(this.lbInvoiceType);
            this.pnInvoiceForm.Controls.Add(this.label7);
            this.pnInvoiceForm.Controls.Add(this.cbbPaymentMethod);
            this.pnInvoiceForm.Controls.Add(this.label8);
            this.pnInvoiceForm.Controls.Add(this.label14);
            this.pnInvoiceForm.Controls.Add(this.label9);
            this.pnInvoiceForm.Controls.Add(this.tbFreight);
            this.pnInvoiceForm.Controls.Add(this.tbTotalTax);
            this.pnInvoiceForm.Controls.Add(this.tbSubtotal);
            this.pnInvoiceForm.Controls.Add(this.label11);
            this.pnInvoiceForm.Controls.Add(this.label10);
            this.pnInvoiceForm.Controls.Add(this.dgvInvoiceItems);
            this.pnInvoiceForm.Location = new System.Drawing.Point(0, 0);
            this.pnInvoiceForm.Margin = new System.Windows.Forms.Padding(0);
            this.pnInvoiceForm.Name = "pnInvoiceForm";
            this.pnInvoiceForm.Size = new System.Drawing.Size(832, 325);
            this.pnInvoiceForm.TabIndex = 51;
            // 
            // btShowObject
            // 
            this.btShowObject.AutoSize = true;
            this.btShowObject.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btShowObject.BackColorSameAsParent = false;
            this.btShowObject.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btShowObject.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btShowObject.BackgroundImageLayout = null;
            this.btShowObject.BorderSize = 1;
            this.btShowObject.DistanceBetweenImageAndText = 2;
            this.btShowObject.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btShowObject.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btShowObject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btShowObject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btShowObject.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btShowObject.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.btShowObject.Image = null;
            this.btShowObject.ImageAsChecked = null;
            this.btShowObject.ImageAsDefault = null;
            this.btShowObject.ImageAsUnChecked = null;
            this.btShowObject.Location = new System.Drawing.Point(707, 38);
            this.btShowObject.Margin = new System.Windows.Forms.Padding(0);
            this.btShowObject.MouseDownBackColor = System.Drawing.Color.Black;
            this.btShowObject.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btShowObject.Name = "btShowObject";
            this.btShowObject.OpacityWhenDisabled = 0.6F;
            this.btShowObject.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btShowObject.Size = new System.Drawing.Size(94, 27);
            this.btShowObject.TabIndex = 18;
            this.btShowObject.Text = "View in treeview";
            this.btShowObject.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btShowObject, "Show the object in a treeview.");
            this.btShowObject.UseVisualStyleBackColor = false;
            this.btShowObject.Click += new System.EventHandler(this.btShowObject_Click);
            // 
            // btInvoiceModifyPreselect
            // 
            this.btInvoiceModifyPreselect.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btInvoiceModifyPreselect.BackColorSameAsParent = false;
            this.btInvoiceModifyPreselect.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btInvoiceModifyPreselect.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.btInvoiceModifyPreselect.BackgroundImageLayout = null;
            this.btInvoiceModifyPreselect.BorderSize = 1;
            this.btInvoiceModifyPreselect.DistanceBetweenImageAndText = 2;
            this.btInvoiceModifyPreselect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btInvoiceModifyPreselect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btInvoiceModifyPreselect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btInvoiceModifyPreselect.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btInvoiceModifyPreselect.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.btInvoiceModifyPreselect.Image = null;
            this.btInvoiceModifyPreselect.ImageAsChecked = null;
            this.btInvoiceModifyPreselect.ImageAsDefault = null;
            this.btInvoiceModifyPreselect.ImageAsUnChecked = null;
            this.btInvoiceModifyPreselect.Location = new System.Drawing.Point(707, 73);
            this.btInvoiceModifyPreselect.Margin = new System.Windows.Forms.Padding(0);
            this.btInvoiceModifyPreselect.MouseDownBackColor = System.Drawing.Color.Black;
            this.btInvoiceModifyPreselect.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btInvoiceModifyPreselect.Name = "btInvoiceModifyPreselect";
            this.btInvoiceModifyPreselect.OpacityWhenDisabled = 0.6F;
            this.btInvoiceModifyPreselect.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btInvoiceModifyPreselect.Size = new System.Drawing.Size(94, 38);
            this.btInvoiceModifyPreselect.TabIndex = 30;
            this.btInvoiceModifyPreselect.Text = "Modify Preset Accounts";
            this.btInvoiceModifyPreselect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btInvoiceModifyPreselect.UseVisualStyleBackColor = false;
            this.btInvoiceModifyPreselect.Click += new System.EventHandler(this.btInvoiceModifyPreselect_Click);
            // 
            // cbbTransaction
            // 
            this.cbbTransaction.Enabled = false;
            this.cbbTransaction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbTransaction.FormattingEnabled = true;
            this.cbbTransaction.Items.AddRange(new object[] {
            "Invoice",
            "Order",
            "Quote"});
            this.cbbTransaction.Location = new System.Drawing.Point(84, 11);
            this.cbbTransaction.Name = "cbbTransaction";
            this.cbbTransaction.Size = new System.Drawing.Size(120, 21);
            this.cbbTransaction.TabIndex = 45;
            // 
            // tbVendorCustomer
            // 
            this.tbVendorCustomer.Location = new System.Drawing.Point(84, 38);
            this.tbVendorCustomer.Name = "tbVendorCustomer";
            this.tbVendorCustomer.Size = new System.Drawing.Size(120, 20);
            this.tbVendorCustomer.TabIndex = 30;
            this.tbVendorCustomer.TextChanged += new System.EventHandler(this.tbVendor_TextChanged);
            // 
            // tbInvoiceNo
            // 
            this.tbInvoiceNo.Location = new System.Drawing.Point(84, 64);
            this.tbInvoiceNo.Name = "tbInvoiceNo";
            this.tbInvoiceNo.Size = new System.Drawing.Size(120, 20);
            this.tbInvoiceNo.TabIndex = 32;
            this.tbInvoiceNo.TextChanged += new System.EventHandler(this.tbInvoiceNo_TextChanged);
            // 
            // tbDate
            // 
            this.tbDate.Location = new System.Drawing.Point(84, 90);
            this.tbDate.Name = "tbDate";
            this.tbDate.Size = new System.Drawing.Size(120, 20);
            this.tbDate.TabIndex = 34;
            this.tbDate.TextChanged += new System.EventHandler(this.tbDate_TextChanged);
            // 
            // tbTax1
            // 
            this.tbTax1.Location = new System.Drawing.Point(314, 38);
            this.tbTax1.Name = "tbTax1";
            this.tbTax1.Size = new System.Drawing.Size(98, 20);
            this.tbTax1.TabIndex = 52;
            this.tbTax1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTax1.TextChanged += new System.EventHandler(this.tbTax1_TextChanged);
            // 
            // tbTax2
            // 
            this.tbTax2.Location = new System.Drawing.Point(314, 64);
            this.tbTax2.Name = "tbTax2";
            this.tbTax2.Size = new System.Drawing.Size(98, 20);
            this.tbTax2.TabIndex = 54;
            this.tbTax2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTax2.TextChanged += new System.EventHandler(this.tbTax2_TextChanged);
            // 
            // tbDiscount
            // 
            this.tbDiscount.Location = new System.Drawing.Point(491, 64);
            this.tbDiscount.Name = "tbDiscount";
            this.tbDiscount.Size = new System.Drawing.Size(60, 20);
            this.tbDiscount.TabIndex = 58;
            this.tbDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDiscount.TextChanged += new System.EventHandler(this.tbDiscount_TextChanged);
            // 
            // tbShipping
            // 
            this.tbShipping.Location = new System.Drawing.Point(491, 90);
            this.tbShipping.Name = "tbShipping";
            this.tbShipping.Size = new System.Drawing.Size(60, 20);
            this.tbShipping.TabIndex = 56;
            this.tbShipping.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbShipping.TextChanged += new System.EventHandler(this.tbShipping_TextChanged);
            // 
            // tbTotal
            // 
            this.tbTotal.Location = new System.Drawing.Point(623, 90);
            this.tbTotal.Name = "tbTotal";
            this.tbTotal.Size = new System.Drawing.Size(60, 20);
            this.tbTotal.TabIndex = 42;
            this.tbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTotal.TextChanged += new System.EventHandler(this.tbTotal_TextChanged);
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
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label1.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label1.Image = null;
            this.label1.ImageAsChecked = null;
            this.label1.ImageAsDefault = null;
            this.label1.ImageAsUnChecked = null;
            this.label1.Location = new System.Drawing.Point(219, 41);
            this.label1.Name = "label1";
            this.label1.OpacityWhenDisabled = 0.6F;
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 51;
            this.label1.Text = "Tax1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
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
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label13.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label13.Image = null;
            this.label13.ImageAsChecked = null;
            this.label13.ImageAsDefault = null;
            this.label13.ImageAsUnChecked = null;
            this.label13.Location = new System.Drawing.Point(13, 15);
            this.label13.Name = "label13";
            this.label13.OpacityWhenDisabled = 0.6F;
            this.label13.Size = new System.Drawing.Size(69, 14);
            this.label13.TabIndex = 44;
            this.label13.Text = "Transaction";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColorSameAsParent = false;
            this.label6.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label6.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label6.BackgroundImageLayout = null;
            this.label6.DistanceBetweenImageAndText = 2;
            this.label6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label6.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label6.Image = null;
            this.label6.ImageAsChecked = null;
            this.label6.ImageAsDefault = null;
            this.label6.ImageAsUnChecked = null;
            this.label6.Location = new System.Drawing.Point(433, 67);
            this.label6.Name = "label6";
            this.label6.OpacityWhenDisabled = 0.6F;
            this.label6.Size = new System.Drawing.Size(54, 14);
            this.label6.TabIndex = 57;
            this.label6.Text = "Discount";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColorSameAsParent = false;
            this.label26.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label26.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label26.BackgroundImageLayout = null;
            this.label26.DistanceBetweenImageAndText = 2;
            this.label26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label26.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label26.Image = null;
            this.label26.ImageAsChecked = null;
            this.label26.ImageAsDefault = null;
            this.label26.ImageAsUnChecked = null;
            this.label26.Location = new System.Drawing.Point(433, 93);
            this.label26.Name = "label26";
            this.label26.OpacityWhenDisabled = 0.6F;
            this.label26.Size = new System.Drawing.Size(54, 14);
            this.label26.TabIndex = 55;
            this.label26.Text = "Shipping";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label26.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColorSameAsParent = false;
            this.label18.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label18.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label18.BackgroundImageLayout = null;
            this.label18.DistanceBetweenImageAndText = 2;
            this.label18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label18.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label18.Image = null;
            this.label18.ImageAsChecked = null;
            this.label18.ImageAsDefault = null;
            this.label18.ImageAsUnChecked = null;
            this.label18.Location = new System.Drawing.Point(221, 67);
            this.label18.Name = "label18";
            this.label18.OpacityWhenDisabled = 0.6F;
            this.label18.Size = new System.Drawing.Size(35, 14);
            this.label18.TabIndex = 53;
            this.label18.Text = "Tax2";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColorSameAsParent = false;
            this.label12.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label12.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label12.BackgroundImageLayout = null;
            this.label12.DistanceBetweenImageAndText = 2;
            this.label12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label12.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label12.Image = null;
            this.label12.ImageAsChecked = null;
            this.label12.ImageAsDefault = null;
            this.label12.ImageAsUnChecked = null;
            this.label12.Location = new System.Drawing.Point(569, 93);
            this.label12.Name = "label12";
            this.label12.OpacityWhenDisabled = 0.6F;
            this.label12.Size = new System.Drawing.Size(35, 14);
            this.label12.TabIndex = 41;
            this.label12.Text = "Total";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // lbVendorCustomer
            // 
            this.lbVendorCustomer.AutoSize = true;
            this.lbVendorCustomer.BackColorSameAsParent = false;
            this.lbVendorCustomer.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.lbVendorCustomer.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.lbVendorCustomer.BackgroundImageLayout = null;
            this.lbVendorCustomer.DistanceBetweenImageAndText = 2;
            this.lbVendorCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbVendorCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVendorCustomer.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.lbVendorCustomer.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.lbVendorCustomer.Image = null;
            this.lbVendorCustomer.ImageAsChecked = null;
            this.lbVendorCustomer.ImageAsDefault = null;
            this.lbVendorCustomer.ImageAsUnChecked = null;
            this.lbVendorCustomer.Location = new System.Drawing.Point(13, 41);
            this.lbVendorCustomer.Name = "lbVendorCustomer";
            this.lbVendorCustomer.OpacityWhenDisabled = 0.6F;
            this.lbVendorCustomer.Size = new System.Drawing.Size(47, 14);
            this.lbVendorCustomer.TabIndex = 28;
            this.lbVendorCustomer.Text = "Vendor ";
            this.lbVendorCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbVendorCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // lbInvoiceType
            // 
            this.lbInvoiceType.AutoSize = true;
            this.lbInvoiceType.BackColorSameAsParent = false;
            this.lbInvoiceType.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.lbInvoiceType.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.lbInvoiceType.BackgroundImageLayout = null;
            this.lbInvoiceType.DistanceBetweenImageAndText = 2;
            this.lbInvoiceType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbInvoiceType.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbInvoiceType.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.lbInvoiceType.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.lbInvoiceType.Image = null;
            this.lbInvoiceType.ImageAsChecked = null;
            this.lbInvoiceType.ImageAsDefault = null;
            this.lbInvoiceType.ImageAsUnChecked = null;
            this.lbInvoiceType.Location = new System.Drawing.Point(618, 5);
            this.lbInvoiceType.Name = "lbInvoiceType";
            this.lbInvoiceType.OpacityWhenDisabled = 0.6F;
            this.lbInvoiceType.Size = new System.Drawing.Size(186, 27);
            this.lbInvoiceType.TabIndex = 49;
            this.lbInvoiceType.Text = "Purchase Invoice";
            this.lbInvoiceType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbInvoiceType.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColorSameAsParent = false;
            this.label7.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label7.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label7.BackgroundImageLayout = null;
            this.label7.DistanceBetweenImageAndText = 2;
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label7.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label7.Image = null;
            this.label7.ImageAsChecked = null;
            this.label7.ImageAsDefault = null;
            this.label7.ImageAsUnChecked = null;
            this.label7.Location = new System.Drawing.Point(13, 67);
            this.label7.Name = "label7";
            this.label7.OpacityWhenDisabled = 0.6F;
            this.label7.Size = new System.Drawing.Size(64, 14);
            this.label7.TabIndex = 31;
            this.label7.Text = "Invoice No ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // cbbPaymentMethod
            // 
            this.cbbPaymentMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbPaymentMethod.FormattingEnabled = true;
            this.cbbPaymentMethod.Items.AddRange(new object[] {
            "Pay Later",
            "Cash\t",
            "Cheque",
            "Direct Deposit",
            "CreditCardStatement",
            "Mastercard",
            "Visa"});
            this.cbbPaymentMethod.Location = new System.Drawing.Point(314, 11);
            this.cbbPaymentMethod.Name = "cbbPaymentMethod";
            this.cbbPaymentMethod.Size = new System.Drawing.Size(98, 21);
            this.cbbPaymentMethod.TabIndex = 47;
            this.cbbPaymentMethod.SelectedIndexChanged += new System.EventHandler(this.cbbPaymentMethod_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColorSameAsParent = false;
            this.label8.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label8.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.label8.BackgroundImageLayout = null;
            this.label8.DistanceBetweenImageAndText = 2;
            this.label8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label8.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label8.Image = null;
            this.label8.ImageAsChecked = null;
            this.label8.ImageAsDefault = null;
            this.label8.ImageAsUnChecked = null;
            this.label8.Location = new System.Drawing.Point(13, 93);
            this.label8.Name = "label8";
            this.label8.OpacityWhenDisabled = 0.6F;
            this.label8.Size = new System.Drawing.Size(34, 14);
            this.label8.TabIndex = 33;
        }
    }
}
