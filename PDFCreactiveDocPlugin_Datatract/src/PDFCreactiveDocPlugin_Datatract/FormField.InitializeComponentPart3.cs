/*
 * Styles invoice field toggle buttons, tags each with a field name, and wires CheckedChanged
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ACPDFCREACTIVEX;
using System.Resources;

namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class FormField : Form
    {
        /// <summary>
        /// Images load from FormField's resources by "controlName.property" keys.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormField));
            this.rbTaxAmount.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbTaxAmount.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbTaxAmount.Name = "rbTaxAmount";
            this.rbTaxAmount.OpacityWhenDisabled = 0.6F;
            this.rbTaxAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rbTaxAmount.Size = new System.Drawing.Size(110, 22);
            this.rbTaxAmount.TabIndex = 31;
            this.rbTaxAmount.Tag = "TaxAmount";
            this.rbTaxAmount.Text = "Tax Amount";
            this.rbTaxAmount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.rbTaxAmount, "Provincial tax QST or PST or RST");
            this.rbTaxAmount.UseVisualStyleBackColor = false;
            this.rbTaxAmount.CheckedChanged += new System.EventHandler(this.rbTaxAmount_CheckedChanged);
            // 
            // rbTaxCode
            // 
            this.rbTaxCode.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbTaxCode.BackColorSameAsParent = false;
            this.rbTaxCode.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbTaxCode.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbTaxCode.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbTaxCode.BorderSize = 0;
            this.rbTaxCode.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbTaxCode.DistanceBetweenImageAndText = 2;
            this.rbTaxCode.FlatAppearance.BorderSize = 0;
            this.rbTaxCode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbTaxCode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbTaxCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbTaxCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTaxCode.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbTaxCode.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbTaxCode.Image = null;
            this.rbTaxCode.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbTaxCode.ImageAsChecked")));
            this.rbTaxCode.ImageAsDefault = null;
            this.rbTaxCode.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbTaxCode.ImageAsUnChecked")));
            this.rbTaxCode.Location = new System.Drawing.Point(117, 59);
            this.rbTaxCode.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbTaxCode.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbTaxCode.Name = "rbTaxCode";
            this.rbTaxCode.OpacityWhenDisabled = 0.6F;
            this.rbTaxCode.Size = new System.Drawing.Size(85, 22);
            this.rbTaxCode.TabIndex = 28;
            this.rbTaxCode.Tag = "TaxCode";
            this.rbTaxCode.Text = "Tax code";
            this.rbTaxCode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbTaxCode.UseVisualStyleBackColor = false;
            this.rbTaxCode.CheckedChanged += new System.EventHandler(this.rbTaxCode_CheckedChanged);
            // 
            // rbTax1
            // 
            this.rbTax1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbTax1.BackColorSameAsParent = false;
            this.rbTax1.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbTax1.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbTax1.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbTax1.BorderSize = 0;
            this.rbTax1.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbTax1.DistanceBetweenImageAndText = 2;
            this.rbTax1.FlatAppearance.BorderSize = 0;
            this.rbTax1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbTax1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbTax1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbTax1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTax1.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbTax1.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbTax1.Image = null;
            this.rbTax1.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbTax1.ImageAsChecked")));
            this.rbTax1.ImageAsDefault = null;
            this.rbTax1.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbTax1.ImageAsUnChecked")));
            this.rbTax1.Location = new System.Drawing.Point(117, 87);
            this.rbTax1.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbTax1.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbTax1.Name = "rbTax1";
            this.rbTax1.OpacityWhenDisabled = 0.6F;
            this.rbTax1.Size = new System.Drawing.Size(108, 22);
            this.rbTax1.TabIndex = 29;
            this.rbTax1.Tag = "Tax1";
            this.rbTax1.Text = "Tax 1";
            this.rbTax1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.rbTax1, "Single tax HST or Federal tax GST");
            this.rbTax1.UseVisualStyleBackColor = false;
            this.rbTax1.CheckedChanged += new System.EventHandler(this.rbTax1_CheckedChanged);
            // 
            // rbTax2
            // 
            this.rbTax2.BackColorSameAsParent = false;
            this.rbTax2.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbTax2.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbTax2.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbTax2.BorderSize = 1;
            this.rbTax2.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbTax2.DistanceBetweenImageAndText = 2;
            this.rbTax2.FlatAppearance.BorderSize = 0;
            this.rbTax2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbTax2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbTax2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbTax2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTax2.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbTax2.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbTax2.Image = null;
            this.rbTax2.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbTax2.ImageAsChecked")));
            this.rbTax2.ImageAsDefault = null;
            this.rbTax2.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbTax2.ImageAsUnChecked")));
            this.rbTax2.Location = new System.Drawing.Point(233, 3);
            this.rbTax2.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbTax2.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbTax2.Name = "rbTax2";
            this.rbTax2.OpacityWhenDisabled = 0.6F;
            this.rbTax2.Size = new System.Drawing.Size(110, 22);
            this.rbTax2.TabIndex = 30;
            this.rbTax2.Tag = "Tax2";
            this.rbTax2.Text = "Tax 2";
            this.rbTax2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.rbTax2, "Provincial tax QST or PST or RST");
            this.rbTax2.UseVisualStyleBackColor = false;
            this.rbTax2.CheckedChanged += new System.EventHandler(this.rbTax2_CheckedChanged);
            // 
            // panelInvoiceNonTabular
            // 
            this.panelInvoiceNonTabular.BackColorSameAsParent = false;
            this.panelInvoiceNonTabular.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.panelInvoiceNonTabular.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.panelInvoiceNonTabular.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.panelInvoiceNonTabular.BorderSize = 1;
            this.panelInvoiceNonTabular.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelInvoiceNonTabular.Controls.Add(this.flowLayoutPanel6);
            this.panelInvoiceNonTabular.Controls.Add(this.flowLayoutPanel5);
            this.panelInvoiceNonTabular.Controls.Add(this.rbInvoiceOther);
            this.panelInvoiceNonTabular.Controls.Add(this.rbDocumentBreak_Invoice);
            this.panelInvoiceNonTabular.Controls.Add(this.tbInvoiceOther);
            this.panelInvoiceNonTabular.Controls.Add(this.label16);
            this.panelInvoiceNonTabular.Controls.Add(this.label15);
            this.panelInvoiceNonTabular.DistanceBetweenImageAndText = 0;
            this.panelInvoiceNonTabular.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelInvoiceNonTabular.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.panelInvoiceNonTabular.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.panelInvoiceNonTabular.ImageAsChecked = null;
            this.panelInvoiceNonTabular.ImageAsDefault = null;
            this.panelInvoiceNonTabular.ImageAsUnChecked = null;
            this.panelInvoiceNonTabular.Location = new System.Drawing.Point(309, 0);
            this.panelInvoiceNonTabular.Margin = new System.Windows.Forms.Padding(0);
            this.panelInvoiceNonTabular.Name = "panelInvoiceNonTabular";
            this.panelInvoiceNonTabular.Size = new System.Drawing.Size(470, 165);
            this.panelInvoiceNonTabular.TabIndex = 28;
            this.panelInvoiceNonTabular.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.panelInvoiceNonTabular.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.panelInvoiceNonTabular.Title = null;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.rbFreight);
            this.flowLayoutPanel6.Controls.Add(this.rbDiscount);
            this.flowLayoutPanel6.Controls.Add(this.rbShipping);
            this.flowLayoutPanel6.Controls.Add(this.rbSubtotal);
            this.flowLayoutPanel6.Controls.Add(this.rbInvoiceTotalTax1);
            this.flowLayoutPanel6.Controls.Add(this.rbInvoiceTotalTax2);
            this.flowLayoutPanel6.Controls.Add(this.rbInvoiceTotal);
            this.flowLayoutPanel6.Controls.Add(this.cbInvoiceRepeated);
            this.flowLayoutPanel6.Controls.Add(this.rbIDummy);
            this.flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(262, 23);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(205, 139);
            this.flowLayoutPanel6.TabIndex = 45;
            // 
            // rbFreight
            // 
            this.rbFreight.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbFreight.BackColorSameAsParent = false;
            this.rbFreight.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbFreight.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbFreight.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbFreight.BorderSize = 0;
            this.rbFreight.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbFreight.DistanceBetweenImageAndText = 2;
            this.rbFreight.FlatAppearance.BorderSize = 0;
            this.rbFreight.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbFreight.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbFreight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbFreight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFreight.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbFreight.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbFreight.Image = null;
            this.rbFreight.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbFreight.ImageAsChecked")));
            this.rbFreight.ImageAsDefault = null;
            this.rbFreight.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbFreight.ImageAsUnChecked")));
            this.rbFreight.Location = new System.Drawing.Point(3, 3);
            this.rbFreight.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbFreight.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbFreight.Name = "rbFreight";
            this.rbFreight.OpacityWhenDisabled = 0.6F;
            this.rbFreight.Size = new System.Drawing.Size(88, 22);
            this.rbFreight.TabIndex = 15;
            this.rbFreight.Tag = "Freight";
            this.rbFreight.Text = "Freight";
            this.rbFreight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbFreight.UseVisualStyleBackColor = false;
            this.rbFreight.CheckedChanged += new System.EventHandler(this.rbFreight_CheckedChanged);
            // 
            // rbDiscount
            // 
            this.rbDiscount.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbDiscount.BackColorSameAsParent = false;
            this.rbDiscount.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbDiscount.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbDiscount.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbDiscount.BorderSize = 0;
            this.rbDiscount.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbDiscount.DistanceBetweenImageAndText = 2;
            this.rbDiscount.FlatAppearance.BorderSize = 0;
            this.rbDiscount.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbDiscount.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbDiscount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDiscount.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbDiscount.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbDiscount.Image = null;
            this.rbDiscount.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbDiscount.ImageAsChecked")));
            this.rbDiscount.ImageAsDefault = null;
            this.rbDiscount.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbDiscount.ImageAsUnChecked")));
            this.rbDiscount.Location = new System.Drawing.Point(3, 31);
            this.rbDiscount.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbDiscount.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbDiscount.Name = "rbDiscount";
            this.rbDiscount.OpacityWhenDisabled = 0.6F;
            this.rbDiscount.Size = new System.Drawing.Size(88, 22);
            this.rbDiscount.TabIndex = 16;
            this.rbDiscount.Tag = "DiscountAmount";
            this.rbDiscount.Text = "Discount";
            this.rbDiscount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbDiscount.UseVisualStyleBackColor = false;
            this.rbDiscount.CheckedChanged += new System.EventHandler(this.rbDiscount_CheckedChanged);
            // 
            // rbShipping
            // 
            this.rbShipping.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbShipping.BackColorSameAsParent = false;
            this.rbShipping.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbShipping.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbShipping.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbShipping.BorderSize = 0;
            this.rbShipping.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbShipping.DistanceBetweenImageAndText = 2;
            this.rbShipping.FlatAppearance.BorderSize = 0;
            this.rbShipping.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbShipping.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbShipping.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbShipping.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbShipping.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbShipping.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbShipping.Image = null;
            this.rbShipping.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbShipping.ImageAsChecked")));
            this.rbShipping.ImageAsDefault = null;
            this.rbShipping.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbShipping.ImageAsUnChecked")));
            this.rbShipping.Location = new System.Drawing.Point(3, 59);
            this.rbShipping.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbShipping.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbShipping.Name = "rbShipping";
            this.rbShipping.OpacityWhenDisabled = 0.6F;
            this.rbShipping.Size = new System.Drawing.Size(88, 22);
            this.rbShipping.TabIndex = 17;
            this.rbShipping.Tag = "ShippingAmount";
            this.rbShipping.Text = "Shipping";
            this.rbShipping.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbShipping.UseVisualStyleBackColor = false;
            this.rbShipping.CheckedChanged += new System.EventHandler(this.rbShipping_CheckedChanged);
            // 
            // rbSubtotal
            // 
            this.rbSubtotal.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbSubtotal.BackColorSameAsParent = false;
            this.rbSubtotal.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbSubtotal.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbSubtotal.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbSubtotal.BorderSize = 0;
            this.rbSubtotal.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbSubtotal.DistanceBetweenImageAndText = 2;
            this.rbSubtotal.FlatAppearance.BorderSize = 0;
            this.rbSubtotal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbSubtotal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbSubtotal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSubtotal.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbSubtotal.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbSubtotal.Image = null;
            this.rbSubtotal.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbSubtotal.ImageAsChecked")));
            this.rbSubtotal.ImageAsDefault = null;
            this.rbSubtotal.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbSubtotal.ImageAsUnChecked")));
            this.rbSubtotal.Location = new System.Drawing.Point(3, 87);
            this.rbSubtotal.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbSubtotal.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbSubtotal.Name = "rbSubtotal";
            this.rbSubtotal.OpacityWhenDisabled = 0.6F;
            this.rbSubtotal.Size = new System.Drawing.Size(88, 22);
            this.rbSubtotal.TabIndex = 18;
            this.rbSubtotal.Tag = "Subtotal";
            this.rbSubtotal.Text = "Subtotal";
            this.rbSubtotal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbSubtotal.UseVisualStyleBackColor = false;
            this.rbSubtotal.CheckedChanged += new System.EventHandler(this.rbSubtotal_CheckedChanged);
            // 
            // rbInvoiceTotalTax1
            // 
            this.rbInvoiceTotalTax1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbInvoiceTotalTax1.BackColorSameAsParent = false;
            this.rbInvoiceTotalTax1.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbInvoiceTotalTax1.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbInvoiceTotalTax1.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbInvoiceTotalTax1.BorderSize = 0;
            this.rbInvoiceTotalTax1.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbInvoiceTotalTax1.DistanceBetweenImageAndText = 2;
            this.rbInvoiceTotalTax1.FlatAppearance.BorderSize = 0;
            this.rbInvoiceTotalTax1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbInvoiceTotalTax1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbInvoiceTotalTax1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbInvoiceTotalTax1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbInvoiceTotalTax1.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbInvoiceTotalTax1.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbInvoiceTotalTax1.Image = null;
            this.rbInvoiceTotalTax1.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbInvoiceTotalTax1.ImageAsChecked")));
            this.rbInvoiceTotalTax1.ImageAsDefault = null;
            this.rbInvoiceTotalTax1.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbInvoiceTotalTax1.ImageAsUnChecked")));
            this.rbInvoiceTotalTax1.Location = new System.Drawing.Point(97, 3);
            this.rbInvoiceTotalTax1.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbInvoiceTotalTax1.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbInvoiceTotalTax1.Name = "rbInvoiceTotalTax1";
            this.rbInvoiceTotalTax1.OpacityWhenDisabled = 0.6F;
            this.rbInvoiceTotalTax1.Size = new System.Drawing.Size(88, 22);
            this.rbInvoiceTotalTax1.TabIndex = 19;
            this.rbInvoiceTotalTax1.Tag = "TotalTax1";
            this.rbInvoiceTotalTax1.Text = "Total Tax 1";
            this.rbInvoiceTotalTax1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.rbInvoiceTotalTax1, "Total of Single tax HST or Federal tax GST");
            this.rbInvoiceTotalTax1.UseVisualStyleBackColor = false;
            this.rbInvoiceTotalTax1.CheckedChanged += new System.EventHandler(this.rbInvoiceTotalTax1_CheckedChanged);
            // 
            // rbInvoiceTotalTax2
            // 
            this.rbInvoiceTotalTax2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbInvoiceTotalTax2.BackColorSameAsParent = false;
            this.rbInvoiceTotalTax2.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbInvoiceTotalTax2.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbInvoiceTotalTax2.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbInvoiceTotalTax2.BorderSize = 0;
            this.rbInvoiceTotalTax2.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbInvoiceTotalTax2.DistanceBetweenImageAndText = 2;
            this.rbInvoiceTotalTax2.FlatAppearance.BorderSize = 0;
            this.rbInvoiceTotalTax2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbInvoiceTotalTax2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbInvoiceTotalTax2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbInvoiceTotalTax2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbInvoiceTotalTax2.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbInvoiceTotalTax2.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbInvoiceTotalTax2.Image = null;
            this.rbInvoiceTotalTax2.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbInvoiceTotalTax2.ImageAsChecked")));
            this.rbInvoiceTotalTax2.ImageAsDefault = null;
            this.rbInvoiceTotalTax2.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbInvoiceTotalTax2.ImageAsUnChecked")));
            this.rbInvoiceTotalTax2.Location = new System.Drawing.Point(97, 31);
            this.rbInvoiceTotalTax2.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbInvoiceTotalTax2.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbInvoiceTotalTax2.Name = "rbInvoiceTotalTax2";
            this.rbInvoiceTotalTax2.OpacityWhenDisabled = 0.6F;
            this.rbInvoiceTotalTax2.Size = new System.Drawing.Size(88, 22);
            this.rbInvoiceTotalTax2.TabIndex = 20;
            this.rbInvoiceTotalTax2.Tag = "TotalTax2";
            this.rbInvoiceTotalTax2.Text = "Total Tax 2";
            this.rbInvoiceTotalTax2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.rbInvoiceTotalTax2, "Provincial tax QST or PST or RST");
            this.rbInvoiceTotalTax2.UseVisualStyleBackColor = false;
            this.rbInvoiceTotalTax2.CheckedChanged += new System.EventHandler(this.rbInvoiceTotalTax2_CheckedChanged);
            // 
            // rbInvoiceTotal
            // 
            this.rbInvoiceTotal.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbInvoiceTotal.BackColorSameAsParent = false;
            this.rbInvoiceTotal.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbInvoiceTotal.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbInvoiceTotal.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbInvoiceTotal.BorderSize = 0;
            this.rbInvoiceTotal.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbInvoiceTotal.DistanceBetweenImageAndText = 2;
            this.rbInvoiceTotal.FlatAppearance.BorderSize = 0;
            this.rbInvoiceTotal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbInvoiceTotal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbInvoiceTotal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbInvoiceTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbInvoiceTotal.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbInvoiceTotal.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbInvoiceTotal.Image = null;
            this.rbInvoiceTotal.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbInvoiceTotal.ImageAsChecked")));
            this.rbInvoiceTotal.ImageAsDefault = null;
            this.rbInvoiceTotal.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbInvoiceTotal.ImageAsUnChecked")));
            this.rbInvoiceTotal.Location = new System.Drawing.Point(97, 59);
            this.rbInvoiceTotal.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbInvoiceTotal.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbInvoiceTotal.Name = "rbInvoiceTotal";
            this.rbInvoiceTotal.OpacityWhenDisabled = 0.6F;
            this.rbInvoiceTotal.Size = new System.Drawing.Size(88, 22);
            this.rbInvoiceTotal.TabIndex = 21;
            this.rbInvoiceTotal.Tag = "Total";
            this.rbInvoiceTotal.Text = "Total";
            this.rbInvoiceTotal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.rbInvoiceTotal, " Total = subTotal + Tax1 + Tax2 + Shipping + Freight - Discount");
            this.rbInvoiceTotal.UseVisualStyleBackColor = false;
            this.rbInvoiceTotal.CheckedChanged += new System.EventHandler(this.rbInvoiceTotal_CheckedChanged);
            // 
            // cbInvoiceRepeated
            // 
            this.cbInvoiceRepeated.AutoSize = true;
            this.cbInvoiceRepeated.BackColorSameAsParent = false;
            this.cbInvoiceRepeated.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.cbInvoiceRepeated.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.cbInvoiceRepeated.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.cbInvoiceRepeated.BorderSize = 1;
            this.cbInvoiceRepeated.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.cbInvoiceRepeated.DistanceBetweenImageAndText = 2;
            this.cbInvoiceRepeated.FlatAppearance.BorderSize = 0;
            this.cbInvoiceRepeated.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbInvoiceRepeated.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cbInvoiceRepeated.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbInvoiceRepeated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbInvoiceRepeated.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbInvoiceRepeated.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.cbInvoiceRepeated.Image = null;
            this.cbInvoiceRepeated.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("cbInvoiceRepeated.ImageAsChecked")));
            this.cbInvoiceRepeated.ImageAsDefault = ((System.Drawing.Image)(resources.GetObject("cbInvoiceRepeated.ImageAsDefault")));
            this.cbInvoiceRepeated.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("cbInvoiceRepeated.ImageAsUnChecked")));
            this.cbInvoiceRepeated.Location = new System.Drawing.Point(97, 87);
            this.cbInvoiceRepeated.MouseDownBackColor = System.Drawing.Color.Black;
            this.cbInvoiceRepeated.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbInvoiceRepeated.Name = "cbInvoiceRepeated";
            this.cbInvoiceRepeated.OpacityWhenDisabled = 0.6F;
            this.cbInvoiceRepeated.Size = new System.Drawing.Size(112, 22);
            this.cbInvoiceRepeated.TabIndex = 13;
            this.cbInvoiceRepeated.Text = "repeated section";
            this.cbInvoiceRepeated.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cbInvoiceRepeated.UseVisualStyleBackColor = false;
            this.cbInvoiceRepeated.Visible = false;
            // 
            // rbIDummy
            // 
            this.rbIDummy.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbIDummy.AutoSize = true;
            this.rbIDummy.BackColorSameAsParent = false;
            this.rbIDummy.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbIDummy.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbIDummy.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbIDummy.BorderSize = 0;
            this.rbIDummy.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbIDummy.DistanceBetweenImageAndText = 2;
            this.rbIDummy.FlatAppearance.BorderSize = 0;
            this.rbIDummy.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbIDummy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbIDummy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbIDummy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbIDummy.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbIDummy.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbIDummy.Image = null;
            this.rbIDummy.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbIDummy.ImageAsChecked")));
            this.rbIDummy.ImageAsDefault = null;
            this.rbIDummy.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbIDummy.ImageAsUnChecked")));
            this.rbIDummy.Location = new System.Drawing.Point(215, 3);
            this.rbIDummy.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbIDummy.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbIDummy.Name = "rbIDummy";
            this.rbIDummy.OpacityWhenDisabled = 0.6F;
            this.rbIDummy.Size = new System.Drawing.Size(137, 22);
            this.rbIDummy.TabIndex = 43;
            this.rbIDummy.Tag = "dummy";
            this.rbIDummy.Text = "Dummy-CheckHolder";
            this.rbIDummy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbIDummy.UseVisualStyleBackColor = false;
            this.rbIDummy.Visible = false;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel5.Controls.Add(this.rbVendorName);
            this.flowLayoutPanel5.Controls.Add(this.rbVendorAdd);
            this.flowLayoutPanel5.Controls.Add(this.rbCustomerName);
            this.flowLayoutPanel5.Controls.Add(this.rbCustomerAdd);
            this.flowLayoutPanel5.Controls.Add(this.rbShippingAdd);
            this.flowLayoutPanel5.Controls.Add(this.rbInvoiceId);
            this.flowLayoutPanel5.Controls.Add(this.rbPO);
            this.flowLayoutPanel5.Controls.Add(this.rbIssueDate);
            this.flowLayoutPanel5.Controls.Add(this.rbDueDate);
            this.flowLayoutPanel5.Controls.Add(this.rbFreightTaxCode);
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(5, 20);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(252, 115);
            this.flowLayoutPanel5.TabIndex = 44;
            // 
            // rbVendorName
            // 
            this.rbVendorName.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbVendorName.BackColorSameAsParent = false;
            this.rbVendorName.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbVendorName.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbVendorName.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbVendorName.BorderSize = 0;
            this.rbVendorName.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbVendorName.DistanceBetweenImageAndText = 2;
            this.rbVendorName.FlatAppearance.BorderSize = 0;
            this.rbVendorName.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbVendorName.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbVendorName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbVendorName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbVendorName.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbVendorName.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbVendorName.Image = null;
            this.rbVendorName.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbVendorName.ImageAsChecked")));
            this.rbVendorName.ImageAsDefault = null;
            this.rbVendorName.ImageAsUnChecked = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.required;
            this.rbVendorName.Location = new System.Drawing.Point(3, 3);
            this.rbVendorName.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbVendorName.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbVendorName.Name = "rbVendorName";
            this.rbVendorName.OpacityWhenDisabled = 0.6F;
            this.rbVendorName.Size = new System.Drawing.Size(122, 22);
            this.rbVendorName.TabIndex = 1;
            this.rbVendorName.Tag = "VendorName";
            this.rbVendorName.Text = "Vendor Name ";
            this.rbVendorName.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbVendorName.UseVisualStyleBackColor = false;
            this.rbVendorName.CheckedChanged += new System.EventHandler(this.rbVendorName_CheckedChanged);
            // 
            // rbVendorAdd
            // 
            this.rbVendorAdd.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbVendorAdd.BackColorSameAsParent = false;
            this.rbVendorAdd.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbVendorAdd.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbVendorAdd.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbVendorAdd.BorderSize = 0;
            this.rbVendorAdd.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbVendorAdd.DistanceBetweenImageAndText = 2;
            this.rbVendorAdd.FlatAppearance.BorderSize = 0;
            this.rbVendorAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbVendorAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbVendorAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbVendorAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbVendorAdd.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbVendorAdd.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbVendorAdd.Image = null;
            this.rbVendorAdd.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbVendorAdd.ImageAsChecked")));
            this.rbVendorAdd.ImageAsDefault = null;
            this.rbVendorAdd.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbVendorAdd.ImageAsUnChecked")));
            this.rbVendorAdd.Location = new System.Drawing.Point(3, 31);
            this.rbVendorAdd.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbVendorAdd.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbVendorAdd.Name = "rbVendorAdd";
            this.rbVendorAdd.OpacityWhenDisabled = 0.6F;
            this.rbVendorAdd.Size = new System.Drawing.Size(122, 22);
            this.rbVendorAdd.TabIndex = 2;
            this.rbVendorAdd.Tag = "VendorAddress";
            this.rbVendorAdd.Text = "Address";
            this.rbVendorAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbVendorAdd.UseVisualStyleBackColor = false;
            this.rbVendorAdd.CheckedChanged += new System.EventHandler(this.rbVendorAdd_CheckedChanged);
            // 
            // rbCustomerName
            // 
            this.rbCustomerName.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbCustomerName.BackColorSameAsParent = false;
            this.rbCustomerName.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbCustomerName.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbCustomerName.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbCustomerName.BorderSize = 0;
            this.rbCustomerName.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbCustomerName.DistanceBetweenImageAndText = 2;
            this.rbCustomerName.FlatAppearance.BorderSize = 0;
            this.rbCustomerName.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbCustomerName.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbCustomerName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbCustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCustomerName.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbCustomerName.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbCustomerName.Image = null;
            this.rbCustomerName.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbCustomerName.ImageAsChecked")));
            this.rbCustomerName.ImageAsDefault = null;
            this.rbCustomerName.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbCustomerName.ImageAsUnChecked")));
            this.rbCustomerName.Location = new System.Drawing.Point(3, 59);
            this.rbCustomerName.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbCustomerName.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbCustomerName.Name = "rbCustomerName";
            this.rbCustomerName.OpacityWhenDisabled = 0.6F;
            this.rbCustomerName.Size = new System.Drawing.Size(122, 22);
            this.rbCustomerName.TabIndex = 3;
            this.rbCustomerName.Tag = "CustomerName";
            this.rbCustomerName.Text = "Customer Name";
            this.rbCustomerName.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbCustomerName.UseVisualStyleBackColor = false;
            this.rbCustomerName.CheckedChanged += new System.EventHandler(this.rbCustomerName_CheckedChanged);
            // 
            // rbCustomerAdd
            // 
            this.rbCustomerAdd.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbCustomerAdd.BackColorSameAsParent = false;
            this.rbCustomerAdd.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbCustomerAdd.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbCustomerAdd.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbCustomerAdd.BorderSize = 0;
            this.rbCustomerAdd.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbCustomerAdd.DistanceBetweenImageAndText = 2;
            this.rbCustomerAdd.FlatAppearance.BorderSize = 0;
            this.rbCustomerAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbCustomerAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbCustomerAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbCustomerAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCustomerAdd.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbCustomerAdd.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbCustomerAdd.Image = null;
            this.rbCustomerAdd.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbCustomerAdd.ImageAsChecked")));
            this.rbCustomerAdd.ImageAsDefault = null;
            this.rbCustomerAdd.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbCustomerAdd.ImageAsUnChecked")));
            this.rbCustomerAdd.Location = new System.Drawing.Point(3, 87);
            this.rbCustomerAdd.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbCustomerAdd.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbCustomerAdd.Name = "rbCustomerAdd";
            this.rbCustomerAdd.OpacityWhenDisabled = 0.6F;
            this.rbCustomerAdd.Size = new System.Drawing.Size(122, 22);
            this.rbCustomerAdd.TabIndex = 4;
            this.rbCustomerAdd.Tag = "CustomerAddress";
            this.rbCustomerAdd.Text = "Address";
            this.rbCustomerAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbCustomerAdd.UseVisualStyleBackColor = false;
            this.rbCustomerAdd.CheckedChanged += new System.EventHandler(this.rbCustomerAdd_CheckedChanged);
            // 
            // rbShippingAdd
            // 
            this.rbShippingAdd.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbShippingAdd.BackColorSameAsParent = false;
            this.rbShippingAdd.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbShippingAdd.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbShippingAdd.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbShippingAdd.BorderSize = 0;
            this.rbShippingAdd.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbShippingAdd.DistanceBetweenImageAndText = 2;
            this.rbShippingAdd.FlatAppearance.BorderSize = 0;
            this.rbShippingAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbShippingAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbShippingAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbShippingAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbShippingAdd.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbShippingAdd.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbShippingAdd.Image = null;
            this.rbShippingAdd.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbShippingAdd.ImageAsChecked")));
            this.rbShippingAdd.ImageAsDefault = null;
            this.rbShippingAdd.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbShippingAdd.ImageAsUnChecked")));
            this.rbShippingAdd.Location = new System.Drawing.Point(131, 3);
            this.rbShippingAdd.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbShippingAdd.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbShippingAdd.Name = "rbShippingAdd";
            this.rbShippingAdd.OpacityWhenDisabled = 0.6F;
            this.rbShippingAdd.Size = new System.Drawing.Size(122, 22);
            this.rbShippingAdd.TabIndex = 5;
            this.rbShippingAdd.Tag = "ShippingAddress";
            this.rbShippingAdd.Text = "Shipping address";
            this.rbShippingAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbShippingAdd.UseVisualStyleBackColor = false;
            this.rbShippingAdd.CheckedChanged += new System.EventHandler(this.rbShippingAdd_CheckedChanged);
            // 
            // rbInvoiceId
            // 
            this.rbInvoiceId.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbInvoiceId.BackColorSameAsParent = false;
            this.rbInvoiceId.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbInvoiceId.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbInvoiceId.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbInvoiceId.BorderSize = 0;
            this.rbInvoiceId.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbInvoiceId.DistanceBetweenImageAndText = 2;
            this.rbInvoiceId.FlatAppearance.BorderSize = 0;
            this.rbInvoiceId.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbInvoiceId.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbInvoiceId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbInvoiceId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbInvoiceId.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbInvoiceId.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbInvoiceId.Image = null;
            this.rbInvoiceId.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbInvoiceId.ImageAsChecked")));
            this.rbInvoiceId.ImageAsDefault = null;
            this.rbInvoiceId.ImageAsUnChecked = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.required;
            this.rbInvoiceId.Location = new System.Drawing.Point(131, 31);
            this.rbInvoiceId.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbInvoiceId.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbInvoiceId.Name = "rbInvoiceId";
            this.rbInvoiceId.OpacityWhenDisabled = 0.6F;
            this.rbInvoiceId.Size = new System.Drawing.Size(122, 22);
            this.rbInvoiceId.TabIndex = 6;
            this.rbInvoiceId.Tag = "InvoiceNo";
            this.rbInvoiceId.Text = "Invoice No ";
            this.rbInvoiceId.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbInvoiceId.UseVisualStyleBackColor = false;
            this.rbInvoiceId.CheckedChanged += new System.EventHandler(this.rbInvoiceId_CheckedChanged);
            // 
            // rbPO
            // 
            this.rbPO.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbPO.BackColorSameAsParent = false;
            this.rbPO.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbPO.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbPO.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbPO.BorderSize = 0;
            this.rbPO.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbPO.DistanceBetweenImageAndText = 2;
            this.rbPO.FlatAppearance.BorderSize = 0;
            this.rbPO.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbPO.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbPO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbPO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPO.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbPO.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.rbPO.Image = null;
            this.rbPO.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("rbPO.ImageAsChecked")));
            this.rbPO.ImageAsDefault = null;
            this.rbPO.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("rbPO.ImageAsUnChecked")));
            this.rbPO.Location = new System.Drawing.Point(131, 59);
            this.rbPO.MouseDownBackColor = System.Drawing.Color.Black;
            this.rbPO.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbPO.Name = "rbPO";
            this.rbPO.OpacityWhenDisabled = 0.6F;
            this.rbPO.Size = new System.Drawing.Size(122, 22);
            this.rbPO.TabIndex = 7;
            this.rbPO.Tag = "pO";
            this.rbPO.Text = "PO Number";
            this.rbPO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbPO.UseVisualStyleBackColor = false;
            this.rbPO.CheckedChanged += new System.EventHandler(this.rbPO_CheckedChanged);
            // 
            // rbIssueDate
            // 
            this.rbIssueDate.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbIssueDate.BackColorSameAsParent = false;
            this.rbIssueDate.BackColorWhenDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbIssueDate.BackColorWhenEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(138)))), ((int)(((byte)(190)))));
            this.rbIssueDate.BackgroundImageLayout = ((System.Drawing.Image)(null));
            this.rbIssueDate.BorderSize = 0;
            this.rbIssueDate.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(58)))), ((int)(((byte)(65)))));
            this.rbIssueDate.DistanceBetweenImageAndText = 2;
            this.rbIssueDate.FlatAppearance.BorderSize = 0;
            this.rbIssueDate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbIssueDate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rbIssueDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        }

    }
}
