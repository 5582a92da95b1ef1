/*
 * Edits a font-valued attribute as a property-editor control. Init reads the attribute's string,
 * parses it into fValue and shows that font on the button. A click on the button opens a
 * FontDialog; on OK the chosen font is written back to the attribute as a string and
 * ChangeAttributeValue is raised. CancelEdition restores the string captured by Init. The string
 * form is "name,size,weight,italic,underline," and if a PDFCreactiveX object was supplied
 * beforehand, the stored name is replaced by that font's BaseName.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using ACPDFCREACTIVEX;
using Cyritra.acControls.Properties;

namespace Cyritra.acPropDlg
{
	public class acFontSelector : acUserControl, IacFontEditor, IacPropertyEditor
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.fbSelectFont = new Cyritra.acControls.acImageButton();
			this.fLabel = new Cyritra.acControls.acLabel();
			this.SuspendLayout();
			// 
			// fbSelectFont
			// 
			this.fbSelectFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.fbSelectFont.ButtonMode = Cyritra.acControls.ButtonMode.Normal;
			this.fbSelectFont.ButtonState = System.Windows.Forms.ButtonState.Normal;
			this.fbSelectFont.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fbSelectFont.ForeColor = System.Drawing.Color.White;
			this.fbSelectFont.HintText = null;
			this.fbSelectFont.ImageDown = acControls.Properties.Resources.TextFont_click1;
			this.fbSelectFont.ImagePadding = new System.Windows.Forms.Padding(0);
			this.fbSelectFont.ImagePosition = acControls.EItemAlign.Center;
			this.fbSelectFont.ImageUp = acControls.Properties.Resources.TextFont_normal1;
			this.fbSelectFont.Location = new System.Drawing.Point(135, 3);
			this.fbSelectFont.MouseHoverImage = acControls.Properties.Resources.TextFont_hover1;
			this.fbSelectFont.Name = "fbSelectFont";
			this.fbSelectFont.PaintBorders = false;
			this.fbSelectFont.Size = new System.Drawing.Size(75, 50);
			this.fbSelectFont.StretchToImageSize = false;
			this.fbSelectFont.TabIndex = 1;
			this.fbSelectFont.Text = "AaBb";
			this.fbSelectFont.TextPadding = new System.Windows.Forms.Padding(0);
			this.fbSelectFont.TextPosition = acControls.EItemAlign.Center;
			this.fbSelectFont.Transparent = true;
			this.fbSelectFont.TransparentColor = System.Drawing.Color.Fuchsia;
			this.fbSelectFont.Click += new System.EventHandler(this.fbSelectFont_Click);
			// 
			// fLabel
			// 
			this.fLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fLabel.Location = new System.Drawing.Point(0, 9);
			this.fLabel.Name = "fLabel";
			this.fLabel.Size = new System.Drawing.Size(49, 16);
			this.fLabel.TabIndex = 2;
			this.fLabel.Text = "Aa Bb Cc";
			// 
			// acFontSelector
			// 
			this.Controls.Add(this.fbSelectFont);
			this.Controls.Add(this.fLabel);
			this.Name = "acFontSelector";
			base.Position = new System.Drawing.Point(15, 15);
			this.Size = new System.Drawing.Size(210, 60);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#region Properties
		/// <summary>
		/// Text is the caption of the inner label, not of this control.
		/// </summary>
		public override string Text
		{
			get
			{
				return fLabel.Text;
			}
			set
			{
				fLabel.Text = value;
			}
		}

		public Font Value
		{
			get
			{
				return fValue;
			}
			set
			{
				fValue = value;
				UpdateControls();
			}
		}
		#endregion
		#region Methods

		private void UpdateControls()
		{
		}

		public void CancelEdition()
		{
			// Needs a prior Init, which sets facAttribute and fInitialValue; the event is raised
			// so listeners also see the restored value.
			facAttribute.Value = fInitialValue;
			ParseStrToFont(fInitialValue, out fValue);
			fbSelectFont.Font = fValue;
			if (ChangeAttributeValue != null)
				ChangeAttributeValue(facAttribute);
		}

		public void Init(acAttribute aacAttribute, bool aReadOnly, double aMinValue, double aMaxValue)
		{
			fReadOnly = aReadOnly;
			facAttribute = aacAttribute;

			// A null attribute value becomes an empty string, which ParseStrToFont rejects,
			// leaving fValue null.
			if (aacAttribute.Value != null)
			  fInitialValue = aacAttribute.Value.ToString();
			else
			  fInitialValue = "";
			ParseStrToFont(fInitialValue, out fValue);
			fbSelectFont.Font = fValue;
			
			fbSelectFont.Enabled = !fReadOnly;
		}

		private void fbSelectFont_Click(object sender, System.EventArgs e)
		{
			// The dialog opens on the current font; when the user cancels, nothing changes.
			fFontDialog.Font = fValue;
			if (fFontDialog.ShowDialog() == DialogResult.OK)
			{
				fValue = fFontDialog.Font;
				string lFontString;
				if (ParseFontToStr(fValue, out lFontString))
				{
					fbSelectFont.Font = fValue;
					facAttribute.Value = lFontString;
					if (ChangeAttributeValue != null)
						ChangeAttributeValue(facAttribute);

				}
			}
		}

		public PDFCreactiveX PDFCreactiveX
		{
			set
			{
				fPDFCreactiveX = value;
			}
		}

		/// <summary>
		/// Example: a bold, non-italic, underlined 12-point Arial gives "Arial,12,700,0,1,". The
		/// invariant culture keeps a size such as 8.25 written with a point on any locale. Returns
		/// false, with an empty string, only for a null font.
		/// </summary>
		private bool ParseFontToStr(Font aFont, out string aFontString)
		{
			aFontString = "";
			string lStrBool = "";
			if (aFont == null) return false;

			aFontString = aFont.Name + ",";
			aFontString = aFontString + Convert.ToString(aFont.Size, CultureInfo.InvariantCulture) + ",";

			lStrBool = (aFont.Bold == true) ? "700" : "400";
			aFontString = aFontString + lStrBool + ",";

			lStrBool = (aFont.Italic == true) ? "1" : "0";
			aFontString = aFontString + lStrBool + ",";

			lStrBool = (aFont.Underline == true) ? "1" : "0";
			aFontString = aFontString + lStrBool + ",";
			return true;
		}

		private bool ParseStrToFont(string aFontString, out Font aFont)
		{
			string[] lValues;
			aFont = null;

			// Splitting the trailing-comma form gives six fields and only the first five are read,
			// so the final empty field is ignored; a string with fewer than five fields throws
			// during the indexing below.
			if (aFontString.Length == 0) return false;

			lValues = aFontString.Split(",".ToCharArray());
			string lName = lValues[0];
			string lBaseName;
			try
			{
				IacObject lFontObj = null;
				// The lookup happens only if the PDFCreactiveX setter ran first; any exception is
				// printed to debug output and the name from the string is kept.
				if (fPDFCreactiveX != null)
					lFontObj = fPDFCreactiveX.GetFontByName(lName);
				if (lFontObj != null)
				{
					IacAttribute lAttributeFontBaseName = lFontObj.get_Evaluate("BaseName") as IacAttribute;
					lBaseName = (string)lAttributeFontBaseName.Value;
					if (lBaseName.Length > 0)
						lName = lBaseName;
				}
			}
			catch (Exception x)
			{
				Debug.Print(x.Message);
			}

			float lSize = Convert.ToSingle(lValues[1], CultureInfo.InvariantCulture);

			// Any weight of 700 or more counts as bold, so 600 stays regular; italic and underline
			// are on only for exactly 1.
			bool lBold = (Convert.ToInt32(lValues[2]) < 700) ? false : true;
			bool lItalic = (Convert.ToInt32(lValues[3]) == 1) ? true : false;
			bool lUnderline = (Convert.ToInt32(lValues[4]) == 1) ? true : false;

			FontStyle lFontStyle = FontStyle.Regular;
			if (lBold)
				lFontStyle = lFontStyle | FontStyle.Bold;

			if (lItalic)
				lFontStyle = lFontStyle | FontStyle.Italic;

			if (lUnderline)
				lFontStyle = lFontStyle | FontStyle.Underline;

			aFont = new Font(lName, lSize, lFontStyle);
			return true;
		}
		#endregion
		#region Members
		bool fReadOnly;
		string fInitialValue;
		acAttribute facAttribute;
		private FontDialog fFontDialog;
		private Cyritra.acControls.acImageButton fbSelectFont;
		private Cyritra.acControls.acLabel fLabel;
		public Font fValue;
		private PDFCreactiveX fPDFCreactiveX;


		#endregion

		public acFontSelector()
		{
			InitializeComponent();

			fFontDialog = new FontDialog();
		}

		#region IacFontEditor Members

		public event OnChangeAttributeValue ChangeAttributeValue;

		#endregion

		#region IacPropertyEditor Members

		bool IacPropertyEditor.Visible
		{
			get
			{
				return this.Visible;
			}
			set
			{
				this.Visible = value;
			}
		}

		System.Drawing.Size IacPropertyEditor.Size
		{
			get
			{
				return this.Size;
			}
			set
			{
				this.Size = value;
			}
		}

		int IacPropertyEditor.Width
		{
			get
			{
				return this.Width;
			}
			set
			{
				this.Width = value;
			}
		}

		int IacPropertyEditor.Height
		{
			get
			{
				return this.Height;
			}
			set
			{
				this.Height = value;
			}
		}

		int IacPropertyEditor.Top
		{
			get
			{
				return this.Top;
			}
			set
			{
				this.Top = value;
			}
		}

		int IacPropertyEditor.Left
		{
			get
			{
				return this.Left;
			}
			set
			{
				this.Left = value;
			}
		}

		Control IacPropertyEditor.Parent
		{
			get
			{
				return this.Parent;
			}
			set
			{
				this.Parent = value;
			}
		}


		#endregion


	}
}
