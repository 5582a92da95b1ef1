/*
 * Keeps the panel's row selections and statement fields in step with the shared controlPanel.
 * Checks in the bank grid, the credit-card grid and the accounting-entry list view are driven by
 * the All/None radio buttons. Text-box edits are written into controlPanel's AccountingEntryObj,
 * CreditCardObj and BankStatementObj. Card, balance and date edits that change a value set
 * IsStatementChecked to false, so the statement must be checked again. The disableItemIndex list
 * is shared between the list view and the bank grid, and the indexes it holds can never be checked
 * or selected. The profile buttons save or modify the loaded profile, then disable checking and
 * export and log the result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingDisplayPanel : UserControl
    {
        /// <summary>
        /// Opens the preselect-accounts editor as a modal dialog on preselectAccountsFile and
        /// passes it the shared accountList. The callback is set before ShowDialog because
        /// ShowDialog blocks until the dialog closes.
        /// </summary>
        private void btModifyBankStmPreselect_Click(object sender, EventArgs e)
        {
            var grid = new Forms.Pre_Select_Accounts.FormDataGridView(controlPanel, Path.GetFileName(preselectAccountsFile), preselectAccountsFile, accountList);
            grid.FileChangedCallback = OnFileChanged;
            grid.ShowDialog();
        }

        /// <summary>
        /// Toggles whole list-view groups: clicking one item gives every item in its group the new
        /// state, and disabled items are forced unchecked. Then the All/None radios are synced.
        /// Example: a group holds items 0, 1 and 2, and item 1 is disabled. Clicking unchecked item
        /// 0 checks items 0 and 2 and leaves item 1 unchecked.
        /// </summary>
        private void lvFinalDataAEItems_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            //tüm itemlar seçilirken disabled olanları çıkar
            if (disableItemIndex != null && disableItemIndex.Contains(e.Index))
            {
                //incase bugger user continue checking the check box
                e.NewValue = CheckState.Unchecked;
                // Returning here keeps the forced Unchecked value and leaves the rest of the group
                // untouched.
                return;
            }

            // The handler is detached while group members are set, because each Checked assignment
            // raises ItemCheck again and would re-enter this method. It must be reattached at the
            // end.
            lvFinalDataAEItems.ItemCheck -= lvFinalDataAEItems_ItemCheck;
            ListViewItem currentItem = lvFinalDataAEItems.Items[e.Index];
            // The clicked item's group decides which items change together.
            var itemCollection = currentItem.Group.Items;

            foreach (ListViewItem item in itemCollection)
            {
                if (disableItemIndex != null && disableItemIndex.Contains(item.Index))   
                {
                    //disable,checked olanları filtreler
                    item.Checked = false;
                }
                else
                {
                    // ItemCheck fires before the click is applied, so the new state is the inverse
                    // of CurrentValue, the state before the click.
                    item.Checked = !(e.CurrentValue == CheckState.Checked);
                }
            }
            lvFinalDataAEItems.ItemCheck += lvFinalDataAEItems_ItemCheck;

            // Selecting the dummy radio clears All and None when the selection is mixed; only an
            // all-checked or none-checked result selects one of them again. Those programmatic
            // changes do not loop back into Helper.CheckUncheckAll, because the radio handlers
            // return unless the radio has focus.
            rbAECheckDummy.Checked = true;
            if (lvFinalDataAEItems.CheckedItems.Count == 0)
            {
                rbAECheckNone.Checked = true;
            }
            else if (lvFinalDataAEItems.CheckedItems.Count == lvFinalDataAEItems.Items.Count)
            {
                rbAECheckAll.Checked = true;
            }
        }

        /// <summary>
        /// Empties disableItemIndex so that no index stays forced unchecked. Nothing happens when
        /// the list is null or already empty.
        /// </summary>
        public void ClearDisableItemsList()
        {
            if (disableItemIndex != null && disableItemIndex.Count > 0)
            {
                disableItemIndex.Clear();
            }
        }

        /// <summary>
        /// uygulama profil kutusunu otomatik kaybetme
        /// </summary>
        /// <param name="value"></param>
        public void CollapseProfilePanel(bool value) //uygulama profil kutusunu otomatik kaybetme
        {
            // True collapses Panel1 of splitContainer4Result and false shows it again.
            splitContainer4Result.Panel1Collapsed = value;
        }


        /// <summary>
        /// The Focused guard limits the check-all to a user click on the radio. Programmatic
        /// Checked changes, such as those made after ItemCheck, return early. The other five radio
        /// handlers below follow the same rule.
        /// </summary>
        private void rbBankCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbBankCheckAll.Focused)
                return;

            Helper.CheckUncheckAll(sender as RadioButton, dgvBanksStmt, true);
        }

        /// <summary>
        /// Unchecks every bank-statement row when the user picks None.
        /// </summary>
        private void rbBankCheckNone_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbBankCheckNone.Focused)
                return;

            Helper.CheckUncheckAll(sender as RadioButton, dgvBanksStmt, false);
        }

        /// <summary>
        /// Unchecks every credit-card row when the user picks None.
        /// </summary>
        private void rbCCCheckNone_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbCCCheckNone.Focused)
                return;

            Helper.CheckUncheckAll(sender as RadioButton, dgvCreditCard, false);
        }

        /// <summary>
        /// Checks every credit-card row when the user picks All.
        /// </summary>
        private void rbCCCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbCCCheckAll.Focused)
                return;

            Helper.CheckUncheckAll(sender as RadioButton, dgvCreditCard, true);
        }

        /// <summary>
        /// Checks every accounting-entry item when the user picks All.
        /// </summary>
        private void rbAECheckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbAECheckAll.Focused)
                return;

            Helper.CheckUncheckAll(sender as RadioButton, lvFinalDataAEItems, true);
        }

        /// <summary>
        /// Unchecks every accounting-entry item when the user picks None.
        /// </summary>
        private void rbAECheckNone_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbAECheckNone.Focused)
                return;

            Helper.CheckUncheckAll(sender as RadioButton, lvFinalDataAEItems, false);
        }

        /// <summary>
        /// Calling EndEdit on mouse-up in column 0 commits the cell's new value at once, rather
        /// than when the user leaves the cell. RowIndex -1 is the column header, which is skipped.
        /// </summary>
        private void dgvCreditCard_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex > -1)
                dgvCreditCard.EndEdit();
        }

        /// <summary>
        /// Same commit-on-mouse-up rule for the bank-statement grid.
        /// </summary>
        private void dgvBanksStmt_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex > -1)
                dgvBanksStmt.EndEdit();
        }

        /// <summary>
        /// Writes the company on every change while an entry object exists. This edit does not
        /// reset IsStatementChecked.
        /// </summary>
        private void tbCompany_TextChanged(object sender, EventArgs e)
        {
            if (controlPanel.AccountingEntryObj != null)
                controlPanel.AccountingEntryObj.company = tbCompany.Text;
        }

        private void tbSourceOfTransaction_TextChanged(object sender, EventArgs e)
        {
            // Only text typed while the box has focus is written back; text set by code while the
            // box is not focused is ignored.
            if (!tbSourceOfTransaction.Focused)
                return;

            if (controlPanel.AccountingEntryObj != null)
                controlPanel.AccountingEntryObj.sourceOfTransaction = tbSourceOfTransaction.Text;
        }

        /// <summary>
        /// Copies the fiscal-year end as raw text, with no parsing and no reset of
        /// IsStatementChecked.
        /// </summary>
        private void tbEndOfFiscalYear_TextChanged(object sender, EventArgs e)
        {
            if (controlPanel.AccountingEntryObj != null)
                controlPanel.AccountingEntryObj.endOfFiscalYear = tbEndOfFiscalYear.Text;
        }

        /// <summary>
        /// BJ kolonu ile ilgili filtreleme
        /// 'X' değerleri dahil edilmemeli
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvBanksStmt_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a row whose index is in disableItemIndex deselects the current cell, so
            // disabled rows cannot stay selected. Grid row indexes and list-view item indexes
            // share the same list.
            if (disableItemIndex != null && disableItemIndex.Contains(e.RowIndex))
                dgvBanksStmt.CurrentCell.Selected = false;
        }

        private void tbCardName_TextChanged(object sender, EventArgs e)
        {
            // Any difference from the stored CardName invalidates the statement check. The text
            // itself is not written back to CreditCardObj.
            if (controlPanel.CreditCardObj != null && tbCardName.Text != controlPanel.CreditCardObj.CardName)
                controlPanel.IsStatementChecked = false;
        }

        private void tbCardNo_TextChanged(object sender, EventArgs e)
        {
            // Same rule for the card number against the stored CardNumber.
            if (controlPanel.CreditCardObj != null && tbCardNo.Text != controlPanel.CreditCardObj.CardNumber)
                controlPanel.IsStatementChecked = false;
        }

        private void tbTotalPayment_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Text that does not parse is replaced by the stored balance formatted as N2 in the
        /// current culture, or by empty when none is stored. So with a stored value, the field
        /// cannot be left blank or invalid. Resetting Text raises this handler again. The formatted
        /// text parses back, for example "1,234.50" gives 1234.5 under en-US. A stored 1.005,
        /// however, reformats to two decimals and may then be saved as a changed value.
        /// </summary>
        private void tbStartBalance_TextChanged(object sender, EventArgs e)
        {
            if (controlPanel.CreditCardObj == null)
                return;

            double dStartBalance = 0;
            double? currentBalance = controlPanel.CreditCardObj.StartBalance;

            //check numeric chars
            if (!double.TryParse(tbStartBalance.Text, out dStartBalance))
            {
                tbStartBalance.Text = currentBalance == null ? "" : ((double)currentBalance).ToString("N2", CultureInfo.CurrentCulture);
                return;
            }

            //check balance change
            if (dStartBalance != currentBalance)
            {
                controlPanel.CreditCardObj.StartBalance = dStartBalance;
                controlPanel.IsStatementChecked = false;
            }
        }

        /// <summary>
        /// Mirrors tbStartBalance_TextChanged for EndBalance, including the revert of invalid text
        /// and the null-always-differs rule.
        /// </summary>
        private void tbEndBalance_TextChanged(object sender, EventArgs e)
        {
            if (controlPanel.CreditCardObj == null)
                return;

            double dEndBalance = 0;
            double? currentBalance = controlPanel.CreditCardObj.EndBalance;

            //check numeric chars
            if (!double.TryParse(tbEndBalance.Text, out dEndBalance))
            {
                tbEndBalance.Text = currentBalance == null ? "" : ((double)currentBalance).ToString("N2", CultureInfo.CurrentCulture);
                return;
            }

            //check balance change
            if (dEndBalance != currentBalance)
            {
                controlPanel.CreditCardObj.EndBalance = dEndBalance;
                controlPanel.IsStatementChecked = false;
            }
        }

        /// <summary>
        /// Prefills the dialog with the profile directory and the loaded profile's name. On OK, the
        /// chosen directory is remembered before the write is attempted, even if the save then
        /// fails. The rich-text content is saved as plain text and reloaded as the current profile.
        /// Check and export are then disabled so they must be enabled again. Any failure is logged
        /// in red to PanelLog.
        /// </summary>
        private void btResaveProfile_Click(object sender, EventArgs e)
        {
            saveFileDialog1.InitialDirectory = controlPanel.PathProfiles;
            saveFileDialog1.FileName = Path.GetFileNameWithoutExtension(ControlPanel.LoadedProfileFile);
            saveFileDialog1.Filter = "profile files (*.profile)|*.profile|All files (*.*)|*.*";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                controlPanel.PathProfiles = Path.GetDirectoryName(saveFileDialog1.FileName);

                try
                {
                    rtbProfile.SaveFile(saveFileDialog1.FileName, RichTextBoxStreamType.PlainText);
                    controlPanel.LoadProfile(saveFileDialog1.FileName);

                    Helper.AddLogSeparator(true);
                    controlPanel.DisableCheckStatementFunction();
                    controlPanel.DisableExportFuntion();

                    Helper.WriteLogForm(1, "Profile saved successfully", Color.Green);

                }
                catch (Exception exc)
                {
                    Helper.WriteLogForm(level: 1, ex: exc, color: Color.Red, dockControl: controlPanel.PanelLog, prependNewLine: true, accountingSdkLog: null);
                }
            }
        }

        /// <summary>
        /// The dialog gets the current currency, the culture and the loaded profile path. new
        /// CultureInfo throws if GetCultureInfo returns an unknown culture name. Only
        /// DialogResult.Yes applies changes.
        /// </summary>
        private void cyritraBtModify_Click(object sender, EventArgs e)
        {
            FormModifyProfile frmModifyProfile = new FormModifyProfile(controlPanel.GetCurrency(), new CultureInfo(controlPanel.GetCultureInfo()), ControlPanel.LoadedProfileFile);
            if (frmModifyProfile.ShowDialog() == DialogResult.Yes)
            {
                // An empty NewCultureInfo or NewCurrency means that setting was left unchanged.
                if(frmModifyProfile.NewCultureInfo != "")
                {
                    controlPanel.SetCultureInfo(frmModifyProfile.NewCultureInfo);
                }
                if(frmModifyProfile.NewCurrency != "")
                {
                    controlPanel.SetCurrency(frmModifyProfile.NewCurrency);
                }
                if (frmModifyProfile.NewCultureInfo != "" || frmModifyProfile.NewCurrency != "")
                {
                    // The profile text is reread from LoadedProfileFile only when the culture or
                    // the currency changed.
                    Helper.ReadXmlFileToRichTextBox(ControlPanel.LoadedProfileFile, rtbProfile);
                }
                controlPanel.ResetImageOnExtractButton();

                Helper.AddLogSeparator(true);
                controlPanel.DisableCheckStatementFunction();
                controlPanel.DisableExportFuntion();

                Helper.WriteLogForm(1, "Profile saved successfully", Color.Green);
            }
        }

        private void acAccountingDisplayPanel_Resize(object sender, EventArgs e)
        {
            // Heights strictly greater than DISPLAY_PANEL_MIN_HEIGHT use the dark checked color;
            // equal or smaller heights use the blue one.
            ShowCheckedColor(this.Height > Constants.DISPLAY_PANEL_MIN_HEIGHT);
        }

        /// <summary>
        /// Applies one checked background color to all four view buttons. The default of true
        /// selects the dark color.
        /// </summary>
        private void ShowCheckedColor(bool show = true)
        {
            if(show)
            {
                chkbShowProfile.CheckedBackColor = Color.FromArgb(52, 58, 65);
                chkbShowResullXml.CheckedBackColor = Color.FromArgb(52, 58, 65);
                chkbShowFinalData.CheckedBackColor = Color.FromArgb(52, 58, 65);
                chkbShowTabular.CheckedBackColor = Color.FromArgb(52, 58, 65);
            }
            else
            {
                chkbShowProfile.CheckedBackColor = Color.FromArgb(2, 138, 190);
                chkbShowResullXml.CheckedBackColor = Color.FromArgb(2, 138, 190);
                chkbShowFinalData.CheckedBackColor = Color.FromArgb(2, 138, 190);
                chkbShowTabular.CheckedBackColor = Color.FromArgb(2, 138, 190);
            }
            
        }

        private void chkbShow_Click(object sender, EventArgs e)
        {
            var changedButton = sender as TelvaTra.Controls.CyritraRadioButton;
            // Unchecking and rechecking pushes the button through its checked-state change again.
            // This happens only when CheckedBackColor is exactly (36, 175, 178), a color
            // ShowCheckedColor never sets.
            if (changedButton.Checked && changedButton.CheckedBackColor == Color.FromArgb(36, 175, 178))
            {
                changedButton.Checked = false;
                changedButton.Checked = true;
            }
        }

        /// <summary>
        /// Dates are stored as raw text with no parsing. The inequality test keeps
        /// IsStatementChecked intact when the text is set to the value already stored. The other
        /// five date handlers work the same way.
        /// </summary>
        private void tbBankStartDate_TextChanged(object sender, EventArgs e)
        {
            if(controlPanel.BankStatementObj != null && controlPanel.BankStatementObj.startingDate != tbBankStartDate.Text)
            {
                controlPanel.BankStatementObj.startingDate = tbBankStartDate.Text;
                controlPanel.IsStatementChecked = false;
            }
        }

        private void tbBankEndDate_TextChanged(object sender, EventArgs e)
        {
            if(controlPanel.BankStatementObj != null && controlPanel.BankStatementObj.endingDate != tbBankEndDate.Text)
            {
                controlPanel.BankStatementObj.endingDate = tbBankEndDate.Text;
                controlPanel.IsStatementChecked = false;
            }
        }

        /// <summary>
        /// Credit-card start date, stored as raw text and invalidating the check only when changed.
        /// </summary>
        private void tbCcStartDate_TextChanged(object sender, EventArgs e)
        {
            if(controlPanel.CreditCardObj != null && controlPanel.CreditCardObj.startingDate != tbCcStartDate.Text)
            {
                controlPanel.CreditCardObj.startingDate = tbCcStartDate.Text;
                controlPanel.IsStatementChecked = false;
            }
        }

        private void tbCcEndDate_TextChanged(object sender, EventArgs e)
        {
            if(controlPanel.CreditCardObj != null && controlPanel.CreditCardObj.endingDate != tbCcEndDate.Text)
            {
                controlPanel.CreditCardObj.endingDate = tbCcEndDate.Text;
                controlPanel.IsStatementChecked = false;
            }
        }

        /// <summary>
        /// Accounting-entry start date, handled like the bank and card dates.
        /// </summary>
        private void tbAEStartDate_TextChanged(object sender, EventArgs e)
        {
            if(controlPanel.AccountingEntryObj != null && controlPanel.AccountingEntryObj.startingDate != tbAEStartDate.Text)
            {
                controlPanel.AccountingEntryObj.startingDate = tbAEStartDate.Text;
                controlPanel.IsStatementChecked = false;
            }
        }

        private void tbAEEndDate_TextChanged(object sender, EventArgs e)
        {
            if(controlPanel.AccountingEntryObj != null && controlPanel.AccountingEntryObj.endingDate != tbAEEndDate.Text)
            {
                controlPanel.AccountingEntryObj.endingDate = tbAEEndDate.Text;
                controlPanel.IsStatementChecked = false;
            }
        }

        /// <summary>
        /// After each key release, shows the short date pattern of the panel's culture as a hint,
        /// for example "M/d/yyyy" for en-US. The other five date boxes do the same.
        /// </summary>
        private void tbBankStartDate_KeyUp(object sender, KeyEventArgs e)
        {
            Helper.ShowTooltip(new CultureInfo(controlPanel.GetCultureInfo()).DateTimeFormat.ShortDatePattern, sender as Control, 2);
        }

        private void tbBankEndDate_KeyUp(object sender, KeyEventArgs e)
        {
            Helper.ShowTooltip(new CultureInfo(controlPanel.GetCultureInfo()).DateTimeFormat.ShortDatePattern, sender as Control, 2);
        }

        private void tbCcStartDate_KeyUp(object sender, KeyEventArgs e)
        {
            Helper.ShowTooltip(new CultureInfo(controlPanel.GetCultureInfo()).DateTimeFormat.ShortDatePattern, sender as Control, 2);
        }

        private void tbCcEndDate_KeyUp(object sender, KeyEventArgs e)
        {
            Helper.ShowTooltip(new CultureInfo(controlPanel.GetCultureInfo()).DateTimeFormat.ShortDatePattern, sender as Control, 2);
        }

        private void tbAEStartDate_KeyUp(object sender, KeyEventArgs e)
        {
            Helper.ShowTooltip(new CultureInfo(controlPanel.GetCultureInfo()).DateTimeFormat.ShortDatePattern, sender as Control, 2);
        }

        private void tbAEEndDate_KeyUp(object sender, KeyEventArgs e)
        {
            Helper.ShowTooltip(new CultureInfo(controlPanel.GetCultureInfo()).DateTimeFormat.ShortDatePattern, sender as Control, 2);
        }

        /// <summary>
        /// Returns the same List instance held by accountList, so a caller's changes to it affect
        /// the panel's list.
        /// </summary>
        public List<Account> GetAccountList()
        {
            return accountList.item;
        }

        /// <summary>
        /// Standard designer dispose: the components container is released only for an explicit
        /// dispose, never from the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
