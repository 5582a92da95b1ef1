/*
 * Implements the page-setup tab of the document settings, which shows and edits paper size, paper
 * tray, orientation, margins and the scope a change applies to. When the tab loads, it reads the
 * document's measurement unit and the current page, fills both combo boxes from the built-in
 * tables, and then calls UpdateData(false) to copy the current page's attributes into the
 * controls. UpdateData(true) goes the other way. It turns off the viewer's auto-refresh and writes
 * each setting through SetAttribute, which updates the current page first and then other pages
 * according to the chosen scope. Auto-refresh is restored and a refresh forced when the write
 * ends, even if it fails.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AxACPDFCREACTIVEX;
using ACPDFCREACTIVEX;

namespace PDFCreactiveDoc.Net
{
	public class acDocSettingsTab3PageSetup : acDocSettingsTab
	{
		private Label labelPaperSize;
		private ComboBox comboBoxPaperSize;
		private ComboBox comboBoxPaperTray;
		private Label labelPaperTray;
		private GroupBox groupBoxOrientation;
		private PictureBox pictureBoxPortrait;
		private PictureBox pictureBoxLandscape;
		private RadioButton radioButtonPortrait;
		private RadioButton radioButtonLandscape;
		private GroupBox groupBoxMargins;
		private Label labelTop;
		private TextBox textBoxTop;
		private TextBox textBoxBottom;
		private Label labelBottom;
		private TextBox textBoxRight;
		private Label labelRight;
		private TextBox textBoxLeft;
		private Label labelLeft;
		private GroupBox groupBoxApplyTo;
		private RadioButton radioButtonThisPageOnly;
		private RadioButton radioButtonWholeDocument;
		private RadioButton radioButtonStartingThisPage;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// One-based page number taken from m_pdf.CurrentPage; it is used as is in "Pages[n]" names
		/// and as n-1 when compared with the zero-based loop index in SetAttribute.
		/// </summary>
		private int m_currentPageNumber;
		/// <summary>
		/// Cached object of the current page; UpdateData(false) reads from it without a null check,
		/// and SetAttribute fetches it again when it is null.
		/// </summary>
		private IacObject m_currentPage = null;
		/// <summary>
		/// Document unit read on load: 0 means tenths of a millimetre, 1 means inches, and any
		/// other value is treated as twips for the margin fields.
		/// </summary>
		private ushort m_measurementUnit;
		/// <summary>
		/// Portrait paper sizes in tenths of a millimetre (A4 is 2100 x 2970); the page's PaperSize
		/// attribute is the one-based position in this table, so entry order must not change.
		/// </summary>
		private Paper[] Papers = new Paper[]{
												new Paper("Letter 8 1/2 x 11 in",new Size(2159,2794)),
												new Paper("Letter Small 8 1/2 x 11 in",new Size(2159,2794)),
												new Paper("Tabloid 11 x 17 in",new Size(2794,4318)),
												new Paper("Ledger 17 x 11 in",new Size(4318,2794)),
												new Paper("Statement 5 1/2 x 8 1/2 in",new Size(1397,2159)),
												new Paper("Executive 7 1/4 x 10 1/2 in",new Size(1905,2667)),
												new Paper("A3 297 x 420 mm",new Size(2970,4200)),
												new Paper("A4 210 x 297 mm",new Size(2100,2970)),
												new Paper("A4 Small 210 x 297 mm",new Size(2100,2970)),
												new Paper("A5 148 x 210 mm",new Size(1480,2100)),
												new Paper("B4 250 x 354",new Size(2500,3540)),
												new Paper("B5 182 x 257 mm",new Size(1820,2570)),
												new Paper("Folio 8 1/2 x 13 in",new Size(2159,3302)),
												new Paper("Quarto 215 x 275 mm",new Size(2150,2750)),
												new Paper("10x14 in",new Size(2540,3556)),
												new Paper("11x17 in",new Size(2794,4318)),
												new Paper("Note 8 1/2 x 11 in",new Size(2159,2794)),
												new Paper("Envelope #9 3 7/8 x 8 7/8",new Size(984,2254)),
												new Paper("Envelope #10 4 1/8 x 9 1/2",new Size(1047,2413)),
												new Paper("Envelope #11 4 1/2 x 10 3/8",new Size(1143,2635)),
												new Paper("Envelope #12 4 \\276 x 11",new Size(1206,2794)),
												new Paper("Envelope #12 4 3/4 x 11",new Size(1206,2794)),
												new Paper("Envelope #14 5 x 11 1/2",new Size(1270,2921)),
												new Paper("C size sheet (17 x 22 in.)",new Size(4318,5588)),
												new Paper("D size sheet (22 x 34 in.)",new Size(5588,8636)),
												new Paper("E size sheet (34 x 44 in.)",new Size(8636,11176)),
												new Paper("Envelope DL 110 x 220mm",new Size(1100,2200)),
												new Paper("Envelope C5 162 x 229 mm",new Size(1620,2290)),
												new Paper("Envelope C3  324 x 458 mm",new Size(3240,4580)),
												new Paper("Envelope C4  229 x 324 mm",new Size(2290,3240)),
												new Paper("Envelope C6  114 x 162 mm",new Size(1140,1620)),
												new Paper("Envelope C65 114 x 229 mm",new Size(1140,2290)),
												new Paper("Envelope B4  250 x 353 mm",new Size(2500,3530)),
												new Paper("Envelope B5  176 x 250 mm",new Size(1760,2500)),
												new Paper("Envelope B6  176 x 125 mm",new Size(1760,1250)),
												new Paper("Envelope 110 x 230 mm",new Size(1100,2300)),
												new Paper("Envelope Monarch 3.875 x 7.5 in",new Size(984,1905)),
												new Paper("6 3/4 Envelope 3 5/8 x 6 1/2 in",new Size(920,1651)),
												new Paper("US Std Fanfold 14 7/8 x 11 in",new Size(3778,2794)),
												new Paper("German Std Fanfold 8 1/2 x 12 in",new Size(2159,3048)),
												new Paper("German Legal Fanfold 8 1/2 x 13 in",new Size(2159,3302)),
												new Paper("B4 (ISO) 250 x 353 mm",new Size(2500,3530)),
												new Paper("Japanese Postcard 100 x 148 mm",new Size(1000,1480)),
												new Paper("9 x 11 in",new Size(2286,2794)),
												new Paper("10 x 11 in",new Size(2540,2794)),
												new Paper("15 x 11 in",new Size(3810,2794)),
												new Paper("Envelope Invite 220 x 220 mm",new Size(2200,2200)),
												new Paper("A1 841 x 594 mm",new Size(8410,5940)),
												new Paper("A0 1189 x 841 mm",new Size(11890,8410)),
												new Paper("Letter Extra 9 \\275 x 12 in",new Size(2413,3048)),
												new Paper("Legal Extra 9 \\275 x 15 in",new Size(2413,3810)),
												new Paper("Tabloid Extra 11.69 x 18 in",new Size(2969,4572)),
												new Paper("A4 Extra 9.27 x 12.69 in",new Size(2355,3223)),
												new Paper("Letter Transverse 8 \\275 x 11 in",new Size(2159,2794)),
												new Paper("Letter Extra Transverse 9\\275 x 12 in",new Size(2413,3048)),
												new Paper("SuperA/SuperA/A4 227 x 356 mm",new Size(2270,3560)),
												new Paper("SuperB/SuperB/A3 305 x 487 mm",new Size(3050,4870)),
												new Paper("Letter Plus 8.5 x 12.69 in",new Size(2159,3223)),
												new Paper("A4 Plus 210 x 330 mm",new Size(2100,3300)),
												new Paper("A5 Transverse 148 x 210 mm",new Size(1480,2100)),
												new Paper("B5 (JIS) Transverse 182 x 257 mm",new Size(1820,2570)),
												new Paper("A3 Extra 322 x 445 mm",new Size(3220,4450)),
												new Paper("A5 Extra 174 x 235 mm",new Size(1740,2350)),
												new Paper("B (ISO) Extra 201 x 276 mm",new Size(2010,2760)),
												new Paper("A2 420 x 594 mm",new Size(4200,5940)),
												new Paper("A3 Transverse 297 x 420 mm",new Size(2970,4200)),
												new Paper("A3 Extra Transverse 322 x 445 mm",new Size(3220,4450)),
											};
		/// <summary>
		/// Tray names whose zero-based position plus one is written as the PaperBin attribute.
		/// </summary>
		private string[] PaperTrays = new string[]
											{
												"Printer Default",	//0
												"Upper",			//1
												"Only one",			//2
												"Lower",			//3
												"Middle",			//4
												"Manual",			//5
												"Envelope",			//6
												"Envelope Manual",	//7
												"Auto", 			//8
												"Tractor",			//9
												"Small Format",		//10
												"Large Format", 	//11
												"Large Capacity",	//12
												"(TRAY_12)",		//13
												"(TRAY_13)",		//14
												"Cassette", 		//15
												"Form Source"		//16
											};
		/// <summary>
		/// Static, so the chosen scope is shared by every instance of this tab and is shown again
		/// the next time the tab is filled.
		/// </summary>
		private static int m_applyTo;

		public acDocSettingsTab3PageSetup()
		{
			//
			// Required for Windows Form Designer support
			//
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
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(acDocSettingsTab3PageSetup));
			this.labelPaperSize = new System.Windows.Forms.Label();
			this.comboBoxPaperSize = new System.Windows.Forms.ComboBox();
			this.comboBoxPaperTray = new System.Windows.Forms.ComboBox();
			this.labelPaperTray = new System.Windows.Forms.Label();
			this.groupBoxOrientation = new System.Windows.Forms.GroupBox();
			this.radioButtonLandscape = new System.Windows.Forms.RadioButton();
			this.radioButtonPortrait = new System.Windows.Forms.RadioButton();
			this.pictureBoxLandscape = new System.Windows.Forms.PictureBox();
			this.pictureBoxPortrait = new System.Windows.Forms.PictureBox();
			this.groupBoxMargins = new System.Windows.Forms.GroupBox();
			this.textBoxRight = new System.Windows.Forms.TextBox();
			this.labelRight = new System.Windows.Forms.Label();
			this.textBoxLeft = new System.Windows.Forms.TextBox();
			this.labelLeft = new System.Windows.Forms.Label();
			this.textBoxBottom = new System.Windows.Forms.TextBox();
			this.labelBottom = new System.Windows.Forms.Label();
			this.textBoxTop = new System.Windows.Forms.TextBox();
			this.labelTop = new System.Windows.Forms.Label();
			this.groupBoxApplyTo = new System.Windows.Forms.GroupBox();
			this.radioButtonStartingThisPage = new System.Windows.Forms.RadioButton();
			this.radioButtonWholeDocument = new System.Windows.Forms.RadioButton();
			this.radioButtonThisPageOnly = new System.Windows.Forms.RadioButton();
			this.groupBoxOrientation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLandscape)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPortrait)).BeginInit();
			this.groupBoxMargins.SuspendLayout();
			this.groupBoxApplyTo.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelPaperSize
			// 
			this.labelPaperSize.Location = new System.Drawing.Point(11, 8);
			this.labelPaperSize.Name = "labelPaperSize";
			this.labelPaperSize.Size = new System.Drawing.Size(100, 18);
			this.labelPaperSize.TabIndex = 0;
			this.labelPaperSize.Text = "&Paper Size";
			// 
			// comboBoxPaperSize
			// 
			this.comboBoxPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPaperSize.Location = new System.Drawing.Point(132, 8);
			this.comboBoxPaperSize.Name = "comboBoxPaperSize";
			this.comboBoxPaperSize.Size = new System.Drawing.Size(184, 21);
			this.comboBoxPaperSize.TabIndex = 1;
			// 
			// comboBoxPaperTray
			// 
			this.comboBoxPaperTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPaperTray.Location = new System.Drawing.Point(132, 35);
			this.comboBoxPaperTray.Name = "comboBoxPaperTray";
			this.comboBoxPaperTray.Size = new System.Drawing.Size(184, 21);
			this.comboBoxPaperTray.TabIndex = 3;
			// 
			// labelPaperTray
			// 
			this.labelPaperTray.Location = new System.Drawing.Point(11, 35);
			this.labelPaperTray.Name = "labelPaperTray";
			this.labelPaperTray.Size = new System.Drawing.Size(100, 18);
			this.labelPaperTray.TabIndex = 2;
			this.labelPaperTray.Text = "Paper &Tray";
			// 
			// groupBoxOrientation
			// 
			this.groupBoxOrientation.Controls.Add(this.radioButtonLandscape);
			this.groupBoxOrientation.Controls.Add(this.radioButtonPortrait);
			this.groupBoxOrientation.Controls.Add(this.pictureBoxLandscape);
			this.groupBoxOrientation.Controls.Add(this.pictureBoxPortrait);
			this.groupBoxOrientation.Location = new System.Drawing.Point(8, 64);
			this.groupBoxOrientation.Name = "groupBoxOrientation";
			this.groupBoxOrientation.Size = new System.Drawing.Size(306, 65);
			this.groupBoxOrientation.TabIndex = 4;
			this.groupBoxOrientation.TabStop = false;
			this.groupBoxOrientation.Text = "Orientation";
			// 
			// radioButtonLandscape
			// 
			this.radioButtonLandscape.Location = new System.Drawing.Point(202, 23);
			this.radioButtonLandscape.Name = "radioButtonLandscape";
			this.radioButtonLandscape.Size = new System.Drawing.Size(86, 18);
			this.radioButtonLandscape.TabIndex = 3;
			this.radioButtonLandscape.Text = "La&ndscape";
			// 
			// radioButtonPortrait
			// 
			this.radioButtonPortrait.Location = new System.Drawing.Point(62, 23);
			this.radioButtonPortrait.Name = "radioButtonPortrait";
			this.radioButtonPortrait.Size = new System.Drawing.Size(78, 18);
			this.radioButtonPortrait.TabIndex = 2;
			this.radioButtonPortrait.Text = "Po&rtrait";
			// 
			// pictureBoxLandscape
			// 
			this.pictureBoxLandscape.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLandscape.Image")));
			this.pictureBoxLandscape.Location = new System.Drawing.Point(160, 24);
			this.pictureBoxLandscape.Name = "pictureBoxLandscape";
			this.pictureBoxLandscape.Size = new System.Drawing.Size(29, 23);
			this.pictureBoxLandscape.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBoxLandscape.TabIndex = 1;
			this.pictureBoxLandscape.TabStop = false;
			// 
			// pictureBoxPortrait
			// 
			this.pictureBoxPortrait.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPortrait.Image")));
			this.pictureBoxPortrait.Location = new System.Drawing.Point(21, 21);
			this.pictureBoxPortrait.Name = "pictureBoxPortrait";
			this.pictureBoxPortrait.Size = new System.Drawing.Size(24, 29);
			this.pictureBoxPortrait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBoxPortrait.TabIndex = 0;
			this.pictureBoxPortrait.TabStop = false;
			// 
			// groupBoxMargins
			// 
			this.groupBoxMargins.Controls.Add(this.textBoxRight);
			this.groupBoxMargins.Controls.Add(this.labelRight);
			this.groupBoxMargins.Controls.Add(this.textBoxLeft);
			this.groupBoxMargins.Controls.Add(this.labelLeft);
			this.groupBoxMargins.Controls.Add(this.textBoxBottom);
			this.groupBoxMargins.Controls.Add(this.labelBottom);
			this.groupBoxMargins.Controls.Add(this.textBoxTop);
			this.groupBoxMargins.Controls.Add(this.labelTop);
			this.groupBoxMargins.Location = new System.Drawing.Point(8, 134);
			this.groupBoxMargins.Name = "groupBoxMargins";
			this.groupBoxMargins.Size = new System.Drawing.Size(306, 65);
			this.groupBoxMargins.TabIndex = 6;
			this.groupBoxMargins.TabStop = false;
			this.groupBoxMargins.Text = "Margins";
			// 
			// textBoxRight
			// 
			this.textBoxRight.Location = new System.Drawing.Point(224, 40);
			this.textBoxRight.Name = "textBoxRight";
			this.textBoxRight.Size = new System.Drawing.Size(56, 21);
			this.textBoxRight.TabIndex = 14;
			// 
			// labelRight
			// 
			this.labelRight.Location = new System.Drawing.Point(160, 40);
			this.labelRight.Name = "labelRight";
			this.labelRight.Size = new System.Drawing.Size(56, 18);
			this.labelRight.TabIndex = 13;
			this.labelRight.Text = "R&ight";
			// 
			// textBoxLeft
			// 
			this.textBoxLeft.Location = new System.Drawing.Point(72, 40);
			this.textBoxLeft.Name = "textBoxLeft";
			this.textBoxLeft.Size = new System.Drawing.Size(56, 21);
			this.textBoxLeft.TabIndex = 12;
			// 
			// labelLeft
			// 
			this.labelLeft.Location = new System.Drawing.Point(8, 40);
			this.labelLeft.Name = "labelLeft";
			this.labelLeft.Size = new System.Drawing.Size(56, 18);
			this.labelLeft.TabIndex = 11;
			this.labelLeft.Text = "&Left";
			// 
			// textBoxBottom
			// 
			this.textBoxBottom.Location = new System.Drawing.Point(224, 14);
			this.textBoxBottom.Name = "textBoxBottom";
			this.textBoxBottom.Size = new System.Drawing.Size(56, 21);
			this.textBoxBottom.TabIndex = 10;
			// 
			// labelBottom
			// 
			this.labelBottom.Location = new System.Drawing.Point(160, 16);
			this.labelBottom.Name = "labelBottom";
			this.labelBottom.Size = new System.Drawing.Size(56, 18);
			this.labelBottom.TabIndex = 9;
			this.labelBottom.Text = "&Bottom";
			// 
			// textBoxTop
			// 
			this.textBoxTop.Location = new System.Drawing.Point(72, 14);
			this.textBoxTop.Name = "textBoxTop";
			this.textBoxTop.Size = new System.Drawing.Size(56, 21);
			this.textBoxTop.TabIndex = 8;
			// 
			// labelTop
			// 
			this.labelTop.Location = new System.Drawing.Point(8, 16);
			this.labelTop.Name = "labelTop";
			this.labelTop.Size = new System.Drawing.Size(56, 18);
			this.labelTop.TabIndex = 7;
			this.labelTop.Text = "T&op";
			// 
			// groupBoxApplyTo
			// 
			this.groupBoxApplyTo.Controls.Add(this.radioButtonStartingThisPage);
			this.groupBoxApplyTo.Controls.Add(this.radioButtonWholeDocument);
			this.groupBoxApplyTo.Controls.Add(this.radioButtonThisPageOnly);
			this.groupBoxApplyTo.Location = new System.Drawing.Point(9, 205);
			this.groupBoxApplyTo.Name = "groupBoxApplyTo";
			this.groupBoxApplyTo.Size = new System.Drawing.Size(306, 65);
			this.groupBoxApplyTo.TabIndex = 7;
			this.groupBoxApplyTo.TabStop = false;
			this.groupBoxApplyTo.Text = "&Apply to";
			// 
			// radioButtonStartingThisPage
			// 
			this.radioButtonStartingThisPage.Location = new System.Drawing.Point(173, 19);
			this.radioButtonStartingThisPage.Name = "radioButtonStartingThisPage";
			this.radioButtonStartingThisPage.Size = new System.Drawing.Size(115, 18);
			this.radioButtonStartingThisPage.TabIndex = 4;
			this.radioButtonStartingThisPage.Text = "&Starting this page";
			// 
			// radioButtonWholeDocument
			// 
			this.radioButtonWholeDocument.Location = new System.Drawing.Point(16, 40);
			this.radioButtonWholeDocument.Name = "radioButtonWholeDocument";
			this.radioButtonWholeDocument.Size = new System.Drawing.Size(115, 18);
			this.radioButtonWholeDocument.TabIndex = 3;
			this.radioButtonWholeDocument.Text = "&Whole document";
			// 
			// radioButtonThisPageOnly
			// 
			this.radioButtonThisPageOnly.Location = new System.Drawing.Point(16, 19);
			this.radioButtonThisPageOnly.Name = "radioButtonThisPageOnly";
			this.radioButtonThisPageOnly.Size = new System.Drawing.Size(104, 18);
			this.radioButtonThisPageOnly.TabIndex = 2;
			this.radioButtonThisPageOnly.Text = "T&his page only";
			// 
			// acDocSettingsTab3PageSetup
			// 
			this.Controls.Add(this.groupBoxApplyTo);
			this.Controls.Add(this.groupBoxMargins);
			this.Controls.Add(this.groupBoxOrientation);
			this.Controls.Add(this.comboBoxPaperTray);
			this.Controls.Add(this.labelPaperTray);
			this.Controls.Add(this.comboBoxPaperSize);
			this.Controls.Add(this.labelPaperSize);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "acDocSettingsTab3PageSetup";
			this.Size = new System.Drawing.Size(324, 278);
			this.Load += new System.EventHandler(this.acDocSettingsTab3PageSetup_Load);
			this.groupBoxOrientation.ResumeLayout(false);
			this.groupBoxOrientation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLandscape)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxPortrait)).EndInit();
			this.groupBoxMargins.ResumeLayout(false);
			this.groupBoxMargins.PerformLayout();
			this.groupBoxApplyTo.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Load handler wired in InitializeComponent; it must fill both combo boxes before
		/// UpdateData(false) sets their SelectedIndex.
		/// </summary>
		private void acDocSettingsTab3PageSetup_Load(object sender, System.EventArgs e)
		{
			m_formLoaded = true;
			// Without a control there is nothing to read, so the controls stay empty and
			// UpdateData(false) is not called.
			if(m_pdf == null)
				return;
            IacObject doc = (IacObject)m_pdf.Document;

			IacAttribute attr = null;
			attr = (IacAttribute)doc.get_Evaluate("MeasurementUnit");
			m_measurementUnit = Convert.ToUInt16(attr.Value);
			// Only the group caption changes here; the same unit value drives the text conversions
			// in both directions of UpdateData.
			if(m_measurementUnit == 0)
				groupBoxMargins.Text = "Margins (1/10 mm)";
			else if(m_measurementUnit == 1)
				groupBoxMargins.Text = "Margins (inches)";
			else
				groupBoxMargins.Text = "Margins (twips)";

			m_currentPageNumber = m_pdf.CurrentPage;
			m_currentPage = m_pdf.GetObjectByName("Pages["+m_currentPageNumber+"]");

			attr = (IacAttribute)doc.get_Evaluate("Pages");
			// The lists are cleared first so that a repeated Load does not add duplicate entries.
			comboBoxPaperSize.Items.Clear();
			foreach(Paper p in Papers)
			{
				comboBoxPaperSize.Items.Add(p);
			}

			comboBoxPaperTray.Items.Clear();
			foreach(string s in PaperTrays)
			{
				comboBoxPaperTray.Items.Add(s);
			}
			UpdateData(false);
		}

		/// <summary>
		/// Writes one attribute to the current page, and then to other pages by scope: 0 is this
		/// page only, 1 is the whole document, 2 is the pages after the current one; any other
		/// value starts at page 0 like 1.
		/// </summary>
		private bool SetAttribute(int applyTo,string attribName, object attribValue)
		{
			IacAttribute attr = null;

			// If the page object is missing, the page is activated and looked up again before use.
			if(m_currentPage == null)
			{
				m_pdf.ActivateObject("Pages["+m_currentPageNumber+"]");
				m_currentPage = m_pdf.GetObjectByName("Pages["+m_currentPageNumber+"]");
			}			
			attr = (IacAttribute)m_currentPage.get_Evaluate(attribName);
			attr.Value = attribValue;

			int page = 0;
			// Example with current page 3 of 5: scope 1 loops indexes 0 to 4 (names Pages[1] to
			// Pages[5]), and scope 2 starts at index 3 (Pages[4], Pages[5]).
			if(applyTo == 0)
				return true;
			else if(applyTo == 1)
				page = 0;
			else if(applyTo == 2)
				page = m_currentPageNumber;
            IacObject doc = (IacObject)m_pdf.Document;
            for (; page < m_pdf.PageCount; page++)
			{
				IacObject pageObject = m_pdf.GetObjectByName("Pages["+(page+1)+"]");
                // The current page was already written above, so its zero-based index is skipped
                // to avoid setting it twice.
                if(page != m_currentPageNumber-1)
				{
					attr = (IacAttribute)pageObject.get_Evaluate(attribName);
					attr.Value = attribValue;
				}
			}
			// Always returns true; errors from the control surface only as exceptions.
			return true;
		}

		/// <summary>
		/// Passing true copies the controls into the document and returns false if a margin is not
		/// numeric; passing false fills the controls from the current page and throws if its paper
		/// size is outside the table.
		/// </summary>
		public override bool UpdateData (bool bFromControlToData)
		{
			if(bFromControlToData)
			{
				bool autoRefresh = true;
				try
				{
					// 1. PaperSize
					autoRefresh = (m_pdf.AutoRefresh != 0);
					m_pdf.AutoRefresh = 0; // turn off refresh, we can refresh in the finally block

					// If no scope button is checked, m_applyTo keeps its previous value.
					if (radioButtonThisPageOnly.Checked)
						m_applyTo =	0;
					else if(radioButtonWholeDocument.Checked)
						m_applyTo =	1;
					else if(radioButtonStartingThisPage.Checked)
						m_applyTo =	2;

					// SelectedIndex is -1 when nothing is selected, which gives 0 and is raised to
					// 1, the first table entry.
					int index = comboBoxPaperSize.SelectedIndex + 1;
					if(index <= 0)
						index = 1;
					SetAttribute(m_applyTo,"PaperSize",index);
					// 2. Orientation
					SetAttribute(m_applyTo,"Landscape",radioButtonLandscape.Checked);
					// 3. Paper width/height
					Paper p = Papers[index-1];
					// The table holds portrait sizes: landscape swaps them (the read below takes a
					// swapped match as landscape).
					if(radioButtonLandscape.Checked)
					{
						SetAttribute(m_applyTo,"Width",acConversions.MM102TWIP(p.PaperSize.Height)); 
						SetAttribute(m_applyTo,"Length",acConversions.MM102TWIP(p.PaperSize.Width));
					}
					else
					{
						SetAttribute(m_applyTo,"Width",acConversions.MM102TWIP(p.PaperSize.Width));
						SetAttribute(m_applyTo,"Length",acConversions.MM102TWIP(p.PaperSize.Height));
					}

					// 4. Paper bin
					index = comboBoxPaperTray.SelectedIndex + 1;
					// Same clamp as for paper size: no selection writes bin 1.
					if(index <= 0)
						index = 1;
					SetAttribute(m_applyTo,"PaperBin",index);
					// Inches are parsed as double; the other units use Int32.Parse, so a decimal
					// such as "12.5" in tenths of mm or twips raises FormatException.
					double temp;
					// 5. Top Margin
					temp = m_measurementUnit == 1 ? Double.Parse(textBoxTop.Text) : Int32.Parse(textBoxTop.Text);
					// The entered margin is converted to twips according to the document unit: 0
					// is tenths-of-mm conversion, 1 is inch conversion (inches may have decimals),
					// and any other value is taken as twips unchanged.
					index = (int) (m_measurementUnit == 0 ? acConversions.MM102TWIP((Int64)temp) : (m_measurementUnit == 1 ? acConversions.INCH2TWIP(temp) : temp));
					SetAttribute(m_applyTo,"TopMargin",index);
					// 6. Bottom Margin
					temp = m_measurementUnit == 1 ? Double.Parse(textBoxBottom.Text) : Int32.Parse(textBoxBottom.Text);
					index = (int) (m_measurementUnit == 0 ? acConversions.MM102TWIP((Int64)temp) : (m_measurementUnit == 1 ? acConversions.INCH2TWIP(temp) : temp));
					SetAttribute(m_applyTo,"BottomMargin",index);
					// 7. Left Margin
					temp = m_measurementUnit == 1 ? Double.Parse(textBoxLeft.Text) : Int32.Parse(textBoxLeft.Text);
					index = (int) (m_measurementUnit == 0 ? acConversions.MM102TWIP((Int64)temp) : (m_measurementUnit == 1 ? acConversions.INCH2TWIP(temp) : temp));
					SetAttribute(m_applyTo,"LeftMargin",index);
					// 8. Right Margin
					temp = m_measurementUnit == 1 ? Double.Parse(textBoxRight.Text) : Int32.Parse(textBoxRight.Text);
					index = (int) (m_measurementUnit == 0 ? acConversions.MM102TWIP((Int64)temp) : (m_measurementUnit == 1 ? acConversions.INCH2TWIP(temp) : temp));
					SetAttribute(m_applyTo,"RightMargin",index);
				}
				catch(FormatException ex)
				{
					// Attributes written before the failing margin field remain applied to the
					// pages; only the message is shown.
					ex.ToString();
					MessageBox.Show("You have entered a non numeric value in one of the margin fields");
					return false;
				}
				finally
				{
					// Runs on success, on the FormatException return and on any other exception,
					// so the viewer is never left with refresh switched off.
					m_pdf.AutoRefresh = (autoRefresh ? 1 : 0);
					m_pdf.Refresh();
				}
			}
			else
			{
				IacAttribute attr = null;

				// 1. PaperSize
				attr = (IacAttribute)m_currentPage.get_Evaluate("PaperSize");
				// PaperSize is one-based; values outside the table cannot be selected and stop the
				// read here.
				int index = Convert.ToInt32(attr.Value) - 1;
				if(index < 0 || index >= comboBoxPaperSize.Items.Count)
					throw new Exception("The page has a paper size that cannot be shown in available list");
				comboBoxPaperSize.SelectedIndex = index;
				// PaperSize, Width and Height ?
				Size paperSize = new Size(0,0);
				// The swapped size lets a landscape page match its portrait table entry.
				Size revPaperSize = new Size(0,0);
				attr = (IacAttribute)m_currentPage.get_Evaluate("Width");
				paperSize.Width = (int) acConversions.TWIP2MM10(Convert.ToInt32(attr.Value));
				attr = (IacAttribute)m_currentPage.get_Evaluate("Length");
				paperSize.Height = (int) acConversions.TWIP2MM10(Convert.ToInt32(attr.Value));
				revPaperSize.Height = paperSize.Width;
				revPaperSize.Width = paperSize.Height;
				int cnt = 0;
				// The first entry that matches the page's Width and Length wins and overrides the
				// index chosen from PaperSize. A landscape Tabloid page (4318 x 2794) matches
				// Tabloid by its swapped size before Ledger is reached, and shared sizes such as
				// Letter and Note always select the earlier entry. If nothing matches, the
				// PaperSize selection and the orientation buttons stay as they were.
				foreach(Paper paper in Papers)
				{
					if(paper.PaperSize == paperSize)
					{
						comboBoxPaperSize.SelectedIndex = cnt;
						radioButtonPortrait.Checked = true;
						break;
					}
					else if(paper.PaperSize == revPaperSize)
					{
						comboBoxPaperSize.SelectedIndex = cnt;
						radioButtonLandscape.Checked = true;
						break;
					}
					cnt++;
				}

				// 4. Paper bin
				attr = (IacAttribute)m_currentPage.get_Evaluate("PaperBin");
				// PaperBin is one-based; 0 or negative values select the first tray.
				index = Convert.ToInt32(attr.Value) - 1;
				if(index < 0)
					index = 0;
				comboBoxPaperTray.SelectedIndex = index;
				// 5. Top Margin
				attr = (IacAttribute)m_currentPage.get_Evaluate("TopMargin");
				// Margins are stored in twips and shown in the document unit, the reverse of the
				// conversions used when writing.
				index = Convert.ToInt32(attr.Value);
				textBoxTop.Text = m_measurementUnit == 0 ? acConversions.TWIP2MM10(index).ToString() : 
											(m_measurementUnit == 1 ? acConversions.TWIP2INCH(index).ToString() : index.ToString());
				// 6. Bottom Margin
				attr = (IacAttribute)m_currentPage.get_Evaluate("BottomMargin");
				index = Convert.ToInt32(attr.Value);
				textBoxBottom.Text = m_measurementUnit == 0 ? acConversions.TWIP2MM10(index).ToString() : 
										(m_measurementUnit == 1 ? acConversions.TWIP2INCH(index).ToString() : index.ToString());
				// 7. Left Margin
				attr = (IacAttribute)m_currentPage.get_Evaluate("LeftMargin");
				index = Convert.ToInt32(attr.Value);
				textBoxLeft.Text = m_measurementUnit == 0 ? acConversions.TWIP2MM10(index).ToString() : 
									(m_measurementUnit == 1 ? acConversions.TWIP2INCH(index).ToString() : index.ToString());
				// 8. Right Margin
				attr = (IacAttribute)m_currentPage.get_Evaluate("RightMargin");
				index = Convert.ToInt32(attr.Value);
				textBoxRight.Text = m_measurementUnit == 0 ? acConversions.TWIP2MM10(index).ToString() : 
										(m_measurementUnit == 1 ? acConversions.TWIP2INCH(index).ToString() : index.ToString());
				// The scope is not stored in the document; the buttons are restored from the
				// static field.
				if (m_applyTo == 0)
					radioButtonThisPageOnly.Checked = true;
				else if(m_applyTo == 1)
					radioButtonWholeDocument.Checked = true;
				else if(m_applyTo == 2)
					radioButtonStartingThisPage.Checked = true;

			}
			return true;
		}

		/// <summary>
		/// Table entry pairing a display name with a portrait size in tenths of a millimetre.
		/// </summary>
		protected class Paper
		{
			public string PaperName;
			public Size PaperSize;
			public Paper(string paperName, Size paperSize)
			{
				PaperName = paperName;
				PaperSize = paperSize;
			}
			/// <summary>
			/// The combo box shows this name for each entry.
			/// </summary>
			public override string ToString()
			{
				return PaperName;
			}
		}
	}
}
