/*
 * Shows the profile settings in three drop-down lists, filled from the DocumentType and eCurrency
 * enum names and from the given culture names, with the panel's current values preselected. OK
 * parses the chosen names and hands them to the panel before closing.
 */
#region

using TelvaTra.Controls;
using System;
using System.Collections.Specialized;
using System.Windows.Forms;

#endregion

namespace PDFCreactiveDocPlugin_Datatract
{
    /// <summary>
    /// The document type, culture and currency of a new profile, set on the control panel
    /// through SetDocTyp, SetCultureInfo and SetCurrency when OK is pressed. Cancel changes
    /// nothing and closes with DialogResult.Cancel.
    /// </summary>
    public class FormDocSettings : Form
    {
        #region Data fields

        /// <summary>
        /// The panel that is read in the constructor and written only when OK is pressed.
        /// </summary>
        private acAccountingControlPanel controlPanel;

        #endregion

        #region Constructors

        public FormDocSettings(acAccountingControlPanel controlPanel, StringCollection cultureInfos)
        {
            InitializeComponent();

            this.controlPanel = controlPanel;

            // The panel's current values are preselected where the lists hold them.
            cbbDocType.Items.AddRange(Enum.GetNames(typeof(DocumentType)));
            // Selected by enum name; a name missing from the list leaves nothing selected, as the
            // document type has no fallback.
            cbbDocType.SelectedItem = controlPanel.docType.ToString();

            foreach (string name in cultureInfos)
                cbbCultureInfo.Items.Add(name);
            cbbCultureInfo.SelectedItem = controlPanel.GetCultureInfo();
            // Falls back to the first culture when the panel's culture is not listed, unless the
            // list is empty.
            if (cbbCultureInfo.SelectedIndex == -1 && cbbCultureInfo.Items.Count > 0)
                cbbCultureInfo.SelectedIndex = 0;

            cbbCurrency.Items.AddRange(Enum.GetNames(typeof(eCurrency)));
            cbbCurrency.SelectedItem = controlPanel.GetCurrency();
            // Currency falls back to the first enum name.
            if (cbbCurrency.SelectedIndex == -1)
                cbbCurrency.SelectedIndex = 0;
        }

        #endregion

        private void btOK_Click(object sender, EventArgs e)
        {
            // The combo holds enum names, so Enum.Parse turns the chosen name back into its
            // DocumentType value, which the panel takes as an int.
            DocumentType docType = (DocumentType)Enum.Parse(typeof(DocumentType), (string)cbbDocType.SelectedItem);
            controlPanel.SetDocTyp((int)docType);
            controlPanel.SetCultureInfo((string)cbbCultureInfo.SelectedItem);
            controlPanel.SetCurrency((string)cbbCurrency.SelectedItem);

            // DialogResult is set before Close so a caller of ShowDialog sees OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnFooter;
        private TelvaTra.Controls.CyritraButton btCancel;
        private TelvaTra.Controls.CyritraButton btOK;
        private TelvaTra.Controls.CyritraLabel lbCurrency;
        private System.Windows.Forms.ComboBox cbbCurrency;
        private TelvaTra.Controls.CyritraLabel lbCultureInfo;
        private System.Windows.Forms.ComboBox cbbCultureInfo;
        private TelvaTra.Controls.CyritraLabel lbDocType;
        private System.Windows.Forms.ComboBox cbbDocType;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton and CancelButton tie Enter and Escape to btOK and btCancel, whose click
        /// handlers set DialogResult themselves.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnFooter = new System.Windows.Forms.Panel();
            this.btCancel = new TelvaTra.Controls.CyritraButton();
            this.btOK = new TelvaTra.Controls.CyritraButton();
            this.lbCurrency = new TelvaTra.Controls.CyritraLabel();
            this.cbbCurrency = new System.Windows.Forms.ComboBox();
            this.lbCultureInfo = new TelvaTra.Controls.CyritraLabel();
            this.cbbCultureInfo = new System.Windows.Forms.ComboBox();
            this.lbDocType = new TelvaTra.Controls.CyritraLabel();
            this.cbbDocType = new System.Windows.Forms.ComboBox();
            this.pnFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnFooter
            // 
            this.pnFooter.BackColor = System.Drawing.Color.FromArgb(2, 138, 190);
            this.pnFooter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnFooter.Controls.Add(this.btCancel);
            this.pnFooter.Controls.Add(this.btOK);
            this.pnFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnFooter.Location = new System.Drawing.Point(0, 133);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new System.Drawing.Size(284, 42);
            this.pnFooter.TabIndex = 4;
            // 
            // btCancel
            // 
            this.btCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancel.Location = new System.Drawing.Point(192, 6);
            this.btCancel.Name = "btCancel";
            this.btCancel.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btCancel.Size = new System.Drawing.Size(80, 28);
            this.btCancel.TabIndex = 1;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOK
            // 
            this.btOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOK.Location = new System.Drawing.Point(102, 6);
            this.btOK.Name = "btOK";
            this.btOK.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btOK.Size = new System.Drawing.Size(80, 28);
            this.btOK.TabIndex = 0;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // lbCurrency
            // 
            this.lbCurrency.AutoSize = true;
            this.lbCurrency.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbCurrency.Location = new System.Drawing.Point(17, 55);
            this.lbCurrency.Name = "lbCurrency";
            this.lbCurrency.Size = new System.Drawing.Size(61, 16);
            this.lbCurrency.TabIndex = 0;
            this.lbCurrency.Text = "Currency";
            // 
            // cbbCurrency
            // 
            this.cbbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCurrency.Location = new System.Drawing.Point(110, 52);
            this.cbbCurrency.Name = "cbbCurrency";
            this.cbbCurrency.Size = new System.Drawing.Size(150, 21);
            this.cbbCurrency.TabIndex = 1;
            // 
            // lbCultureInfo
            // 
            this.lbCultureInfo.AutoSize = true;
            this.lbCultureInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbCultureInfo.Location = new System.Drawing.Point(17, 90);
            this.lbCultureInfo.Name = "lbCultureInfo";
            this.lbCultureInfo.Size = new System.Drawing.Size(61, 16);
            this.lbCultureInfo.TabIndex = 2;
            this.lbCultureInfo.Text = "Culture";
            // 
            // cbbCultureInfo
            // 
            this.cbbCultureInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCultureInfo.Location = new System.Drawing.Point(110, 87);
            this.cbbCultureInfo.Name = "cbbCultureInfo";
            this.cbbCultureInfo.Size = new System.Drawing.Size(150, 21);
            this.cbbCultureInfo.TabIndex = 3;
            // 
            // lbDocType
            // 
            this.lbDocType.AutoSize = true;
            this.lbDocType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbDocType.Location = new System.Drawing.Point(17, 20);
            this.lbDocType.Name = "lbDocType";
            this.lbDocType.Size = new System.Drawing.Size(61, 16);
            this.lbDocType.TabIndex = 5;
            this.lbDocType.Text = "Document type";
            // 
            // cbbDocType
            // 
            this.cbbDocType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbDocType.Location = new System.Drawing.Point(110, 17);
            this.cbbDocType.Name = "cbbDocType";
            this.cbbDocType.Size = new System.Drawing.Size(150, 21);
            this.cbbDocType.TabIndex = 0;
            // 
            // FormDocSettings
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(2, 138, 190);
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(284, 175);
            this.Controls.Add(this.cbbDocType);
            this.Controls.Add(this.lbDocType);
            this.Controls.Add(this.cbbCultureInfo);
            this.Controls.Add(this.lbCultureInfo);
            this.Controls.Add(this.cbbCurrency);
            this.Controls.Add(this.lbCurrency);
            this.Controls.Add(this.pnFooter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDocSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New profile";
            this.pnFooter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Windows Designer generated code
    }
}
