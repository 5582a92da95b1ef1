/*
 * Sets layout, styling and event handlers for the bank statement and credit card panels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using fennoRel;

namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingDisplayPanel : UserControl
    {
        /// <summary>
        /// Every control field must already exist before this runs, because it only sets
        /// properties.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(acAccountingDisplayPanel));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // btViewInTreeView
            // 
            this.btViewInTreeView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;

            toolTip1.SetToolTip(this.btViewInTreeView, "Show the object in a treeview.");
            this.btViewInTreeView.UseVisualStyleBackColor = false;
            this.btViewInTreeView.Click += new System.EventHandler(this.btViewInTreeView_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColorSameAsParent = false;
            this.label5.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2,138,190);
            this.label5.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2,138,190);
            this.label5.BackgroundImageLayout = null;
            this.label5.DistanceBetweenImageAndText = 2;
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label5.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label5.Image = null;
            this.label5.ImageAsChecked = null;
            this.label5.ImageAsDefault = null;
            this.label5.ImageAsUnChecked = null;
            this.label5.Location = new System.Drawing.Point(608, 4);
            this.label5.Name = "label5";
            this.label5.OpacityWhenDisabled = 0.6F;
            this.label5.Size = new System.Drawing.Size(201, 27);
            this.label5.TabIndex = 49;
            this.label5.Text = "Accounting Entries";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // tbEndOfFiscalYear
            // 
            this.tbEndOfFiscalYear.Location = new System.Drawing.Point(457, 5);
            this.tbEndOfFiscalYear.Name = "tbEndOfFiscalYear";
            this.tbEndOfFiscalYear.Size = new System.Drawing.Size(133, 20);
            this.tbEndOfFiscalYear.TabIndex = 32;
            this.tbEndOfFiscalYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEndOfFiscalYear.TextChanged += new System.EventHandler(this.tbEndOfFiscalYear_TextChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColorSameAsParent = false;
            this.label30.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2,138,190);
            this.label30.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2,138,190);
            this.label30.BackgroundImageLayout = null;
            this.label30.DistanceBetweenImageAndText = 2;
            this.label30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label30.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label30.Image = null;
            this.label30.ImageAsChecked = null;
            this.label30.ImageAsDefault = null;
            this.label30.ImageAsUnChecked = null;
            this.label30.Location = new System.Drawing.Point(344, 6);
            this.label30.Name = "label30";
            this.label30.OpacityWhenDisabled = 0.6F;
            this.label30.Size = new System.Drawing.Size(105, 14);
            this.label30.TabIndex = 31;
            this.label30.Text = "End Of Fiscal Year";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label30.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // tbCompany
            // 
            this.tbCompany.Location = new System.Drawing.Point(130, 5);
            this.tbCompany.Name = "tbCompany";
            this.tbCompany.Size = new System.Drawing.Size(133, 20);
            this.tbCompany.TabIndex = 30;
            this.tbCompany.TextChanged += new System.EventHandler(this.tbCompany_TextChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColorSameAsParent = false;
            this.label35.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2,138,190);
            this.label35.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2,138,190);
            this.label35.BackgroundImageLayout = null;
            this.label35.DistanceBetweenImageAndText = 2;
            this.label35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label35.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label35.Image = null;
            this.label35.ImageAsChecked = null;
            this.label35.ImageAsDefault = null;
            this.label35.ImageAsUnChecked = null;
            this.label35.Location = new System.Drawing.Point(5, 9);
            this.label35.Name = "label35";
            this.label35.OpacityWhenDisabled = 0.6F;
            this.label35.Size = new System.Drawing.Size(59, 14);
            this.label35.TabIndex = 28;
            this.label35.Text = "Company";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label35.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // pnBankStatementForm
            // 
            this.pnBankStatementForm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnBankStatementForm.BackColor = System.Drawing.Color.FromArgb(2,138,190);
            this.pnBankStatementForm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnBankStatementForm.Controls.Add(this.tbBankEndDate);
            this.pnBankStatementForm.Controls.Add(this.cyritraLabel2);
            this.pnBankStatementForm.Controls.Add(this.tbBankStartDate);
            this.pnBankStatementForm.Controls.Add(this.btMoreDetailsBankStm);
            this.pnBankStatementForm.Controls.Add(this.cyritraLabel1);
            this.pnBankStatementForm.Controls.Add(this.panel2);
            this.pnBankStatementForm.Controls.Add(this.btModifyBankStmPreselect);
            this.pnBankStatementForm.Controls.Add(this.tbBankAccId);
            this.pnBankStatementForm.Controls.Add(this.label36);
            this.pnBankStatementForm.Controls.Add(this.tbClosingBal);
            this.pnBankStatementForm.Controls.Add(this.label3);
            this.pnBankStatementForm.Controls.Add(this.label15);
            this.pnBankStatementForm.Controls.Add(this.tbOpeningBal);
            this.pnBankStatementForm.Controls.Add(this.label17);
            this.pnBankStatementForm.Controls.Add(this.tbAccNumber);
            this.pnBankStatementForm.Controls.Add(this.label22);
            this.pnBankStatementForm.Controls.Add(this.tbBankName);
            this.pnBankStatementForm.Controls.Add(this.label23);
            this.pnBankStatementForm.Controls.Add(this.dgvBanksStmt);
            this.pnBankStatementForm.Controls.Add(this.chkbBankReconcile);
            this.pnBankStatementForm.Location = new System.Drawing.Point(0, 0);
            this.pnBankStatementForm.Name = "pnBankStatementForm";
            this.pnBankStatementForm.Size = new System.Drawing.Size(830, 322);
            this.pnBankStatementForm.TabIndex = 53;
            // 
            // tbBankEndDate
            // 
            this.tbBankEndDate.Location = new System.Drawing.Point(256, 29);
            this.tbBankEndDate.Name = "tbBankEndDate";
            this.tbBankEndDate.Size = new System.Drawing.Size(89, 20);
            this.tbBankEndDate.TabIndex = 67;
            this.tbBankEndDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBankEndDate.TextChanged += new System.EventHandler(this.tbBankEndDate_TextChanged);
            this.tbBankEndDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbBankEndDate_KeyUp);
            // 
            // cyritraLabel2
            // 
            this.cyritraLabel2.BackColorSameAsParent = false;
            this.cyritraLabel2.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2,138,190);
            this.cyritraLabel2.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2,138,190);
            this.cyritraLabel2.BackgroundImageLayout = null;
            this.cyritraLabel2.DistanceBetweenImageAndText = 2;
            this.cyritraLabel2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cyritraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cyritraLabel2.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.cyritraLabel2.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.cyritraLabel2.Image = null;
            this.cyritraLabel2.ImageAsChecked = null;
            this.cyritraLabel2.ImageAsDefault = null;
            this.cyritraLabel2.ImageAsUnChecked = null;
            this.cyritraLabel2.Location = new System.Drawing.Point(187, 32);
            this.cyritraLabel2.Name = "cyritraLabel2";
            this.cyritraLabel2.OpacityWhenDisabled = 0.6F;
            this.cyritraLabel2.Size = new System.Drawing.Size(65, 14);
            this.cyritraLabel2.TabIndex = 66;
            this.cyritraLabel2.Text = "End Date";
            this.cyritraLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cyritraLabel2.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // tbBankStartDate
            // 
            this.tbBankStartDate.Location = new System.Drawing.Point(256, 6);
            this.tbBankStartDate.Name = "tbBankStartDate";
            this.tbBankStartDate.Size = new System.Drawing.Size(89, 20);
            this.tbBankStartDate.TabIndex = 65;
            this.tbBankStartDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBankStartDate.TextChanged += new System.EventHandler(this.tbBankStartDate_TextChanged);
            this.tbBankStartDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbBankStartDate_KeyUp);
            // 
            // btMoreDetailsBankStm
            // 
            this.btMoreDetailsBankStm.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btMoreDetailsBankStm.BackColorSameAsParent = false;
            this.btMoreDetailsBankStm.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2,138,190);
            this.btMoreDetailsBankStm.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2,138,190);
            this.btMoreDetailsBankStm.BackgroundImageLayout = null;
            this.btMoreDetailsBankStm.BorderSize = 1;
            this.btMoreDetailsBankStm.DistanceBetweenImageAndText = 2;
            this.btMoreDetailsBankStm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btMoreDetailsBankStm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(30,0,0,0);
            this.btMoreDetailsBankStm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMoreDetailsBankStm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btMoreDetailsBankStm.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178,255,255,255);
            this.btMoreDetailsBankStm.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.btMoreDetailsBankStm.Image = null;
            this.btMoreDetailsBankStm.ImageAsChecked = null;
            this.btMoreDetailsBankStm.ImageAsDefault = null;
            this.btMoreDetailsBankStm.ImageAsUnChecked = null;
            this.btMoreDetailsBankStm.Location = new System.Drawing.Point(522, 71);
            this.btMoreDetailsBankStm.Margin = new System.Windows.Forms.Padding(0);
            this.btMoreDetailsBankStm.MouseDownBackColor = System.Drawing.Color.Black;
            this.btMoreDetailsBankStm.MouseOverBackColor = System.Drawing.Color.FromArgb(30,0,0,0);
            this.btMoreDetailsBankStm.Name = "btMoreDetailsBankStm";
            this.btMoreDetailsBankStm.OpacityWhenDisabled = 0.6F;
            this.btMoreDetailsBankStm.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btMoreDetailsBankStm.Size = new System.Drawing.Size(131, 27);
            this.btMoreDetailsBankStm.TabIndex = 18;
            this.btMoreDetailsBankStm.Text = "View Data In Treeview";
            this.btMoreDetailsBankStm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            toolTip1.SetToolTip(this.btMoreDetailsBankStm, "Show the object in a treeview.");
            this.btMoreDetailsBankStm.UseVisualStyleBackColor = false;
            this.btMoreDetailsBankStm.Visible = false;
            this.btMoreDetailsBankStm.Click += new System.EventHandler(this.btMoreDetailsBankStm_Click);
            // 
            // cyritraLabel1
            // 
            this.cyritraLabel1.BackColorSameAsParent = false;
            this.cyritraLabel1.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2,138,190);
            this.cyritraLabel1.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2,138,190);
            this.cyritraLabel1.BackgroundImageLayout = null;
            this.cyritraLabel1.DistanceBetweenImageAndText = 2;
            this.cyritraLabel1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cyritraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cyritraLabel1.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.cyritraLabel1.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.cyritraLabel1.Image = null;
            this.cyritraLabel1.ImageAsChecked = null;
            this.cyritraLabel1.ImageAsDefault = null;
            this.cyritraLabel1.ImageAsUnChecked = null;
            this.cyritraLabel1.Location = new System.Drawing.Point(187, 9);
            this.cyritraLabel1.Name = "cyritraLabel1";
            this.cyritraLabel1.OpacityWhenDisabled = 0.6F;
            this.cyritraLabel1.Size = new System.Drawing.Size(62, 14);
            this.cyritraLabel1.TabIndex = 64;
            this.cyritraLabel1.Text = "Start Date";
            this.cyritraLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cyritraLabel1.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.rbBankCheckNone);
            this.panel2.Controls.Add(this.label38);
            this.panel2.Controls.Add(this.rbBankCheckAll);
            this.panel2.Controls.Add(this.rbBanksCheckDummy);
            this.panel2.Location = new System.Drawing.Point(3, 74);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(170, 28);
            this.panel2.TabIndex = 63;
            // 
            // rbBankCheckNone
            // 
            this.rbBankCheckNone.BackColorSameAsParent = false;
            this.rbBankCheckNone.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2,138,190);
            this.rbBankCheckNone.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2,138,190);
            this.rbBankCheckNone.BackgroundImageLayout = null;
            this.rbBankCheckNone.BorderSize = 1;
            this.rbBankCheckNone.CheckedBackColor = System.Drawing.Color.FromArgb(52,58,65);
            this.rbBankCheckNone.DistanceBetweenImageAndText = 2;
            this.rbBankCheckNone.FlatAppearance.BorderSize = 0;
            this.rbBankCheckNone.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(30,0,0,0);
            this.rbBankCheckNone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbBankCheckNone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbBankCheckNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbBankCheckNone.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178,255,255,255);
            this.rbBankCheckNone.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbBankCheckNone.Image = null;
            this.rbBankCheckNone.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbBankCheckNone.ImageAsChecked")));
            this.rbBankCheckNone.ImageAsDefault = null;
            this.rbBankCheckNone.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbBankCheckNone.ImageAsUnChecked")));
            this.rbBankCheckNone.Location = new System.Drawing.Point(99, 6);
            this.rbBankCheckNone.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbBankCheckNone.MouseOverBackColor = System.Drawing.Color.FromArgb(30,0,0,0);
            this.rbBankCheckNone.Name = "rbBankCheckNone";
            this.rbBankCheckNone.OpacityWhenDisabled = 0.6F;
            this.rbBankCheckNone.Size = new System.Drawing.Size(55, 16);
            this.rbBankCheckNone.TabIndex = 55;
            this.rbBankCheckNone.Text = "None";
            this.rbBankCheckNone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbBankCheckNone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbBankCheckNone.UseVisualStyleBackColor = false;
            this.rbBankCheckNone.CheckedChanged += new System.EventHandler(this.rbBankCheckNone_CheckedChanged);
            // 
            // label38
            // 
            this.label38.BackColorSameAsParent = false;
            this.label38.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2,138,190);
            this.label38.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2,138,190);
            this.label38.BackgroundImageLayout = null;
            this.label38.DistanceBetweenImageAndText = 2;
            this.label38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label38.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label38.Image = null;
            this.label38.ImageAsChecked = null;
            this.label38.ImageAsDefault = null;
            this.label38.ImageAsUnChecked = null;
            this.label38.Location = new System.Drawing.Point(4, 3);
            this.label38.Name = "label38";
            this.label38.OpacityWhenDisabled = 0.6F;
            this.label38.Size = new System.Drawing.Size(47, 20);
            this.label38.TabIndex = 53;
            this.label38.Text = "Check";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label38.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // rbBankCheckAll
            // 
            this.rbBankCheckAll.BackColorSameAsParent = false;
            this.rbBankCheckAll.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2,138,190);
            this.rbBankCheckAll.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2,138,190);
            this.rbBankCheckAll.BackgroundImageLayout = null;
            this.rbBankCheckAll.BorderSize = 1;
            this.rbBankCheckAll.CheckedBackColor = System.Drawing.Color.FromArgb(52,58,65);
            this.rbBankCheckAll.DistanceBetweenImageAndText = 2;
            this.rbBankCheckAll.FlatAppearance.BorderSize = 0;
            this.rbBankCheckAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(30,0,0,0);
            this.rbBankCheckAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbBankCheckAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbBankCheckAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbBankCheckAll.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178,255,255,255);
            this.rbBankCheckAll.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbBankCheckAll.Image = null;
            this.rbBankCheckAll.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbBankCheckAll.ImageAsChecked")));
            this.rbBankCheckAll.ImageAsDefault = null;
            this.rbBankCheckAll.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbBankCheckAll.ImageAsUnChecked")));
            this.rbBankCheckAll.Location = new System.Drawing.Point(52, 6);
            this.rbBankCheckAll.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbBankCheckAll.MouseOverBackColor = System.Drawing.Color.FromArgb(30,0,0,0);
            this.rbBankCheckAll.Name = "rbBankCheckAll";
            this.rbBankCheckAll.OpacityWhenDisabled = 0.6F;
            this.rbBankCheckAll.Size = new System.Drawing.Size(47, 16);
            this.rbBankCheckAll.TabIndex = 54;
            this.rbBankCheckAll.Text = "All";
            this.rbBankCheckAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbBankCheckAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbBankCheckAll.UseVisualStyleBackColor = false;
            this.rbBankCheckAll.CheckedChanged += new System.EventHandler(this.rbBankCheckAll_CheckedChanged);
            // 
            // rbBanksCheckDummy
            // 
            this.rbBanksCheckDummy.BackColorSameAsParent = false;
            this.rbBanksCheckDummy.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2,138,190);
            this.rbBanksCheckDummy.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2,138,190);
            this.rbBanksCheckDummy.BackgroundImageLayout = null;
            this.rbBanksCheckDummy.BorderSize = 1;
            this.rbBanksCheckDummy.CheckedBackColor = System.Drawing.Color.FromArgb(52,58,65);
            this.rbBanksCheckDummy.DistanceBetweenImageAndText = 2;
            this.rbBanksCheckDummy.FlatAppearance.BorderSize = 0;
            this.rbBanksCheckDummy.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(30,0,0,0);
            this.rbBanksCheckDummy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbBanksCheckDummy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbBanksCheckDummy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbBanksCheckDummy.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178,255,255,255);
            this.rbBanksCheckDummy.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbBanksCheckDummy.Image = null;
            this.rbBanksCheckDummy.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbBanksCheckDummy.ImageAsChecked")));
            this.rbBanksCheckDummy.ImageAsDefault = null;
            this.rbBanksCheckDummy.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbBanksCheckDummy.ImageAsUnChecked")));
            this.rbBanksCheckDummy.Location = new System.Drawing.Point(8, 8);
            this.rbBanksCheckDummy.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbBanksCheckDummy.MouseOverBackColor = System.Drawing.Color.FromArgb(30,0,0,0);
            this.rbBanksCheckDummy.Name = "rbBanksCheckDummy";
            this.rbBanksCheckDummy.OpacityWhenDisabled = 0.6F;
            this.rbBanksCheckDummy.Size = new System.Drawing.Size(37, 15);
            this.rbBanksCheckDummy.TabIndex = 56;
            this.rbBanksCheckDummy.Text = "Dummy";
            this.rbBanksCheckDummy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbBanksCheckDummy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbBanksCheckDummy.UseVisualStyleBackColor = false;
            this.rbBanksCheckDummy.Visible = false;
            // 
            // btModifyBankStmPreselect
            // 
            this.btModifyBankStmPreselect.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btModifyBankStmPreselect.BackColorSameAsParent = false;
            this.btModifyBankStmPreselect.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2,138,190);
            this.btModifyBankStmPreselect.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2,138,190);
            this.btModifyBankStmPreselect.BackgroundImageLayout = null;
            this.btModifyBankStmPreselect.BorderSize = 1;
            this.btModifyBankStmPreselect.DistanceBetweenImageAndText = 2;
            this.btModifyBankStmPreselect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btModifyBankStmPreselect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(30,0,0,0);
            this.btModifyBankStmPreselect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btModifyBankStmPreselect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btModifyBankStmPreselect.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178,255,255,255);
            this.btModifyBankStmPreselect.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.btModifyBankStmPreselect.Image = null;
            this.btModifyBankStmPreselect.ImageAsChecked = null;
            this.btModifyBankStmPreselect.ImageAsDefault = null;
            this.btModifyBankStmPreselect.ImageAsUnChecked = null;
            this.btModifyBankStmPreselect.Location = new System.Drawing.Point(664, 70);
            this.btModifyBankStmPreselect.Margin = new System.Windows.Forms.Padding(0);
            this.btModifyBankStmPreselect.MouseDownBackColor = System.Drawing.Color.Black;
            this.btModifyBankStmPreselect.MouseOverBackColor = System.Drawing.Color.FromArgb(30,0,0,0);
            this.btModifyBankStmPreselect.Name = "btModifyBankStmPreselect";
            this.btModifyBankStmPreselect.OpacityWhenDisabled = 0.6F;
            this.btModifyBankStmPreselect.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btModifyBankStmPreselect.Size = new System.Drawing.Size(131, 27);
            this.btModifyBankStmPreselect.TabIndex = 59;
            this.btModifyBankStmPreselect.Text = "Modify Preset Accounts";
            this.btModifyBankStmPreselect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            toolTip1.SetToolTip(this.btModifyBankStmPreselect, "Show the object in a treeview.");
            this.btModifyBankStmPreselect.UseVisualStyleBackColor = false;
            this.btModifyBankStmPreselect.Click += new System.EventHandler(this.btModifyBankStmPreselect_Click);
            // 
            // tbBankAccId
            // 
            this.tbBankAccId.Location = new System.Drawing.Point(256, 72);
            this.tbBankAccId.Name = "tbBankAccId";
            this.tbBankAccId.Size = new System.Drawing.Size(221, 20);
            this.tbBankAccId.TabIndex = 58;
            this.tbBankAccId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbBankAccId.TextChanged += new System.EventHandler(this.tbBankAccId_TextChanged);
            this.tbBankAccId.DoubleClick += new System.EventHandler(this.tbBankAccId_DoubleClick);
            // 
            // label36
            // 
            this.label36.BackColorSameAsParent = false;
            this.label36.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2,138,190);
            this.label36.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2,138,190);
            this.label36.BackgroundImageLayout = null;
            this.label36.DistanceBetweenImageAndText = 2;
            this.label36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label36.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label36.Image = null;
            this.label36.ImageAsChecked = null;
            this.label36.ImageAsDefault = null;
            this.label36.ImageAsUnChecked = null;
            this.label36.Location = new System.Drawing.Point(187, 76);
            this.label36.Name = "label36";
            this.label36.OpacityWhenDisabled = 0.6F;
            this.label36.Size = new System.Drawing.Size(76, 14);
            this.label36.TabIndex = 57;
            this.label36.Text = "Account Id";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label36.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // tbClosingBal
            // 
            this.tbClosingBal.Location = new System.Drawing.Point(481, 30);
            this.tbClosingBal.Name = "tbClosingBal";
            this.tbClosingBal.Size = new System.Drawing.Size(89, 20);
            this.tbClosingBal.TabIndex = 42;
            this.tbClosingBal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbClosingBal.TextChanged += new System.EventHandler(this.tbClosingBal_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColorSameAsParent = false;
            this.label3.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2,138,190);
            this.label3.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2,138,190);
            this.label3.BackgroundImageLayout = null;
            this.label3.DistanceBetweenImageAndText = 2;
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label3.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label3.Image = null;
            this.label3.ImageAsChecked = null;
            this.label3.ImageAsDefault = null;
            this.label3.ImageAsUnChecked = null;
            this.label3.Location = new System.Drawing.Point(629, 0);
            this.label3.Name = "label3";
            this.label3.OpacityWhenDisabled = 0.6F;
            this.label3.Size = new System.Drawing.Size(173, 27);
            this.label3.TabIndex = 49;
            this.label3.Text = "Bank Statement";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // label15
            // 
            this.label15.BackColorSameAsParent = false;
            this.label15.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2,138,190);
            this.label15.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2,138,190);
            this.label15.BackgroundImageLayout = null;
            this.label15.DistanceBetweenImageAndText = 2;
            this.label15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label15.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label15.Image = null;
            this.label15.ImageAsChecked = null;
            this.label15.ImageAsDefault = null;
            this.label15.ImageAsUnChecked = null;
            this.label15.Location = new System.Drawing.Point(380, 33);
            this.label15.Name = "label15";
            this.label15.OpacityWhenDisabled = 0.6F;
            this.label15.Size = new System.Drawing.Size(91, 14);
            this.label15.TabIndex = 41;
            this.label15.Text = "Closing balance";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // tbOpeningBal
            // 
            this.tbOpeningBal.Location = new System.Drawing.Point(481, 7);
            this.tbOpeningBal.Name = "tbOpeningBal";
            this.tbOpeningBal.Size = new System.Drawing.Size(89, 20);
            this.tbOpeningBal.TabIndex = 40;
            this.tbOpeningBal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOpeningBal.TextChanged += new System.EventHandler(this.tbOpeningBal_TextChanged);
            // 
            // label17
            // 
            this.label17.BackColorSameAsParent = false;
            this.label17.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2,138,190);
            this.label17.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2,138,190);
            this.label17.BackgroundImageLayout = null;
            this.label17.DistanceBetweenImageAndText = 2;
            this.label17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label17.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label17.Image = null;
            this.label17.ImageAsChecked = null;
            this.label17.ImageAsDefault = null;
            this.label17.ImageAsUnChecked = null;
            this.label17.Location = new System.Drawing.Point(380, 10);
            this.label17.Name = "label17";
            this.label17.OpacityWhenDisabled = 0.6F;
            this.label17.Size = new System.Drawing.Size(90, 14);
            this.label17.TabIndex = 39;
            this.label17.Text = "Opening balance";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // tbAccNumber
            // 
            this.tbAccNumber.Location = new System.Drawing.Point(71, 29);
            this.tbAccNumber.Name = "tbAccNumber";
            this.tbAccNumber.Size = new System.Drawing.Size(102, 20);
            this.tbAccNumber.TabIndex = 32;
            this.tbAccNumber.TextChanged += new System.EventHandler(this.tbAccNumber_TextChanged);
            // 
            // label22
            // 
            this.label22.BackColorSameAsParent = false;
            this.label22.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2,138,190);
            this.label22.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2,138,190);
            this.label22.BackgroundImageLayout = null;
            this.label22.DistanceBetweenImageAndText = 2;
            this.label22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label22.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label22.Image = null;
            this.label22.ImageAsChecked = null;
            this.label22.ImageAsDefault = null;
            this.label22.ImageAsUnChecked = null;
            this.label22.Location = new System.Drawing.Point(8, 32);
            this.label22.Name = "label22";
            this.label22.OpacityWhenDisabled = 0.6F;
            this.label22.Size = new System.Drawing.Size(47, 14);
            this.label22.TabIndex = 31;
            this.label22.Text = "Acc No";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // tbBankName
            // 
            this.tbBankName.Location = new System.Drawing.Point(71, 6);
            this.tbBankName.Name = "tbBankName";
            this.tbBankName.Size = new System.Drawing.Size(102, 20);
            this.tbBankName.TabIndex = 30;
            this.tbBankName.TextChanged += new System.EventHandler(this.tbBankName_TextChanged);
            // 
            // label23
            // 
            this.label23.BackColorSameAsParent = false;
            this.label23.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2,138,190);
            this.label23.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2,138,190);
            this.label23.BackgroundImageLayout = null;
            this.label23.DistanceBetweenImageAndText = 2;
            this.label23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label23.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label23.Image = null;
            this.label23.ImageAsChecked = null;
            this.label23.ImageAsDefault = null;
            this.label23.ImageAsUnChecked = null;
            this.label23.Location = new System.Drawing.Point(8, 9);
            this.label23.Name = "label23";
            this.label23.OpacityWhenDisabled = 0.6F;
            this.label23.Size = new System.Drawing.Size(36, 14);
            this.label23.TabIndex = 28;
            this.label23.Text = "Bank";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label23.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // dgvBanksStmt
            // 
            this.dgvBanksStmt.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(208, 245, 239);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.dgvBanksStmt.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBanksStmt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBanksStmt.ColumnHeadersHeight = 34;
            this.dgvBanksStmt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkboxColumn,
            this.bankLineNo,
            this.bankItemDate,
            this.bankItemDescription,
            this.bankItemWithdrawals,
            this.bankItemDeposits,
            this.bankItemBalance,
            this.bankItemAccNo,
            this.bankItemExchRate});
            this.dgvBanksStmt.Location = new System.Drawing.Point(3, 106);
            this.dgvBanksStmt.MultiSelect = false;
            this.dgvBanksStmt.Name = "dgvBanksStmt";
            this.dgvBanksStmt.RowHeadersVisible = false;
            this.dgvBanksStmt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvBanksStmt.Size = new System.Drawing.Size(821, 209);
            this.dgvBanksStmt.TabIndex = 7;
            this.dgvBanksStmt.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBanksStmt_CellClick);
            this.dgvBanksStmt.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBanksStmt_CellDoubleClick);
            this.dgvBanksStmt.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvBanksStmt_CellMouseUp);
            this.dgvBanksStmt.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBanksStmt_CellValueChanged);
            // 
            // checkboxColumn
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.NullValue = false;
            this.checkboxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.checkboxColumn.HeaderText = "";
            this.checkboxColumn.Name = "checkboxColumn";
            this.checkboxColumn.Width = 30;
            // 
            // bankLineNo
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.bankLineNo.DefaultCellStyle = dataGridViewCellStyle3;
            this.bankLineNo.HeaderText = "Line No";
            this.bankLineNo.Name = "bankLineNo";
            this.bankLineNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bankLineNo.Width = 30;
            // 
            // bankItemDate
            // 
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            this.bankItemDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.bankItemDate.HeaderText = "Date";
            this.bankItemDate.Name = "bankItemDate";
            this.bankItemDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bankItemDate.Width = 75;
            // 
            // bankItemDescription
            // 
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            this.bankItemDescription.DefaultCellStyle = dataGridViewCellStyle5;
            this.bankItemDescription.HeaderText = "Description";
            this.bankItemDescription.Name = "bankItemDescription";
            this.bankItemDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bankItemDescription.Width = 230;
            // 
            // bankItemWithdrawals
            // 
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            this.bankItemWithdrawals.DefaultCellStyle = dataGridViewCellStyle6;
            this.bankItemWithdrawals.HeaderText = "Withdrawals";
            this.bankItemWithdrawals.Name = "bankItemWithdrawals";
            this.bankItemWithdrawals.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bankItemWithdrawals.Width = 75;
            // 
            // bankItemDeposits
            // 
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            this.bankItemDeposits.DefaultCellStyle = dataGridViewCellStyle7;
            this.bankItemDeposits.HeaderText = "Deposits";
            this.bankItemDeposits.Name = "bankItemDeposits";
            this.bankItemDeposits.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bankItemDeposits.Width = 75;
            // 
            // bankItemBalance
            // 
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            this.bankItemBalance.DefaultCellStyle = dataGridViewCellStyle8;
            this.bankItemBalance.HeaderText = "Balance";
            this.bankItemBalance.Name = "bankItemBalance";
            this.bankItemBalance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bankItemBalance.Width = 75;
            // 
            // bankItemAccNo
            // 
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            this.bankItemAccNo.DefaultCellStyle = dataGridViewCellStyle9;
            this.bankItemAccNo.HeaderText = "Account Id";
            this.bankItemAccNo.Name = "bankItemAccNo";
            this.bankItemAccNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.bankItemAccNo.Width = 200;
            // 
            // bankItemExchRate
            // 
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            this.bankItemExchRate.DefaultCellStyle = dataGridViewCellStyle10;
            this.bankItemExchRate.HeaderText = "Exch. Rate";
            this.bankItemExchRate.Name = "bankItemExchRate";
            this.bankItemExchRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // chkbBankReconcile
            // 
            this.chkbBankReconcile.AutoSize = true;
            this.chkbBankReconcile.BackColorSameAsParent = false;
            this.chkbBankReconcile.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2,138,190);
            this.chkbBankReconcile.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2,138,190);
            this.chkbBankReconcile.BackgroundImageLayout = null;
            this.chkbBankReconcile.BorderSize = 1;
            this.chkbBankReconcile.Checked = true;
            this.chkbBankReconcile.CheckedBackColor = System.Drawing.Color.FromArgb(52,58,65);
            this.chkbBankReconcile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbBankReconcile.DistanceBetweenImageAndText = 2;
            this.chkbBankReconcile.FlatAppearance.BorderSize = 0;
            this.chkbBankReconcile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(30,0,0,0);
            this.chkbBankReconcile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chkbBankReconcile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkbBankReconcile.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178,255,255,255);
            this.chkbBankReconcile.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.chkbBankReconcile.Image = null;
            this.chkbBankReconcile.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("chkbBankReconcile.ImageAsChecked")));
            this.chkbBankReconcile.ImageAsDefault = ((System.Drawing.Image)(resources.GetObject("chkbBankReconcile.ImageAsDefault")));
            this.chkbBankReconcile.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("chkbBankReconcile.ImageAsUnChecked")));
            this.chkbBankReconcile.Location = new System.Drawing.Point(626, 35);
            this.chkbBankReconcile.MouseDownBackColor = System.Drawing.Color.Black;
            this.chkbBankReconcile.MouseOverBackColor = System.Drawing.Color.FromArgb(30,0,0,0);
            this.chkbBankReconcile.Name = "chkbBankReconcile";
            this.chkbBankReconcile.OpacityWhenDisabled = 0.6F;
            this.chkbBankReconcile.Size = new System.Drawing.Size(196, 22);
            this.chkbBankReconcile.TabIndex = 56;
            this.chkbBankReconcile.Text = "Reconcile statement after posting";
            this.chkbBankReconcile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkbBankReconcile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkbBankReconcile.UseVisualStyleBackColor = false;
            // 
            // pnCreditCard
            // 
            this.pnCreditCard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnCreditCard.BackColor = System.Drawing.Color.FromArgb(2,138,190);
            this.pnCreditCard.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnCreditCard.Controls.Add(this.tbCcEndDate);
            this.pnCreditCard.Controls.Add(this.cyritraLabel3);
            this.pnCreditCard.Controls.Add(this.tbCcStartDate);
            this.pnCreditCard.Controls.Add(this.cyritraLabel4);
            this.pnCreditCard.Controls.Add(this.panel3);
            this.pnCreditCard.Controls.Add(this.chkbCreditCardReconcile);
            this.pnCreditCard.Controls.Add(this.label25);
            this.pnCreditCard.Controls.Add(this.tbLinkAccNo);
            this.pnCreditCard.Controls.Add(this.btModidfyPreset);
            this.pnCreditCard.Controls.Add(this.btCreditCardViewInTree);
            this.pnCreditCard.Controls.Add(this.label27);
            this.pnCreditCard.Controls.Add(this.tbStartBalance);
            this.pnCreditCard.Controls.Add(this.label29);
            this.pnCreditCard.Controls.Add(this.tbEndBalance);
            this.pnCreditCard.Controls.Add(this.label31);
            this.pnCreditCard.Controls.Add(this.tbCardNo);
            this.pnCreditCard.Controls.Add(this.label33);
            this.pnCreditCard.Controls.Add(this.tbCardName);
            this.pnCreditCard.Controls.Add(this.label34);
            this.pnCreditCard.Controls.Add(this.dgvCreditCard);
            this.pnCreditCard.Location = new System.Drawing.Point(0, 0);
            this.pnCreditCard.Name = "pnCreditCard";
            this.pnCreditCard.Size = new System.Drawing.Size(833, 329);
            this.pnCreditCard.TabIndex = 55;
            // 
            // tbCcEndDate
            // 
            this.tbCcEndDate.Location = new System.Drawing.Point(463, 74);
            this.tbCcEndDate.Name = "tbCcEndDate";
            this.tbCcEndDate.Size = new System.Drawing.Size(89, 20);
            this.tbCcEndDate.TabIndex = 71;
            this.tbCcEndDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCcEndDate.TextChanged += new System.EventHandler(this.tbCcEndDate_TextChanged);
            this.tbCcEndDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCcEndDate_KeyUp);
            // 
            // cyritraLabel3
            // 
            this.cyritraLabel3.BackColorSameAsParent = false;
            this.cyritraLabel3.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2,138,190);
            this.cyritraLabel3.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2,138,190);
            this.cyritraLabel3.BackgroundImageLayout = null;
            this.cyritraLabel3.DistanceBetweenImageAndText = 2;
            this.cyritraLabel3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cyritraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cyritraLabel3.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.cyritraLabel3.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.cyritraLabel3.Image = null;
            this.cyritraLabel3.ImageAsChecked = null;
            this.cyritraLabel3.ImageAsDefault = null;
            this.cyritraLabel3.ImageAsUnChecked = null;
            this.cyritraLabel3.Location = new System.Drawing.Point(387, 77);
            this.cyritraLabel3.Name = "cyritraLabel3";
            this.cyritraLabel3.OpacityWhenDisabled = 0.6F;
            this.cyritraLabel3.Size = new System.Drawing.Size(65, 14);
            this.cyritraLabel3.TabIndex = 70;
            this.cyritraLabel3.Text = "End Date";
            this.cyritraLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cyritraLabel3.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // tbCcStartDate
            // 
            this.tbCcStartDate.Location = new System.Drawing.Point(463, 50);
            this.tbCcStartDate.Name = "tbCcStartDate";
            this.tbCcStartDate.Size = new System.Drawing.Size(89, 20);
            this.tbCcStartDate.TabIndex = 69;
            this.tbCcStartDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCcStartDate.TextChanged += new System.EventHandler(this.tbCcStartDate_TextChanged);
            this.tbCcStartDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbCcStartDate_KeyUp);
            // 
            // cyritraLabel4
            // 
            this.cyritraLabel4.BackColorSameAsParent = false;
            this.cyritraLabel4.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2,138,190);
            this.cyritraLabel4.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2,138,190);
            this.cyritraLabel4.BackgroundImageLayout = null;
            this.cyritraLabel4.DistanceBetweenImageAndText = 2;
            this.cyritraLabel4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cyritraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cyritraLabel4.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.cyritraLabel4.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.cyritraLabel4.Image = null;
            this.cyritraLabel4.ImageAsChecked = null;
            this.cyritraLabel4.ImageAsDefault = null;
            this.cyritraLabel4.ImageAsUnChecked = null;
            this.cyritraLabel4.Location = new System.Drawing.Point(387, 54);
            this.cyritraLabel4.Name = "cyritraLabel4";
            this.cyritraLabel4.OpacityWhenDisabled = 0.6F;
            this.cyritraLabel4.Size = new System.Drawing.Size(62, 14);
            this.cyritraLabel4.TabIndex = 68;
            this.cyritraLabel4.Text = "Start Date";
            this.cyritraLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cyritraLabel4.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.rbCCCheckNone);
            this.panel3.Controls.Add(this.label39);
            this.panel3.Controls.Add(this.rbCCCheckAll);
            this.panel3.Controls.Add(this.rbCCCheckDummy);
            this.panel3.Location = new System.Drawing.Point(5, 75);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(156, 28);
            this.panel3.TabIndex = 64;
            // 
            // rbCCCheckNone
            // 
            this.rbCCCheckNone.BackColorSameAsParent = false;
            this.rbCCCheckNone.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2,138,190);
            this.rbCCCheckNone.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2,138,190);
            this.rbCCCheckNone.BackgroundImageLayout = null;
            this.rbCCCheckNone.BorderSize = 1;
            this.rbCCCheckNone.CheckedBackColor = System.Drawing.Color.FromArgb(52,58,65);
            this.rbCCCheckNone.DistanceBetweenImageAndText = 2;
            this.rbCCCheckNone.FlatAppearance.BorderSize = 0;
            this.rbCCCheckNone.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(30,0,0,0);
            this.rbCCCheckNone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbCCCheckNone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbCCCheckNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCCCheckNone.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178,255,255,255);
            this.rbCCCheckNone.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbCCCheckNone.Image = null;
            this.rbCCCheckNone.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbCCCheckNone.ImageAsChecked")));
            this.rbCCCheckNone.ImageAsDefault = null;
            this.rbCCCheckNone.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbCCCheckNone.ImageAsUnChecked")));
            this.rbCCCheckNone.Location = new System.Drawing.Point(92, 6);
            this.rbCCCheckNone.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbCCCheckNone.MouseOverBackColor = System.Drawing.Color.FromArgb(30,0,0,0);
            this.rbCCCheckNone.Name = "rbCCCheckNone";
            this.rbCCCheckNone.OpacityWhenDisabled = 0.6F;
            this.rbCCCheckNone.Size = new System.Drawing.Size(55, 16);
            this.rbCCCheckNone.TabIndex = 55;
            this.rbCCCheckNone.Text = "None";
            this.rbCCCheckNone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbCCCheckNone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbCCCheckNone.UseVisualStyleBackColor = false;
            this.rbCCCheckNone.CheckedChanged += new System.EventHandler(this.rbCCCheckNone_CheckedChanged);
            // 
            // label39
            // 
            this.label39.BackColorSameAsParent = false;
            this.label39.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2,138,190);
            this.label39.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2,138,190);
            this.label39.BackgroundImageLayout = null;
            this.label39.DistanceBetweenImageAndText = 2;
            this.label39.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label39.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label39.Image = null;
            this.label39.ImageAsChecked = null;
            this.label39.ImageAsDefault = null;
            this.label39.ImageAsUnChecked = null;
            this.label39.Location = new System.Drawing.Point(3, 6);
            this.label39.Name = "label39";
            this.label39.OpacityWhenDisabled = 0.6F;
            this.label39.Size = new System.Drawing.Size(47, 16);
        }
    }
}
