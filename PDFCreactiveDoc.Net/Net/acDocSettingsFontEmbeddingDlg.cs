/*
 * Builds a fixed dialog in code: three radio buttons, one per embedding choice, plus OK and Cancel
 * buttons that close it with the matching DialogResult. The Embedding property reads and sets the
 * choice by button index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PDFCreactiveDoc.Net
{
	/// <summary>
	/// Lets the user choose how a font is embedded. The enum values are the codes of the font's
	/// "Embedding" attribute.
	/// </summary>
	public class acDocSettingsFontEmbeddingDlg : Form
	{
		public enum Embeddings
		{
			NoEmbedding = 0,
			FullEmbedding = 1,
			PartialEmbedding = 2
		}

		private RadioButton[] m_radioButtons;

		public acDocSettingsFontEmbeddingDlg()
		{
			Text = "Font Embedding";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(220, 130);
			Font = new Font("Tahoma", 8.25F);

			// The order of the texts must follow the enum values, since index i is cast to
			// Embeddings.
			string[] texts = { "&No Embedding", "&Full Embedding", "&Partial Embedding" };
			m_radioButtons = new RadioButton[texts.Length];
			for (int i = 0; i < texts.Length; i++)
			{
				m_radioButtons[i] = new RadioButton();
				m_radioButtons[i].Text = texts[i];
				m_radioButtons[i].Location = new Point(12, 10 + i * 24);
				m_radioButtons[i].Size = new Size(196, 20);
				Controls.Add(m_radioButtons[i]);
			}

			Button buttonOK = new Button();
			buttonOK.Text = "OK";
			buttonOK.DialogResult = DialogResult.OK;
			buttonOK.Location = new Point(52, 96);
			Controls.Add(buttonOK);
			Button buttonCancel = new Button();
			buttonCancel.Text = "Cancel";
			buttonCancel.DialogResult = DialogResult.Cancel;
			buttonCancel.Location = new Point(136, 96);
			Controls.Add(buttonCancel);
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
		}

		public Embeddings Embedding
		{
			get
			{
				// Returns the first checked button; when none is checked the result is
				// NoEmbedding.
				for (int i = 0; i < m_radioButtons.Length; i++)
				{
					if (m_radioButtons[i].Checked)
						return (Embeddings)i;
				}
				return Embeddings.NoEmbedding;
			}
			// Checking one button unchecks its siblings, as they share the form; a value outside 0
			// to 2 has no button and throws IndexOutOfRangeException.
			set { m_radioButtons[(int)value].Checked = true; }
		}
	}
}
