/*
 * A plain Panel subclass that owns a component container: InitializeComponent creates it, and
 * Dispose(true) releases it before the base panel is disposed.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Cyritra.acControls
{
    public class acPDFCreactiveDocPanel : System.Windows.Forms.Panel
    {
        private System.ComponentModel.IContainer components;

        public acPDFCreactiveDocPanel()
        {
            InitializeComponent();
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
