using System;
using System.Drawing;
using System.Windows.Forms;
using AxACPDFCREACTIVEX;

namespace PDFCreactiveDoc.Net
{
	/// <summary>
	/// Hosts the four document settings pages on the open document. OK writes every page that was
	/// loaded back into the document and stays open when a page refuses its values; Cancel writes
	/// nothing.
	/// </summary>
	public class acDocSettingsDlg : Form
	{
		private TabControl tabControl;
		private acDocSettingsTab[] m_tabs;

		public acDocSettingsDlg(AxPDFCreactiveX pdf)
		{
			Text = "Document Settings";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(420, 340);
			Font = new Font("Tahoma", 8.25F);

			tabControl = new TabControl();
			tabControl.Location = new Point(4, 4);
			tabControl.Size = new Size(412, 300);
			Controls.Add(tabControl);
			m_tabs = new acDocSettingsTab[] { new acDocSettingsTab1Info(), new acDocSettingsTab2Security(), new acDocSettingsTab3PageSetup(), new acDocSettingsTab4Fonts() };
			string[] titles = { "Info", "Security", "Page Setup", "Fonts" };
			for (int i = 0; i < m_tabs.Length; i++)
			{
				TabPage page = new TabPage(titles[i]);
				m_tabs[i].PDF = pdf;
				m_tabs[i].Dock = DockStyle.Fill;
				page.Controls.Add(m_tabs[i]);
				tabControl.TabPages.Add(page);
			}

			Button buttonOK = new Button();
			buttonOK.Name = "buttonOK";
			buttonOK.Text = "OK";
			buttonOK.Location = new Point(256, 310);
			buttonOK.Click += new EventHandler(buttonOK_Click);
			Controls.Add(buttonOK);
			Button buttonCancel = new Button();
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Text = "Cancel";
			buttonCancel.DialogResult = DialogResult.Cancel;
			buttonCancel.Location = new Point(340, 310);
			Controls.Add(buttonCancel);
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// A page never shown holds no values of the document, so it is not written.
			foreach (acDocSettingsTab tab in m_tabs)
			{
				if (tab.FormLoaded && !tab.UpdateData(true))
					return;
			}
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
