/*
 * Shows a PDF document's information entries (title, subject, author, creator, keywords and
 * producer) as label and text-box pairs, and copies values between the boxes and the document.
 * UpdateData reads or writes each entry by evaluating its name on m_pdf.Document as an
 * IacAttribute. The Load handler marks the tab as loaded and, when a document is attached, fills
 * the boxes from it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ACPDFCREACTIVEX;
namespace PDFCreactiveDoc.Net
{
	public class acDocSettingsTab1Info : acDocSettingsTab
	{
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.TextBox textBoxTitle;
		private System.Windows.Forms.TextBox textBoxSubject;
		private System.Windows.Forms.Label labelSubject;
		private System.Windows.Forms.TextBox textBoxAuthor;
		private System.Windows.Forms.Label labelAuthor;
		private System.Windows.Forms.TextBox textBoxCreator;
		private System.Windows.Forms.Label labelCreator;
		private System.Windows.Forms.TextBox textBoxKeywords;
		private System.Windows.Forms.Label labelKeywords;
		private System.Windows.Forms.TextBox textBoxProducer;
		private System.Windows.Forms.Label labelProducer;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public acDocSettingsTab1Info()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.labelTitle = new System.Windows.Forms.Label();
			this.textBoxTitle = new System.Windows.Forms.TextBox();
			this.textBoxSubject = new System.Windows.Forms.TextBox();
			this.labelSubject = new System.Windows.Forms.Label();
			this.textBoxAuthor = new System.Windows.Forms.TextBox();
			this.labelAuthor = new System.Windows.Forms.Label();
			this.textBoxCreator = new System.Windows.Forms.TextBox();
			this.labelCreator = new System.Windows.Forms.Label();
			this.textBoxKeywords = new System.Windows.Forms.TextBox();
			this.labelKeywords = new System.Windows.Forms.Label();
			this.textBoxProducer = new System.Windows.Forms.TextBox();
			this.labelProducer = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labelTitle
			// 
			this.labelTitle.Location = new System.Drawing.Point(8, 8);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(72, 23);
			this.labelTitle.TabIndex = 0;
			this.labelTitle.Text = "Title";
			// 
			// textBoxTitle
			// 
			this.textBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxTitle.Location = new System.Drawing.Point(96, 8);
			this.textBoxTitle.Name = "textBoxTitle";
			this.textBoxTitle.Size = new System.Drawing.Size(272, 21);
			this.textBoxTitle.TabIndex = 1;
			// 
			// textBoxSubject
			// 
			this.textBoxSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSubject.Location = new System.Drawing.Point(96, 38);
			this.textBoxSubject.Name = "textBoxSubject";
			this.textBoxSubject.Size = new System.Drawing.Size(272, 21);
			this.textBoxSubject.TabIndex = 3;
			// 
			// labelSubject
			// 
			this.labelSubject.Location = new System.Drawing.Point(8, 38);
			this.labelSubject.Name = "labelSubject";
			this.labelSubject.Size = new System.Drawing.Size(72, 23);
			this.labelSubject.TabIndex = 2;
			this.labelSubject.Text = "Subject";
			// 
			// textBoxAuthor
			// 
			this.textBoxAuthor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxAuthor.Location = new System.Drawing.Point(96, 68);
			this.textBoxAuthor.Name = "textBoxAuthor";
			this.textBoxAuthor.Size = new System.Drawing.Size(272, 21);
			this.textBoxAuthor.TabIndex = 5;
			// 
			// labelAuthor
			// 
			this.labelAuthor.Location = new System.Drawing.Point(8, 68);
			this.labelAuthor.Name = "labelAuthor";
			this.labelAuthor.Size = new System.Drawing.Size(72, 23);
			this.labelAuthor.TabIndex = 4;
			this.labelAuthor.Text = "Author";
			// 
			// textBoxCreator
			// 
			this.textBoxCreator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxCreator.Location = new System.Drawing.Point(96, 98);
			this.textBoxCreator.Name = "textBoxCreator";
			this.textBoxCreator.Size = new System.Drawing.Size(272, 21);
			this.textBoxCreator.TabIndex = 7;
			// 
			// labelCreator
			// 
			this.labelCreator.Location = new System.Drawing.Point(8, 98);
			this.labelCreator.Name = "labelCreator";
			this.labelCreator.Size = new System.Drawing.Size(72, 23);
			this.labelCreator.TabIndex = 6;
			this.labelCreator.Text = "Creator";
			// 
			// textBoxKeywords
			// 
			this.textBoxKeywords.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxKeywords.Location = new System.Drawing.Point(96, 128);
			this.textBoxKeywords.Name = "textBoxKeywords";
			this.textBoxKeywords.Size = new System.Drawing.Size(272, 21);
			this.textBoxKeywords.TabIndex = 9;
			// 
			// labelKeywords
			// 
			this.labelKeywords.Location = new System.Drawing.Point(8, 128);
			this.labelKeywords.Name = "labelKeywords";
			this.labelKeywords.Size = new System.Drawing.Size(72, 23);
			this.labelKeywords.TabIndex = 8;
			this.labelKeywords.Text = "Keywords";
			// 
			// textBoxProducer
			// 
			this.textBoxProducer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxProducer.Location = new System.Drawing.Point(96, 158);
			this.textBoxProducer.Name = "textBoxProducer";
			this.textBoxProducer.ReadOnly = true;
			this.textBoxProducer.Size = new System.Drawing.Size(272, 21);
			this.textBoxProducer.TabIndex = 11;
			// 
			// labelProducer
			// 
			this.labelProducer.Location = new System.Drawing.Point(8, 158);
			this.labelProducer.Name = "labelProducer";
			this.labelProducer.Size = new System.Drawing.Size(72, 23);
			this.labelProducer.TabIndex = 10;
			this.labelProducer.Text = "Producer";
			// 
			// acDocSettingsTab1Info
			// 
			this.Controls.Add(this.textBoxProducer);
			this.Controls.Add(this.labelProducer);
			this.Controls.Add(this.textBoxKeywords);
			this.Controls.Add(this.labelKeywords);
			this.Controls.Add(this.textBoxCreator);
			this.Controls.Add(this.labelCreator);
			this.Controls.Add(this.textBoxAuthor);
			this.Controls.Add(this.labelAuthor);
			this.Controls.Add(this.textBoxSubject);
			this.Controls.Add(this.labelSubject);
			this.Controls.Add(this.textBoxTitle);
			this.Controls.Add(this.labelTitle);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "acDocSettingsTab1Info";
			this.Size = new System.Drawing.Size(376, 200);
			this.Load += new System.EventHandler(this.acDocSettingsTab1Info_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// With true, copies the five editable boxes into the document. Producer is never written,
		/// which matches its read-only box. With false, fills all six boxes and turns a null
		/// attribute value into an empty string. This tab always returns true, while the security
		/// tab can refuse a write. m_pdf must not be null here, because its Document is read
		/// without a check.
		/// </summary>
		public override bool UpdateData(bool bFromControlToData)
		{
			IacObject doc = (IacObject)m_pdf.Document;
			IacAttribute attr;

			if (bFromControlToData)
			{
				/* Update PDF Dociment Information */
				attr = (IacAttribute)doc.get_Evaluate("Title");
				attr.Value = textBoxTitle.Text;

				attr = (IacAttribute)doc.get_Evaluate("Subject");
				attr.Value = textBoxSubject.Text;

				attr = (IacAttribute)doc.get_Evaluate("Author");
				attr.Value = textBoxAuthor.Text;

				attr = (IacAttribute)doc.get_Evaluate("Creator");
				attr.Value = textBoxCreator.Text;

				attr = (IacAttribute)doc.get_Evaluate("Keywords");
				attr.Value = textBoxKeywords.Text;
			}
			else
			{
				/* update the control from the document */
				attr = (IacAttribute)doc.get_Evaluate("Title");
				textBoxTitle.Text		= attr.Value != null ? attr.Value.ToString() : "";

				attr = (IacAttribute)doc.get_Evaluate("Subject");
				textBoxSubject.Text		= attr.Value != null ? attr.Value.ToString() : "";

				attr = (IacAttribute)doc.get_Evaluate("Author");
				textBoxAuthor.Text		= attr.Value != null ? attr.Value.ToString() : "";

				attr = (IacAttribute)doc.get_Evaluate("Creator");
				textBoxCreator.Text		= attr.Value != null ? attr.Value.ToString() : "";

				attr = (IacAttribute)doc.get_Evaluate("Keywords");
				textBoxKeywords.Text	= attr.Value != null ? attr.Value.ToString() : "";

				attr = (IacAttribute)doc.get_Evaluate("Producer");
				textBoxProducer.Text	= attr.Value != null ? attr.Value.ToString() : "";
			}
			return true; // no error
		}

		/// <summary>
		/// m_formLoaded is set before the null check, so the tab counts as loaded even when no
		/// document is attached yet. In that case the boxes stay empty.
		/// </summary>
		private void acDocSettingsTab1Info_Load(object sender, System.EventArgs e)
		{
			m_formLoaded = true;
			if (m_pdf == null)
				return;
			UpdateData(false);
		}
	}
}
