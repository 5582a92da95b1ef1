/*
 * Loads the invoice conditions of an XML preselect file into a grid, lets the user edit, add and
 * delete rows, and writes all rows back on Save. The constructor reads the file and fills the
 * combo lists and rows. From then on the grid holds the only copy that matters, because the save
 * handler clears the stored lines and rebuilds them from the rows in grid order. The invoice
 * passed in only supplies defaults for new rows. Window size and location go into the application
 * settings as they change, and they are restored on load.
 */
#region

using TelvaTra.Controls;
using PDFCreactiveDocPlugin_Datatract.Properties;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace PDFCreactiveDocPlugin_Datatract
{
    /// <summary>
    /// Edits the invoice conditions of the preselect file, one InvoiceConditions/Line a row:
    /// vendor, customer, currency and payment method (empty matches any), the tokens looked for
    /// in an item description (separated by ";") and the preset account. New rows start with
    /// the loaded invoice's vendor or customer and currency. Save writes the file and calls
    /// FileChangedCallback(true).
    /// </summary>
    public class FormModifyDynamicConditions : Form
    {
        #region Data fields

        /// <summary>
        /// Rows show tokens joined by "; ", and Save splits on this character and trims. So the
        /// tokens rent and lease appear as "rent; lease" and come back as the same two tokens.
        /// </summary>
        private const char TOKEN_SEPARATOR = ';';

        /// <summary>
        /// Read in the constructor and written on Save; when it is null or empty the Save button
        /// stays disabled.
        /// </summary>
        private string preselectAccountsFile;

        private Invoice invoice;

        /// <summary>
        /// A failed or empty read gives a new empty object; the save handler replaces its condition
        /// lines.
        /// </summary>
        private PreselectAccounts preselectAccounts;

        #endregion

        /// <summary>
        /// Called with true after the preselect file has been saved.
        /// </summary>
        public Action<bool> FileChangedCallback { get; set; }

        #region Constructors

        public FormModifyDynamicConditions(string preselectAccountsFile, Invoice invoice, acAccountingDisplayPanel displayPanel)
        {
            // Must run first, because it creates the grid and column fields used below.
            InitializeComponent();

            this.preselectAccountsFile = preselectAccountsFile;
            this.invoice = invoice;
            Text = Path.GetFileName(preselectAccountsFile) + " : Invoice conditions";

            preselectAccounts = Helper.De_serializeXml(typeof(PreselectAccounts), preselectAccountsFile) as PreselectAccounts;
            if (preselectAccounts == null)
                preselectAccounts = new PreselectAccounts();

            // The leading empty entry lets a cell show a blank currency or payment method, which
            // matches any.
            colCurrency.Items.Add("");
            colCurrency.Items.AddRange(Enum.GetNames(typeof(eCurrency)));
            colPaymentMethod.Items.Add("");
            colPaymentMethod.Items.AddRange(Enum.GetNames(typeof(PaymentMethod)));

            foreach (Line line in preselectAccounts.invoiceConditions.line)
            {
                ItemCondition condition = line.itemCondition;
                // A value the lists lack is added so that the combo box cell can show it.
                AddMissingItem(colCurrency, condition.itemCurrency);
                AddMissingItem(colPaymentMethod, condition.itemPaymentMethod);
                dgvConditions.Rows.Add(condition.vendor ?? "", condition.customer ?? "", condition.itemCurrency ?? "",
                    condition.itemPaymentMethod ?? "", string.Join(TOKEN_SEPARATOR + " ", condition.tokenlist.token), line.presetAccNo);
            }

            btOK.Enabled = !string.IsNullOrEmpty(preselectAccountsFile);
        }

        #endregion

        private static void AddMissingItem(DataGridViewComboBoxColumn column, string value)
        {
            // A null value is skipped, and a value already in the list is not added twice.
            if (value != null && !column.Items.Contains(value))
                column.Items.Add(value);
        }

        private static string CellText(DataGridViewRow row, string columnName)
        {
            object value = row.Cells[columnName].Value;
            // Empty cells read as "" rather than null, so saved conditions hold empty strings,
            // never null.
            return value == null ? "" : value.ToString().Trim();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited; without this, its typed text would not yet be
            // in the row.
            dgvConditions.EndEdit();

            // Clearing first makes the saved list exactly the grid rows, so deleted rows drop out
            // of the file.
            preselectAccounts.invoiceConditions.DeleteList();
            foreach (DataGridViewRow row in dgvConditions.Rows)
            {
                // A line is found through its tokens, so rows without one are left out.
                string[] tokens = CellText(row, "colTokens").Split(TOKEN_SEPARATOR).Select(t => t.Trim()).Where(t => t != "").ToArray();
                // For example, " a; ;b " yields the tokens a and b, while a cell holding only ";"
                // yields none and its row is skipped.
                if (row.IsNewRow || tokens.Length == 0)
                    continue;

                Line line = new Line();
                line.itemCondition.vendor = CellText(row, "colVendor");
                line.itemCondition.customer = CellText(row, "colCustomer");
                line.itemCondition.itemCurrency = CellText(row, "colCurrency");
                line.itemCondition.itemPaymentMethod = CellText(row, "colPaymentMethod");
                line.itemCondition.tokenlist.token.AddRange(tokens);
                line.presetAccNo = CellText(row, "colPresetAccNo");
                preselectAccounts.invoiceConditions.line.Add(line);
            }

            // SerializeXmlObj writes only into an existing file.
            if (!File.Exists(preselectAccountsFile))
            {
                // GetFullPath gives a bare file name its directory, so the directory can be
                // created for relative paths too.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(preselectAccountsFile)));
                // Close releases the handle on the new empty file before the serializer opens it.
                File.Create(preselectAccountsFile).Close();
            }
            Helper.SerializeXmlObj(preselectAccounts, preselectAccountsFile);

            // Reached only after the file is written; an exception from the write skips the
            // callback and leaves the form open.
            if (FileChangedCallback != null)
                FileChangedCallback(true);

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written, and the grid edits are dropped with the form; Escape also lands
            // here through CancelButton.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void dgvConditions_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // A purchase invoice is told by its vendor, a sale invoice by its customer.
            e.Row.Cells["colVendor"].Value = invoice.invoiceType == InvoiceType.Purchase ? invoice.VendorName : "";
            // On an invoice that is neither Purchase nor Sale, both names start empty.
            e.Row.Cells["colCustomer"].Value = invoice.invoiceType == InvoiceType.Sale ? invoice.CustomerName : "";
            // If this text is not among the currency items, the grid raises DataError, which the
            // handler below suppresses.
            e.Row.Cells["colCurrency"].Value = invoice.currency.ToString();
            e.Row.Cells["colPaymentMethod"].Value = "";
        }

        private void dgvConditions_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Only Yes lets the row go; even then it leaves the file only when Save is pressed.
            e.Cancel = MessageBox.Show(Resources.DIA_CONFIRM_DELETE_ROWS, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
        }

        private void dgvConditions_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A value missing from a combo box list leaves the cell as it was.
            e.ThrowException = false;
        }

        private void FormModifyDynamicConditions_Load(object sender, EventArgs e)
        {
            // Runs after the constructor; StartPosition is Manual, so a restored location is kept.
            Helper.RestoreSizeAndLocation(this);
        }

        private void FormModifyDynamicConditions_LocationChanged(object sender, EventArgs e)
        {
            // The value is only set here; nothing in this form saves the settings.
            Settings.Default.FormModifyDynamicConditionsLocation = Location;
        }

        private void FormModifyDynamicConditions_ResizeEnd(object sender, EventArgs e)
        {
            Settings.Default.FormModifyDynamicConditionsSize = Size;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnFooter;
        private TelvaTra.Controls.CyritraButton btCancel;
        private TelvaTra.Controls.CyritraButton btOK;
        private System.Windows.Forms.DataGridView dgvConditions;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVendor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustomer;
        private System.Windows.Forms.DataGridViewComboBoxColumn colCurrency;
        private System.Windows.Forms.DataGridViewComboBoxColumn colPaymentMethod;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTokens;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPresetAccNo;

        /// <summary>
        /// The designer container is disposed only when disposing is true.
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
        /// The footer is added after the grid, so it docks to the bottom first and the grid fills
        /// the space left above it.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnFooter = new System.Windows.Forms.Panel();
            this.btCancel = new TelvaTra.Controls.CyritraButton();
            this.btOK = new TelvaTra.Controls.CyritraButton();
            this.dgvConditions = new System.Windows.Forms.DataGridView();
            this.colVendor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrency = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colPaymentMethod = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colTokens = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPresetAccNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConditions)).BeginInit();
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
            this.pnFooter.Size = new System.Drawing.Size(884, 42);
            this.pnFooter.TabIndex = 1;
            // 
            // btCancel
            // 
            this.btCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancel.Location = new System.Drawing.Point(792, 6);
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
            this.btOK.Location = new System.Drawing.Point(702, 6);
            this.btOK.Name = "btOK";
            this.btOK.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btOK.Size = new System.Drawing.Size(80, 28);
            this.btOK.TabIndex = 0;
            this.btOK.Text = "Save";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // dgvConditions
            // 
            this.dgvConditions.BackgroundColor = System.Drawing.Color.White;
            this.dgvConditions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colVendor,
            this.colCustomer,
            this.colCurrency,
            this.colPaymentMethod,
            this.colTokens,
            this.colPresetAccNo});
            this.dgvConditions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvConditions.Location = new System.Drawing.Point(0, 0);
            this.dgvConditions.Name = "dgvConditions";
            this.dgvConditions.Size = new System.Drawing.Size(884, 358);
            this.dgvConditions.TabIndex = 0;
            this.dgvConditions.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvConditions_DataError);
            this.dgvConditions.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvConditions_DefaultValuesNeeded);
            this.dgvConditions.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvConditions_UserDeletingRow);
            // 
            // colVendor
            // 
            this.colVendor.HeaderText = "Vendor";
            this.colVendor.Name = "colVendor";
            this.colVendor.Width = 140;
            // 
            // colCustomer
            // 
            this.colCustomer.HeaderText = "Customer";
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.Width = 140;
            // 
            // colCurrency
            // 
            this.colCurrency.HeaderText = "Currency";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.Width = 70;
            // 
            // colPaymentMethod
            // 
            this.colPaymentMethod.HeaderText = "Payment method";
            this.colPaymentMethod.Name = "colPaymentMethod";
            this.colPaymentMethod.Width = 110;
            // 
            // colTokens
            // 
            this.colTokens.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTokens.HeaderText = "Tokens (separated by ;)";
            this.colTokens.Name = "colTokens";
            // 
            // colPresetAccNo
            // 
            this.colPresetAccNo.HeaderText = "Preset account";
            this.colPresetAccNo.Name = "colPresetAccNo";
            this.colPresetAccNo.Width = 170;
            // 
            // FormModifyDynamicConditions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(2, 138, 190);
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(884, 400);
            this.Controls.Add(this.dgvConditions);
            this.Controls.Add(this.pnFooter);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 240);
            this.Name = "FormModifyDynamicConditions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormModifyDynamicConditions";
            this.Load += new System.EventHandler(this.FormModifyDynamicConditions_Load);
            this.ResizeEnd += new System.EventHandler(this.FormModifyDynamicConditions_ResizeEnd);
            this.LocationChanged += new System.EventHandler(this.FormModifyDynamicConditions_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgvConditions)).EndInit();
            this.pnFooter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Windows Designer generated code
    }
}
