namespace Cyritra.acPropDlg
{
    partial class acSliderStd
    {
        /// <summary>Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.NumericUpDown fNumericUpDown;
        private Cyritra.acControls.acTrackBar fTrackBar;
        private Cyritra.acControls.acLabel fLabel;

        /// <summary>Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.fLabel = new Cyritra.acControls.acLabel();
            this.fTrackBar = new Cyritra.acControls.acTrackBar();
            this.fNumericUpDown = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.fNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // fLabel
            // 
            this.fLabel.Location = new System.Drawing.Point(0, 3);
            this.fLabel.Name = "fLabel";
            this.fLabel.Size = new System.Drawing.Size(35, 15);
            this.fLabel.TabIndex = 2;
            this.fLabel.Text = "label1";
            // 
            // fTrackBar
            // 
            this.fTrackBar.ActivatedImage = null;
            this.fTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fTrackBar.BackgroundImage = Cyritra.acControls.Properties.Resources.Slider_bar_Mod4_Trans_96x11;
            this.fTrackBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.fTrackBar.HintText = null;
            this.fTrackBar.Location = new System.Drawing.Point(32, 24);
            this.fTrackBar.MaxValue = 1;
            this.fTrackBar.MinValue = 0;
            this.fTrackBar.MouseHoverImage = Cyritra.acControls.Properties.Resources._03_Zoom_ball;
            this.fTrackBar.Name = "fTrackBar";
            this.fTrackBar.Position = 0;
            this.fTrackBar.ScaleType = Cyritra.acControls.ScaleType.Linear;
            this.fTrackBar.Size = new System.Drawing.Size(100, 11);
            this.fTrackBar.TabIndex = 1;
            this.fTrackBar.ThumbImage = Cyritra.acControls.Properties.Resources._03_Zoom_ball;
            this.fTrackBar.Transparent = true;
            this.fTrackBar.TransparentColor = System.Drawing.Color.Fuchsia;
            this.fTrackBar.PositionChanged += new System.EventHandler(this.fTrackBar_PositionChanged);
            // 
            // fNumericUpDown
            // 
            this.fNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fNumericUpDown.Location = new System.Drawing.Point(155, 19);
            this.fNumericUpDown.Name = "fNumericUpDown";
            this.fNumericUpDown.Size = new System.Drawing.Size(55, 21);
            this.fNumericUpDown.TabIndex = 0;
            this.fNumericUpDown.ValueChanged += new System.EventHandler(this.fNumericUpDown_ValueChanged);
            // 
            // acSliderStd
            // 
            this.Controls.Add(this.fLabel);
            this.Controls.Add(this.fTrackBar);
            this.Controls.Add(this.fNumericUpDown);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "acSliderStd";
            this.Position = new System.Drawing.Point(15, 15);
            this.Size = new System.Drawing.Size(210, 47);
            ((System.ComponentModel.ISupportInitialize)(this.fNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
