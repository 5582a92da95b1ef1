/*
 * Displays a given text read-only under a given title in a resizable window that fills with a
 * RichTextBox. The window's size and position are written to its own settings as it moves or is
 * resized, and they are restored on load.
 */
#region

using PDFCreactiveDocPlugin_Datatract.Properties;
using System;
using System.Windows.Forms;

#endregion

namespace PDFCreactiveDocPlugin_Datatract
{
    /// <summary>
    /// Shows a text in a window of its own, read only. Only Helper.RestoreSizeAndLocation names
    /// it; its size and place are kept in the FormRichTextBox settings.
    /// </summary>
    public class FormRichTextBox : Form
    {
        public FormRichTextBox(string title, string text)
        {
            InitializeComponent();

            Text = title;
            rtbText.Text = text;
        }

        private void FormRichTextBox_Load(object sender, EventArgs e)
        {
            // StartPosition is Manual, so the window opens where the restored settings place it.
            Helper.RestoreSizeAndLocation(this);
        }

        private void FormRichTextBox_LocationChanged(object sender, EventArgs e)
        {
            // Held in memory only; this form does not save the settings.
            Settings.Default.FormRichTextBoxLocation = Location;
        }

        private void FormRichTextBox_ResizeEnd(object sender, EventArgs e)
        {
            Settings.Default.FormRichTextBoxSize = Size;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RichTextBox rtbText;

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
            this.rtbText = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // rtbText
            // 
            this.rtbText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbText.Location = new System.Drawing.Point(0, 0);
            this.rtbText.Name = "rtbText";
            this.rtbText.ReadOnly = true;
            this.rtbText.Size = new System.Drawing.Size(584, 461);
            this.rtbText.TabIndex = 0;
            // 
            // FormRichTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.Controls.Add(this.rtbText);
            this.Name = "FormRichTextBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormRichTextBox";
            this.Load += new System.EventHandler(this.FormRichTextBox_Load);
            this.ResizeEnd += new System.EventHandler(this.FormRichTextBox_ResizeEnd);
            this.LocationChanged += new System.EventHandler(this.FormRichTextBox_LocationChanged);
            this.ResumeLayout(false);
        }

        #endregion Windows Designer generated code
    }
}
