/*
 * Lays out the panel's labels, invoice grid, item lists and footer toggles, and wires their
 * handlers.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

using System.Xml.Schema;
using System.ComponentModel;
using PDFCreactiveDocPlugin_Datatract.Properties;
namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingDisplayPanel
    {

        /// <summary>
        /// Needs every control already created, and its closing EndInit and ResumeLayout calls must
        /// run last.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(acAccountingDisplayPanel));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            label8.Text = "Date ";
            label8.TextAlign = ContentAlignment.MiddleLeft;
            label8.TextImageRelation = TextImageRelation.Overlay;




            label14.BackColorSameAsParent = false;
            label14.BackColorWhenDisabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            label14.BackColorWhenEnabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            label14.BackgroundImageLayout = null;
            label14.DistanceBetweenImageAndText = 2;
            label14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColorWhenDisabled = Color.Empty;
            label14.ForeColorWhenEnabled = Color.White;
            label14.Image = null;
            label14.ImageAsChecked = null;
            label14.ImageAsDefault = null;
            label14.ImageAsUnChecked = null;
            label14.Location = new Point(220, 15);
            label14.Name = "label14";
            label14.OpacityWhenDisabled = 0.6F;

            label14.Size = new Size(97, 20);
            label14.TabIndex = 46;
            label14.Text = "Payment Method";
            label14.TextAlign = ContentAlignment.MiddleLeft;
            label14.TextImageRelation = TextImageRelation.Overlay;

            label9.AutoSize = true;
            label9.BackColorSameAsParent = false;
            label9.BackColorWhenDisabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            label9.BackColorWhenEnabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            label9.BackgroundImageLayout = null;
            label9.DistanceBetweenImageAndText = 2;
            label9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label9.ForeColorWhenDisabled = Color.Empty;
            label9.ForeColorWhenEnabled = Color.White;
            label9.Image = null;
            label9.ImageAsChecked = null;
            label9.ImageAsDefault = null;
            label9.ImageAsUnChecked = null;
            label9.Location = new Point(433, 41);
            label9.Name = "label9";
            label9.OpacityWhenDisabled = 0.6F;

            label9.Size = new Size(45, 14);
            label9.TabIndex = 35;
            label9.Text = "Freight";
            label9.TextAlign = ContentAlignment.MiddleLeft;
            label9.TextImageRelation = TextImageRelation.Overlay;

            tbFreight.Location = new Point(491, 38);
            tbFreight.Name = "tbFreight";
            tbFreight.Size = new Size(60, 20);
            tbFreight.TabIndex = 36;
            tbFreight.TextAlign = HorizontalAlignment.Right;
            tbFreight.TextChanged += new System.EventHandler(tbFreight_TextChanged);

            tbTotalTax.Location = new Point(314, 90);
            tbTotalTax.Name = "tbTotalTax";
            tbTotalTax.Size = new Size(98, 20);
            tbTotalTax.TabIndex = 38;
            tbTotalTax.TextAlign = HorizontalAlignment.Right;

            tbSubtotal.Location = new Point(623, 64);
            tbSubtotal.Name = "tbSubtotal";
            tbSubtotal.Size = new Size(60, 20);
            tbSubtotal.TabIndex = 40;
            tbSubtotal.TextAlign = HorizontalAlignment.Right;

            label11.AutoSize = true;
            label11.BackColorSameAsParent = false;
            label11.BackColorWhenDisabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            label11.BackColorWhenEnabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            label11.BackgroundImageLayout = null;
            label11.DistanceBetweenImageAndText = 2;
            label11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label11.ForeColorWhenDisabled = Color.Empty;
            label11.ForeColorWhenEnabled = Color.White;
            label11.Image = null;
            label11.ImageAsChecked = null;
            label11.ImageAsDefault = null;
            label11.ImageAsUnChecked = null;
            label11.Location = new Point(569, 67);
            label11.Name = "label11";
            label11.OpacityWhenDisabled = 0.6F;

            label11.Size = new Size(52, 14);
            label11.TabIndex = 39;
            label11.Text = "Subtotal";
            label11.TextAlign = ContentAlignment.MiddleLeft;
            label11.TextImageRelation = TextImageRelation.Overlay;

            label10.AutoSize = true;
            label10.BackColorSameAsParent = false;
            label10.BackColorWhenDisabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            label10.BackColorWhenEnabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            label10.BackgroundImageLayout = null;
            label10.DistanceBetweenImageAndText = 2;
            label10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label10.ForeColorWhenDisabled = Color.Empty;
            label10.ForeColorWhenEnabled = Color.White;
            label10.Image = null;
            label10.ImageAsChecked = null;
            label10.ImageAsDefault = null;
            label10.ImageAsUnChecked = null;
            label10.Location = new Point(219, 93);
            label10.Name = "label10";
            label10.OpacityWhenDisabled = 0.6F;

            label10.Size = new Size(57, 14);
            label10.TabIndex = 37;
            label10.Text = "Total Tax";
            label10.TextAlign = ContentAlignment.MiddleLeft;
            label10.TextImageRelation = TextImageRelation.Overlay;


            // dgvInvoiceItems 
            dgvInvoiceItems.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(208, 245, 239);
            dgvInvoiceItems.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvInvoiceItems.Anchor = (AnchorStyles.Top
                        | AnchorStyles.Bottom
                        | AnchorStyles.Left)
                        | AnchorStyles.Right;
            dgvInvoiceItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvInvoiceItems.Columns.AddRange(new DataGridViewColumn[] {
            this.itemNumber,
            this.Qty,
            this.Description,
            this.Price,
            this.Tax,
            this.Tax1,
            this.Tax2,
            this.TaxAmount,
            this.openingBalance,
            this.Account,
            this.ExchangeRateCol});
            dgvInvoiceItems.Location = new Point(5, 129);
            dgvInvoiceItems.MultiSelect = false;
            dgvInvoiceItems.Name = "dgvInvoiceItems";
            dgvInvoiceItems.RowHeadersVisible = false;
            dgvInvoiceItems.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvInvoiceItems.Size = new Size(821, 189);
            dgvInvoiceItems.TabIndex = 7;
            dgvInvoiceItems.CellDoubleClick += new DataGridViewCellEventHandler(dgvInvoiceItems_CellDoubleClick);
            dgvInvoiceItems.CellValueChanged += new DataGridViewCellEventHandler(dgvInvoiceItems_CellValueChanged);

            dataGridViewCellStyle2.ForeColor = Color.Black;
            this.itemNumber.DefaultCellStyle = dataGridViewCellStyle2;
            this.itemNumber.HeaderText = "Item No";
            this.itemNumber.Name = "itemNumber";
            this.itemNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.itemNumber.Width = 40;
            dataGridViewCellStyle3.ForeColor = Color.Black;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle3;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Qty.Width = 30;
            dataGridViewCellStyle4.ForeColor = Color.Black;
            this.Description.DefaultCellStyle = dataGridViewCellStyle4;
            this.Description.HeaderText = "Item Description";
            this.Description.Name = "Description";
            this.Description.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Description.Width = 180;
            dataGridViewCellStyle5.ForeColor = Color.Black;
            this.Price.DefaultCellStyle = dataGridViewCellStyle5;
            this.Price.HeaderText = "Price";
            this.Price.Name = "Price";
            this.Price.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Price.Width = 50;
            dataGridViewCellStyle6.ForeColor = Color.Black;
            this.Tax.DefaultCellStyle = dataGridViewCellStyle6;
            this.Tax.HeaderText = "Tax Code";
            this.Tax.Name = "Tax";
            this.Tax.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Tax.Width = 40;
            dataGridViewCellStyle7.ForeColor = Color.Black;
            this.Tax1.DefaultCellStyle = dataGridViewCellStyle7;
            this.Tax1.HeaderText = "Tax 1 (GST/HST)";
            this.Tax1.Name = "Tax1";
            this.Tax1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Tax1.Width = 75;
            dataGridViewCellStyle8.ForeColor = Color.Black;
            this.Tax2.DefaultCellStyle = dataGridViewCellStyle8;
            this.Tax2.HeaderText = "Tax2 (QST/PST/RST)";
            this.Tax2.Name = "Tax2";
            this.Tax2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Tax2.Width = 95;
            dataGridViewCellStyle9.ForeColor = Color.Black;
            this.TaxAmount.DefaultCellStyle = dataGridViewCellStyle9;
            this.TaxAmount.HeaderText = "Tax Amount";
            this.TaxAmount.Name = "TaxAmount";
            this.TaxAmount.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.TaxAmount.Width = 50;
            dataGridViewCellStyle10.ForeColor = Color.Black;
            this.openingBalance.DefaultCellStyle = dataGridViewCellStyle10;
            this.openingBalance.HeaderText = "Amount";
            this.openingBalance.Name = "openingBalance";
            this.openingBalance.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.openingBalance.Width = 60;
            dataGridViewCellStyle11.ForeColor = Color.Black;
            this.Account.DefaultCellStyle = dataGridViewCellStyle11;
            this.Account.HeaderText = "Account Number";
            this.Account.Name = "Account";
            this.Account.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Account.Width = 175;
            dataGridViewCellStyle12.ForeColor = Color.Black;
            this.ExchangeRateCol.DefaultCellStyle = dataGridViewCellStyle12;
            this.ExchangeRateCol.HeaderText = "Exch. Rate";
            this.ExchangeRateCol.Name = "ExchangeRateCol";
            this.ExchangeRateCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ExchangeRateCol.Visible = false;
            tbAccName.Location = new Point(158, 11);
            tbAccName.Name = "tbAccName";
            tbAccName.Size = new Size(13, 20);
            tbAccName.TabIndex = 51;
            tbAccName.TextChanged += new System.EventHandler(tbAccName_TextChanged);

            tbTotalWithdrawals.Location = new Point(184, 39);
            tbTotalWithdrawals.Name = "tbTotalWithdrawals";
            tbTotalWithdrawals.Size = new Size(10, 20);
            tbTotalWithdrawals.TabIndex = 38;
            tbTotalWithdrawals.TextAlign = HorizontalAlignment.Right;
            tbTotalWithdrawals.TextChanged += new System.EventHandler(tbTotalWithdrawals_TextChanged);
            tbTotalDeposits.Location = new Point(81, 35);
            tbTotalDeposits.Name = "tbTotalDeposits";
            tbTotalDeposits.Size = new Size(10, 20);
            tbTotalDeposits.TabIndex = 36;
            tbTotalDeposits.TextAlign = HorizontalAlignment.Right;
            tbTotalDeposits.TextChanged += new System.EventHandler(tbTotalDeposits_TextChanged);

            // pnTabulaItems
            pnTabulaItems.BorderStyle = BorderStyle.Fixed3D;
            pnTabulaItems.Controls.Add(lvTabularAEItems);
            pnTabulaItems.Controls.Add(lvCreditCardItems);
            pnTabulaItems.Controls.Add(pnBottom);
            pnTabulaItems.Controls.Add(lvInvoiceItems);
            pnTabulaItems.Controls.Add(lvGenericItem);
            pnTabulaItems.Controls.Add(lvBankStatementItems);
            pnTabulaItems.Dock = DockStyle.Fill;
            pnTabulaItems.Location = new Point(0, 0);
            pnTabulaItems.Name = "pnTabulaItems";
            pnTabulaItems.Size = new Size(836, 372);
            pnTabulaItems.TabIndex = 51;

            lvTabularAEItems.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            lvTabularAEItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lvTabularAEItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader15});
            lvTabularAEItems.FullRowSelect = true;
            lvTabularAEItems.GridLines = true;
            lvTabularAEItems.Location = new System.Drawing.Point(3, 0);
            lvTabularAEItems.Name = "lvTabularAEItems";
            lvTabularAEItems.Size = new System.Drawing.Size(825, 366);
            lvTabularAEItems.TabIndex = 5;
            lvTabularAEItems.UseCompatibleStateImageBehavior = false;
            lvTabularAEItems.View = System.Windows.Forms.View.Details;
            // columnHeader6
            this.columnHeader6.Text = "Group";
            this.columnHeader6.Width = 80;
            // columnHeader7
            this.columnHeader7.Text = "Date";
            this.columnHeader7.Width = 100;
            // columnHeader9
            this.columnHeader9.Text = "Name";
            this.columnHeader9.Width = 200;
            // columnHeader10
            this.columnHeader10.Text = "Account Number";
            this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader10.Width = 100;
            // columnHeader11
            this.columnHeader11.Text = "Debit";
            this.columnHeader11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader11.Width = 80;
            // columnHeader12
            this.columnHeader12.Text = "Credit";
            this.columnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader12.Width = 80;
            // columnHeader15
            this.columnHeader15.Text = "Group";
            this.columnHeader15.Width = 140;
            lvCreditCardItems.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            lvCreditCardItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lvCreditCardItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colHdrTransDate,
            this.colHdrDetails,
            this.colHdrCreditCardAmount,
            this.colHdrAccNumber});
            lvCreditCardItems.FullRowSelect = true;
            lvCreditCardItems.GridLines = true;
            lvCreditCardItems.Location = new System.Drawing.Point(3, 0);
            lvCreditCardItems.Name = "lvCreditCardItems";
            lvCreditCardItems.Size = new System.Drawing.Size(825, 370);
            lvCreditCardItems.TabIndex = 3;
            lvCreditCardItems.UseCompatibleStateImageBehavior = false;
            lvCreditCardItems.View = System.Windows.Forms.View.Details;
            // colHdrTransDate
            this.colHdrTransDate.Text = "Transaction Date";
            this.colHdrTransDate.Width = 100;
            // colHdrDetails
            this.colHdrDetails.Text = "Details";
            this.colHdrDetails.Width = 400;
            // colHdrCreditCardAmount
            this.colHdrCreditCardAmount.Text = "Amount";
            this.colHdrCreditCardAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colHdrCreditCardAmount.Width = 80;
            // colHdrAccNumber
            this.colHdrAccNumber.Text = "Account Id";
            this.colHdrAccNumber.Width = 210;
            // pnBottom
            pnBottom.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnBottom.Controls.Add(btCloseListviewTabular);
            pnBottom.Location = new Point(4, 320);
            pnBottom.Name = "pnBottom";
            pnBottom.Size = new Size(825, 46);
            pnBottom.TabIndex = 0;
            // btCloseListviewTabular
            btCloseListviewTabular.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btCloseListviewTabular.AutoSize = true;
            btCloseListviewTabular.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btCloseListviewTabular.BackColorSameAsParent = false;
            btCloseListviewTabular.BackColorWhenDisabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            btCloseListviewTabular.BackColorWhenEnabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            btCloseListviewTabular.BackgroundImageLayout = null;
            btCloseListviewTabular.BorderSize = 1;
            btCloseListviewTabular.DistanceBetweenImageAndText = 2;
            btCloseListviewTabular.FlatAppearance.MouseDownBackColor = Color.Black;
            btCloseListviewTabular.FlatAppearance.MouseOverBackColor = Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            btCloseListviewTabular.FlatStyle = FlatStyle.Flat;
            btCloseListviewTabular.ForeColorWhenDisabled = Color.FromArgb(((int)((byte)(178))), ((int)((byte)(255))), ((int)((byte)(255))), ((int)((byte)(255))));
            btCloseListviewTabular.ForeColorWhenEnabled = Color.White;
            btCloseListviewTabular.Image = null;
            btCloseListviewTabular.ImageAsChecked = null;
            btCloseListviewTabular.ImageAsDefault = null;
            btCloseListviewTabular.ImageAsUnChecked = null;
            btCloseListviewTabular.Location = new Point(725, 21);
            btCloseListviewTabular.Margin = new Padding(0);
            btCloseListviewTabular.MouseDownBackColor = Color.Black;
            btCloseListviewTabular.MouseOverBackColor = Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            btCloseListviewTabular.Name = "btCloseListviewTabular";
            btCloseListviewTabular.OpacityWhenDisabled = 0.6F;
            btCloseListviewTabular.Padding = new Padding(4, 6, 4, 6);
            btCloseListviewTabular.Size = new Size(93, 27);
            btCloseListviewTabular.TabIndex = 0;
            btCloseListviewTabular.Text = "Close this panel";
            btCloseListviewTabular.TextImageRelation = TextImageRelation.ImageBeforeText;
            btCloseListviewTabular.UseVisualStyleBackColor = false;

            lvInvoiceItems.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            lvInvoiceItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colHdrItem,
            this.colHdrQuantity,
            this.colHdrDescription,
            this.colHdrUnitPrice,
            this.colHdrTax1,
            this.colHdrTax2,
            this.colHdrTaxAmount,
            this.colHdrAmount});
            lvInvoiceItems.FullRowSelect = true;
            lvInvoiceItems.GridLines = true;
            lvInvoiceItems.Location = new System.Drawing.Point(4, 3);
            lvInvoiceItems.Name = "lvInvoiceItems";
            lvInvoiceItems.Size = new System.Drawing.Size(825, 362);
            lvInvoiceItems.TabIndex = 2;
            lvInvoiceItems.UseCompatibleStateImageBehavior = false;
            lvInvoiceItems.View = System.Windows.Forms.View.Details;
            // colHdrItem
            this.colHdrItem.Text = "Item No";
            // colHdrQuantity
            this.colHdrQuantity.Text = "Qty";
            // colHdrDescription
            this.colHdrDescription.Text = "Item Descriptions";
            this.colHdrDescription.Width = 300;
            // colHdrUnitPrice
            this.colHdrUnitPrice.Text = "Price";
            this.colHdrUnitPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // colHdrTax1
            this.colHdrTax1.Text = "Tax 1";
            this.colHdrTax1.Width = 70;
            // colHdrTax2
            this.colHdrTax2.Text = "Tax 2";
            this.colHdrTax2.Width = 70;
            // colHdrTaxAmount
            this.colHdrTaxAmount.Text = "Tax Amount";
            this.colHdrTaxAmount.Width = 70;
            // colHdrAmount
            this.colHdrAmount.Text = "Amount";
            this.colHdrAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colHdrAmount.Width = 70;
            lvGenericItem.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            lvGenericItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lvGenericItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            lvGenericItem.FullRowSelect = true;
            lvGenericItem.GridLines = true;
            lvGenericItem.Location = new System.Drawing.Point(0, 0);
            lvGenericItem.Name = "lvGenericItem";
            lvGenericItem.Size = new System.Drawing.Size(825, 365);
            lvGenericItem.TabIndex = 4;
            lvGenericItem.UseCompatibleStateImageBehavior = false;
            lvGenericItem.View = System.Windows.Forms.View.Details;
            // columnHeader1
            this.columnHeader1.Text = "Column 1";
            this.columnHeader1.Width = 160;
            // columnHeader2
            this.columnHeader2.Text = "Column 2";
            this.columnHeader2.Width = 160;
            // columnHeader3
            this.columnHeader3.Text = "Column 3";
            this.columnHeader3.Width = 160;
            // columnHeader4
            this.columnHeader4.Text = "Column 4";
            this.columnHeader4.Width = 160;
            // columnHeader5
            this.columnHeader5.Text = "Column 5";
            this.columnHeader5.Width = 160;

            lvBankStatementItems.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            lvBankStatementItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lvBankStatementItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colHdrDate,
            this.colHdrDesc,
            this.colHdrWithdrawals,
            this.colHdrDeposits,
            this.colHdrBal});
            lvBankStatementItems.FullRowSelect = true;
            lvBankStatementItems.GridLines = true;
            lvBankStatementItems.Location = new System.Drawing.Point(0, 0);
            lvBankStatementItems.Name = "lvBankStatementItems";
            lvBankStatementItems.Size = new System.Drawing.Size(825, 366);
            lvBankStatementItems.TabIndex = 1;
            lvBankStatementItems.UseCompatibleStateImageBehavior = false;
            lvBankStatementItems.View = System.Windows.Forms.View.Details;
            // colHdrDate
            this.colHdrDate.Text = "Date";
            this.colHdrDate.Width = 100;
            // colHdrDesc
            this.colHdrDesc.Text = "Descriptions";
            this.colHdrDesc.Width = 400;
            // colHdrWithdrawals
            this.colHdrWithdrawals.Text = "Withdrawals";
            this.colHdrWithdrawals.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colHdrWithdrawals.Width = 100;
            // colHdrDeposits
            this.colHdrDeposits.Text = "Deposits";
            this.colHdrDeposits.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colHdrDeposits.Width = 100;
            // colHdrBal
            this.colHdrBal.Text = "Balance";
            this.colHdrBal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colHdrBal.Width = 100;
            pnXml.Controls.Add(splitContainer4Result);
            pnXml.Dock = DockStyle.Fill;
            pnXml.Location = new Point(0, 0);
            pnXml.Name = "pnXml";
            pnXml.Size = new Size(836, 326);
            pnXml.TabIndex = 2;

            cyritraBtShowBoth.Anchor = (AnchorStyles.Top |
            AnchorStyles.Bottom) | AnchorStyles.Right;

            cyritraBtShowBoth.AutoSizeMode = AutoSizeMode.GrowAndShrink;

            cyritraBtShowBoth.BackColorSameAsParent = false;
            cyritraBtShowBoth.BackColorWhenDisabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            cyritraBtShowBoth.BackColorWhenEnabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            cyritraBtShowBoth.BackgroundImageLayout = null;
            cyritraBtShowBoth.BorderSize = 0;
            cyritraBtShowBoth.DistanceBetweenImageAndText = 2;
            cyritraBtShowBoth.Enabled = false;
            cyritraBtShowBoth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cyritraBtShowBoth.ForeColorWhenDisabled = Color.FromArgb(((int)((byte)(70))), ((int)((byte)(255))), ((int)((byte)(255))), ((int)((byte)(255))));
            cyritraBtShowBoth.ForeColorWhenEnabled = Color.White;
            cyritraBtShowBoth.Image = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.windows;
            cyritraBtShowBoth.ImageAsChecked = null;
            cyritraBtShowBoth.ImageAsDefault = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.windows;
            cyritraBtShowBoth.ImageAsUnChecked = null;
            cyritraBtShowBoth.Location = new Point(769, 10);
            cyritraBtShowBoth.Margin = new Padding(0);
            cyritraBtShowBoth.MouseDownBackColor = Color.Black;
            cyritraBtShowBoth.MouseOverBackColor = Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            cyritraBtShowBoth.Name = "cyritraBtShowBoth";
            cyritraBtShowBoth.OpacityWhenDisabled = 0.6F;

            cyritraBtShowBoth.Size = new Size(24, 24);
            cyritraBtShowBoth.TabIndex = 69;
            cyritraBtShowBoth.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.cyritraBtShowBoth, "Show both PDF and Datatract result");
            cyritraBtShowBoth.UseVisualStyleBackColor = false;
            this.cyritraBtShowBoth.Click += new System.EventHandler(this.cyritraBtShowBoth_Click);
            chkbExpand.Anchor = (AnchorStyles.Top |
            AnchorStyles.Bottom) | AnchorStyles.Right;

            chkbExpand.Appearance = Appearance.Button;
            chkbExpand.AutoSize = true;
            chkbExpand.BackColorSameAsParent = false;
            chkbExpand.BackColorWhenDisabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            chkbExpand.BackColorWhenEnabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            chkbExpand.BackgroundImageLayout = null;
            chkbExpand.BorderSize = 0;
            chkbExpand.CheckedBackColor = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            chkbExpand.DistanceBetweenImageAndText = 2;
            chkbExpand.FlatAppearance.MouseDownBackColor = Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            chkbExpand.FlatAppearance.MouseOverBackColor = Color.Transparent;
            chkbExpand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            chkbExpand.ForeColorWhenDisabled = Color.FromArgb(((int)((byte)(178))), ((int)((byte)(255))), ((int)((byte)(255))), ((int)((byte)(255))));
            chkbExpand.ForeColorWhenEnabled = Color.White;
            chkbExpand.Image = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.swap_vertical;
            chkbExpand.ImageAsChecked = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.swap_vertical;
            chkbExpand.ImageAsDefault = ((System.Drawing.Image)(resources.GetObject("chkbExpand.ImageAsDefault")));
            chkbExpand.ImageAsUnChecked = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.swap_vertical;
            chkbExpand.Location = new Point(798, 10);
            chkbExpand.Margin = new Padding(0);
            chkbExpand.MouseDownBackColor = Color.Black;
            chkbExpand.MouseOverBackColor = Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            chkbExpand.Name = "chkbExpand";
            chkbExpand.OpacityWhenDisabled = 0.6F;

            chkbExpand.Size = new Size(26, 24);
            chkbExpand.TabIndex = 23;
            chkbExpand.TextAlign = ContentAlignment.MiddleCenter;
            chkbExpand.TextImageRelation = TextImageRelation.ImageBeforeText;
            toolTip1.SetToolTip(this.chkbExpand, "Expand or collapse this panel");
            chkbExpand.UseVisualStyleBackColor = false;
            this.chkbExpand.CheckedChanged += new System.EventHandler(this.chkbExpand_CheckedChanged);
            // pnFooter
            pnFooter.BackColor = Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            pnFooter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnFooter.Controls.Add(progressBar1);
            pnFooter.Controls.Add(cyritraBtShowBoth);
            pnFooter.Controls.Add(gbTempBackup);
            pnFooter.Controls.Add(pnShow);
            pnFooter.Controls.Add(chkbExpand);
            pnFooter.Dock = DockStyle.Bottom;
            pnFooter.Location = new Point(0, 326);
            pnFooter.MinimumSize = new Size(2, 46);
            pnFooter.Name = "pnFooter";
            pnFooter.Padding = new Padding(6, 3, 3, 3);
            pnFooter.Size = new Size(836, 46);
            pnFooter.TabIndex = 0;
            // progressBar1
            this.progressBar1.Location = new System.Drawing.Point(393, 10);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(100, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 53;
            this.progressBar1.Visible = false;

            // gbTempBackup
            gbTempBackup.Controls.Add(label24);
            gbTempBackup.Controls.Add(tbAccName);
            gbTempBackup.Controls.Add(label20);
            gbTempBackup.Controls.Add(tbTotalDeposits);
            gbTempBackup.Controls.Add(label19);
            gbTempBackup.Controls.Add(tbTotalWithdrawals);
            gbTempBackup.Location = new Point(525, 6);
            gbTempBackup.Name = "gbTempBackup";
            gbTempBackup.Size = new Size(222, 32);
            gbTempBackup.TabIndex = 68;
            gbTempBackup.TabStop = false;
            gbTempBackup.Text = "back up - temp";
            gbTempBackup.Visible = false;
            // label24
            label24.BackColorSameAsParent = false;
            label24.BackColorWhenDisabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            label24.BackColorWhenEnabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            label24.BackgroundImageLayout = null;
            label24.DistanceBetweenImageAndText = 2;
            label24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label24.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label24.ForeColorWhenDisabled = Color.Empty;
            label24.ForeColorWhenEnabled = Color.White;
            label24.Image = null;
            label24.ImageAsChecked = null;
            label24.ImageAsDefault = null;
            label24.ImageAsUnChecked = null;
            label24.Location = new Point(95, 15);
            label24.Name = "label24";
            label24.OpacityWhenDisabled = 0.6F;

            label24.Size = new Size(60, 14);
            label24.TabIndex = 52;
            label24.Text = "Acc name";
            label24.TextAlign = ContentAlignment.MiddleLeft;
            label24.TextImageRelation = TextImageRelation.Overlay;
            // label20
            label20.BackColorSameAsParent = false;
            label20.BackColorWhenDisabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            label20.BackColorWhenEnabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            label20.BackgroundImageLayout = null;
            label20.DistanceBetweenImageAndText = 2;
            label20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label20.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label20.ForeColorWhenDisabled = Color.Empty;
            label20.ForeColorWhenEnabled = Color.White;
            label20.Image = null;
            label20.ImageAsChecked = null;
            label20.ImageAsDefault = null;
            label20.ImageAsUnChecked = null;
            label20.Location = new Point(6, 36);
            label20.Name = "label20";
            label20.OpacityWhenDisabled = 0.6F;

            label20.Size = new Size(81, 14);
            label20.TabIndex = 35;
            label20.Text = "Total Deposits";
            label20.TextAlign = ContentAlignment.MiddleLeft;
            label20.TextImageRelation = TextImageRelation.Overlay;
            // label19
            label19.BackColorSameAsParent = false;
            label19.BackColorWhenDisabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            label19.BackColorWhenEnabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            label19.BackgroundImageLayout = null;
            label19.DistanceBetweenImageAndText = 2;
            label19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label19.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label19.ForeColorWhenDisabled = Color.Empty;
            label19.ForeColorWhenEnabled = Color.White;
            label19.Image = null;
            label19.ImageAsChecked = null;
            label19.ImageAsDefault = null;
            label19.ImageAsUnChecked = null;
            label19.Location = new Point(100, 38);
            label19.Name = "label19";
            label19.OpacityWhenDisabled = 0.6F;

            label19.Size = new Size(100, 14);
            label19.TabIndex = 37;
            label19.Text = "Total Withdrawals";
            label19.TextAlign = ContentAlignment.MiddleLeft;
            label19.TextImageRelation = TextImageRelation.Overlay;

            pnShow.Anchor = (((AnchorStyles.Top |
            AnchorStyles.Bottom) | AnchorStyles.Left));

            pnShow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnShow.Controls.Add(label42);
            pnShow.Controls.Add(chkbShowFinalData);
            pnShow.Controls.Add(chkbShowResullXml);
            pnShow.Controls.Add(chkbShowTabular);
            pnShow.Controls.Add(chkbShowProfile);

            pnShow.Location = new Point(7, 5);
            pnShow.Name = "pnShow";
            pnShow.Size = new Size(352, 34);

            pnShow.TabIndex = 67;

            label42.Location = new Point(2, 3);

            label42.Name = "label42";
            label42.Size = new Size(44, 18);
            label42.TabIndex = 68;
            label42.Text = "Show";

            chkbShowFinalData.Appearance = Appearance.Button;
            chkbShowFinalData.BackColorSameAsParent = false;
            chkbShowFinalData.BackColorWhenDisabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            chkbShowFinalData.BackColorWhenEnabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            chkbShowFinalData.BackgroundImageLayout = null;
            chkbShowFinalData.BorderSize = 0;
            chkbShowFinalData.CheckedBackColor = Color.FromArgb(((int)((byte)(52))), ((int)((byte)(58))), ((int)((byte)(65))));
            chkbShowFinalData.DistanceBetweenImageAndText = 2;
            chkbShowFinalData.Enabled = false;
            chkbShowFinalData.FlatAppearance.CheckedBackColor = Color.Transparent;
            chkbShowFinalData.FlatAppearance.MouseDownBackColor = Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            chkbShowFinalData.FlatAppearance.MouseOverBackColor = Color.Transparent;
            chkbShowFinalData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            chkbShowFinalData.ForeColorWhenDisabled = Color.FromArgb(((int)((byte)(178))), ((int)((byte)(255))), ((int)((byte)(255))), ((int)((byte)(255))));
            chkbShowFinalData.ForeColorWhenEnabled = Color.White;
            chkbShowFinalData.Image = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.data;
            chkbShowFinalData.ImageAsChecked = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.data;
            chkbShowFinalData.ImageAsDefault = null;
            chkbShowFinalData.ImageAsUnChecked = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.data;
            chkbShowFinalData.Location = new Point(241, 3);
            chkbShowFinalData.Margin = new Padding(0);
            chkbShowFinalData.MouseDownBackColor = Color.Black;
            chkbShowFinalData.MouseOverBackColor = Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            chkbShowFinalData.Name = "chkbShowFinalData";
            chkbShowFinalData.OpacityWhenDisabled = 0.6F;
            chkbShowFinalData.Padding = new Padding(6, 6, 4, 6);
            chkbShowFinalData.Size = new Size(85, 25);
            chkbShowFinalData.TabIndex = 28;
            chkbShowFinalData.Text = "Final Data";
            chkbShowFinalData.TextImageRelation = TextImageRelation.ImageBeforeText;
            chkbShowFinalData.UseVisualStyleBackColor = false;
            this.chkbShowFinalData.CheckedChanged += new System.EventHandler(this.chkbShowFinalData_CheckedChanged);
            this.chkbShowFinalData.Click += new System.EventHandler(this.chkbShow_Click);

            chkbShowResullXml.Appearance = Appearance.Button;
            chkbShowResullXml.BackColorSameAsParent = false;
            chkbShowResullXml.BackColorWhenDisabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            chkbShowResullXml.BackColorWhenEnabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            chkbShowResullXml.BackgroundImageLayout = null;
            chkbShowResullXml.BorderSize = 0;
            chkbShowResullXml.CheckedBackColor = Color.FromArgb(((int)((byte)(52))), ((int)((byte)(58))), ((int)((byte)(65))));
            chkbShowResullXml.DistanceBetweenImageAndText = 2;
            chkbShowResullXml.Enabled = false;
            chkbShowResullXml.FlatAppearance.CheckedBackColor = Color.Transparent;
            chkbShowResullXml.FlatAppearance.MouseDownBackColor = Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            chkbShowResullXml.FlatAppearance.MouseOverBackColor = Color.Transparent;
            chkbShowResullXml.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            chkbShowResullXml.ForeColorWhenDisabled = Color.FromArgb(((int)((byte)(178))), ((int)((byte)(255))), ((int)((byte)(255))), ((int)((byte)(255))));
            chkbShowResullXml.ForeColorWhenEnabled = Color.White;
            chkbShowResullXml.Image = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.xml_16x;
            chkbShowResullXml.ImageAsChecked = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.xml_16x;
            chkbShowResullXml.ImageAsDefault = null;
            chkbShowResullXml.ImageAsUnChecked = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.xml_16x;
            chkbShowResullXml.Location = new Point(149, 3);
            chkbShowResullXml.Margin = new Padding(0);
            chkbShowResullXml.MouseDownBackColor = Color.Black;
            chkbShowResullXml.MouseOverBackColor = Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            chkbShowResullXml.Name = "chkbShowResullXml";
            chkbShowResullXml.OpacityWhenDisabled = 0.6F;
            chkbShowResullXml.Padding = new Padding(22, 6, 4, 6);
            chkbShowResullXml.Size = new Size(85, 25);
            chkbShowResullXml.TabIndex = 26;
            chkbShowResullXml.Text = "XML";
            chkbShowResullXml.TextImageRelation = TextImageRelation.ImageBeforeText;
            chkbShowResullXml.UseVisualStyleBackColor = false;
            this.chkbShowResullXml.CheckedChanged += new System.EventHandler(this.chkbShowResullXml_CheckedChanged);
            this.chkbShowResullXml.Click += new System.EventHandler(this.chkbShow_Click);

            chkbShowTabular.Appearance = Appearance.Button;
            chkbShowTabular.BackColorSameAsParent = false;
            chkbShowTabular.BackColorWhenDisabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            chkbShowTabular.BackColorWhenEnabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            chkbShowTabular.BackgroundImageLayout = null;
            chkbShowTabular.BorderSize = 1;
            chkbShowTabular.CheckedBackColor = Color.FromArgb(((int)((byte)(52))), ((int)((byte)(58))), ((int)((byte)(65))));
            chkbShowTabular.DistanceBetweenImageAndText = 2;
            chkbShowTabular.Enabled = false;
            chkbShowTabular.FlatAppearance.CheckedBackColor = Color.Transparent;
            chkbShowTabular.FlatAppearance.MouseDownBackColor = Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            chkbShowTabular.FlatAppearance.MouseOverBackColor = Color.Transparent;
            chkbShowTabular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            chkbShowTabular.ForeColorWhenDisabled = Color.FromArgb(((int)((byte)(178))), ((int)((byte)(255))), ((int)((byte)(255))), ((int)((byte)(255))));
            chkbShowTabular.ForeColorWhenEnabled = Color.White;
            chkbShowTabular.Image = null;
            chkbShowTabular.ImageAsChecked = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.table_x16;
            chkbShowTabular.ImageAsDefault = null;
            chkbShowTabular.ImageAsUnChecked = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.table_x16;
            chkbShowTabular.Location = new Point(243, 6);
            chkbShowTabular.MouseDownBackColor = Color.Black;
            chkbShowTabular.MouseOverBackColor = Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            chkbShowTabular.Name = "chkbShowTabular";
            chkbShowTabular.OpacityWhenDisabled = 0.6F;

            chkbShowTabular.Size = new Size(80, 21);
            chkbShowTabular.TabIndex = 27;
            chkbShowTabular.Text = "Tabular Fields";
            chkbShowTabular.TextAlign = ContentAlignment.MiddleCenter;
            chkbShowTabular.TextImageRelation = TextImageRelation.ImageBeforeText;
            chkbShowTabular.UseVisualStyleBackColor = false;
            chkbShowTabular.Visible = false;
            this.chkbShowTabular.CheckedChanged += new System.EventHandler(this.chkbShowTabular_CheckedChanged);
            this.chkbShowTabular.Click += new System.EventHandler(this.chkbShow_Click);

            chkbShowProfile.Appearance = Appearance.Button;
            chkbShowProfile.BackColorSameAsParent = false;
            chkbShowProfile.BackColorWhenDisabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            chkbShowProfile.BackColorWhenEnabled = Color.FromArgb(((int)((byte)(2))), ((int)((byte)(138))), ((int)((byte)(190))));
            chkbShowProfile.BackgroundImageLayout = null;
            chkbShowProfile.BorderSize = 0;
            chkbShowProfile.CheckedBackColor = Color.FromArgb(((int)((byte)(52))), ((int)((byte)(58))), ((int)((byte)(65))));
            chkbShowProfile.DistanceBetweenImageAndText = 2;
            chkbShowProfile.Enabled = false;
            chkbShowProfile.FlatAppearance.CheckedBackColor = Color.Transparent;
            chkbShowProfile.FlatAppearance.MouseDownBackColor = Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            chkbShowProfile.FlatAppearance.MouseOverBackColor = Color.Transparent;
            chkbShowProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            chkbShowProfile.ForeColorWhenDisabled = Color.FromArgb(((int)((byte)(178))), ((int)((byte)(255))), ((int)((byte)(255))), ((int)((byte)(255))));
            chkbShowProfile.ForeColorWhenEnabled = Color.White;
            chkbShowProfile.Image = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.profile_16x;
            chkbShowProfile.ImageAsChecked = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.layout;
            chkbShowProfile.ImageAsDefault = null;
            chkbShowProfile.ImageAsUnChecked = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.layout;
            chkbShowProfile.Location = new Point(57, 3);
            chkbShowProfile.Margin = new Padding(0);
            chkbShowProfile.MouseDownBackColor = Color.Black;
            chkbShowProfile.MouseOverBackColor = Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            chkbShowProfile.Name = "chkbShowProfile";
            chkbShowProfile.OpacityWhenDisabled = 0.6F;
            chkbShowProfile.Padding = new Padding(18, 6, 4, 6);
            chkbShowProfile.Size = new Size(85, 25);
            chkbShowProfile.TabIndex = 25;
            chkbShowProfile.Text = "Profile";
            chkbShowProfile.TextImageRelation = TextImageRelation.ImageBeforeText;
            chkbShowProfile.UseVisualStyleBackColor = false;
            this.chkbShowProfile.CheckedChanged += new System.EventHandler(this.chkbShowProfile_CheckedChanged);
            this.chkbShowProfile.Click += new System.EventHandler(this.chkbShow_Click);
            // acAccountingDisplayPanel
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.Controls.Add(pnObjectDetail);
            this.Controls.Add(pnXml);
            this.Controls.Add(pnFooter);
            this.Controls.Add(pnTabulaItems);
            this.ForeColor = Color.White;
            this.MinimumSize = new System.Drawing.Size(0, 46);
            this.Name = "acAccountingDisplayPanel";
            this.Size = new System.Drawing.Size(836, 372);
            this.Load += new System.EventHandler(this.acAccountingDisplayPanel_Load);
            this.Resize += new System.EventHandler(this.acAccountingDisplayPanel_Resize);
            this.splitContainer4Result.Panel1.ResumeLayout(false);
            this.splitContainer4Result.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4Result)).EndInit();
            this.splitContainer4Result.ResumeLayout(false);
            this.panelLeftHeader.ResumeLayout(false);
            this.panelLeftHeader.PerformLayout();
            this.panelRightHeader.ResumeLayout(false);
            this.panelRightHeader.PerformLayout();
            this.pnObjectDetail.ResumeLayout(false);
            this.pnAccountingEntries.ResumeLayout(false);
            this.pnAccountingEntries.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pnBankStatementForm.ResumeLayout(false);
            this.pnBankStatementForm.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBanksStmt)).EndInit();
            this.pnCreditCard.ResumeLayout(false);
            this.pnCreditCard.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreditCard)).EndInit();
            this.pnInvoiceForm.ResumeLayout(false);
            this.pnInvoiceForm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoiceItems)).EndInit();
            this.pnTabulaItems.ResumeLayout(false);
            this.pnBottom.ResumeLayout(false);
            this.pnBottom.PerformLayout();
            this.pnXml.ResumeLayout(false);
            this.pnFooter.ResumeLayout(false);
            this.pnFooter.PerformLayout();
            this.gbTempBackup.ResumeLayout(false);
            this.gbTempBackup.PerformLayout();
            this.pnShow.ResumeLayout(false);
            this.ResumeLayout(false);

        }


    }
}
