using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ACPDFCREACTIVEX;
using AxACPDFCREACTIVEX;
using Cyritra.acControls;
using Cyritra.acPropDlg;

namespace PDFCreactiveDoc.Net
{
	/// <summary>
	/// The main window: the PDF control in the middle, the vertical plug-in panel on its left and
	/// the horizontal one under it. Plug-ins are the thumbnails plug-in and the types implementing
	/// IacPDFCreactiveDocPlugin in the DLLs of each subfolder of Plugins\ beside the executable;
	/// the Plug-ins menu lists them by title and activates one.
	/// </summary>
	public class MainForm : Form
	{
		private MenuStrip menuStrip;
		private ToolStripMenuItem menuItemFile;
		private ToolStripMenuItem menuItemDocument;
		private ToolStripMenuItem menuItemPlugins;
		private SplitContainer splitContainer;
		private SplitContainer mainSplitContainer;
		private AxPDFCreactiveX m_pdf;
		private acPDFCreactiveDocPanel m_verticalPanel;
		private acPDFCreactiveDocPanel m_horizontalPanel;
		private List<IacPDFCreactiveDocPlugin> m_plugins = new List<IacPDFCreactiveDocPlugin>();
		private IacPDFCreactiveDocPlugin m_activePlugin;
		private string m_fileName;

		public MainForm()
		{
			InitializeComponent();
			LoadPlugins();
		}

		private void InitializeComponent()
		{
			menuStrip = new MenuStrip();
			menuItemFile = new ToolStripMenuItem("&File");
			menuItemFile.DropDownItems.Add("&Open...", null, new EventHandler(menuItemOpen_Click));
			menuItemFile.DropDownItems.Add(new ToolStripSeparator());
			menuItemFile.DropDownItems.Add("E&xit", null, new EventHandler(menuItemExit_Click));
			menuItemDocument = new ToolStripMenuItem("&Document");
			menuItemDocument.DropDownItems.Add("Document &Settings...", null, new EventHandler(menuItemDocumentSettings_Click));
			menuItemDocument.DropDownItems.Add("Object &Properties...", null, new EventHandler(menuItemObjectProperties_Click));
			menuItemPlugins = new ToolStripMenuItem("&Plug-ins");
			menuStrip.Items.AddRange(new ToolStripItem[] { menuItemFile, menuItemDocument, menuItemPlugins });

			m_pdf = new AxPDFCreactiveX();
			m_pdf.Name = "PDF";
			m_pdf.Dock = DockStyle.Fill;
			m_verticalPanel = new acPDFCreactiveDocPanel();
			m_verticalPanel.Dock = DockStyle.Fill;
			m_horizontalPanel = new acPDFCreactiveDocPanel();
			m_horizontalPanel.Dock = DockStyle.Fill;

			mainSplitContainer = new SplitContainer();
			mainSplitContainer.Orientation = Orientation.Horizontal;
			mainSplitContainer.Dock = DockStyle.Fill;
			mainSplitContainer.FixedPanel = FixedPanel.Panel2;
			mainSplitContainer.Panel1.Controls.Add(m_pdf);
			mainSplitContainer.Panel2.Controls.Add(m_horizontalPanel);
			mainSplitContainer.Panel2Collapsed = true;

			splitContainer = new SplitContainer();
			splitContainer.Dock = DockStyle.Fill;
			splitContainer.FixedPanel = FixedPanel.Panel1;
			splitContainer.Panel1.Controls.Add(m_verticalPanel);
			splitContainer.Panel2.Controls.Add(mainSplitContainer);
			splitContainer.Panel1Collapsed = true;

			Controls.Add(splitContainer);
			Controls.Add(menuStrip);
			MainMenuStrip = menuStrip;
			ClientSize = new Size(900, 700);
			Text = "PDFCreactiveDoc.Net";
			FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
		}

		/// <summary>
		/// The folder the file dialogs open in; empty for the system's choice.
		/// </summary>
		public string InitialDirectoryForFileDialogs { get; set; }

		#region Panels
		public void SetHorizonalPanelHeight(int height)
		{
			SetSplitterDistance(mainSplitContainer, mainSplitContainer.Height - mainSplitContainer.SplitterWidth - height);
		}

		public void SetHorizonalPanelMinHeight(int minHeight)
		{
			mainSplitContainer.Panel2MinSize = minHeight;
		}

		public void ShowHorizontalPanel()
		{
			mainSplitContainer.Panel2Collapsed = false;
		}

		public void HideHorizontalPanel()
		{
			mainSplitContainer.Panel2Collapsed = true;
		}

		public void SetVerticalPanelWidth(int width)
		{
			SetSplitterDistance(splitContainer, width);
		}

		public void SetVerticalPanelMinWidth(int minWidth)
		{
			splitContainer.Panel1MinSize = minWidth;
		}

		public int GetMainSplitContainerHeight()
		{
			return mainSplitContainer.Height;
		}

		/// <summary>
		/// The splitter goes as near to the distance as the panels' minimum sizes let it.
		/// </summary>
		private static void SetSplitterDistance(SplitContainer container, int distance)
		{
			int size = container.Orientation == Orientation.Horizontal ? container.Height : container.Width;
			int max = size - container.SplitterWidth - container.Panel2MinSize;
			container.SplitterDistance = Math.Max(container.Panel1MinSize, Math.Min(distance, max));
		}
		#endregion

		#region Plug-ins
		private void LoadPlugins()
		{
			m_plugins.Add(new acThumbnailsPlugin());
			string pluginsFolder = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "Plugins");
			if (Directory.Exists(pluginsFolder))
			{
				foreach (string folder in Directory.GetDirectories(pluginsFolder))
				{
					foreach (string file in Directory.GetFiles(folder, "*.dll"))
					{
						foreach (Type type in PluginTypes(file))
						{
							if (!m_plugins.Exists(p => p.GetType().FullName == type.FullName))
								m_plugins.Add((IacPDFCreactiveDocPlugin)Activator.CreateInstance(type));
						}
					}
				}
			}
			foreach (IacPDFCreactiveDocPlugin plugin in m_plugins)
			{
				ToolStripMenuItem item = new ToolStripMenuItem(plugin.Title, null, new EventHandler(menuItemPlugin_Click));
				item.Tag = plugin;
				menuItemPlugins.DropDownItems.Add(item);
			}
		}

		/// <summary>
		/// The plug-in types of a DLL; the libraries beside a plug-in (its copy of
		/// Cyritra.acControls among them) add none, nor does a file that is no assembly.
		/// </summary>
		private static List<Type> PluginTypes(string file)
		{
			List<Type> result = new List<Type>();
			Type[] types;
			try
			{
				types = Assembly.LoadFrom(file).GetTypes();
			}
			catch (ReflectionTypeLoadException e)
			{
				types = e.Types;
			}
			catch (BadImageFormatException)
			{
				return result;
			}
			foreach (Type type in types)
			{
				if (type != null && !type.IsAbstract && typeof(IacPDFCreactiveDocPlugin).IsAssignableFrom(type)
					&& type.Assembly != typeof(IacPDFCreactiveDocPlugin).Assembly && type.GetConstructor(Type.EmptyTypes) != null)
					result.Add(type);
			}
			return result;
		}

		/// <summary>
		/// The plug-in gets the PDF control, is reset and gets the two panels; the panels it asks
		/// for are shown, the others hidden.
		/// </summary>
		public void ActivatePlugin(IacPDFCreactiveDocPlugin plugin)
		{
			m_activePlugin = plugin;
			plugin.PDF = m_pdf;
			plugin.Reset();
			// The plug-in fills new panels, put in place once filled: under Mono a control added
			// to a panel that was shown before loads at once, before the plug-in has joined it.
			splitContainer.Panel1.Controls.Remove(m_verticalPanel);
			mainSplitContainer.Panel2.Controls.Remove(m_horizontalPanel);
			m_verticalPanel = new acPDFCreactiveDocPanel();
			m_horizontalPanel = new acPDFCreactiveDocPanel();
			m_verticalPanel.Dock = m_horizontalPanel.Dock = DockStyle.Fill;
			plugin.SetPanels(m_horizontalPanel, m_verticalPanel);
			splitContainer.Panel1.Controls.Add(m_verticalPanel);
			mainSplitContainer.Panel2.Controls.Add(m_horizontalPanel);
			splitContainer.Panel1Collapsed = (plugin.PanelsNeeded & acPDFCreactiveDocPanelType.Vertical) == 0;
			mainSplitContainer.Panel2Collapsed = (plugin.PanelsNeeded & acPDFCreactiveDocPanelType.Horizontal) == 0;
			foreach (ToolStripMenuItem item in menuItemPlugins.DropDownItems)
				item.Checked = item.Tag == plugin;
			// A document already open is handed to the plug-in as File > Open hands it.
			if (m_fileName != null)
				plugin.NotifyCurrentFileNameChanged(m_fileName);
		}

		private void menuItemPlugin_Click(object sender, EventArgs e)
		{
			ActivatePlugin((IacPDFCreactiveDocPlugin)((ToolStripMenuItem)sender).Tag);
		}
		#endregion

		#region Document
		/// <summary>
		/// Opens the file in the PDF control unless the active plug-in's NotifyOpenDocPre refuses;
		/// then tells the plug-in the file name and that the document is open.
		/// </summary>
		public bool OpenDocument(string fileName)
		{
			if (m_activePlugin != null && !m_activePlugin.NotifyOpenDocPre())
				return false;
			try
			{
				m_pdf.Open(fileName, "");
			}
			catch (Exception e)
			{
				MessageBox.Show(this, "The file " + fileName + " could not be opened:\n" + e.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			m_fileName = fileName;
			Text = Path.GetFileName(fileName) + " - PDFCreactiveDoc.Net";
			if (m_activePlugin != null)
			{
				m_activePlugin.NotifyCurrentFileNameChanged(fileName);
				m_activePlugin.NotifyOpenDocPost();
			}
			return true;
		}

		private void menuItemOpen_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "PDF files (*.pdf)|*.pdf|All files (*.*)|*.*";
				dialog.InitialDirectory = InitialDirectoryForFileDialogs;
				if (dialog.ShowDialog(this) == DialogResult.OK)
					OpenDocument(dialog.FileName);
			}
		}

		private void menuItemExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void menuItemDocumentSettings_Click(object sender, EventArgs e)
		{
			if (m_pdf.PageCount == 0)
				return;
			using (acDocSettingsDlg dialog = new acDocSettingsDlg(m_pdf))
				dialog.ShowDialog(this);
		}

		/// <summary>
		/// Shows the property panel of the PDF control's selected object; edits go to the object.
		/// </summary>
		private void menuItemObjectProperties_Click(object sender, EventArgs e)
		{
			IacObject selected = (IacObject)m_pdf.Document.SelectedObject;
			if (selected == null)
			{
				MessageBox.Show(this, "Select an object first.", Text);
				return;
			}
			Form form = new Form();
			form.Text = "Object Properties";
			form.ClientSize = new Size(300, 420);
			form.ShowInTaskbar = false;
			acPropCtrl propCtrl = new acPropCtrl();
			propCtrl.Dock = DockStyle.Fill;
			form.Controls.Add(propCtrl);
			acPropClass propClass = new acPropClass();
			propClass.PropCtrl = propCtrl;
			propClass.acObject = selected;
			form.Show(this);
		}

		/// <summary>
		/// The active plug-in's NotifyAppClosingPre answering false keeps the window open.
		/// </summary>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (m_activePlugin != null && !m_activePlugin.NotifyAppClosingPre())
				e.Cancel = true;
		}
		#endregion
	}
}
