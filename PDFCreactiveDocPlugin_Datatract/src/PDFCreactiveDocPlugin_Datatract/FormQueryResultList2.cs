/*
 * Shows accounts, inventory items or tax codes in one details list and hands back the chosen row.
 * Every row is tagged with an Account, so items and tax codes are returned in the same form as
 * accounts. SetQueryType and each list setter call FillList, so the columns and rows are rebuilt
 * whenever either side changes. Rows appear only when the query type matches the list that has
 * been set. For accounts, the optional currency combo in pnTop filters the rows; changing it
 * refills the list and reselects ExistingAccountNo. The window's size and place are written to
 * Settings as it moves or is resized.
 */
#region

using TelvaTra.Controls;
using PDFCreactiveDocPlugin_Datatract.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace PDFCreactiveDocPlugin_Datatract
{
    /// <summary>
    /// Picker of the open company's accounts, inventory items or tax codes. The caller sets the
    /// query type, hands over the list and reads SelectedAccount after DialogResult.OK; an item
    /// or a tax code is handed back as an Account whose name is the item name or the tax code.
    /// </summary>
    public class FormQueryResultList2 : Form
    {
        #region Data fields

        /// <summary>
        /// First combo entry; the filter lookup finds no currency with this code, so "All" turns
        /// the filter off, provided no currency code is "All".
        /// </summary>
        private const string ALL_CURRENCIES = "All";

        private string companyName;

        /// <summary>
        /// notDefined matches no branch in FillList, so the list stays empty until SetQueryType is
        /// called.
        /// </summary>
        private QueryType queryType = QueryType.notDefined;

        private AccountList accountList;

        private InventoryList inventoryList;

        private TaxCodeList taxCodeList;

        /// <summary>
        /// Empty until SetCurrencyFilter runs, so the filter lookup returns null and every account
        /// is listed.
        /// </summary>
        private List<Currency> currencyList = new List<Currency>();

        private Account selectedAccount;

        #endregion

        /// <summary>
        /// Id of the account the cell holds now; its row is selected when the form loads.
        /// </summary>
        public string ExistingAccountNo { get; set; }

        /// <summary>
        /// The chosen row, null after Cancel.
        /// </summary>
        public Account SelectedAccount
        {
            get
            {
                return selectedAccount;
            }
        }

        public AccountList AccList
        {
            get
            {
                return accountList;
            }

            set
            {
                // Setting a list refills at once; if the query type is set later, SetQueryType
                // refills again.
                accountList = value;
                FillList();
            }
        }

        public InventoryList InventoryList
        {
            get
            {
                return inventoryList;
            }

            set
            {
                inventoryList = value;
                FillList();
            }
        }

        public TaxCodeList TaxCodes
        {
            get
            {
                return taxCodeList;
            }

            set
            {
                taxCodeList = value;
                FillList();
            }
        }

        #region Constructors

        public FormQueryResultList2(int rowIndex, acAccountingControlPanel controlPanel, string preselectAccountsFile, string companyName)
        {
            InitializeComponent();

            this.companyName = companyName;
            // Account selection is the default title; SetQueryType replaces it for items and tax
            // codes.
            Text = companyName + " : Account selection";
        }

        #endregion

        /// <summary>
        /// Sets the columns for accounts, inventory items or tax codes.
        /// </summary>
        public void SetQueryType(QueryType type)
        {
            queryType = type;
            // Clearing first keeps repeated calls from adding a second set of columns.
            lvMain.Columns.Clear();

            if (queryType == QueryType.inventoryList)
            {
                lvMain.Columns.Add("Item No", 110);
                lvMain.Columns.Add("Description", 250);
                lvMain.Columns.Add("Unit", 80);
                Text = companyName + " : Item selection";
            }
            else if (queryType == QueryType.taxCode)
            {
                lvMain.Columns.Add("Tax code", 110);
                lvMain.Columns.Add("Description", 330);
                Text = companyName + " : Tax code selection";
            }
            else
            {
                lvMain.Columns.Add("Account Id", 110);
                lvMain.Columns.Add("Name", 250);
                lvMain.Columns.Add("Currency", 80);
            }

            FillList();
        }

        /// <summary>
        /// Shows the currency filter of the account list. The accounts in the given currency are
        /// listed first, or those of every currency when showAllCurrencies is true; the user may
        /// change the filter either way. Without this call every account is listed.
        /// </summary>
        public void SetCurrencyFilter(Currency currency, List<Currency> currencies, bool showAllCurrencies)
        {
            // A null list leaves only the "All" entry.
            currencyList = currencies ?? new List<Currency>();
            pnTop.Visible = true;

            cbbCurrency.Items.Clear();
            cbbCurrency.Items.Add(ALL_CURRENCIES);
            foreach (Currency c in currencyList)
                cbbCurrency.Items.Add(c.sCurrCode);

            // Index 0 is "All". IndexOf gives -1 for a code the combo lacks, and Math.Max turns
            // that into 0. For example, a currency not in the list shows every account instead of
            // nothing.
            int index = 0;
            if (currency != null && !showAllCurrencies)
                index = Math.Max(0, cbbCurrency.Items.IndexOf(currency.sCurrCode));

            // Selecting fills the list through cbbCurrency_SelectedIndexChanged.
            cbbCurrency.SelectedIndex = index;
        }

        private void FillList()
        {
            lvMain.Items.Clear();
            // Clearing the rows drops any selection, so OK stays disabled until a row is picked
            // again.
            btOK.Enabled = false;

            if (queryType == QueryType.inventoryList && inventoryList != null)
            {
                foreach (InventoryItem item in inventoryList.item)
                {
                    lvMain.Items.Add(new ListViewItem(new[] { item.sPartCode, item.sName, item.sStockUnit })
                    {
                        // An item becomes an Account whose id is the part code and whose name is
                        // the item name.
                        Tag = new Account { id = item.sPartCode, name = item.sName }
                    });
                }
            }
            else if (queryType == QueryType.taxCode && taxCodeList != null)
            {
                foreach (TaxCode taxCode in taxCodeList.item)
                {
                    lvMain.Items.Add(new ListViewItem(new[] { taxCode.sCode, taxCode.sDesc })
                    {
                        // A tax code becomes an Account whose id and name are both the code.
                        Tag = new Account { id = taxCode.sCode, name = taxCode.sCode }
                    });
                }
            }
            else if (queryType == QueryType.accountList && accountList != null)
            {
                // No filter currency, or "All", lists every account.
                Currency filter = currencyList.Find(c => c.sCurrCode == cbbCurrency.SelectedItem as string);

                foreach (Account account in accountList.item)
                {
                    // Accounts are matched to the filter currency by its id, lId, not by its code.
                    if (filter != null && account.currencyId != filter.lId)
                        continue;

                    lvMain.Items.Add(new ListViewItem(new[] { account.id, account.name, account.currencyName })
                    {
                        Tag = account
                    });
                }
            }

            // Setting ListViewItemSorter sorts the rows at once by the first column, through
            // ListViewItemComparer.
            lvMain.ListViewItemSorter = new ListViewItemComparer(0);
        }

        private void cbbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillList();
            // The refill lost the earlier selection, so the current account's row is looked up
            // again.
            Helper.HighlightExistingAccountNoRow(0, ExistingAccountNo, lvMain);
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so this returns only when no row is selected; the dialog then
            // stays open.
            if (lvMain.SelectedItems.Count != 1)
                return;

            // The result is the row's tag, which FillList set for every row.
            selectedAccount = lvMain.SelectedItems[0].Tag as Account;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // Cleared so a cancelled dialog never reports a stale choice.
            selectedAccount = null;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void lvMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With MultiSelect off the count is 0 or 1, so OK is enabled exactly while a row is
            // selected.
            btOK.Enabled = lvMain.SelectedItems.Count == 1;
        }

        private void lvMain_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click takes the row under the cursor without the OK button.
            ListViewItem item = lvMain.GetItemAt(e.X, e.Y);
            if (item == null)
                return;

            // Selecting the row first lets btOK_Click read it through SelectedItems.
            item.Selected = true;
            btOK_Click(sender, e);
        }

        private void FormQueryResultList2_Load(object sender, EventArgs e)
        {
            // StartPosition is Manual, so the saved size and place decide where the window opens;
            // the current row is then highlighted.
            Helper.RestoreSizeAndLocation(this);
            Helper.HighlightExistingAccountNoRow(0, ExistingAccountNo, lvMain);
        }

        private void FormQueryResultList2_LocationChanged(object sender, EventArgs e)
        {
            // Written on every move, but only held in memory here; nothing in this form saves it.
            Settings.Default.FormQueryWindowLocation = Location;
        }

        private void FormQueryResultList2_ResizeEnd(object sender, EventArgs e)
        {
            Settings.Default.FormQueryWindowSize = Size;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnFooter;
        private TelvaTra.Controls.CyritraButton btCancel;
        private TelvaTra.Controls.CyritraButton btOK;
        private System.Windows.Forms.Panel pnTop;
        private TelvaTra.Controls.CyritraLabel lbCurrency;
        private System.Windows.Forms.ComboBox cbbCurrency;
        private System.Windows.Forms.ListView lvMain;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnFooter = new System.Windows.Forms.Panel();
            this.btCancel = new TelvaTra.Controls.CyritraButton();
            this.btOK = new TelvaTra.Controls.CyritraButton();
            this.pnTop = new System.Windows.Forms.Panel();
            this.lbCurrency = new TelvaTra.Controls.CyritraLabel();
            this.cbbCurrency = new System.Windows.Forms.ComboBox();
            this.lvMain = new System.Windows.Forms.ListView();
            this.pnFooter.SuspendLayout();
            this.pnTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnFooter
            // 
            this.pnFooter.BackColor = System.Drawing.Color.FromArgb(2, 138, 190);
            this.pnFooter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnFooter.Controls.Add(this.btCancel);
            this.pnFooter.Controls.Add(this.btOK);
            this.pnFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnFooter.Location = new System.Drawing.Point(0, 418);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new System.Drawing.Size(484, 42);
            this.pnFooter.TabIndex = 2;
            // 
            // btCancel
            // 
            this.btCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancel.Location = new System.Drawing.Point(392, 6);
            this.btCancel.Name = "btCancel";
            this.btCancel.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btCancel.Size = new System.Drawing.Size(80, 28);
            this.btCancel.TabIndex = 1;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOK
            // 
            this.btOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btOK.Enabled = false;
            this.btOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOK.Location = new System.Drawing.Point(302, 6);
            this.btOK.Name = "btOK";
            this.btOK.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btOK.Size = new System.Drawing.Size(80, 28);
            this.btOK.TabIndex = 0;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // pnTop
            // 
            this.pnTop.BackColor = System.Drawing.Color.FromArgb(2, 138, 190);
            this.pnTop.Controls.Add(this.cbbCurrency);
            this.pnTop.Controls.Add(this.lbCurrency);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Location = new System.Drawing.Point(0, 0);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(484, 40);
            this.pnTop.TabIndex = 0;
            this.pnTop.Visible = false;
            // 
            // lbCurrency
            // 
            this.lbCurrency.AutoSize = true;
            this.lbCurrency.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbCurrency.Location = new System.Drawing.Point(12, 13);
            this.lbCurrency.Name = "lbCurrency";
            this.lbCurrency.Size = new System.Drawing.Size(61, 16);
            this.lbCurrency.TabIndex = 0;
            this.lbCurrency.Text = "Currency";
            // 
            // cbbCurrency
            // 
            this.cbbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCurrency.Location = new System.Drawing.Point(90, 9);
            this.cbbCurrency.Name = "cbbCurrency";
            this.cbbCurrency.Size = new System.Drawing.Size(100, 21);
            this.cbbCurrency.TabIndex = 1;
            this.cbbCurrency.SelectedIndexChanged += new System.EventHandler(this.cbbCurrency_SelectedIndexChanged);
            // 
            // lvMain
            // 
            this.lvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMain.FullRowSelect = true;
            this.lvMain.GridLines = true;
            this.lvMain.HideSelection = false;
            this.lvMain.Location = new System.Drawing.Point(0, 40);
            this.lvMain.MultiSelect = false;
            this.lvMain.Name = "lvMain";
            this.lvMain.Size = new System.Drawing.Size(484, 378);
            this.lvMain.TabIndex = 1;
            this.lvMain.UseCompatibleStateImageBehavior = false;
            this.lvMain.View = System.Windows.Forms.View.Details;
            this.lvMain.SelectedIndexChanged += new System.EventHandler(this.lvMain_SelectedIndexChanged);
            this.lvMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvMain_MouseDoubleClick);
            // 
            // FormQueryResultList2
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(2, 138, 190);
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(484, 460);
            this.Controls.Add(this.lvMain);
            this.Controls.Add(this.pnTop);
            this.Controls.Add(this.pnFooter);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(320, 300);
            this.Name = "FormQueryResultList2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormQueryResultList2";
            this.Load += new System.EventHandler(this.FormQueryResultList2_Load);
            this.ResizeEnd += new System.EventHandler(this.FormQueryResultList2_ResizeEnd);
            this.LocationChanged += new System.EventHandler(this.FormQueryResultList2_LocationChanged);
            this.pnFooter.ResumeLayout(false);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Windows Designer generated code
    }
}
