/*
 * Opens a text file in a monospaced text box, read-only or editable. When editing is allowed, Save
 * writes the box's text back over the same path, logs the save to the control panel's log if one
 * was passed, and closes with OK. Close or Escape returns Cancel without writing. The window's
 * size and location are restored on load and stored in the settings whenever the user moves or
 * resizes it.
 */
#region

using TelvaTra.Controls;
using PDFCreactiveDocPlugin_Datatract.Properties;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

#endregion

namespace PDFCreactiveDocPlugin_Datatract
{
    /// <summary>
    /// Shows a file of the control panel's file list. The profile, the VB template and the
    /// preselect file may be edited and saved back (modifyAllowed). The text stands in a text
    /// box, since Mono's WebBrowser control has no engine to show it.
    /// </summary>
    public class FormWebBrowser : Form
    {
        #region Data fields

        /// <summary>
        /// May be null; it is only used to find the log that a save is written to.
        /// </summary>
        private acAccountingControlPanel controlPanel;

        private string fileName;

        #endregion

        #region Constructors

        public FormWebBrowser(string title, string fileName, bool modifyAllowed, acAccountingControlPanel controlPanel)
        {
            InitializeComponent();

            this.controlPanel = controlPanel;
            // The path read here is the one Save overwrites.
            this.fileName = fileName;

            Text = title + " : " + fileName;
            // The whole file is read at once and this throws if the file is missing, so
            // construction fails for an absent file; MaxLength 0 in the designer keeps long files
            // from being cut.
            tbContent.Text = File.ReadAllText(fileName);
            tbContent.ReadOnly = !modifyAllowed;
            btSave.Visible = modifyAllowed;
        }

        #endregion

        private void btSave_Click(object sender, EventArgs e)
        {
            File.WriteAllText(fileName, tbContent.Text);
            Helper.WriteLogForm(1, "File saved: " + fileName, Color.Green, controlPanel == null ? null : controlPanel.PanelLog);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FormWebBrowser_Load(object sender, EventArgs e)
        {
            // StartPosition is Manual in the designer, so a restored location is kept rather than
            // replaced by a default placement.
            Helper.RestoreSizeAndLocation(this);
        }

        private void FormWebBrowser_LocationChanged(object sender, EventArgs e)
        {
            Settings.Default.FormWebBrowserLocation = Location;
        }

        private void FormWebBrowser_ResizeEnd(object sender, EventArgs e)
        {
            // ResizeEnd fires when the user finishes a resize, so the size is stored once per drag
            // rather than on every step.
            Settings.Default.FormWebBrowserSize = Size;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnFooter;
        private TelvaTra.Controls.CyritraButton btClose;
        private TelvaTra.Controls.CyritraButton btSave;
        private System.Windows.Forms.TextBox tbContent;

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
            this.pnFooter = new System.Windows.Forms.Panel();
            this.btClose = new TelvaTra.Controls.CyritraButton();
            this.btSave = new TelvaTra.Controls.CyritraButton();
            this.tbContent = new System.Windows.Forms.TextBox();
            this.pnFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnFooter
            // 
            this.pnFooter.BackColor = System.Drawing.Color.FromArgb(2, 138, 190);
            this.pnFooter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnFooter.Controls.Add(this.btClose);
            this.pnFooter.Controls.Add(this.btSave);
            this.pnFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnFooter.Location = new System.Drawing.Point(0, 518);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new System.Drawing.Size(784, 42);
            this.pnFooter.TabIndex = 1;
            // 
            // btClose
            // 
            this.btClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btClose.Location = new System.Drawing.Point(692, 6);
            this.btClose.Name = "btClose";
            this.btClose.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btClose.Size = new System.Drawing.Size(80, 28);
            this.btClose.TabIndex = 1;
            this.btClose.Text = "Close";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // btSave
            // 
            this.btSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSave.Location = new System.Drawing.Point(602, 6);
            this.btSave.Name = "btSave";
            this.btSave.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btSave.Size = new System.Drawing.Size(80, 28);
            this.btSave.TabIndex = 0;
            this.btSave.Text = "Save";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // tbContent
            // 
            this.tbContent.AcceptsReturn = true;
            this.tbContent.AcceptsTab = true;
            this.tbContent.BackColor = System.Drawing.Color.White;
            this.tbContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbContent.Font = new System.Drawing.Font("Courier New", 9F);
            this.tbContent.Location = new System.Drawing.Point(0, 0);
            this.tbContent.MaxLength = 0;
            this.tbContent.Multiline = true;
            this.tbContent.Name = "tbContent";
            this.tbContent.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbContent.Size = new System.Drawing.Size(784, 518);
            this.tbContent.TabIndex = 0;
            this.tbContent.WordWrap = false;
            // 
            // FormWebBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(2, 138, 190);
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(784, 560);
            this.Controls.Add(this.tbContent);
            this.Controls.Add(this.pnFooter);
            this.MinimumSize = new System.Drawing.Size(320, 240);
            this.Name = "FormWebBrowser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormWebBrowser";
            this.Load += new System.EventHandler(this.FormWebBrowser_Load);
            this.ResizeEnd += new System.EventHandler(this.FormWebBrowser_ResizeEnd);
            this.LocationChanged += new System.EventHandler(this.FormWebBrowser_LocationChanged);
            this.pnFooter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Windows Designer generated code
    }
}
