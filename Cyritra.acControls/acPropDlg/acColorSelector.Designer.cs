namespace Cyritra.acPropDlg
{
    partial class acColorSelector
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
            this.facColorSelectButton = new Cyritra.acPropDlg.acColorSelectButton();
            this.SuspendLayout();
            // 
            // fLabel
            // 
            this.fLabel.Location = new System.Drawing.Point(0, 8);
            this.fLabel.Name = "fLabel";
            this.fLabel.Size = new System.Drawing.Size(28, 15);
            this.fLabel.TabIndex = 1;
            this.fLabel.Text = "label";
            // 
            // facColorSelectButton
            // 
            this.facColorSelectButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.facColorSelectButton.ButtonMode = Cyritra.acControls.ButtonMode.Normal;
            this.facColorSelectButton.ButtonState = System.Windows.Forms.ButtonState.Normal;
            this.facColorSelectButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.facColorSelectButton.HintText = null;
            this.facColorSelectButton.ImageDown = global::Cyritra.acControls.Properties.Resources.ColourPicker_click1;
            this.facColorSelectButton.ImagePadding = new System.Windows.Forms.Padding(0);
            this.facColorSelectButton.ImagePosition = Cyritra.acControls.EItemAlign.Center;
            this.facColorSelectButton.ImageUp = global::Cyritra.acControls.Properties.Resources.ColourPicker_normal1;
            this.facColorSelectButton.Location = new System.Drawing.Point(137, 4);
            this.facColorSelectButton.Margin = new System.Windows.Forms.Padding(0);
            this.facColorSelectButton.MouseHoverImage = global::Cyritra.acControls.Properties.Resources.ColourPicker_hover1;
            this.facColorSelectButton.Name = "facColorSelectButton";
            this.facColorSelectButton.PaintBorders = false;
            this.facColorSelectButton.Position = new System.Drawing.Point(137, 4);
            this.facColorSelectButton.ReadOnly = true;
            this.facColorSelectButton.Size = new System.Drawing.Size(69, 19);
            this.facColorSelectButton.StretchToImageSize = false;
            this.facColorSelectButton.TabIndex = 0;
            this.facColorSelectButton.TextPadding = new System.Windows.Forms.Padding(0);
            this.facColorSelectButton.TextPosition = Cyritra.acControls.EItemAlign.Center;
            this.facColorSelectButton.Transparent = true;
            this.facColorSelectButton.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // acColorSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fLabel);
            this.Controls.Add(this.facColorSelectButton);
            this.Name = "acColorSelector";
            this.Position = new System.Drawing.Point(15, 15);
            this.Size = new System.Drawing.Size(210, 30);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private acColorSelectButton facColorSelectButton;
        private Cyritra.acControls.acLabel fLabel;
    }
}
