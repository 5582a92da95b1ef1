/*
 * Shows a dialog for one item of the document being processed. The item can come from a list view
 * row or a grid row. The boxes at the top show that item's date, account and current rate. The
 * list shows the rates of an ExchangeRateList. The user picks a listed rate or types a new one,
 * and every path ends in selectedString, which the caller reads through SelectedString once the
 * dialog closes with OK. The caller builds the form with one of the constructors, assigns
 * ExRateList and the currency, then shows it. Load then restores the window and preselects the row
 * whose rate, and where possible date, equals the item's current rate. Move and resize handlers
 * copy the window position and size into Settings.
 */
#region

using TelvaTra.Controls;
using PDFCreactiveDocPlugin_Datatract.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

#endregion

namespace PDFCreactiveDocPlugin_Datatract
{
    /// <summary>
    /// Only DialogResult and SelectedString carry the result out. No code in this class writes the
    /// chosen rate back into the row or item it was given.
    /// </summary>
    public class FormExchangeRate : Form
    {
        #region Data fields

        /// <summary>
        /// Set only by the two constructors that take it. Its docType chooses which cells are read,
        /// which date Load compares, and whether OK needs a chosen rate.
        /// </summary>
        private acAccountingControlPanel controlPanel;

        private int itemIndex;

        private string companyName;

        /// <summary>
        /// The item's rate as text. Load compares it to the list's rate column as plain strings, so
        /// a row matches only if the item's rate is written exactly like the N6 text, such as
        /// "1.500000" under en-US.
        /// </summary>
        private string existingRate;

        /// <summary>
        /// Filled only by the ListViewItem constructor. Load reads it only for accounting entries.
        /// </summary>
        private ListViewItem currTransItem;

        /// <summary>
        /// Filled only by the DataGridViewRow constructor. Load reads its cell 2 for bank and
        /// credit card statements.
        /// </summary>
        private DataGridViewRow currRowItem;

        private ExchangeRateList exchangeRateList;


        #endregion

        /// <summary>
        /// The chosen rate as text, read by the caller after DialogResult.OK. It is empty after
        /// Cancel.
        /// </summary>
        public string SelectedString
        {
            get
            {
                return selectedString;
            }

            set
            {
                selectedString = value;                
            }
        }

        /// <summary>
        /// Starts empty, so OK on accounting entries is refused until a rate is picked or typed.
        /// </summary>
        private string selectedString = "";

        public ExchangeRateList ExRateList
        {
            get
            {
                return exchangeRateList;
            }

            set
            {
                exchangeRateList = value;
                // Rows are appended and never cleared, so assigning the list twice lists every
                // rate twice. Assign it before the form loads, because Load uses it to preselect
                // the current rate.
                int index = 0;
                while (index < exchangeRateList.items.Count)
                {
                    ExchangeRateItem item = exchangeRateList.items[index];
                    string date = "";
                    // A null entry still adds a row, with both cells empty.
                    if (item != null)
                        date = item.dtDate.Value.ToShortDateString();

                    // Column 0 holds the date in the current culture's short form and column 1 the
                    // rate with six decimals and group separators. For example, 1234.5 shows as
                    // "1,234.500000" under en-US. Column 1 is the text that ends up in
                    // SelectedString.
                    lvMain.Items.Add(
                        new ListViewItem(new[]
                        {
                            date,
                            item != null ? item.dExchRate.ToString("N6", CultureInfo.CurrentCulture) : ""
                        }));

                    index++;
                }

                // Setting the sorter sorts the rows at once by column 0, the date text, and keeps
                // later additions sorted the same way.
                lvMain.ListViewItemSorter = new ListViewItemComparer(0);
            }
        }

        /// <summary>
        /// A null currency leaves the code box as it was. The box is read-only and only for
        /// display.
        /// </summary>
        public void SetForeignCurrency(Currency currency)
        {
            if (currency == null)
                return;
                        
            tbCurrencyCode.Text = currency.sCurrCode;
        }

        #region Constructors

        /// <summary>
        /// Builds the controls only. controlPanel stays null, and btOK_Click and Load read docType
        /// from it.
        /// </summary>
        public FormExchangeRate()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Used for items held in a list view, such as accounting entries, which Load also reads
        /// from this item.
        /// </summary>
        public FormExchangeRate(int itemInd,
            acAccountingControlPanel ctrlPanel, ListViewItem lvi,
            string nameOfCompany)
        {
            InitializeComponent();

            controlPanel = ctrlPanel;
            itemIndex = itemInd;
            currTransItem = lvi;
            companyName = nameOfCompany;
           
            Text = companyName + " : Exchange Rate selection";


            // Row layout: subitem 2 is the date, 4 the account, 7 the rate. Shorter rows leave
            // these boxes empty.
            if (lvi.SubItems.Count > 4)
            {
                tbDate.Text = lvi.SubItems[2].Text;
                tbAccNo.Text = lvi.SubItems[4].Text;
            }

            if (lvi.SubItems.Count > 7)
            {
                existingRate = lvi.SubItems[7].Text;
                tbExchRate.Text = existingRate;
            }

        }
        /// <summary>
        /// Filled only by the grid constructor. Load uses it as the compared date for purchase and
        /// sale invoices.
        /// </summary>
        private string invoiceDateStr = ""; 
        /// <summary>
        /// Used for grid rows. The cells read depend on docType, and invoices take their date from
        /// the invoiceDate argument rather than from the row.
        /// </summary>
        public FormExchangeRate(int itemInd, acAccountingControlPanel ctrlPanel, DataGridViewRow row,
            string nameOfCompany, string invoiceDate = "")
        {
            InitializeComponent();
            
            controlPanel = ctrlPanel;
            itemIndex = itemInd;
            currRowItem = row;
            companyName = nameOfCompany;
            
            Text = companyName + " : Exchange Rate selection";

            this.invoiceDateStr = invoiceDate;

            // Document types not listed here leave the boxes empty and existingRate null.
            if (controlPanel.docType == DocumentType.BankStatement)
            {
                tbDate.Text = row.Cells["bankItemDate"].Value.ToString();
                tbAccNo.Text = row.Cells["bankItemAccNo"].Value.ToString();
                existingRate = row.Cells["bankItemExchRate"].Value.ToString();
            }
            else if (controlPanel.docType == DocumentType.CreditCardStatement)
            {
                tbDate.Text = row.Cells["creditColTransactionDate"].Value.ToString();
                tbAccNo.Text = row.Cells["creditColAccountNumber"].Value.ToString();
                existingRate = row.Cells["creditColExchRate"].Value.ToString();
            }
            else if (controlPanel.docType == DocumentType.PurchaseInvoice)
            {
                // The optional invoiceDate defaults to empty, which leaves the date box blank.
                tbDate.Text = invoiceDate;
                tbAccNo.Text = row.Cells["Account"].Value.ToString();
                existingRate = row.Cells["ExchangeRateCol"].Value.ToString();
            }
            
            tbExchRate.Text = existingRate;
        }

        #endregion

        private void btOK_Click(object sender, EventArgs e)
        {
            // Only accounting entries require a chosen rate. Other document types close with OK
            // and whatever SelectedString holds.
            if (controlPanel.docType == DocumentType.AccountingEntries)
            {
                if (selectedString != "")
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // The dialog stays open, so the user can still choose a rate.
                    Helper.WriteLogForm(1, "No rate is selected", Color.Blue);                    
                }
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Closing the window any other way skips this method, so selectedString keeps its last
        /// value.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            // Cleared so a caller reading SelectedString after Cancel gets an empty string.
            selectedString = String.Empty;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// This also fires when Load selects a row and when tbNewRate clears the selection. Each
        /// event rewrites selectedString and the OK state.
        /// </summary>
        private void lvMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            // MultiSelect is off, so the count is only ever 0 or 1.
            if (lvMain.SelectedItems.Count == 1)
            {
                // The format only copies the rate text of the selected row, column 1, as shown.
                selectedString = String.Format("{0}", lvMain.SelectedItems[0].SubItems[1].Text);
                btOK.Enabled = true;
            }
            else
            {
                selectedString = String.Empty;
                this.btOK.Enabled = false;
            }
        }

        private void lvMain_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Maps the click point to the row under it.
            ListViewItem item = lvMain.GetItemAt(e.X, e.Y);
            // A double-click accepts the row under the cursor directly, without the OK button.
            SelectedString = item.SubItems[1].Text;

            // Unlike btOK_Click, this closes with OK for every document type.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void tbNewRate_TextChanged(object sender, EventArgs e)
        {
            // Emptying the box leaves the previous selectedString and OK state as they were.
            if (tbNewRate.Text != "")
            {                
                selectedString = "";
                // Clearing the selection fires SelectedIndexChanged, which empties selectedString
                // and disables OK. The parsed value must be assigned after this, or the handler
                // would wipe it.
                lvMain.SelectedItems.Clear();

                // TryParse allows the culture's group separators and signs. "1,234.5" under en-US
                // parses, and so does a negative value.
                double parsedValue = 0;                
                // Parsing uses the current culture. An invalid entry shows the message again on
                // every keystroke until the text parses.
                if (!double.TryParse(tbNewRate.Text, out parsedValue))
                {
                    MessageBox.Show(Resources.DIA_INVALID_EXCH_RATE_INPUT);
                    this.btOK.Enabled = false;                    
                    return;
                }

                // Normalised like the list: "1.5" becomes "1.500000" under en-US.
                selectedString = 
                    parsedValue.ToString("N6", 
                    CultureInfo.CurrentCulture);

                this.btOK.Enabled = true;
            }
        }

        /// <summary>
        /// Runs after the constructor and after any ExRateList assignment made before the form is
        /// shown. This is when the list, existingRate and the stored item are all available
        /// together.
        /// </summary>
        private void FormExchangeRate_Load(object sender, EventArgs e)
        {
            // Size and position are restored before the early return, so they apply even when
            // nothing is preselected.
            Helper.RestoreSizeAndLocation(this);
            
            // Preselection needs a current rate and a non-empty list.
            if (existingRate == "" ||
                ExRateList == null ||
                ExRateList.items.Count == 0)
                return;


            string fileDate = "";
            // Document types not listed here leave fileDate empty, so only the rate can decide the
            // match.
            if (controlPanel.docType == DocumentType.BankStatement)
            {
                fileDate = currRowItem.Cells[2].Value.ToString();
            }
            else if (controlPanel.docType == DocumentType.AccountingEntries)
            {
                fileDate = currTransItem.SubItems[2].Text;
            }
            else if (controlPanel.docType == DocumentType.CreditCardStatement)
            {
                fileDate = currRowItem.Cells[2].Value.ToString();
            }
            else if (controlPanel.docType == DocumentType.PurchaseInvoice ||
                controlPanel.docType == DocumentType.SaleInvoice)
            {
                fileDate = invoiceDateStr;
            }
            
            // The raw date text goes through Helper.ParseShortDateString with a CultureInfo built
            // from the panel's culture name. Only a non-empty result is reformatted below.
            fileDate = Helper.ParseShortDateString(fileDate, new CultureInfo(controlPanel.GetCultureInfo()));
            DateTime dt = DateTime.MinValue;

            // DateTime.TryParse reads in the current culture. If it fails, fileDate keeps the
            // helper's text and is compared unchanged.
            if (fileDate != "" && DateTime.TryParse(fileDate, out dt))
            {
                // The "/" in a custom format is the culture's date separator, e.g. "." under
                // de-DE. A date match therefore happens only where the row's short date uses this
                // same day/month/year layout.
                fileDate = String.Format("{0:dd/MM/yyyy}", dt);
            }

            // With MultiSelect off, each matching rate replaces the previous selection. The loop
            // stops at the first row whose date also matches; otherwise the last row with an equal
            // rate stays selected. Each selection fires SelectedIndexChanged, which fills
            // selectedString and enables OK.
            foreach (ListViewItem lvi in lvMain.Items)
            {
                if (lvi.SubItems[1].Text == existingRate)
                {
                    lvMain.Focus();
                    lvi.Selected = true;
                    lvi.EnsureVisible();

                    // Row text comes from ToShortDateString, so this equality holds only when that
                    // short pattern gives the same text as dd/MM/yyyy.
                    if (fileDate == lvi.SubItems[0].Text)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Fires on every move step; only the in-memory setting is updated.
        /// </summary>
        private void FormExchangeRate_LocationChanged(object sender, EventArgs e)
        {
            Settings.Default.FormExchangeRateLocation = Location;
        }

        private void FormExchangeRate_ResizeEnd(object sender, EventArgs e)
        {
            // ResizeEnd is raised when the user finishes dragging, not for each intermediate size.
            Settings.Default.FormExchangeRateSize = Size;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds designer components that are not controls. Dispose releases it when it is not
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private TelvaTra.Controls.CyritraButton btCancel;
        private TelvaTra.Controls.CyritraButton btOK;
        /// <summary>
        /// Column 0 is the date and column 1 the rate. The handlers above read SubItems by these
        /// positions.
        /// </summary>
        private System.Windows.Forms.ListView lvMain;
        private System.Windows.Forms.ColumnHeader colDateSet;
        private System.Windows.Forms.ColumnHeader colRate;
        private TelvaTra.Controls.CyritraLabel label2;
        /// <summary>
        /// Typing here replaces any list selection, as handled in tbNewRate_TextChanged.
        /// </summary>
        private System.Windows.Forms.TextBox tbNewRate;
        private TelvaTra.Controls.CyritraLabel label3;
        private System.Windows.Forms.TextBox tbCurrencyCode;
        private TelvaTra.Controls.CyritraLabel lbCurrency;
        private TelvaTra.Controls.CyritraGroupBox groupBox1;
        private System.Windows.Forms.TextBox tbExchRate;
        private System.Windows.Forms.TextBox tbAccNo;
        private System.Windows.Forms.TextBox tbDate;
        private TelvaTra.Controls.CyritraLabel cyritraLabel2;
        private TelvaTra.Controls.CyritraLabel label6;
        private TelvaTra.Controls.CyritraLabel cyritraLabel1;
        private TelvaTra.Controls.CyritraLabel lbItem;
        private System.Windows.Forms.Panel pnTop;
        private TelvaTra.Controls.CyritraLabel cyritraLabel3;

        /// <summary>
        /// The base Form disposes the child controls added to Controls. This override only adds the
        /// components container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btOK starts disabled, and lvMain has MultiSelect and HideSelection off. The selection
        /// and OK logic above rely on these settings. StartPosition is Manual, so the form uses the
        /// Location that Load restores.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExchangeRate));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btCancel = new TelvaTra.Controls.CyritraButton();
            this.btOK = new TelvaTra.Controls.CyritraButton();
            this.lvMain = new System.Windows.Forms.ListView();
            this.colDateSet = new System.Windows.Forms.ColumnHeader();
            this.colRate = new System.Windows.Forms.ColumnHeader();
            this.label2 = new TelvaTra.Controls.CyritraLabel();
            this.tbNewRate = new System.Windows.Forms.TextBox();
            this.label3 = new TelvaTra.Controls.CyritraLabel();
            this.tbCurrencyCode = new System.Windows.Forms.TextBox();
            this.lbCurrency = new TelvaTra.Controls.CyritraLabel();
            this.groupBox1 = new TelvaTra.Controls.CyritraGroupBox();
            this.tbExchRate = new System.Windows.Forms.TextBox();
            this.tbAccNo = new System.Windows.Forms.TextBox();
            this.tbDate = new System.Windows.Forms.TextBox();
            this.cyritraLabel2 = new TelvaTra.Controls.CyritraLabel();
            this.label6 = new TelvaTra.Controls.CyritraLabel();
            this.cyritraLabel1 = new TelvaTra.Controls.CyritraLabel();
            this.lbItem = new TelvaTra.Controls.CyritraLabel();
            this.pnTop = new System.Windows.Forms.Panel();
            this.cyritraLabel3 = new TelvaTra.Controls.CyritraLabel();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(2, 138, 190);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btCancel);
            this.panel1.Controls.Add(this.btOK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 530);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(297, 42);
            this.panel1.TabIndex = 5;
            // 
            // btCancel
            // 
            this.btCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btCancel.AutoSize = true;
            this.btCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btCancel.BackColorSameAsParent = false;
            this.btCancel.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.btCancel.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.btCancel.BackgroundImageLayout = null;
            this.btCancel.BorderSize = 1;
            this.btCancel.DistanceBetweenImageAndText = 2;
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btCancel.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(70, 255, 255, 255);
            this.btCancel.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.btCancel.Image = null;
            this.btCancel.ImageAsChecked = null;
            this.btCancel.ImageAsDefault = null;
            this.btCancel.ImageAsUnChecked = null;
            this.btCancel.Location = new System.Drawing.Point(208, 5);
            this.btCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btCancel.MouseDownBackColor = System.Drawing.Color.Black;
            this.btCancel.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.btCancel.Name = "btCancel";
            this.btCancel.OpacityWhenDisabled = 0.6F;
            this.btCancel.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btCancel.Size = new System.Drawing.Size(80, 28);
            this.btCancel.TabIndex = 1;
            this.btCancel.Text = "Cancel";
            this.btCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOK
            // 
            this.btOK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btOK.AutoSize = true;
            this.btOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btOK.BackColorSameAsParent = false;
            this.btOK.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.btOK.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.btOK.BackgroundImageLayout = null;
            this.btOK.BorderSize = 1;
            this.btOK.DistanceBetweenImageAndText = 2;
            this.btOK.Enabled = false;
            this.btOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btOK.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(70, 255, 255, 255);
            this.btOK.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.btOK.Image = null;
            this.btOK.ImageAsChecked = null;
            this.btOK.ImageAsDefault = null;
            this.btOK.ImageAsUnChecked = null;
            this.btOK.Location = new System.Drawing.Point(118, 5);
            this.btOK.Margin = new System.Windows.Forms.Padding(0);
            this.btOK.MouseDownBackColor = System.Drawing.Color.Black;
            this.btOK.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.btOK.Name = "btOK";
            this.btOK.OpacityWhenDisabled = 0.6F;
            this.btOK.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btOK.Size = new System.Drawing.Size(80, 28);
            this.btOK.TabIndex = 2;
            this.btOK.Text = "OK";
            this.btOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // lvMain
            // 
            this.lvMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lvMain.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDateSet,
            this.colRate});
            this.lvMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lvMain.FullRowSelect = true;
            this.lvMain.GridLines = true;
            this.lvMain.HideSelection = false;
            this.lvMain.Location = new System.Drawing.Point(12, 172);
            this.lvMain.MultiSelect = false;
            this.lvMain.Name = "lvMain";
            this.lvMain.Size = new System.Drawing.Size(273, 295);
            this.lvMain.TabIndex = 12;
            this.lvMain.UseCompatibleStateImageBehavior = false;
            this.lvMain.View = System.Windows.Forms.View.Details;
            this.lvMain.SelectedIndexChanged += new System.EventHandler(this.lvMain_SelectedIndexChanged);
            this.lvMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvMain_MouseDoubleClick);
            // 
            // colDateSet
            // 
            this.colDateSet.Text = "Date";
            this.colDateSet.Width = 130;
            // 
            // colRate
            // 
            this.colRate.Text = "Exchange rate";
            this.colRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colRate.Width = 100;
            // 
            // label2
            // 
            this.label2.AccessibleDescription = "  ";
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.BackColorSameAsParent = false;
            this.label2.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.label2.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.label2.BackgroundImageLayout = null;
            this.label2.DistanceBetweenImageAndText = 2;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label2.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(70, 255, 255, 255);
            this.label2.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label2.Image = null;
            this.label2.ImageAsChecked = null;
            this.label2.ImageAsDefault = null;
            this.label2.ImageAsUnChecked = null;
            this.label2.Location = new System.Drawing.Point(-101, 495);
            this.label2.Name = "label2";
            this.label2.OpacityWhenDisabled = 0.6F;
            this.label2.Size = new System.Drawing.Size(60, 16);
            this.label2.TabIndex = 14;
            this.label2.Text = "New rate";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // tbNewRate
            // 
            this.tbNewRate.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.tbNewRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbNewRate.Location = new System.Drawing.Point(99, 497);
            this.tbNewRate.Name = "tbNewRate";
            this.tbNewRate.Size = new System.Drawing.Size(100, 20);
            this.tbNewRate.TabIndex = 15;
            this.tbNewRate.TextChanged += new System.EventHandler(this.tbNewRate_TextChanged);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.BackColorSameAsParent = false;
            this.label3.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.label3.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.label3.BackgroundImageLayout = null;
            this.label3.DistanceBetweenImageAndText = 2;
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(70, 255, 255, 255);
            this.label3.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label3.Image = null;
            this.label3.ImageAsChecked = null;
            this.label3.ImageAsDefault = null;
            this.label3.ImageAsUnChecked = null;
            this.label3.Location = new System.Drawing.Point(12, 475);
            this.label3.Name = "label3";
            this.label3.OpacityWhenDisabled = 0.6F;
            this.label3.Size = new System.Drawing.Size(266, 16);
            this.label3.TabIndex = 16;
            this.label3.Text = "Select an existing rate or enter a preferred rate";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // tbCurrencyCode
            // 
            this.tbCurrencyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tbCurrencyCode.Location = new System.Drawing.Point(226, 110);
            this.tbCurrencyCode.Name = "tbCurrencyCode";
            this.tbCurrencyCode.ReadOnly = true;
            this.tbCurrencyCode.Size = new System.Drawing.Size(46, 20);
            this.tbCurrencyCode.TabIndex = 9;
            // 
            // lbCurrency
            // 
            this.lbCurrency.AccessibleDescription = "  ";
            this.lbCurrency.AutoSize = true;
            this.lbCurrency.BackColorSameAsParent = false;
            this.lbCurrency.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.lbCurrency.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.lbCurrency.BackgroundImageLayout = null;
            this.lbCurrency.DistanceBetweenImageAndText = 2;
            this.lbCurrency.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbCurrency.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(70, 255, 255, 255);
            this.lbCurrency.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.lbCurrency.Image = null;
            this.lbCurrency.ImageAsChecked = null;
            this.lbCurrency.ImageAsDefault = null;
            this.lbCurrency.ImageAsUnChecked = null;
            this.lbCurrency.Location = new System.Drawing.Point(12, 114);
            this.lbCurrency.Name = "lbCurrency";
            this.lbCurrency.OpacityWhenDisabled = 0.6F;
            this.lbCurrency.Size = new System.Drawing.Size(61, 16);
            this.lbCurrency.TabIndex = 8;
            this.lbCurrency.Text = "Currency";
            this.lbCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCurrency.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.groupBox1.BackColorSameAsParent = false;
            this.groupBox1.BackColorWhenDisabled = System.Drawing.Color.FromArgb(133, 216, 216);
            this.groupBox1.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.groupBox1.BackgroundImageLayout = null;
            this.groupBox1.BorderSize = 1;
            this.groupBox1.Controls.Add(this.tbExchRate);
            this.groupBox1.Controls.Add(this.tbAccNo);
            this.groupBox1.Controls.Add(this.tbDate);
            this.groupBox1.Controls.Add(this.cyritraLabel2);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cyritraLabel1);
            this.groupBox1.Controls.Add(this.lbItem);
            this.groupBox1.DistanceBetweenImageAndText = 0;
            this.groupBox1.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(70, 255, 255, 255);
            this.groupBox1.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.groupBox1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.groupBox1.ImageAsChecked = null;
            this.groupBox1.ImageAsDefault = null;
            this.groupBox1.ImageAsUnChecked = null;
            this.groupBox1.Location = new System.Drawing.Point(12, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.groupBox1.Size = new System.Drawing.Size(277, 94);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Current item";
            this.groupBox1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.groupBox1.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // tbExchRate
            // 
            this.tbExchRate.Location = new System.Drawing.Point(89, 64);
            this.tbExchRate.Name = "tbExchRate";
            this.tbExchRate.Size = new System.Drawing.Size(171, 20);
            this.tbExchRate.TabIndex = 29;
            // 
            // tbAccNo
            // 
            this.tbAccNo.Location = new System.Drawing.Point(89, 42);
            this.tbAccNo.Name = "tbAccNo";
            this.tbAccNo.Size = new System.Drawing.Size(171, 20);
            this.tbAccNo.TabIndex = 28;
            // 
            // tbDate
            // 
            this.tbDate.Location = new System.Drawing.Point(89, 20);
            this.tbDate.Name = "tbDate";
            this.tbDate.Size = new System.Drawing.Size(171, 20);
            this.tbDate.TabIndex = 26;
            // 
            // cyritraLabel2
            // 
            this.cyritraLabel2.AutoSize = true;
            this.cyritraLabel2.BackColorSameAsParent = false;
            this.cyritraLabel2.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.cyritraLabel2.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.cyritraLabel2.BackgroundImageLayout = null;
            this.cyritraLabel2.DistanceBetweenImageAndText = 2;
            this.cyritraLabel2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cyritraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cyritraLabel2.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(70, 255, 255, 255);
            this.cyritraLabel2.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.cyritraLabel2.Image = null;
            this.cyritraLabel2.ImageAsChecked = null;
            this.cyritraLabel2.ImageAsDefault = null;
            this.cyritraLabel2.ImageAsUnChecked = null;
            this.cyritraLabel2.Location = new System.Drawing.Point(10, 66);
            this.cyritraLabel2.Name = "cyritraLabel2";
            this.cyritraLabel2.OpacityWhenDisabled = 0.6F;
            this.cyritraLabel2.Size = new System.Drawing.Size(66, 16);
            this.cyritraLabel2.TabIndex = 23;
            this.cyritraLabel2.Text = "Exch. rate";
            this.cyritraLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cyritraLabel2.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.BackColorSameAsParent = false;
            this.label6.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.label6.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.label6.BackgroundImageLayout = null;
            this.label6.DistanceBetweenImageAndText = 2;
            this.label6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label6.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(70, 255, 255, 255);
            this.label6.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.label6.Image = null;
            this.label6.ImageAsChecked = null;
            this.label6.ImageAsDefault = null;
            this.label6.ImageAsUnChecked = null;
            this.label6.Location = new System.Drawing.Point(8, 26);
            this.label6.Name = "label6";
            this.label6.OpacityWhenDisabled = 0.6F;
            this.label6.Size = new System.Drawing.Size(34, 14);
            this.label6.TabIndex = 4;
            this.label6.Text = "Date";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // cyritraLabel1
            // 
            this.cyritraLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cyritraLabel1.AutoSize = true;
            this.cyritraLabel1.BackColorSameAsParent = false;
            this.cyritraLabel1.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.cyritraLabel1.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.cyritraLabel1.BackgroundImageLayout = null;
            this.cyritraLabel1.DistanceBetweenImageAndText = 2;
            this.cyritraLabel1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cyritraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cyritraLabel1.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(70, 255, 255, 255);
            this.cyritraLabel1.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.cyritraLabel1.Image = null;
            this.cyritraLabel1.ImageAsChecked = null;
            this.cyritraLabel1.ImageAsDefault = null;
            this.cyritraLabel1.ImageAsUnChecked = null;
            this.cyritraLabel1.Location = new System.Drawing.Point(441, 22);
            this.cyritraLabel1.Name = "cyritraLabel1";
            this.cyritraLabel1.OpacityWhenDisabled = 0.6F;
            this.cyritraLabel1.Size = new System.Drawing.Size(56, 14);
            this.cyritraLabel1.TabIndex = 22;
            this.cyritraLabel1.Text = "Currency";
            this.cyritraLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cyritraLabel1.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // lbItem
            // 
            this.lbItem.AutoSize = true;
            this.lbItem.BackColorSameAsParent = false;
            this.lbItem.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.lbItem.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.lbItem.BackgroundImageLayout = null;
            this.lbItem.DistanceBetweenImageAndText = 2;
            this.lbItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbItem.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(70, 255, 255, 255);
            this.lbItem.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.lbItem.Image = null;
            this.lbItem.ImageAsChecked = null;
            this.lbItem.ImageAsDefault = null;
            this.lbItem.ImageAsUnChecked = null;
            this.lbItem.Location = new System.Drawing.Point(10, 44);
            this.lbItem.Name = "lbItem";
            this.lbItem.OpacityWhenDisabled = 0.6F;
            this.lbItem.Size = new System.Drawing.Size(78, 16);
            this.lbItem.TabIndex = 4;
            this.lbItem.Text = "Account Id";
            this.lbItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbItem.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // pnTop
            // 
            this.pnTop.BackColor = System.Drawing.Color.FromArgb(2, 138, 190);
            this.pnTop.Controls.Add(this.cyritraLabel3);
            this.pnTop.Controls.Add(this.groupBox1);
            this.pnTop.Controls.Add(this.lbCurrency);
            this.pnTop.Controls.Add(this.tbCurrencyCode);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Location = new System.Drawing.Point(0, 0);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(297, 166);
            this.pnTop.TabIndex = 13;
            // 
            // cyritraLabel3
            // 
            this.cyritraLabel3.AccessibleDescription = "  ";
            this.cyritraLabel3.AutoSize = true;
            this.cyritraLabel3.BackColorSameAsParent = false;
            this.cyritraLabel3.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.cyritraLabel3.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.cyritraLabel3.BackgroundImageLayout = null;
            this.cyritraLabel3.DistanceBetweenImageAndText = 2;
            this.cyritraLabel3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cyritraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cyritraLabel3.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(70, 255, 255, 255);
            this.cyritraLabel3.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.cyritraLabel3.Image = null;
            this.cyritraLabel3.ImageAsChecked = null;
            this.cyritraLabel3.ImageAsDefault = null;
            this.cyritraLabel3.ImageAsUnChecked = null;
            this.cyritraLabel3.Location = new System.Drawing.Point(12, 145);
            this.cyritraLabel3.Name = "cyritraLabel3";
            this.cyritraLabel3.OpacityWhenDisabled = 0.6F;
            this.cyritraLabel3.Size = new System.Drawing.Size(109, 16);
            this.cyritraLabel3.TabIndex = 26;
            this.cyritraLabel3.Text = "Exchange rate list";
            this.cyritraLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cyritraLabel3.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // FormExchangeRate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(2, 138, 190);
            this.ClientSize = new System.Drawing.Size(297, 572);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbNewRate);
            this.Controls.Add(this.pnTop);
            this.Controls.Add(this.lvMain);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(313, 610);
            this.Name = "FormExchangeRate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormExchangeRate";
            this.Load += new System.EventHandler(this.FormExchangeRate_Load);
            this.ResizeEnd += new System.EventHandler(this.FormExchangeRate_ResizeEnd);
            this.LocationChanged += new System.EventHandler(this.FormExchangeRate_LocationChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Windows Designer generated code
    }
}
