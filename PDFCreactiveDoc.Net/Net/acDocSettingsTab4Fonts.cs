/*
 * Lists the fonts of the document held in m_pdf in a three-column list (name, type, embedding),
 * and a double-click on a row lets the user change that font's embedding. Loading the tab adds the
 * columns, clears the list and fills it through UpdateData(false), which hands each font object to
 * UpdateFontInListView. That method finds or creates the row for the object and refreshes its type
 * and embedding text. The double-click handler writes the chosen embedding straight to the font's
 * Embedding attribute and then refreshes only that row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cyritra.acControls;
using AxACPDFCREACTIVEX;
using ACPDFCREACTIVEX;

namespace PDFCreactiveDoc.Net
{
	public class acDocSettingsTab4Fonts : acDocSettingsTab
	{
		private ListView listViewFonts;
		private Label labelDoubleClick;
		private System.ComponentModel.Container components = null;

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		#region acDocSettingsTab4Fonts Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.listViewFonts = new System.Windows.Forms.ListView();
			this.labelDoubleClick = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// listViewFonts
			// 
			this.listViewFonts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.listViewFonts.Location = new System.Drawing.Point(4, 4);
			this.listViewFonts.Name = "listViewFonts";
			this.listViewFonts.Size = new System.Drawing.Size(325, 191);
			this.listViewFonts.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listViewFonts.TabIndex = 0;
			this.listViewFonts.UseCompatibleStateImageBehavior = false;
			this.listViewFonts.View = System.Windows.Forms.View.Details;
			this.listViewFonts.DoubleClick += new System.EventHandler(this.listViewFonts_DoubleClick);
			// 
			// labelDoubleClick
			// 
			this.labelDoubleClick.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelDoubleClick.Location = new System.Drawing.Point(4, 203);
			this.labelDoubleClick.Name = "labelDoubleClick";
			this.labelDoubleClick.Size = new System.Drawing.Size(253, 17);
			this.labelDoubleClick.TabIndex = 1;
			this.labelDoubleClick.Text = "Double click to change a font\'s embedding type";
			// 
			// acDocSettingsTab4Fonts
			// 
			this.Controls.Add(this.labelDoubleClick);
			this.Controls.Add(this.listViewFonts);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "acDocSettingsTab4Fonts";
			this.Size = new System.Drawing.Size(333, 233);
			this.Load += new System.EventHandler(this.acDocSettingsTab4Fonts_Load);
			this.ResumeLayout(false);

		}
		#endregion

		public acDocSettingsTab4Fonts()
			: base()
		{
			InitializeComponent();
		}


		private void acDocSettingsTab4Fonts_Load(object sender, EventArgs e)
		{
			m_formLoaded = true;

			// Columns are added only when there are not exactly three, so a repeated Load does not
			// add a second set.
			if (listViewFonts.Columns.Count != 3)
			{
				listViewFonts.Columns.Add("Font Name", 180, HorizontalAlignment.Left);
				listViewFonts.Columns.Add("Type", 70, HorizontalAlignment.Left);
				listViewFonts.Columns.Add("Embedding", 100, HorizontalAlignment.Left);
			}
			listViewFonts.Items.Clear();
			UpdateData(false);
		}



		public override bool UpdateData(bool bFromControlToData)
		{
			if (m_pdf == null)
				return true;

			// Only the data-to-control direction does work; embedding changes are already written
			// by the double-click handler, so the other direction, like a missing m_pdf, just
			// returns true.
			if(!bFromControlToData)
			{
				IacObject lDoc = (IacObject)m_pdf.Document;
				IacAttribute lAtt = null;

				lAtt = (IacAttribute)lDoc.get_Evaluate("Fonts");
				Array lFonts = (Array)lAtt.Value;
				foreach (object lFont in lFonts)
				{
					IacObject lObjFont = (IacObject)lFont;
					UpdateFontInListView(lObjFont);
				}
			}
		
			return true;
		}

		void UpdateFontInListView(IacObject font)
		{
			ListViewItem lLVItem = null;
			foreach (ListViewItem lItem in listViewFonts.Items)
			{
				// Rows are matched by reference to the font object stored in Tag.
				if (lItem.Tag == font)
				{
					lLVItem = lItem;
					break;
				}
			}

			IacAttribute lAtt;
			bool lSubset = false;
			if (lLVItem == null)
			{
				//font was not yet in the list, add it
				lAtt = (IacAttribute)font.get_Evaluate("FontName");
				string lFontName = Convert.ToString(lAtt.Value);

				// A name with a plus sign is split there: "ABCDEF+Arial" becomes "Arial" and marks
				// the font as a subset, while a name ending in the plus, such as "Arial+", is
				// replaced by the OriginalName attribute.
				int lIndexOfPlus = lFontName.IndexOf("+");
				if (lIndexOfPlus != -1)
				{
					string lRest = lFontName.Substring(lIndexOfPlus);
					if (lRest.Length <= 1)
					{
						// remove the ugly XXXXXX+ at the beginning of the font name
						lAtt = (IacAttribute)font.get_Evaluate("OriginalName");
						lFontName = Convert.ToString(lAtt.Value);
					}
					else
					{
						lSubset = true;
						lFontName = lRest.Substring(1);
					}
				}
				if (lFontName.Length > 0)
					lLVItem = listViewFonts.Items.Add(lFontName);
				else
					lLVItem = listViewFonts.Items.Add("(no name)");

				lLVItem.Tag = font;
				// These two empty sub-items make SubItems[1] and SubItems[2] exist for the update
				// below.
				lLVItem.SubItems.Add("");		//font type
				lLVItem.SubItems.Add("");		//font embedding
			}

			if (lLVItem != null)
			{
				lAtt = (IacAttribute)font.get_Evaluate("FontType");
				string lFontType = Convert.ToString(lAtt.Value);

				lAtt = (IacAttribute)font.get_Evaluate("Embedding");
				int lFontEmbedding = Convert.ToInt32(lAtt.Value);

				// lSubset is set only while a row is being created, so on that first fill a subset
				// font shows as partial embedding whatever its attribute holds. The attribute
				// itself is not changed, and later refreshes of the row show the stored value.
				if (lSubset && lFontEmbedding != (int)acDocSettingsFontEmbeddingDlg.Embeddings.PartialEmbedding)
					lFontEmbedding = (int)acDocSettingsFontEmbeddingDlg.Embeddings.PartialEmbedding;

				string lFontEmbeddingText;
				switch (lFontEmbedding)
				{
					case (int)acDocSettingsFontEmbeddingDlg.Embeddings.NoEmbedding:
						lFontEmbeddingText = "No Embedding";
						break;
					case (int)acDocSettingsFontEmbeddingDlg.Embeddings.FullEmbedding:
						lFontEmbeddingText = "Full Embedding";
						break;
					case (int)acDocSettingsFontEmbeddingDlg.Embeddings.PartialEmbedding:
						lFontEmbeddingText = "Partial Embedding";
						break;
					// Any unknown embedding value is shown as no embedding.
					default:
						lFontEmbeddingText = "No Embedding";
						break;
				}

				lLVItem.SubItems[1].Text = lFontType;
				lLVItem.SubItems[2].Text = lFontEmbeddingText;
			}
		}



		private void listViewFonts_DoubleClick(object sender, System.EventArgs e)
		{
			// try to get the item at the mouse pointer. If it's one of the fonts, change the embedding type
			// for the font
			Point lPt = listViewFonts.PointToClient(Control.MousePosition);
			ListViewItem lLVItem = listViewFonts.GetItemAt(lPt.X, lPt.Y);
			if (lLVItem == null)
				return;

			IacObject lFontObj = (IacObject)lLVItem.Tag;
			acDocSettingsFontEmbeddingDlg lDlg = new acDocSettingsFontEmbeddingDlg();

			IacAttribute lAtt = (IacAttribute)lFontObj.get_Evaluate("Embedding");
			int lFontEmbedding = Convert.ToInt32(lAtt.Value);
			// Values outside the three known embeddings open the dialog on NoEmbedding.
			switch (lFontEmbedding)
			{
				case (int)acDocSettingsFontEmbeddingDlg.Embeddings.NoEmbedding:
					lDlg.Embedding = acDocSettingsFontEmbeddingDlg.Embeddings.NoEmbedding;
					break;
				case (int)acDocSettingsFontEmbeddingDlg.Embeddings.FullEmbedding:
					lDlg.Embedding = acDocSettingsFontEmbeddingDlg.Embeddings.FullEmbedding;
					break;
				case (int)acDocSettingsFontEmbeddingDlg.Embeddings.PartialEmbedding:
					lDlg.Embedding = acDocSettingsFontEmbeddingDlg.Embeddings.PartialEmbedding;
					break;
				default:
					lDlg.Embedding = acDocSettingsFontEmbeddingDlg.Embeddings.NoEmbedding;
					break;
			}
		

			if (lDlg.ShowDialog() == DialogResult.OK)
			{
				//change the embedding of the font
				switch (lDlg.Embedding)
				{
					case acDocSettingsFontEmbeddingDlg.Embeddings.NoEmbedding:
						lFontEmbedding = (int)acDocSettingsFontEmbeddingDlg.Embeddings.NoEmbedding;
						break;
					case acDocSettingsFontEmbeddingDlg.Embeddings.FullEmbedding:
						lFontEmbedding = (int)acDocSettingsFontEmbeddingDlg.Embeddings.FullEmbedding;
						break;
					case acDocSettingsFontEmbeddingDlg.Embeddings.PartialEmbedding:
						lFontEmbedding = (int)acDocSettingsFontEmbeddingDlg.Embeddings.PartialEmbedding;
						break;
				}
				// If the dialog returns none of the three cases, lFontEmbedding keeps the value
				// read earlier, and that value is written back.
				lAtt.Value = lFontEmbedding;
				UpdateFontInListView(lFontObj);
			}
		}


	}
}
