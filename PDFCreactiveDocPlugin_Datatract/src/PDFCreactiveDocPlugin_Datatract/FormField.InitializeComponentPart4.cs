/*
 * Sets appearance, layout, tags and CheckedChanged handlers for the form's radio buttons, labels
 * and panels.
 */
using System;
using System.Windows.Forms;
using fennoRel;

using System.Drawing.Drawing2D;
using System.Drawing;

namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class FormField : Form
    {
        /// <summary>
        /// Checked and unchecked images load from the form's resources, keyed by control name.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormField));
            this.rbIssueDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbIssueDate.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178, 255, 255, 255);
            this.rbIssueDate.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbIssueDate.Image = null;
            this.rbIssueDate.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbIssueDate.ImageAsChecked")));
            this.rbIssueDate.ImageAsDefault = null;
            this.rbIssueDate.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbIssueDate.ImageAsUnChecked")));
            this.rbIssueDate.Location = new System.Drawing.Point(131, 87);
            this.rbIssueDate.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbIssueDate.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbIssueDate.Name = "rbIssueDate";
            this.rbIssueDate.OpacityWhenDisabled = 0.6F;
            this.rbIssueDate.Size = new System.Drawing.Size(122, 22);
            this.rbIssueDate.TabIndex = 8;
            this.rbIssueDate.Tag = "Date";
            this.rbIssueDate.Text = "Date ";
            this.rbIssueDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbIssueDate.UseVisualStyleBackColor = false;
            this.rbIssueDate.CheckedChanged += new System.EventHandler(this.rbIssueDate_CheckedChanged);
            // 
            // rbDueDate
            // 
            this.rbDueDate.BackColorSameAsParent = false;
            this.rbDueDate.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbDueDate.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbDueDate.BackgroundImageLayout = null;
            this.rbDueDate.BorderSize = 1;
            this.rbDueDate.CheckedBackColor = System.Drawing.Color.FromArgb(52, 58, 65);
            this.rbDueDate.DistanceBetweenImageAndText = 2;
            this.rbDueDate.FlatAppearance.BorderSize = 0;
            this.rbDueDate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbDueDate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbDueDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbDueDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbDueDate.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178, 255, 255, 255);
            this.rbDueDate.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbDueDate.Image = null;
            this.rbDueDate.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbDueDate.ImageAsChecked")));
            this.rbDueDate.ImageAsDefault = null;
            this.rbDueDate.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbDueDate.ImageAsUnChecked")));
            this.rbDueDate.Location = new System.Drawing.Point(259, 3);
            this.rbDueDate.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbDueDate.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbDueDate.Name = "rbDueDate";
            this.rbDueDate.OpacityWhenDisabled = 0.6F;
            this.rbDueDate.Size = new System.Drawing.Size(130, 22);
            this.rbDueDate.TabIndex = 9;
            this.rbDueDate.Tag = "DueDate";
            this.rbDueDate.Text = "Due date";
            this.rbDueDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbDueDate.UseVisualStyleBackColor = false;
            this.rbDueDate.CheckedChanged += new System.EventHandler(this.rbDueDate_CheckedChanged);
            // 
            // rbFreightTaxCode
            // 
            this.rbFreightTaxCode.BackColorSameAsParent = false;
            this.rbFreightTaxCode.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbFreightTaxCode.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbFreightTaxCode.BackgroundImageLayout = null;
            this.rbFreightTaxCode.BorderSize = 1;
            this.rbFreightTaxCode.CheckedBackColor = System.Drawing.Color.FromArgb(52, 58, 65);
            this.rbFreightTaxCode.DistanceBetweenImageAndText = 2;
            this.rbFreightTaxCode.FlatAppearance.BorderSize = 0;
            this.rbFreightTaxCode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbFreightTaxCode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbFreightTaxCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbFreightTaxCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbFreightTaxCode.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178, 255, 255, 255);
            this.rbFreightTaxCode.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbFreightTaxCode.Image = null;
            this.rbFreightTaxCode.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbFreightTaxCode.ImageAsChecked")));
            this.rbFreightTaxCode.ImageAsDefault = null;
            this.rbFreightTaxCode.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbFreightTaxCode.ImageAsUnChecked")));
            this.rbFreightTaxCode.Location = new System.Drawing.Point(259, 31);
            this.rbFreightTaxCode.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbFreightTaxCode.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbFreightTaxCode.Name = "rbFreightTaxCode";
            this.rbFreightTaxCode.OpacityWhenDisabled = 0.6F;
            this.rbFreightTaxCode.Size = new System.Drawing.Size(130, 22);
            this.rbFreightTaxCode.TabIndex = 10;
            this.rbFreightTaxCode.Tag = "FreightTaxCode";
            this.rbFreightTaxCode.Text = "Freight Tax Code";
            this.rbFreightTaxCode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbFreightTaxCode.UseVisualStyleBackColor = false;
            this.rbFreightTaxCode.CheckedChanged += new System.EventHandler(this.rbFreightTaxCode_CheckedChanged);
            // 
            // rbInvoiceOther
            // 
            this.rbInvoiceOther.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbInvoiceOther.BackColorSameAsParent = false;
            this.rbInvoiceOther.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbInvoiceOther.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbInvoiceOther.BackgroundImageLayout = null;
            this.rbInvoiceOther.BorderSize = 0;
            this.rbInvoiceOther.CheckedBackColor = System.Drawing.Color.FromArgb(52, 58, 65);
            this.rbInvoiceOther.DistanceBetweenImageAndText = 2;
            this.rbInvoiceOther.Enabled = false;
            this.rbInvoiceOther.FlatAppearance.BorderSize = 0;
            this.rbInvoiceOther.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbInvoiceOther.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbInvoiceOther.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbInvoiceOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbInvoiceOther.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178, 255, 255, 255);
            this.rbInvoiceOther.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbInvoiceOther.Image = null;
            this.rbInvoiceOther.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbInvoiceOther.ImageAsChecked")));
            this.rbInvoiceOther.ImageAsDefault = null;
            this.rbInvoiceOther.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbInvoiceOther.ImageAsUnChecked")));
            this.rbInvoiceOther.Location = new System.Drawing.Point(8, 138);
            this.rbInvoiceOther.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbInvoiceOther.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbInvoiceOther.Name = "rbInvoiceOther";
            this.rbInvoiceOther.OpacityWhenDisabled = 0.6F;
            this.rbInvoiceOther.Size = new System.Drawing.Size(58, 17);
            this.rbInvoiceOther.TabIndex = 11;
            this.rbInvoiceOther.Tag = "InvoiceOther";
            this.rbInvoiceOther.Text = "Other";
            this.rbInvoiceOther.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbInvoiceOther.UseVisualStyleBackColor = false;
            this.rbInvoiceOther.Visible = false;
            this.rbInvoiceOther.CheckedChanged += new System.EventHandler(this.rdInvoiceOther_CheckedChanged);
            // 
            // rbDocumentBreak_Invoice
            // 
            this.rbDocumentBreak_Invoice.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbDocumentBreak_Invoice.AutoSize = true;
            this.rbDocumentBreak_Invoice.BackColorSameAsParent = false;
            this.rbDocumentBreak_Invoice.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbDocumentBreak_Invoice.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbDocumentBreak_Invoice.BackgroundImageLayout = null;
            this.rbDocumentBreak_Invoice.BorderSize = 0;
            this.rbDocumentBreak_Invoice.CheckedBackColor = System.Drawing.Color.FromArgb(52, 58, 65);
            this.rbDocumentBreak_Invoice.DistanceBetweenImageAndText = 2;
            this.rbDocumentBreak_Invoice.FlatAppearance.BorderSize = 0;
            this.rbDocumentBreak_Invoice.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbDocumentBreak_Invoice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbDocumentBreak_Invoice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbDocumentBreak_Invoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbDocumentBreak_Invoice.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178, 255, 255, 255);
            this.rbDocumentBreak_Invoice.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbDocumentBreak_Invoice.Image = null;
            this.rbDocumentBreak_Invoice.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbDocumentBreak_Invoice.ImageAsChecked")));
            this.rbDocumentBreak_Invoice.ImageAsDefault = null;
            this.rbDocumentBreak_Invoice.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbDocumentBreak_Invoice.ImageAsUnChecked")));
            this.rbDocumentBreak_Invoice.Location = new System.Drawing.Point(136, 137);
            this.rbDocumentBreak_Invoice.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbDocumentBreak_Invoice.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbDocumentBreak_Invoice.Name = "rbDocumentBreak_Invoice";
            this.rbDocumentBreak_Invoice.OpacityWhenDisabled = 0.6F;
            this.rbDocumentBreak_Invoice.Size = new System.Drawing.Size(135, 22);
            this.rbDocumentBreak_Invoice.TabIndex = 46;
            this.rbDocumentBreak_Invoice.Tag = "#DOCUMENT_BREAK#";
            this.rbDocumentBreak_Invoice.Text = "DOCUMENT BREAK";
            this.rbDocumentBreak_Invoice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbDocumentBreak_Invoice.UseVisualStyleBackColor = false;
            this.rbDocumentBreak_Invoice.CheckedChanged += new System.EventHandler(this.rbDocumentBreak_Invoice_CheckedChanged);
            // 
            // tbInvoiceOther
            // 
            this.tbInvoiceOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbInvoiceOther.Location = new System.Drawing.Point(66, 138);
            this.tbInvoiceOther.Name = "tbInvoiceOther";
            this.tbInvoiceOther.Size = new System.Drawing.Size(64, 20);
            this.tbInvoiceOther.TabIndex = 12;
            this.tbInvoiceOther.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbInvoiceOther.Visible = false;
            this.tbInvoiceOther.TextChanged += new System.EventHandler(this.tbInvoiceOther_TextChanged);
            this.tbInvoiceOther.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbInvoiceOther_KeyDown);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColorSameAsParent = false;
            this.label16.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.label16.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.label16.BackgroundImageLayout = null;
            this.label16.DistanceBetweenImageAndText = 2;
            this.label16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label16.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label16.Image = null;
            this.label16.ImageAsChecked = null;
            this.label16.ImageAsDefault = null;
            this.label16.ImageAsUnChecked = null;
            this.label16.Location = new System.Drawing.Point(319, 5);
            this.label16.Name = "label16";
            this.label16.OpacityWhenDisabled = 0.6F;
            this.label16.Size = new System.Drawing.Size(52, 14);
            this.label16.TabIndex = 14;
            this.label16.Text = "General";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColorSameAsParent = false;
            this.label15.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.label15.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.label15.BackgroundImageLayout = null;
            this.label15.DistanceBetweenImageAndText = 2;
            this.label15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColorWhenDisabled = System.Drawing.Color.Empty;
            this.label15.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label15.Image = null;
            this.label15.ImageAsChecked = null;
            this.label15.ImageAsDefault = null;
            this.label15.ImageAsUnChecked = null;
            this.label15.Location = new System.Drawing.Point(48, 5);
            this.label15.Name = "label15";
            this.label15.OpacityWhenDisabled = 0.6F;
            this.label15.Size = new System.Drawing.Size(109, 14);
            this.label15.TabIndex = 0;
            this.label15.Text = "Vendor / Customer";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.gbAccEntries);
            this.panel2.Controls.Add(this.gbLayoutTable);
            this.panel2.Controls.Add(this.gbBankStatement);
            this.panel2.Controls.Add(this.gbCreditCard);
            this.panel2.Controls.Add(this.gbLayoutPage);
            this.panel2.Controls.Add(this.gbInvoice);
            this.panel2.Controls.Add(this.gbCustomized);
            this.panel2.Controls.Add(this.gbExtractedText);
            this.panel2.Controls.Add(this.gbExtractOptions);
            this.panel2.Controls.Add(this.gbFrame);
            this.panel2.Controls.Add(this.gbType);
            this.panel2.Controls.Add(this.gbRule);
            this.panel2.Location = new System.Drawing.Point(5, 3);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(851, 385);
            this.panel2.TabIndex = 27;
            // 
            // gbAccEntries
            // 
            this.gbAccEntries.BackColor = System.Drawing.Color.FromArgb(2, 138, 190);
            this.gbAccEntries.Controls.Add(this.flowLayoutPanel4);
            this.gbAccEntries.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.gbAccEntries.ForeColor = System.Drawing.Color.White;
            this.gbAccEntries.Location = new System.Drawing.Point(0, 0);
            this.gbAccEntries.Name = "gbAccEntries";
            this.gbAccEntries.Size = new System.Drawing.Size(597, 190);
            this.gbAccEntries.TabIndex = 0;
            this.gbAccEntries.TabStop = false;
            this.gbAccEntries.Text = "Fields";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel4.Controls.Add(this.panelAccEntriesTabular);
            this.flowLayoutPanel4.Controls.Add(this.panelAccEntriesNonTabular);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(5, 18);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(613, 163);
            this.flowLayoutPanel4.TabIndex = 29;
            // 
            // panelAccEntriesTabular
            // 
            this.panelAccEntriesTabular.BackColorSameAsParent = false;
            this.panelAccEntriesTabular.BackColorWhenDisabled = System.Drawing.Color.FromArgb(133, 216, 216);
            this.panelAccEntriesTabular.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.panelAccEntriesTabular.BackgroundImageLayout = null;
            this.panelAccEntriesTabular.BorderSize = 1;
            this.panelAccEntriesTabular.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAccEntriesTabular.Controls.Add(this.rbAEGroupDesc);
            this.panelAccEntriesTabular.Controls.Add(this.rbAENumber);
            this.panelAccEntriesTabular.Controls.Add(this.label1);
            this.panelAccEntriesTabular.Controls.Add(this.rbAEName);
            this.panelAccEntriesTabular.Controls.Add(this.rbAEDebit);
            this.panelAccEntriesTabular.Controls.Add(this.rbAECredit);
            this.panelAccEntriesTabular.Controls.Add(this.rbAEAccNo);
            this.panelAccEntriesTabular.Controls.Add(this.rbAEDate);
            this.panelAccEntriesTabular.DistanceBetweenImageAndText = 0;
            this.panelAccEntriesTabular.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178, 255, 255, 255);
            this.panelAccEntriesTabular.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.panelAccEntriesTabular.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.panelAccEntriesTabular.ImageAsChecked = null;
            this.panelAccEntriesTabular.ImageAsDefault = null;
            this.panelAccEntriesTabular.ImageAsUnChecked = null;
            this.panelAccEntriesTabular.Location = new System.Drawing.Point(0, 0);
            this.panelAccEntriesTabular.Margin = new System.Windows.Forms.Padding(0);
            this.panelAccEntriesTabular.Name = "panelAccEntriesTabular";
            this.panelAccEntriesTabular.Size = new System.Drawing.Size(339, 163);
            this.panelAccEntriesTabular.TabIndex = 28;
            this.panelAccEntriesTabular.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.panelAccEntriesTabular.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.panelAccEntriesTabular.Title = "Tabular Fields";
            // 
            // rbAEGroupDesc
            // 
            this.rbAEGroupDesc.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbAEGroupDesc.AutoSize = true;
            this.rbAEGroupDesc.BackColorSameAsParent = false;
            this.rbAEGroupDesc.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbAEGroupDesc.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbAEGroupDesc.BackgroundImageLayout = null;
            this.rbAEGroupDesc.BorderSize = 0;
            this.rbAEGroupDesc.CheckedBackColor = System.Drawing.Color.FromArgb(52, 58, 65);
            this.rbAEGroupDesc.DistanceBetweenImageAndText = 2;
            this.rbAEGroupDesc.FlatAppearance.BorderSize = 0;
            this.rbAEGroupDesc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbAEGroupDesc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbAEGroupDesc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAEGroupDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbAEGroupDesc.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178, 255, 255, 255);
            this.rbAEGroupDesc.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbAEGroupDesc.Image = null;
            this.rbAEGroupDesc.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbAEGroupDesc.ImageAsChecked")));
            this.rbAEGroupDesc.ImageAsDefault = null;
            this.rbAEGroupDesc.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbAEGroupDesc.ImageAsUnChecked")));
            this.rbAEGroupDesc.Location = new System.Drawing.Point(205, 121);
            this.rbAEGroupDesc.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbAEGroupDesc.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbAEGroupDesc.Name = "rbAEGroupDesc";
            this.rbAEGroupDesc.OpacityWhenDisabled = 0.6F;
            this.rbAEGroupDesc.Size = new System.Drawing.Size(119, 22);
            this.rbAEGroupDesc.TabIndex = 13;
            this.rbAEGroupDesc.Tag = "groupDesc";
            this.rbAEGroupDesc.Text = "Group Description";
            this.rbAEGroupDesc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbAEGroupDesc.UseVisualStyleBackColor = false;
            this.rbAEGroupDesc.CheckedChanged += new System.EventHandler(this.rbAEGroupDesc_CheckedChanged);
            // 
            // rbAENumber
            // 
            this.rbAENumber.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbAENumber.AutoSize = true;
            this.rbAENumber.BackColorSameAsParent = false;
            this.rbAENumber.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbAENumber.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbAENumber.BackgroundImageLayout = null;
            this.rbAENumber.BorderSize = 0;
            this.rbAENumber.CheckedBackColor = System.Drawing.Color.FromArgb(52, 58, 65);
            this.rbAENumber.DistanceBetweenImageAndText = 2;
            this.rbAENumber.FlatAppearance.BorderSize = 0;
            this.rbAENumber.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbAENumber.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbAENumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAENumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbAENumber.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178, 255, 255, 255);
            this.rbAENumber.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbAENumber.Image = null;
            this.rbAENumber.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbAENumber.ImageAsChecked")));
            this.rbAENumber.ImageAsDefault = null;
            this.rbAENumber.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbAENumber.ImageAsUnChecked")));
            this.rbAENumber.Location = new System.Drawing.Point(53, 121);
            this.rbAENumber.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbAENumber.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbAENumber.Name = "rbAENumber";
            this.rbAENumber.OpacityWhenDisabled = 0.6F;
            this.rbAENumber.Size = new System.Drawing.Size(60, 22);
            this.rbAENumber.TabIndex = 6;
            this.rbAENumber.Tag = "group";
            this.rbAENumber.Text = "Group";
            this.rbAENumber.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbAENumber.UseVisualStyleBackColor = false;
            this.rbAENumber.CheckedChanged += new System.EventHandler(this.rbAENumber_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label1.Location = new System.Drawing.Point(148, 105);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 15);
            this.label1.TabIndex = 14;
            this.label1.Text = "Optional";
            // 
            // rbAEName
            // 
            this.rbAEName.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbAEName.AutoSize = true;
            this.rbAEName.BackColorSameAsParent = false;
            this.rbAEName.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbAEName.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbAEName.BackgroundImageLayout = null;
            this.rbAEName.BorderSize = 0;
            this.rbAEName.CheckedBackColor = System.Drawing.Color.FromArgb(52, 58, 65);
            this.rbAEName.DistanceBetweenImageAndText = 2;
            this.rbAEName.FlatAppearance.BorderSize = 0;
            this.rbAEName.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbAEName.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbAEName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAEName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbAEName.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178, 255, 255, 255);
            this.rbAEName.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbAEName.Image = null;
            this.rbAEName.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbAEName.ImageAsChecked")));
            this.rbAEName.ImageAsDefault = null;
            this.rbAEName.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbAEName.ImageAsUnChecked")));
            this.rbAEName.Location = new System.Drawing.Point(53, 71);
            this.rbAEName.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbAEName.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbAEName.Name = "rbAEName";
            this.rbAEName.OpacityWhenDisabled = 0.6F;
            this.rbAEName.Size = new System.Drawing.Size(102, 22);
            this.rbAEName.TabIndex = 9;
            this.rbAEName.Tag = "name";
            this.rbAEName.Text = "Account Name";
            this.rbAEName.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbAEName.UseVisualStyleBackColor = false;
            this.rbAEName.CheckedChanged += new System.EventHandler(this.rbAEName_CheckedChanged);
            // 
            // rbAEDebit
            // 
            this.rbAEDebit.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbAEDebit.AutoSize = true;
            this.rbAEDebit.BackColorSameAsParent = false;
            this.rbAEDebit.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbAEDebit.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbAEDebit.BackgroundImageLayout = null;
            this.rbAEDebit.BorderSize = 0;
            this.rbAEDebit.CheckedBackColor = System.Drawing.Color.FromArgb(52, 58, 65);
            this.rbAEDebit.DistanceBetweenImageAndText = 2;
            this.rbAEDebit.FlatAppearance.BorderSize = 0;
            this.rbAEDebit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbAEDebit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbAEDebit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAEDebit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbAEDebit.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178, 255, 255, 255);
            this.rbAEDebit.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbAEDebit.Image = null;
            this.rbAEDebit.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbAEDebit.ImageAsChecked")));
            this.rbAEDebit.ImageAsDefault = null;
            this.rbAEDebit.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbAEDebit.ImageAsUnChecked")));
            this.rbAEDebit.Location = new System.Drawing.Point(205, 28);
            this.rbAEDebit.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbAEDebit.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbAEDebit.Name = "rbAEDebit";
            this.rbAEDebit.OpacityWhenDisabled = 0.6F;
            this.rbAEDebit.Size = new System.Drawing.Size(55, 22);
            this.rbAEDebit.TabIndex = 11;
            this.rbAEDebit.Tag = "debit";
            this.rbAEDebit.Text = "Debit";
            this.rbAEDebit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbAEDebit.UseVisualStyleBackColor = false;
            this.rbAEDebit.CheckedChanged += new System.EventHandler(this.rbAEDebit_CheckedChanged);
            // 
            // rbAECredit
            // 
            this.rbAECredit.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbAECredit.AutoSize = true;
            this.rbAECredit.BackColorSameAsParent = false;
            this.rbAECredit.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbAECredit.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbAECredit.BackgroundImageLayout = null;
            this.rbAECredit.BorderSize = 0;
            this.rbAECredit.CheckedBackColor = System.Drawing.Color.FromArgb(52, 58, 65);
            this.rbAECredit.DistanceBetweenImageAndText = 2;
            this.rbAECredit.FlatAppearance.BorderSize = 0;
            this.rbAECredit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbAECredit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbAECredit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAECredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbAECredit.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178, 255, 255, 255);
            this.rbAECredit.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbAECredit.Image = null;
            this.rbAECredit.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbAECredit.ImageAsChecked")));
            this.rbAECredit.ImageAsDefault = null;
            this.rbAECredit.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbAECredit.ImageAsUnChecked")));
            this.rbAECredit.Location = new System.Drawing.Point(205, 49);
            this.rbAECredit.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbAECredit.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbAECredit.Name = "rbAECredit";
            this.rbAECredit.OpacityWhenDisabled = 0.6F;
            this.rbAECredit.Size = new System.Drawing.Size(58, 22);
            this.rbAECredit.TabIndex = 12;
            this.rbAECredit.Tag = "credit";
            this.rbAECredit.Text = "Credit";
            this.rbAECredit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbAECredit.UseVisualStyleBackColor = false;
            this.rbAECredit.CheckedChanged += new System.EventHandler(this.rbAECredit_CheckedChanged);
            // 
            // rbAEAccNo
            // 
            this.rbAEAccNo.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbAEAccNo.AutoSize = true;
            this.rbAEAccNo.BackColorSameAsParent = false;
            this.rbAEAccNo.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbAEAccNo.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbAEAccNo.BackgroundImageLayout = null;
            this.rbAEAccNo.BorderSize = 0;
            this.rbAEAccNo.CheckedBackColor = System.Drawing.Color.FromArgb(52, 58, 65);
            this.rbAEAccNo.DistanceBetweenImageAndText = 2;
            this.rbAEAccNo.FlatAppearance.BorderSize = 0;
            this.rbAEAccNo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbAEAccNo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbAEAccNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAEAccNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbAEAccNo.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178, 255, 255, 255);
            this.rbAEAccNo.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbAEAccNo.Image = null;
            this.rbAEAccNo.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbAEAccNo.ImageAsChecked")));
            this.rbAEAccNo.ImageAsDefault = null;
            this.rbAEAccNo.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbAEAccNo.ImageAsUnChecked")));
            this.rbAEAccNo.Location = new System.Drawing.Point(53, 50);
            this.rbAEAccNo.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbAEAccNo.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbAEAccNo.Name = "rbAEAccNo";
            this.rbAEAccNo.OpacityWhenDisabled = 0.6F;
            this.rbAEAccNo.Size = new System.Drawing.Size(112, 22);
            this.rbAEAccNo.TabIndex = 10;
            this.rbAEAccNo.Tag = "accNo";
            this.rbAEAccNo.Text = "Account Number ";
            this.rbAEAccNo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbAEAccNo.UseVisualStyleBackColor = false;
            this.rbAEAccNo.CheckedChanged += new System.EventHandler(this.rbAEAccNo_CheckedChanged);
            // 
            // rbAEDate
            // 
            this.rbAEDate.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbAEDate.AutoSize = true;
            this.rbAEDate.BackColorSameAsParent = false;
            this.rbAEDate.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbAEDate.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbAEDate.BackgroundImageLayout = null;
            this.rbAEDate.BorderSize = 0;
            this.rbAEDate.CheckedBackColor = System.Drawing.Color.FromArgb(52, 58, 65);
            this.rbAEDate.DistanceBetweenImageAndText = 2;
            this.rbAEDate.FlatAppearance.BorderSize = 0;
            this.rbAEDate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbAEDate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbAEDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAEDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbAEDate.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178, 255, 255, 255);
            this.rbAEDate.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbAEDate.Image = null;
            this.rbAEDate.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbAEDate.ImageAsChecked")));
            this.rbAEDate.ImageAsDefault = null;
            this.rbAEDate.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbAEDate.ImageAsUnChecked")));
            this.rbAEDate.Location = new System.Drawing.Point(53, 29);
            this.rbAEDate.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbAEDate.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbAEDate.Name = "rbAEDate";
            this.rbAEDate.OpacityWhenDisabled = 0.6F;
            this.rbAEDate.Size = new System.Drawing.Size(82, 22);
            this.rbAEDate.TabIndex = 7;
            this.rbAEDate.Tag = "entryDate";
            this.rbAEDate.Text = "Entry Date ";
            this.rbAEDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.rbAEDate, "Mandatory column. For:\r\n- defining column horizontal boundaries,\r\n- calulating the" +
        " table row\'s height\r\n- defining the table\'s vertical boundaried. ");
            this.rbAEDate.UseVisualStyleBackColor = false;
            this.rbAEDate.CheckedChanged += new System.EventHandler(this.rbAEDate_CheckedChanged);
            // 
            // panelAccEntriesNonTabular
            // 
            this.panelAccEntriesNonTabular.BackColorSameAsParent = false;
            this.panelAccEntriesNonTabular.BackColorWhenDisabled = System.Drawing.Color.FromArgb(133, 216, 216);
            this.panelAccEntriesNonTabular.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.panelAccEntriesNonTabular.BackgroundImageLayout = null;
            this.panelAccEntriesNonTabular.BorderSize = 1;
            this.panelAccEntriesNonTabular.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAccEntriesNonTabular.Controls.Add(this.rbAEEndDate);
            this.panelAccEntriesNonTabular.Controls.Add(this.rbDocumentBreak_AccEntries);
            this.panelAccEntriesNonTabular.Controls.Add(this.rbAESourceOfTransaction);
            this.panelAccEntriesNonTabular.Controls.Add(this.rbAEStartDate);
            this.panelAccEntriesNonTabular.Controls.Add(this.rbAECompany);
            this.panelAccEntriesNonTabular.Controls.Add(this.radioButton31);
            this.panelAccEntriesNonTabular.Controls.Add(this.rbAEEndFiscalYear);
            this.panelAccEntriesNonTabular.DistanceBetweenImageAndText = 0;
            this.panelAccEntriesNonTabular.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178, 255, 255, 255);
            this.panelAccEntriesNonTabular.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.panelAccEntriesNonTabular.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.panelAccEntriesNonTabular.ImageAsChecked = null;
            this.panelAccEntriesNonTabular.ImageAsDefault = null;
            this.panelAccEntriesNonTabular.ImageAsUnChecked = null;
            this.panelAccEntriesNonTabular.Location = new System.Drawing.Point(339, 0);
            this.panelAccEntriesNonTabular.Margin = new System.Windows.Forms.Padding(0);
            this.panelAccEntriesNonTabular.Name = "panelAccEntriesNonTabular";
            this.panelAccEntriesNonTabular.Size = new System.Drawing.Size(274, 163);
            this.panelAccEntriesNonTabular.TabIndex = 28;
            this.panelAccEntriesNonTabular.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.panelAccEntriesNonTabular.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.panelAccEntriesNonTabular.Title = null;
            // 
            // rbAEEndDate
            // 
            this.rbAEEndDate.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbAEEndDate.AutoSize = true;
            this.rbAEEndDate.BackColorSameAsParent = false;
            this.rbAEEndDate.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbAEEndDate.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbAEEndDate.BackgroundImageLayout = null;
            this.rbAEEndDate.BorderSize = 0;
            this.rbAEEndDate.CheckedBackColor = System.Drawing.Color.FromArgb(52, 58, 65);
            this.rbAEEndDate.DistanceBetweenImageAndText = 2;
            this.rbAEEndDate.FlatAppearance.BorderSize = 0;
            this.rbAEEndDate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbAEEndDate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbAEEndDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAEEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbAEEndDate.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178, 255, 255, 255);
            this.rbAEEndDate.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbAEEndDate.Image = null;
            this.rbAEEndDate.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbAEEndDate.ImageAsChecked")));
            this.rbAEEndDate.ImageAsDefault = null;
            this.rbAEEndDate.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbAEEndDate.ImageAsUnChecked")));
            this.rbAEEndDate.Location = new System.Drawing.Point(15, 129);
            this.rbAEEndDate.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbAEEndDate.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbAEEndDate.Name = "rbAEEndDate";
            this.rbAEEndDate.OpacityWhenDisabled = 0.6F;
            this.rbAEEndDate.Size = new System.Drawing.Size(89, 22);
            this.rbAEEndDate.TabIndex = 22;
            this.rbAEEndDate.Tag = "endingDate";
            this.rbAEEndDate.Text = "Ending date";
            this.rbAEEndDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbAEEndDate.UseVisualStyleBackColor = false;
            this.rbAEEndDate.Visible = false;
            this.rbAEEndDate.CheckedChanged += new System.EventHandler(this.rbAEEndDate_CheckedChanged);
            // 
            // rbDocumentBreak_AccEntries
            // 
            this.rbDocumentBreak_AccEntries.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbDocumentBreak_AccEntries.AutoSize = true;
            this.rbDocumentBreak_AccEntries.BackColorSameAsParent = false;
            this.rbDocumentBreak_AccEntries.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbDocumentBreak_AccEntries.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbDocumentBreak_AccEntries.BackgroundImageLayout = null;
            this.rbDocumentBreak_AccEntries.BorderSize = 0;
            this.rbDocumentBreak_AccEntries.CheckedBackColor = System.Drawing.Color.FromArgb(52, 58, 65);
            this.rbDocumentBreak_AccEntries.DistanceBetweenImageAndText = 2;
            this.rbDocumentBreak_AccEntries.FlatAppearance.BorderSize = 0;
            this.rbDocumentBreak_AccEntries.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbDocumentBreak_AccEntries.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbDocumentBreak_AccEntries.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbDocumentBreak_AccEntries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbDocumentBreak_AccEntries.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178, 255, 255, 255);
            this.rbDocumentBreak_AccEntries.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbDocumentBreak_AccEntries.Image = null;
            this.rbDocumentBreak_AccEntries.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbDocumentBreak_AccEntries.ImageAsChecked")));
            this.rbDocumentBreak_AccEntries.ImageAsDefault = null;
            this.rbDocumentBreak_AccEntries.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbDocumentBreak_AccEntries.ImageAsUnChecked")));
            this.rbDocumentBreak_AccEntries.Location = new System.Drawing.Point(15, 83);
            this.rbDocumentBreak_AccEntries.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbDocumentBreak_AccEntries.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbDocumentBreak_AccEntries.Name = "rbDocumentBreak_AccEntries";
            this.rbDocumentBreak_AccEntries.OpacityWhenDisabled = 0.6F;
            this.rbDocumentBreak_AccEntries.Size = new System.Drawing.Size(135, 22);
            this.rbDocumentBreak_AccEntries.TabIndex = 20;
            this.rbDocumentBreak_AccEntries.Tag = "#DOCUMENT_BREAK#";
            this.rbDocumentBreak_AccEntries.Text = "DOCUMENT BREAK";
            this.rbDocumentBreak_AccEntries.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbDocumentBreak_AccEntries.UseVisualStyleBackColor = false;
            this.rbDocumentBreak_AccEntries.CheckedChanged += new System.EventHandler(this.rbDocumentBreak_AccEntries_CheckedChanged);
            // 
            // rbAESourceOfTransaction
            // 
            this.rbAESourceOfTransaction.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbAESourceOfTransaction.AutoSize = true;
            this.rbAESourceOfTransaction.BackColorSameAsParent = false;
            this.rbAESourceOfTransaction.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbAESourceOfTransaction.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbAESourceOfTransaction.BackgroundImageLayout = null;
            this.rbAESourceOfTransaction.BorderSize = 0;
            this.rbAESourceOfTransaction.CheckedBackColor = System.Drawing.Color.FromArgb(52, 58, 65);
            this.rbAESourceOfTransaction.DistanceBetweenImageAndText = 2;
            this.rbAESourceOfTransaction.FlatAppearance.BorderSize = 0;
            this.rbAESourceOfTransaction.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbAESourceOfTransaction.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbAESourceOfTransaction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAESourceOfTransaction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbAESourceOfTransaction.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178, 255, 255, 255);
            this.rbAESourceOfTransaction.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbAESourceOfTransaction.Image = null;
            this.rbAESourceOfTransaction.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbAESourceOfTransaction.ImageAsChecked")));
            this.rbAESourceOfTransaction.ImageAsDefault = null;
            this.rbAESourceOfTransaction.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbAESourceOfTransaction.ImageAsUnChecked")));
            this.rbAESourceOfTransaction.Location = new System.Drawing.Point(15, 60);
            this.rbAESourceOfTransaction.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbAESourceOfTransaction.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbAESourceOfTransaction.Name = "rbAESourceOfTransaction";
            this.rbAESourceOfTransaction.OpacityWhenDisabled = 0.6F;
            this.rbAESourceOfTransaction.Size = new System.Drawing.Size(139, 22);
            this.rbAESourceOfTransaction.TabIndex = 4;
            this.rbAESourceOfTransaction.Tag = "sourceOfTransaction";
            this.rbAESourceOfTransaction.Text = "Source of Transaction ";
            this.rbAESourceOfTransaction.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbAESourceOfTransaction.UseVisualStyleBackColor = false;
            this.rbAESourceOfTransaction.CheckedChanged += new System.EventHandler(this.rbAESourceOfTransaction_CheckedChanged);
            // 
            // rbAEStartDate
            // 
            this.rbAEStartDate.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbAEStartDate.AutoSize = true;
            this.rbAEStartDate.BackColorSameAsParent = false;
            this.rbAEStartDate.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbAEStartDate.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbAEStartDate.BackgroundImageLayout = null;
            this.rbAEStartDate.BorderSize = 0;
            this.rbAEStartDate.CheckedBackColor = System.Drawing.Color.FromArgb(52, 58, 65);
            this.rbAEStartDate.DistanceBetweenImageAndText = 2;
            this.rbAEStartDate.FlatAppearance.BorderSize = 0;
            this.rbAEStartDate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbAEStartDate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbAEStartDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAEStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbAEStartDate.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178, 255, 255, 255);
            this.rbAEStartDate.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbAEStartDate.Image = null;
            this.rbAEStartDate.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbAEStartDate.ImageAsChecked")));
            this.rbAEStartDate.ImageAsDefault = null;
            this.rbAEStartDate.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbAEStartDate.ImageAsUnChecked")));
            this.rbAEStartDate.Location = new System.Drawing.Point(15, 107);
            this.rbAEStartDate.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbAEStartDate.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbAEStartDate.Name = "rbAEStartDate";
            this.rbAEStartDate.OpacityWhenDisabled = 0.6F;
            this.rbAEStartDate.Size = new System.Drawing.Size(92, 22);
            this.rbAEStartDate.TabIndex = 21;
            this.rbAEStartDate.Tag = "startingDate";
            this.rbAEStartDate.Text = "Starting date";
            this.rbAEStartDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbAEStartDate.UseVisualStyleBackColor = false;
            this.rbAEStartDate.Visible = false;
            this.rbAEStartDate.CheckedChanged += new System.EventHandler(this.rbAEStartDate_CheckedChanged);
            // 
            // rbAECompany
            // 
            this.rbAECompany.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbAECompany.AutoSize = true;
            this.rbAECompany.BackColorSameAsParent = false;
            this.rbAECompany.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbAECompany.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.rbAECompany.BackgroundImageLayout = null;
            this.rbAECompany.BorderSize = 0;
            this.rbAECompany.CheckedBackColor = System.Drawing.Color.FromArgb(52, 58, 65);
            this.rbAECompany.DistanceBetweenImageAndText = 2;
            this.rbAECompany.FlatAppearance.BorderSize = 0;
            this.rbAECompany.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.rbAECompany.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbAECompany.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAECompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbAECompany.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178, 255, 255, 255);
            this.rbAECompany.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbAECompany.Image = null;
        }
    }
}
