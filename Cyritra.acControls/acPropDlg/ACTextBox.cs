/*
 * Edits one acAttribute as text: a label shows the caption through Text and a text box shows the
 * value through Value. Init stores the attribute and its starting text while events are off, so
 * loading the box does not write back. Afterwards each text change copies the text into the
 * attribute and raises ChangeAttributeValue. In read-only mode any change is undone by
 * CancelEdition, which restores the starting text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ACPDFCREACTIVEX;
using Cyritra.acControls;

namespace Cyritra.acPropDlg
{
	public class acTextBox : acUserControl, IacTextEditor, IacPropertyEditor
	{
		private bool fReadOnly = false;
		private acAttribute facAttribute = null;
		/// <summary>
		/// Text form of the attribute's value taken in Init; it is null when the value was null,
		/// which leaves the box empty.
		/// </summary>
		private String fInitialValue = null;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TextBox fTextBox;
		private Cyritra.acControls.acLabel fLabel;

		public event OnChangeAttributeValue ChangeAttributeValue;

		public acTextBox()
		{
			InitializeComponent();
			this.fTextBox.TextChanged += new EventHandler(fTextBox_TextChanged);
		}

		void fTextBox_TextChanged(object sender, EventArgs e)
		{
			// A read-only editor reverts the change instead of storing it, and the attribute is
			// left untouched.
			if (fReadOnly)
			{
				CancelEdition();
				return;
			}

			// Checked so that text set during Init, between DisableEvents and EnableEvents, is not
			// treated as a user edit.
			if (fEventsEnabled)
			{
				facAttribute.Value = fTextBox.Text;
				if (ChangeAttributeValue != null)
					ChangeAttributeValue(facAttribute);
			}
		}

		public String Value
		{
			get { return fTextBox.Text; }
			set { fTextBox.Text = value; }
		}

		public override Color ForeColor
		{
			get
			{
				return base.ForeColor;
			}
			set
			{
				base.ForeColor = value;
				fTextBox.ForeColor = value;
			}
		}

		public override Color BackColor
		{
			get
			{
				return base.BackColor;
			}
			set
			{
				base.BackColor = value;
				fTextBox.BackColor = value;
			}
		}

		public override String Text
		{
			get
			{
				return fLabel.Text;
			}
			set
			{
				base.Text = value;
				fLabel.Text = value; 
			}
		}

		public void CancelEdition()
		{
			fTextBox.Text = fInitialValue;
			// Read-only editors only reset the box; otherwise the attribute is reset too and
			// listeners are told.
			if (!fReadOnly)
			{
				facAttribute.Value = fInitialValue; // for most attributes, setting the text sets the value
				if (ChangeAttributeValue != null)
					ChangeAttributeValue(facAttribute);
			}
		}

		public void Init(acAttribute aacAttribute, bool aReadOnly, double aMinValue, double aMaxValue)
		{
			fReadOnly = aReadOnly;
			DisableEvents();

			facAttribute = aacAttribute;
			if (facAttribute.Value != null)
				fInitialValue = facAttribute.Value.ToString();
			else
				fInitialValue = null;
			fTextBox.Text = fInitialValue;
			// Disabling the inner box stops typing when read-only, and the revert in the
			// TextChanged handler covers text set through Value.
			fTextBox.Enabled = !fReadOnly;

			EnableEvents();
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
			this.fTextBox = new System.Windows.Forms.TextBox();
			this.fLabel = new Cyritra.acControls.acLabel();
			this.SuspendLayout();
			// 
			// fTextBox
			// 
			this.fTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)  ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.fTextBox.Location = new System.Drawing.Point(0, 17);
			this.fTextBox.Name = "fTextBox";
			this.fTextBox.Size = new System.Drawing.Size(210, 21);
			this.fTextBox.TabIndex = 0;
			// 
			// fLabel
			// 
			this.fLabel.Location = new System.Drawing.Point(0, 0);
			this.fLabel.Name = "fLabel";
			this.fLabel.Size = new System.Drawing.Size(212, 15);
			this.fLabel.TabIndex = 1;
			this.fLabel.Text = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
			// 
			// acTextBox
			// 
			this.Controls.Add(this.fLabel);
			this.Controls.Add(this.fTextBox);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "acTextBox";
			this.Position = new System.Drawing.Point(15, 15);
			this.Size = new System.Drawing.Size(210, 40);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		#region IacPropertyEditor Members

		/// <summary>
		/// These explicit members forward to the underlying Control, so the interface reaches the
		/// real visibility, layout and parent properties.
		/// </summary>
		bool IacPropertyEditor.Visible
		{
			get
			{
				return base.Visible;
			}
			set
			{
				base.Visible = value;
			}
		}

		Size IacPropertyEditor.Size
		{
			get
			{
				return base.Size;
			}
			set
			{
				base.Size = value;
			}
		}

		int IacPropertyEditor.Width
		{
			get
			{
				return base.Width;
			}
			set
			{
				base.Width = value;
			}
		}

		int IacPropertyEditor.Height
		{
			get
			{
				return base.Height;
			}
			set
			{
				base.Height = value;
			}
		}

		int IacPropertyEditor.Top
		{
			get
			{
				return base.Top;
			}
			set
			{
				base.Top = value;
			}
		}

		int IacPropertyEditor.Left
		{
			get
			{
				return base.Left;
			}
			set
			{
				base.Left = value;
			}
		}

		Control IacPropertyEditor.Parent
		{
			get
			{
				return base.Parent;
			}
			set
			{
				base.Parent = value;
			}
		}

		#endregion
	}

}
