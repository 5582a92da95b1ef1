/*
 * A drop-down menu strip with its own component container: the constructor creates the container,
 * and Dispose(true) releases it before base disposal. Painting defers to ToolStripDropDownMenu.
 */
using System.Windows.Forms;
using System.ComponentModel;


namespace Cyritra.acControls
{
    public class acPopUpMenu : ToolStripDropDownMenu
    {
        private System.ComponentModel.IContainer components;

        public acPopUpMenu()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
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
            this.components = new System.ComponentModel.Container();
        }
    }
}
