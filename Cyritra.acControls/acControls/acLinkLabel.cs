/*
 * Works as a hyperlink-style label. It paints its text underlined over either the parent's image
 * slice or BackColor, and shows a hand cursor while the mouse is over it. A click passes TargetUrl
 * to Process.Start and switches the text to VisitedColor. The visited state lives only in this
 * instance and starts false.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace Cyritra.acControls
{
	/// <summary>
	/// Summary description for acLinkLabel.
	/// </summary>
	public class acLinkLabel : Control
	{
		public acLinkLabel()
		{
			// Blue is the starting link colour; any later ForeColor assignment overrides it.
			this.ForeColor = Color.Blue;
			InitializeComponent();
		}

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#region acLinkLabel Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion

		/// <summary>
		/// Text colour used once a click has launched the link.
		/// </summary>
		private Color fVisitedColor = Color.Maroon;
		private string fTargetUrl = "";
		private IContainer components;
		private Cursor fLastCursor;
		private bool fVisited;


		protected override void OnForeColorChanged(EventArgs e)
		{
			base.OnForeColorChanged(e);
			Refresh();

		}

		protected override void OnMouseEnter(EventArgs e)
		{
			// The cursor in place on entry is kept so OnMouseLeave can put it back.
			fLastCursor = this.Cursor;
			this.Cursor = Cursors.Hand;

			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			// Restores only if the cursor is still the hand, so a cursor set by other code during
			// the hover is kept.
			if (this.Cursor == Cursors.Hand)
				this.Cursor = fLastCursor;

			base.OnMouseLeave(e);
		}

		protected override void OnPaint(PaintEventArgs pe)
		{

			Bitmap lBitmap;
			Graphics lDestGraphics;
			lBitmap = new Bitmap(ClientSize.Width, ClientSize.Height);
			lDestGraphics = Graphics.FromImage(lBitmap);
			if (Parent is IHasImage)
			{
				IHasImage lImageContainer = Parent as IHasImage;
				if (lImageContainer.Image != null)
				{
					lDestGraphics.DrawImage(lImageContainer.Image,
						new Rectangle(0, 0, Width, Height),
						new Rectangle(Left, Top, Width, Height), System.Drawing.GraphicsUnit.Pixel);
				}
				else
				{
					Brush lBrush = new SolidBrush((this.BackColor));
					Rectangle lRectangle = new Rectangle(0, 0, this.Width, this.Height);
					lDestGraphics.FillRectangle(lBrush, lRectangle);
				}
			}
			else
			{
				Brush lBrush = new SolidBrush((this.BackColor));
				Rectangle lRectangle = new Rectangle(0, 0, this.Width, this.Height);
				lDestGraphics.FillRectangle(lBrush, lRectangle);
			}


			// Unlike acLabel, the underline comes from the font style itself, so it follows the
			// text and takes the text's colour.
			Font lUnderlineFont = new Font(Font.Name, Font.Size, FontStyle.Underline);

			SmoothingMode lSavedSmoothingMode;
			lSavedSmoothingMode = lDestGraphics.SmoothingMode;
			lDestGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			if (fVisited)
			{
				lDestGraphics.DrawString(Text, lUnderlineFont,
					new SolidBrush(this.VisitedColor), new Point(0, 0));
			}
			else
			{
				lDestGraphics.DrawString(Text, lUnderlineFont,
					new SolidBrush(this.ForeColor), new Point(0, 0));
			}
			lDestGraphics.SmoothingMode = lSavedSmoothingMode;

			pe.Graphics.DrawImage(lBitmap, 0, 0);

			lDestGraphics.Dispose();
			lBitmap.Dispose();

		}

		protected override void OnClick(EventArgs e)
		{
			// Click handlers run before the link is launched. A null or empty TargetUrl makes the
			// click do nothing more, and if Process.Start throws, the label is not marked visited.
			base.OnClick(e);
			if (fTargetUrl != null && fTargetUrl != "")
			{
				System.Diagnostics.Process.Start(fTargetUrl);
				fVisited = true;
				Refresh();
			}
		}

		public Color VisitedColor
		{
			get
			{
				return fVisitedColor;
			}
			set
			{
				fVisitedColor = value;
				// Refresh repaints at once, so the new colour shows straight away if the link is
				// already visited.
				Refresh();
			}
		}

		public string TargetUrl
		{
			get
			{
				return fTargetUrl;
			}
			set
			{
				fTargetUrl = value;
			}
		}
	}
}
