/*
 * Loads the preselect XML into a PreselectAccounts object, picks its credit card or bank statement
 * list by the control panel's document type, and copies each preset into a grid row. The combo
 * columns offer the company's accounts, three match options and the currency names. Edits stay in
 * the grid until Save, when btOK_Click rebuilds that same list from the rows; the serialized
 * object therefore carries both condition lists, the other one unchanged. Cancel writes nothing,
 * and window bounds are kept like FormWebBrowser's.
 */
#region

using TelvaTra.Controls;
using PDFCreactiveDocPlugin_Datatract.Properties;
using System;
using System.IO;
using System.Windows.Forms;

#endregion

namespace PDFCreactiveDocPlugin_Datatract.Forms.Pre_Select_Accounts
{
    /// <summary>
    /// Edits the preset accounts of the preselect file in a grid: the bank statement conditions,
    /// or the credit card conditions when a credit card statement is loaded. Each row is an item
    /// of Title, Account, MatchOption and CurrencyOption, the four children that
    /// Helper.FindPredefinedAccountNumber reads. Save writes the file and calls
    /// FileChangedCallback(true).
    /// </summary>
    public class FormDataGridView : Form
    {
        #region Data fields

        /// <summary>
        /// Must not be null: the constructor reads its docType and new rows take its currency.
        /// </summary>
        private acAccountingControlPanel controlPanel;

        /// <summary>
        /// When null or empty, Save stays disabled.
        /// </summary>
        private string preselectAccountsFile;

        private PreselectAccounts preselectAccounts;

        /// <summary>
        /// A reference into preselectAccounts, not a copy, so rebuilding it in btOK_Click changes
        /// what gets serialized.
        /// </summary>
        private PresetOptionsList presets;

        #endregion

        /// <summary>
        /// Called with true after the preselect file has been saved.
        /// </summary>
        public Action<bool> FileChangedCallback { get; set; }

        #region Constructors

        public FormDataGridView(acAccountingControlPanel controlPanel, string name, string preselectAccountsFile, AccountList accountList)
        {
            InitializeComponent();

            this.controlPanel = controlPanel;
            this.preselectAccountsFile = preselectAccountsFile;

            // When De_serializeXml gives null or an object of another type, as yields null and the
            // grid starts empty.
            preselectAccounts = Helper.De_serializeXml(typeof(PreselectAccounts), preselectAccountsFile) as PreselectAccounts;
            if (preselectAccounts == null)
                preselectAccounts = new PreselectAccounts();

            if (controlPanel.docType == DocumentType.CreditCardStatement)
            {
                presets = preselectAccounts.creditCardConditions.itemsList;
                Text = name + " : Credit card conditions";
            }
            else
            {
                presets = preselectAccounts.bankStatementConditions.itemsList;
                Text = name + " : Bank statement conditions";
            }

            // Accounts are chosen from the company's list; without it they are typed in.
            if (accountList != null)
            {
                // Item text joins id and name, so an account with id 1200 and name Bank shows as
                // 1200, Bank, and that text is what a saved preset's account holds.
                foreach (Account account in accountList.item)
                    colAccount.Items.Add(account.id + ", " + account.name);
            }
            else
            {
                dgvPresets.Columns.Remove(colAccount);
                // The text column keeps the name colAccount at index 1, so lookups by name still
                // find it, while the colAccount field now points at the removed combo column.
                dgvPresets.Columns.Insert(1, new DataGridViewTextBoxColumn { Name = "colAccount", HeaderText = "Account", Width = 200 });
            }
            colMatchOption.Items.AddRange("Exact match", "Contains", "Starts with");
            colCurrencyOption.Items.AddRange(Enum.GetNames(typeof(eCurrency)));

            foreach (PresetOptions preset in presets.item)
            {
                // A value the lists lack, such as an account written as its id alone, is added
                // so that the combo box cell can show it.
                AddMissingItem(dgvPresets.Columns["colAccount"], preset.account);
                AddMissingItem(colMatchOption, preset.matchOption);
                AddMissingItem(colCurrencyOption, preset.currencyOption);
                dgvPresets.Rows.Add(preset.title, preset.account, preset.matchOption, preset.currencyOption);
            }

            btOK.Enabled = !string.IsNullOrEmpty(preselectAccountsFile);
        }

        #endregion

        private static void AddMissingItem(DataGridViewColumn column, string value)
        {
            DataGridViewComboBoxColumn comboColumn = column as DataGridViewComboBoxColumn;
            // Null values and values already listed are skipped, so repeated presets add each item
            // only once.
            if (comboColumn != null && value != null && !comboColumn.Items.Contains(value))
                comboColumn.Items.Add(value);
        }

        private static string CellText(DataGridViewRow row, string columnName)
        {
            object value = row.Cells[columnName].Value;
            // Empty cells come back as an empty string, so a saved preset never holds null.
            return value == null ? "" : value.ToString();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited; without it, the last typed value would not
            // reach the rows read below.
            dgvPresets.EndEdit();

            // The list is rebuilt from scratch, so row order becomes file order and deleted rows
            // drop out.
            presets.item.Clear();
            foreach (DataGridViewRow row in dgvPresets.Rows)
            {
                // Rows without a title match nothing and are left out.
                if (row.IsNewRow || CellText(row, "colTitle").Trim() == "")
                    continue;

                presets.item.Add(new PresetOptions(CellText(row, "colTitle"), CellText(row, "colAccount"),
                    CellText(row, "colMatchOption"), CellText(row, "colCurrencyOption")));
            }

            // SerializeXmlObj writes only into an existing file.
            if (!File.Exists(preselectAccountsFile))
            {
                // GetFullPath makes a bare file name resolve to the current directory;
                // GetDirectoryName of a bare name is empty, which CreateDirectory rejects.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(preselectAccountsFile)));
                // File.Create returns an open stream; closing it at once leaves an empty file the
                // serializer can open.
                File.Create(preselectAccountsFile).Close();
            }
            Helper.SerializeXmlObj(preselectAccounts, preselectAccountsFile);

            if (FileChangedCallback != null)
                FileChangedCallback(true);

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void dgvPresets_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // New presets start like the ones the statement grids write.
            // Mono raises UserAddedRow, not DefaultValuesNeeded, when the new row is entered.
            e.Row.Cells["colMatchOption"].Value = "Contains";
            // The currency is added to the list first so the cell value below is one the combo box
            // can show, avoiding a DataError.
            AddMissingItem(colCurrencyOption, controlPanel.GetCurrency());
            e.Row.Cells["colCurrencyOption"].Value = controlPanel.GetCurrency();
        }

        private void dgvPresets_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Fires once for each selected row, so deleting three rows asks three times; any
            // answer but Yes keeps the row.
            e.Cancel = MessageBox.Show(Resources.DIA_CONFIRM_DELETE_ROWS, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
        }

        private void dgvPresets_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A value missing from a combo box list leaves the cell as it was.
            e.ThrowException = false;
        }

        private void FormDataGridView_Load(object sender, EventArgs e)
        {
            Helper.RestoreSizeAndLocation(this);
        }

        private void FormDataGridView_LocationChanged(object sender, EventArgs e)
        {
            Settings.Default.FormDataGridViewLocation = Location;
        }

        private void FormDataGridView_ResizeEnd(object sender, EventArgs e)
        {
            Settings.Default.FormDataGridViewSize = Size;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnFooter;
        private TelvaTra.Controls.CyritraButton btCancel;
        private TelvaTra.Controls.CyritraButton btOK;
        private System.Windows.Forms.DataGridView dgvPresets;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTitle;
        private System.Windows.Forms.DataGridViewComboBoxColumn colAccount;
        private System.Windows.Forms.DataGridViewComboBoxColumn colMatchOption;
        private System.Windows.Forms.DataGridViewComboBoxColumn colCurrencyOption;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid fills the form above a docked footer; Escape triggers Cancel through
        /// CancelButton, and UserAddedRow shares the DefaultValuesNeeded handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnFooter = new System.Windows.Forms.Panel();
            this.btCancel = new TelvaTra.Controls.CyritraButton();
            this.btOK = new TelvaTra.Controls.CyritraButton();
            this.dgvPresets = new System.Windows.Forms.DataGridView();
            this.colTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccount = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colMatchOption = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colCurrencyOption = new System.Windows.Forms.DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPresets)).BeginInit();
            this.pnFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnFooter
            // 
            this.pnFooter.BackColor = System.Drawing.Color.FromArgb(2, 138, 190);
            this.pnFooter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnFooter.Controls.Add(this.btCancel);
            this.pnFooter.Controls.Add(this.btOK);
            this.pnFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnFooter.Location = new System.Drawing.Point(0, 358);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new System.Drawing.Size(684, 42);
            this.pnFooter.TabIndex = 1;
            // 
            // btCancel
            // 
            this.btCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancel.Location = new System.Drawing.Point(592, 6);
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
            this.btOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOK.Location = new System.Drawing.Point(502, 6);
            this.btOK.Name = "btOK";
            this.btOK.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btOK.Size = new System.Drawing.Size(80, 28);
            this.btOK.TabIndex = 0;
            this.btOK.Text = "Save";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // dgvPresets
            // 
            this.dgvPresets.BackgroundColor = System.Drawing.Color.White;
            this.dgvPresets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTitle,
            this.colAccount,
            this.colMatchOption,
            this.colCurrencyOption});
            this.dgvPresets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPresets.Location = new System.Drawing.Point(0, 0);
            this.dgvPresets.Name = "dgvPresets";
            this.dgvPresets.Size = new System.Drawing.Size(684, 358);
            this.dgvPresets.TabIndex = 0;
            this.dgvPresets.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvPresets_DataError);
            this.dgvPresets.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvPresets_DefaultValuesNeeded);
            this.dgvPresets.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvPresets_DefaultValuesNeeded);
            this.dgvPresets.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvPresets_UserDeletingRow);
            // 
            // colTitle
            // 
            this.colTitle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTitle.HeaderText = "Title";
            this.colTitle.Name = "colTitle";
            // 
            // colAccount
            // 
            this.colAccount.HeaderText = "Account";
            this.colAccount.Name = "colAccount";
            this.colAccount.Width = 200;
            // 
            // colMatchOption
            // 
            this.colMatchOption.HeaderText = "Match";
            this.colMatchOption.Name = "colMatchOption";
            this.colMatchOption.Width = 110;
            // 
            // colCurrencyOption
            // 
            this.colCurrencyOption.HeaderText = "Currency";
            this.colCurrencyOption.Name = "colCurrencyOption";
            this.colCurrencyOption.Width = 80;
            // 
            // FormDataGridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(2, 138, 190);
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(684, 400);
            this.Controls.Add(this.dgvPresets);
            this.Controls.Add(this.pnFooter);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 240);
            this.Name = "FormDataGridView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormDataGridView";
            this.Load += new System.EventHandler(this.FormDataGridView_Load);
            this.ResizeEnd += new System.EventHandler(this.FormDataGridView_ResizeEnd);
            this.LocationChanged += new System.EventHandler(this.FormDataGridView_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPresets)).EndInit();
            this.pnFooter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Windows Designer generated code
    }
}
