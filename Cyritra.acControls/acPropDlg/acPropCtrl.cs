/*
 * A user control that hosts one auto-sizing acTabControl at its origin and exposes it, so
 * acPropClass.PropCtrl can take it and fill it with property tabs.
 */
using System.Windows.Forms;
using System.Drawing;
using Cyritra.acControls;

namespace Cyritra.acPropDlg
{
    public class acPropCtrl : acUserControl
    {
        private System.ComponentModel.IContainer components;
        private acTabControl facTabControl;

        public acPropCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the tab control created in InitializeComponent. It is never null once
        /// construction has finished.
        /// </summary>
        public acTabControl TabControl
        {
            get
            {
                return facTabControl;
            }            
        }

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
            this.facTabControl = new Cyritra.acControls.acTabControl();
            this.SuspendLayout();
            // 
            // facTabControl
            // 
            this.facTabControl.AutoSize = true;
            this.facTabControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.facTabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.facTabControl.ForeColor = System.Drawing.Color.White;
            this.facTabControl.GradientColor1 = System.Drawing.Color.Empty;
            this.facTabControl.GradientColor2 = System.Drawing.Color.Empty;
            this.facTabControl.Location = new System.Drawing.Point(0, 0);
            this.facTabControl.Margin = new System.Windows.Forms.Padding(0);
            this.facTabControl.Name = "facTabControl";
            this.facTabControl.Size = new System.Drawing.Size(0, 0);
            this.facTabControl.TabIndex = 0;
            // 
            // acPropCtrl
            // 
            this.Controls.Add(this.facTabControl);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "acPropCtrl";
            this.Position = new System.Drawing.Point(15, 15);
            this.Size = new System.Drawing.Size(250, 300);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
