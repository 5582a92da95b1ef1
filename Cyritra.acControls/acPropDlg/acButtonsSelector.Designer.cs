namespace Cyritra.acPropDlg
{
    partial class acButtonsSelector
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.fLabel = new Cyritra.acControls.acLabel();
            this.SuspendLayout();
            // 
            // fLabel
            // 
            this.fLabel.Location = new System.Drawing.Point(0, 6);
            this.fLabel.Name = "fLabel";
            this.fLabel.Size = new System.Drawing.Size(35, 15);
            this.fLabel.TabIndex = 0;
            this.fLabel.Text = "fLabel";
            // 
            // acButtonsSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fLabel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "acButtonsSelector";
            this.Position = new System.Drawing.Point(15, 15);
            this.Size = new System.Drawing.Size(210, 25);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Cyritra.acControls.acLabel fLabel;

    }
}
