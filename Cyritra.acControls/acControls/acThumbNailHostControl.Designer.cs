namespace Cyritra.acControls
{
    public class acThumbnailHostControl : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private AxACPDFCREXTLib.AxacThumbnailCtrl m_thumbnailCtrl;

        public acThumbnailHostControl()
        {
            InitializeComponent();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(acThumbnailHostControl));
            this.m_thumbnailCtrl = new AxACPDFCREXTLib.AxacThumbnailCtrl();
            ((System.ComponentModel.ISupportInitialize)(this.m_thumbnailCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // m_thumbnailCtrl
            // 
            this.m_thumbnailCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_thumbnailCtrl.Enabled = true;
            this.m_thumbnailCtrl.Location = new System.Drawing.Point(0, 0);
            this.m_thumbnailCtrl.Name = "ThumbnailCtrl";
            this.m_thumbnailCtrl.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("m_thumbnailCtrl.OcxState")));
            this.m_thumbnailCtrl.Size = new System.Drawing.Size(350, 318);
            this.m_thumbnailCtrl.TabIndex = 0;
            // 
            // acThumbnailHostControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_thumbnailCtrl);
            this.Name = "acThumbnailHostControl";
            this.Size = new System.Drawing.Size(350, 318);
            ((System.ComponentModel.ISupportInitialize)(this.m_thumbnailCtrl)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
