/*
 * A PictureBox that implements IHasImage. Painting is left entirely to the base class, and the
 * interface hands out the box's own Image.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Cyritra.acControls
{
    public class acPictureBox : System.Windows.Forms.PictureBox, IHasImage
    {
        private System.ComponentModel.IContainer components;

        public acPictureBox()
        {
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #region IHasImage Members

        /// <summary>
        /// Explicit implementation, so the image is reachable only through an IHasImage reference,
        /// and it returns the inherited PictureBox.Image.
        /// </summary>
        Image IHasImage.Image
        {
            get 
            {
                return this.Image;
            }
        }

        #endregion
    }
}
