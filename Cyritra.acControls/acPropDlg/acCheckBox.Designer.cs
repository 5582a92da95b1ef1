namespace Cyritra.acPropDlg
{
    partial class acCheckBox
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
            this.facLabel = new Cyritra.acControls.acLabel();
            this.fCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // facLabel
            // 
            this.facLabel.Location = new System.Drawing.Point(16, 0);
            this.facLabel.Name = "facLabel";
            this.facLabel.Size = new System.Drawing.Size(47, 15);
            this.facLabel.TabIndex = 0;
            this.facLabel.Text = "facLabel";
            // 
            // fCheckBox
            // 
            this.fCheckBox.Location = new System.Drawing.Point(0, 0);
            this.fCheckBox.Name = "fCheckBox";
            this.fCheckBox.Size = new System.Drawing.Size(13, 13);
            this.fCheckBox.TabIndex = 1;
            this.fCheckBox.UseVisualStyleBackColor = true;
            // 
            // acCheckBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fCheckBox);
            this.Controls.Add(this.facLabel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "acCheckBox";
            this.Position = new System.Drawing.Point(15, 15);
            this.Size = new System.Drawing.Size(200, 15);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Cyritra.acControls.acLabel facLabel;
        private System.Windows.Forms.CheckBox fCheckBox;
    }
}
