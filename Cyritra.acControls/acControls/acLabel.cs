/*
 * Paints a text label through an off-screen bitmap. The background is the matching slice of the
 * parent's image when the parent implements IHasImage and has one, and a BackColor fill otherwise.
 * The text goes at the top-left in regular style with a one-pixel line under it, and with AutoSize
 * on, the control resizes to the measured text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Cyritra.acControls
{
	/// <summary>
	/// Simplified version of the Label Control that does not have all the
	/// restriction on the TransparentColor
	/// </summary>
	public class acLabel : Control
	{
		public acLabel()
			: base()
		{
			this.AutoSize = true;
		}

		/// <summary>
		/// Override OnPaintBackground by nothing to avoid flickering if backcolor set
		/// </summary>
		/// <param name="pevent"></param>
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			Bitmap lBitmap;
			lBitmap = new Bitmap(ClientSize.Width, ClientSize.Height);
			DrawBitmap(lBitmap);
			pe.Graphics.DrawImage(lBitmap, 0, 0);
			lBitmap.Dispose();
		}

		private void DrawBitmap(Bitmap _Bitmap)
		{
			Graphics lDestGraphics;
			lDestGraphics = Graphics.FromImage(_Bitmap);

			//either draw a bitmap channel behind or just a color
			if (Parent is IHasImage)
			{
				IHasImage lImageContainer = Parent as IHasImage;
				if (lImageContainer.Image != null)
				{
					// Copies the part of the parent image that lies under this label, so the label
					// looks transparent over that picture.
					lDestGraphics.DrawImage(lImageContainer.Image,
						new Rectangle(0, 0, Width, Height),
						new Rectangle(Left, Top, Width, Height), System.Drawing.GraphicsUnit.Pixel);
				}
				else
				{
					Brush brush = new SolidBrush(BackColor);
					Rectangle rect = new Rectangle(0, 0, Width, Height);
					lDestGraphics.FillRectangle(brush, rect);
				}
			}
			else
			{
				Brush brush = new SolidBrush(BackColor);
				Rectangle rect = new Rectangle(0, 0, Width, Height);
				lDestGraphics.FillRectangle(brush, rect);
			}

			// The Font's style is dropped, so bold or italic never shows in the drawn text.
			Font lTextFont = new Font(Font.Name, Font.Size, FontStyle.Regular);

			lDestGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			lDestGraphics.DrawString(Text, lTextFont, new SolidBrush(ForeColor), new Point(0, 0));
			Pen lPen = new Pen(acColorConstants.UNDERLINE_PEN_COLOR, 1);
			// The line sits one pixel below the font height and spans the width TextRenderer
			// measures for the text.
			lDestGraphics.DrawLine(lPen, 0, lTextFont.Height + 1, TextRenderer.MeasureText(Text, lTextFont).Width, lTextFont.Height + 1);

			lDestGraphics.Dispose();
		}

		public override string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				base.Text = value;
				if (this.AutoSize)
					AdjustSize();
			}
		}

		private void AdjustSize()
		{


			// Reading Handle creates the window handle if needed, so this also works from the
			// constructor's AutoSize assignment.
			Graphics lGr = Graphics.FromHwnd(this.Handle);
			SizeF lSizeF = lGr.MeasureString(this.Text, this.Font);
			Size lSize = lSizeF.ToSize();
			// ToSize truncates before the padding is added: a 48.7 by 13.4 measurement gives 49 by
			// 15.
			this.Width = lSize.Width + 1;
			this.Height = lSize.Height + 2;

			lGr.Dispose();
		}

		public override bool AutoSize
		{
			get
			{
				return base.AutoSize;
			}
			set
			{
				base.AutoSize = value;
				// Resizes on every assignment, including setting AutoSize to false.
				AdjustSize();
			}
		}
	}
}
