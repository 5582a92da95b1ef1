using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Cyritra.acControls
{
	/// <summary>
	/// Draws both button states as gradient bitmaps sized to the control. They are rebuilt on every
	/// colour, direction or size change, once the control is at least 2 pixels wide and high.
	/// </summary>
	public class acGradientButton : acButton
	{
		#region Members
		protected Color fPushedColor1;
		protected Color fPushedColor2;
		protected Color fNormalColor1;
		protected Color fNormalColor2;
		protected GradientDirection fGradientDirection;
		#endregion

		public acGradientButton() : base()
		{
			fPaintBorders = false;
			fDrawGraphics = true;
		}

		/// <summary>
		/// The gradient bitmap covers the whole control, so it is always drawn from the origin.
		/// </summary>
		protected override Point GetImagePosition(Image aImage)
		{
			return new Point(0, 0);
		}

		#region Properties

		public Color PushedColor1
		{
			get
			{
				return fPushedColor1;
			}
			set
			{
				fPushedColor1 = value;
				UpdatePushedGradient();
			}
		}

		public Color PushedColor2
		{
			get
			{
				return fPushedColor2;
			}
			set
			{
				fPushedColor2 = value;
				UpdatePushedGradient();
			}
		}

		public Color NormalColor1
		{
			get
			{
				return fNormalColor1;
			}
			set
			{
				fNormalColor1 = value;
				UpdateNormalGradient();
			}
		}

		public Color NormalColor2
		{
			get
			{
				return fNormalColor2;
			}
			set
			{
				fNormalColor2 = value;
				UpdateNormalGradient();
			}
		}

		public GradientDirection GradientDirection
		{
			get
			{
				return fGradientDirection;
			}
			set
			{
				fGradientDirection = value;
				UpdateGradients();
			}
		}
		#endregion

		#region Event handlers
		/// <summary>
		/// The state bitmaps are created at the current size, so they must be rebuilt whenever the
		/// size changes.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			UpdateGradients();

			base.OnResize(e);
		}
		#endregion

		#region Graphics related code


		private void UpdateGradients()
		{
			UpdatePushedGradient();
			UpdateNormalGradient();
		}



		private void DrawGradient(Image aImage, Color aColor1, Color aColor2, GradientDirection aGradientDirection)
		{
			Graphics lDestGraphics;
			lDestGraphics = Graphics.FromImage(aImage);
			// The gradient spans Width-1 by Height-1 while the fill covers the client area.
			// Example: a 75x50 button gets a 74x49 gradient rectangle. Each size is kept at least
			// 1, because LinearGradientBrush rejects a zero-sized rectangle.
			LinearGradientBrush lGrBrush = new LinearGradientBrush(
					new Rectangle(0, 0, Math.Max(1, Width - 1), Math.Max(1, Height - 1)), aColor1, aColor2,
					(aGradientDirection == GradientDirection.Vertical) ?
					  LinearGradientMode.Vertical : LinearGradientMode.Horizontal);

			lDestGraphics.FillRectangle(lGrBrush, ClientRectangle);
			lDestGraphics.Dispose();
		}


		private void UpdatePushedGradient()
		{
			if (Width < 2 || Height < 2)
				return;
			fDrawGraphics = true;
			fImageDown = new Bitmap(Width, Height);
			DrawGradient(fImageDown, this.PushedColor1, this.PushedColor2, this.GradientDirection);
		}

		private void UpdateNormalGradient()
		{
			if (Width < 2 || Height < 2)
				return;
			fDrawGraphics = true;
			fImageUp = new Bitmap(Width, Height);
			DrawGradient(fImageUp, this.NormalColor1, this.NormalColor2, this.GradientDirection);
		}
		#endregion
	}
}
