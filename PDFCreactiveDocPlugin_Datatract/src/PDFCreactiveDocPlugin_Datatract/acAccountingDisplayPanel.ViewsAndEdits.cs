/*
 * Event handlers of a partial user control that switch between views of extracted document data
 * and let the user edit that data in place. The views are the profile XML, the result XML, a tree
 * view, a tabular list and the final form for each document type. Edits in the accounting-entries
 * list, the invoice text boxes and the bank account box are written back into the document objects
 * held by controlPanel, and most of them clear controlPanel.IsStatementChecked. Double-clicking
 * the accounting-entries list either opens a lookup dialog backed by the accounting database or
 * places the shared editbox over the clicked cell. editbox_LostFocus then commits the typed text
 * using the hitinfo field saved by that double-click. The account and exchange-rate lists are
 * queried only while their fields are null and are reused after that.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using fennoRel;
using System.IO;
using System.Xml;
using PDFCreactiveDoc.Net;
using System.Security.AccessControl;
using System.Security.Principal;


namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingDisplayPanel : UserControl
    {
        /// <summary>
        /// Shows a confirmation before the document currency is switched to the currency of a newly
        /// chosen account. Cancel is the default button, so pressing Enter declines. On OK the new
        /// code is written to the "currency" root attribute of the loaded profile file and into
        /// controlPanel, and the file is reread into rtbProfile so the profile on screen matches
        /// the file; the method then returns true. On Cancel it logs a warning, clears
        /// IsStatementChecked and returns false, and tbBankAccId_TextChanged then keeps the
        /// previous bank account.
        /// </summary>
        private bool RequestToChangeDocCurrency(string docCurrency, string newCurrency, string newAccName, string newAccId)
        {
            string msg = String.Format(Properties.Resources.MSG_CURRENCIES_MISMATCHED, docCurrency, newAccId + ", " + newAccName, newCurrency);
            if (DialogResult.OK == MessageBox.Show(msg + "\r\n" + String.Format(PDFCreactiveDocPlugin_Datatract.Properties.Resources.DIA_CONFIRM_DOC_CURRENCY_CHANGE, newCurrency), "Currency mismatched", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2))
            {
                Helper.ChangeRootAttribute(controlPanel.LoadedProfileFile, "currency", newCurrency);
                controlPanel.SetCurrency(newCurrency);
                Helper.ReadXmlFileToRichTextBox(controlPanel.LoadedProfileFile, rtbProfile);
                LogSuccess(1, String.Format(PDFCreactiveDocPlugin_Datatract.Properties.Resources.MSG_DOC_CURRENCY_CHANGED_TO, newCurrency));
                return true;
            }
            else
            {
                LogError(1, string.Format(Properties.Resources.MSG_LINK_ACCOUNT_CURRENCY_WARNING, docCurrency));
                controlPanel.IsStatementChecked = false;
                return false;
            }
        }
        /// <summary>
        /// Brings the tree view panel to the front and loads controlPanel.OutputDataFileName into
        /// controlPanel.tvResult, rereading the file on every click.
        /// </summary>
        private void btViewInTreeView_Click(object sender, EventArgs e)
        {
            controlPanel.PanelTreeViewObject.BringToFront();
            Helper.ShowXmlInTreeView(controlPanel.OutputDataFileName, controlPanel.tvResult, null);

        }
        /// <summary>
        /// Shows the result XML with the left panel hidden. If the result split container has
        /// collapsed to zero height, the display panel is reopened at DISPLAY_PANEL_DEFAULT_HEIGHT
        /// scaled by AutoScaleDimensions.Height / 96, with the fraction dropped by the int cast.
        /// For example, a height of 120 gives 1.25 times the constant.
        /// </summary>
        private void btDisplayResultXML_Click(object sender, EventArgs e)
        {
            ShowLeftPanel(false);
            pnXml.BringToFront();
            if (splitContainer4Result.Height == 0)
            {
                mainForm.SetHorizonalPanelHeight((int)(Constants.DISPLAY_PANEL_DEFAULT_HEIGHT * this.AutoScaleDimensions.Height / 96));
            }
        }
        /// <summary>
        /// Raises pnObjectDetail first and then the form panel for controlPanel.docType on top of
        /// it. A document type with no case here leaves pnObjectDetail in front.
        /// </summary>
        private void btDisplayFinalForm_Click(object sender, EventArgs e)
        {
            pnObjectDetail.BringToFront();
            switch (controlPanel.docType)
            {
                case DocumentType.AccountingEntries:
                    pnAccountingEntries.BringToFront();
                    break;

                case DocumentType.CreditCardStatement:  
                    pnCreditCard.BringToFront();
                    break;

                case DocumentType.BankStatement:   
                    pnBankStatementForm.BringToFront();
                    break;

                case DocumentType.SaleInvoice:
                case DocumentType.PurchaseInvoice:
                    pnInvoiceForm.BringToFront();
                    break;
            }
        }

        /// <summary>
        /// Shows the tabular list and refills it from the output data file on every click, so it
        /// reflects the file as it is now.
        /// </summary>
        private void btDisplayTabularListView_Click(object sender, EventArgs e)
        {
            pnTabulaItems.BringToFront();
            if (splitContainer4Result.Height == 0)
            {
                mainForm.SetHorizonalPanelHeight((int)(Constants.DISPLAY_PANEL_DEFAULT_HEIGHT * this.AutoScaleDimensions.Height / 96));
            }
            FillTabularFielsListViewWithXml(controlPanel.OutputDataFileName);
        }

        /// <summary>
        /// If this control is at most 357 pixels tall, the display panel is given the full main
        /// split container height; otherwise it is set to pnFooter's current height. Either way the
        /// show-both button is enabled again.
        /// </summary>
        private void chkbExpand_CheckedChanged(object sender, EventArgs e)
        {
            int height = mainForm.GetMainSplitContainerHeight();
            int currentHeight = pnFooter.Height;
            int maxHeight = this.Height;
            if (maxHeight <= 357)
            {
                mainForm.SetHorizonalPanelHeight(height);
            }
            else
            {
                mainForm.SetHorizonalPanelHeight(currentHeight);
            }
            cyritraBtShowBoth.Enabled = true;
        }
        /// <summary>
        /// Gives the display panel half of the main split container, so a 600-pixel container
        /// yields 300. The button stays disabled until chkbExpand or another handler enables it.
        /// </summary>
        private void cyritraBtShowBoth_Click(object sender, EventArgs e)
        {
            mainForm.SetHorizonalPanelHeight(mainForm.GetMainSplitContainerHeight() / 2);
            cyritraBtShowBoth.Enabled = false;
        }

        /// <summary>
        /// Records the new result panel height in currentDisplayPanelHeight after each move of the
        /// splitter.
        /// </summary>
        private void splitContainer4Result_SplitterMoved(object sender, SplitterEventArgs e)
        {
            currentDisplayPanelHeight = splitContainer4Result.Height;
        }

        /// <summary>
        /// The HitTest result is stored in the hitinfo field and not in a local because
        /// editbox_LostFocus reads it later to know which entry and column to update. Column 7
        /// opens the exchange-rate dialog only for rows whose group is listed in
        /// foreignCurrencyGroupIndexesList. Column 4 opens the account picker, and any other column
        /// opens the inline editbox.
        /// </summary>
        private void lvFinalDataAEItems_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            hitinfo = lvFinalDataAEItems.HitTest(e.X, e.Y);

            // clickedColumnIndex and clickedRowIndex address the ListView as displayed; the list
            // cells below are read and written through clickedRowIndex, while the document entry
            // is reached through entryIndex.
            int clickedColumnIndex = hitinfo.Item.SubItems.IndexOf(hitinfo.SubItem);
            int clickedRowIndex = hitinfo.Item.Index;
            // The list is sorted by group, so the entry is found by its line number.
            int entryIndex = int.Parse(hitinfo.Item.SubItems[1].Text) - 1;
            // A row with blank group text is treated as group 0. Such a row opens the
            // exchange-rate dialog only if 0 is in the foreign-currency group list.
            int groupId = (lvFinalDataAEItems.Items[clickedRowIndex].SubItems[0].Text == "") ? 0 : int.Parse(lvFinalDataAEItems.Items[clickedRowIndex].SubItems[0].Text);
            if (clickedColumnIndex == 7 && foreignCurrencyGroupIndexesList.Contains(groupId))
            {
                // The accounting database is opened on demand. If AccessAccountingDatabase fails,
                // the click is dropped without showing a dialog.
                if (!controlPanel.DatabaseOpened)
                {
                    if (!AccessAccountingDatabase())
                    {
                        return;
                    }
                }
                IatDatabase database = controlPanel.ActiveDatabase;
                string companyName = database.queryCompanyName();
                FormExchangeRate formER = new FormExchangeRate(clickedRowIndex, controlPanel, lvFinalDataAEItems.Items[clickedRowIndex], companyName);
                // Exchange rates are queried only while the cached list is null. If the query also
                // yields null, the method returns before the dialog is shown.
                if (exchangeRateList == null)
                {
                    exchangeRateList = database.queryExchangeRate();
                }
                if (exchangeRateList == null)
                {
                    return;
                }
                formER.ExRateList = exchangeRateList;
                // The entry's stored currency code is resolved to a Currency object from the
                // database so the dialog knows which foreign currency the rate is for.
                Currency foreignCurrency = database.queryCurrency(controlPanel.AccountingEntryObj.itemsList.items[entryIndex].currency);

                formER.SetForeignCurrency(foreignCurrency);
                DialogResult result = formER.ShowDialog();
                // Only OK with a non-empty selection is applied. The selection is parsed with
                // double.Parse in the current culture into the entry's exchangeRate, and the same
                // string is shown in the cell. This path does not clear IsStatementChecked.
                if (result == DialogResult.OK && formER.SelectedString != string.Empty)
                {
                    if (controlPanel.AccountingEntryObj != null)
                    {
                        controlPanel.AccountingEntryObj.itemsList.items[entryIndex].exchangeRate = double.Parse(formER.SelectedString);
                        lvFinalDataAEItems.Items[clickedRowIndex].SubItems[clickedColumnIndex].Text = formER.SelectedString;
                    }
                }
            }
            else if (clickedColumnIndex == 4)
            {
                if (!controlPanel.DatabaseOpened)
                {
                    if (!AccessAccountingDatabase())
                        return;
                }
                IatDatabase database = controlPanel.ActiveDatabase;
                string companyName = database.queryCompanyName();
                // The cell holds text in the form "id, name", written that way further below, so
                // Helper.ExtractAccountId turns it back into the id that the picker should
                // preselect.
                FormQueryResultList2 formQueryList = new FormQueryResultList2(clickedRowIndex, controlPanel, preselectAccountsFile, companyName);
                string existingAccount = "";
                if (lvFinalDataAEItems.Items[clickedRowIndex].SubItems[clickedColumnIndex].Text != null)
                {
                    existingAccount = lvFinalDataAEItems.Items[clickedRowIndex].SubItems[clickedColumnIndex].Text;
                    formQueryList.ExistingAccountNo = Helper.ExtractAccountId(existingAccount);
                }
                formQueryList.SetQueryType(QueryType.accountList);
                // The account list is cached in the same way as the exchange rates, and a null
                // result cancels the picker before it is shown.
                if (accountList == null)
                {
                    accountList = database.queryAccountsList();
                }
                if (accountList == null)
                {
                    return;
                }
                formQueryList.AccList = accountList;
                // Unless controlPanel.TestSageUS is set, the picker is limited to accounts in the
                // document's currency, because showAllCurrencies is passed as false.
                Currency controlPanelCurrency = database.queryCurrency(controlPanel.GetCurrency());
                List<Currency> tmpCurrs = database.queryCurrencies();
                bool showAllCurrencies = false;
                if (!controlPanel.TestSageUS)
                {
                    formQueryList.SetCurrencyFilter(controlPanelCurrency, tmpCurrs, showAllCurrencies);
                }
                if (DialogResult.OK != formQueryList.ShowDialog())
                {
                    return;
                }
                // Both an id and a name are needed before anything changes. The cell then shows,
                // for example, "1200, Bank". The entry receives the id and the currency code
                // looked up from the account's currencyId, so the entry's currency follows the
                // chosen account.
                if (formQueryList.SelectedAccount != null && !string.IsNullOrEmpty(formQueryList.SelectedAccount.id)
                            && !string.IsNullOrEmpty(formQueryList.SelectedAccount.name))
                {
                    existingAccount = formQueryList.SelectedAccount.id + ", " + formQueryList.SelectedAccount.name;
                    lvFinalDataAEItems.Items[clickedRowIndex].SubItems[clickedColumnIndex].Text = existingAccount;
                    lvFinalDataAEItems.Refresh();
                    controlPanel.AccountingEntryObj.itemsList.items[entryIndex].accNo = formQueryList.SelectedAccount.id;
                    controlPanel.AccountingEntryObj.itemsList.items[entryIndex].currency = database.queryCurrencyCode(formQueryList.SelectedAccount.currencyId);
                    controlPanel.IsStatementChecked = false;

                }
            }
            else
            {
                // Column 7 on a row outside the foreign-currency groups does nothing. For the
                // remaining columns the editbox is laid over the sub-item's bounds and filled with
                // its current text; editing happens in editbox and is committed when it loses
                // focus or Enter is pressed.
                if (clickedColumnIndex != 7)
                {
                    editbox.Bounds = hitinfo.SubItem.Bounds;
                    editbox.Text = hitinfo.SubItem.Text;

                    editbox.Focus();
                    editbox.Show();
                    editbox.Select();
                }
            }
        }
        /// <summary>
        /// Commits the inline edit. Sub-item 0 is the group, 1 the line number, 2 the entry date,
        /// 3 the name, 4 the account number, 5 the debit and 6 the credit. Other indexes change
        /// nothing.
        /// </summary>
        private void editbox_LostFocus(object sender, EventArgs e)
        {
            bool TransactionModified = false;
            string edittedData = editbox.Text;
            // The editbox is hidden before validation, so on a parse error the typed text is
            // simply discarded. The cell keeps its old value, and the early return also skips
            // refocusing the list.
            editbox.Hide();
            // The list is sorted by group, so the entry is found by its line number.
            int itemIndex = int.Parse(hitinfo.Item.SubItems[1].Text) - 1;
            // Nothing changes unless controlPanel.AccountingEntryObj is set; with it null,
            // TransactionModified stays false and only the list is refocused.
            int subItemIndex = hitinfo.Item.SubItems.IndexOf(hitinfo.SubItem);
            if (controlPanel.AccountingEntryObj != null)
            {
                int groupNo = 0;
                double amount = 0;
                // Each case writes only when the new value differs from the stored one, so
                // committing unchanged text leaves TransactionModified false and the check state
                // untouched. The group is parsed as an int and stored as its string, so "07" is
                // stored as "7". Debit and credit use double.TryParse in the current culture.
                switch (subItemIndex)
                {
                    case 0:
                        if (int.TryParse(edittedData, out groupNo))
                        {
                            if (controlPanel.AccountingEntryObj.itemsList.items[itemIndex].group != groupNo.ToString())
                            {
                                controlPanel.AccountingEntryObj.itemsList.items[itemIndex].group = groupNo.ToString();
                                TransactionModified = true;
                            }
                        }
                        else
                        {
                            LogError(1, string.Format("Input \"{0}\" is invalid. Expecting a number", edittedData));
                            return;
                        }
                        break;
                    case 2:
                        if (controlPanel.AccountingEntryObj.itemsList.items[itemIndex].entryDate != edittedData)
                        {
                            controlPanel.AccountingEntryObj.itemsList.items[itemIndex].entryDate = edittedData;
                            TransactionModified = true;
                        }
                        break;
                    case 3:
                        if (controlPanel.AccountingEntryObj.itemsList.items[itemIndex].name != edittedData)
                        {
                            controlPanel.AccountingEntryObj.itemsList.items[itemIndex].name = edittedData;
                            TransactionModified = true;
                        }
                        break;
                    case 4:
                        if (controlPanel.AccountingEntryObj.itemsList.items[itemIndex].accNo != edittedData)
                        {
                            controlPanel.AccountingEntryObj.itemsList.items[itemIndex].accNo = edittedData;
                            TransactionModified = true;
                        }
                        break;
                    case 5:
                        if (double.TryParse(edittedData, out amount))
                        {
                            if (controlPanel.AccountingEntryObj.itemsList.items[itemIndex].debit != amount)
                            {
                                controlPanel.AccountingEntryObj.itemsList.items[itemIndex].debit = amount;
                                TransactionModified = true;
                            }
                        }
                        else
                        {
                            LogError(1, string.Format("Input \"{0}\" is invalid. Expecting a number", edittedData));
                            return;
                        }
                        break;
                    case 6:
                        if (double.TryParse(edittedData, out amount))
                        {
                            if (controlPanel.AccountingEntryObj.itemsList.items[itemIndex].credit != amount)
                            {
                                controlPanel.AccountingEntryObj.itemsList.items[itemIndex].credit = amount;
                                TransactionModified = true;
                            }
                        }
                        else
                        {
                            LogError(1, string.Format("Input \"{0}\" is invalid. Expecting a number", edittedData));
                            return;
                        }
                        break;
                }
            }
            // Only a real change updates the cell, logs the whole entry as a comma-separated line,
            // repaints the list and clears IsStatementChecked. The cell shows the raw typed text,
            // for example "07", not the normalized stored value.
            if (TransactionModified)
            {
                hitinfo.SubItem.Text = edittedData;
                string modifiedTransaction = controlPanel.AccountingEntryObj.itemsList.items[itemIndex].group + ", "
                                    + controlPanel.AccountingEntryObj.itemsList.items[itemIndex].entryDate + ", "
                                    + controlPanel.AccountingEntryObj.itemsList.items[itemIndex].name + ", "
                                    + controlPanel.AccountingEntryObj.itemsList.items[itemIndex].accNo + ", "
                                    + controlPanel.AccountingEntryObj.itemsList.items[itemIndex].debit.ToString() + ", "
                                    + controlPanel.AccountingEntryObj.itemsList.items[itemIndex].credit.ToString();

                LogNotice(1, "DEBUG: Modified transaction: " + modifiedTransaction);
                lvFinalDataAEItems.Invalidate();
                controlPanel.IsStatementChecked = false;
            }
            lvFinalDataAEItems.Focus();
        }

        /// <summary>
        /// Character 13 is Enter, which commits the edit at once. The commit handler is called with
        /// null arguments, which it does not read.
        /// </summary>
        private void editbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                editbox_LostFocus(null, null);
            }
        }

        /// <summary>
        /// Disables the four view-selection checkboxes; this method never re-enables them.
        /// </summary>
        public void DisableAllShowingCheckboxes()
        {
            chkbShowProfile.Enabled = false;
            chkbShowResullXml.Enabled = false;
            chkbShowTabular.Enabled = false;
            chkbShowFinalData.Enabled = false;   
        }

        /// <summary>
        /// This and the other TextChanged handlers act only while their box has focus. Text set
        /// from code while the form is being filled is therefore not written back into the invoice.
        /// The date is stored as typed, with no parsing.
        /// </summary>
        private void tbDate_TextChanged(object sender, EventArgs e)
        {
            if (!tbDate.Focused)
            {
                return;
            }
            if (controlPanel.InvoiceObj != null)
            {
                if (controlPanel.InvoiceObj.Date != tbDate.Text)
                {
                    controlPanel.InvoiceObj.Date = tbDate.Text;
                    controlPanel.IsStatementChecked = false;
                }
            }

        }
        /// <summary>
        /// Acts only on a user-driven change. If this control is no taller than its footer,
        /// mainForm is asked to show the panel first. The profile file is reread on every change,
        /// its path is shown, and the right panel is hidden so the profile text takes the view.
        /// </summary>
        private void chkbShowProfile_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkbShowProfile.Focused)
            {
                return;
            }
            if (this.Height <= pnFooter.Height)
            {
                mainForm.ShowHorizontalPanel();
            }
            Helper.ReadXmlFileToRichTextBox(ControlPanel.LoadedProfileFile, rtbProfile);
            tbLoadedFile.Text = ControlPanel.LoadedProfileFile;
            lbLoadedProfile.Text = "Profile";
            ShowRightPanel(false);
            pnXml.BringToFront();
            if (splitContainer4Result.Height == 0)
            {
                mainForm.SetHorizonalPanelHeight((int)(Constants.DISPLAY_PANEL_DEFAULT_HEIGHT * this.AutoScaleDimensions.Height / 96));
            }

            cyritraBtShowBoth.Enabled = false;
        }

        /// <summary>
        /// Does the same panel switching as btDisplayFinalForm_Click, but only when the checkbox
        /// has focus. It also makes sure the display panel is visible and disables the show-both
        /// button.
        /// </summary>
        public void chkbShowFinalData_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkbShowFinalData.Focused)
            {
                return;
            }
            if (this.Height <= pnFooter.Height)
            {
                mainForm.ShowHorizontalPanel();
            }
            pnObjectDetail.BringToFront();
            if (splitContainer4Result.Height == 0)
            {
                mainForm.SetHorizonalPanelHeight((int)(Constants.DISPLAY_PANEL_DEFAULT_HEIGHT * this.AutoScaleDimensions.Height / 96));
            }
            cyritraBtShowBoth.Enabled = false;
            switch (controlPanel.docType)
            {
                case DocumentType.AccountingEntries:
                    pnAccountingEntries.BringToFront();
                    break;

                case DocumentType.CreditCardStatement:
                    pnCreditCard.BringToFront();
                    break;

                case DocumentType.BankStatement:
                    pnBankStatementForm.BringToFront();
                    break;

                case DocumentType.SaleInvoice:
                case DocumentType.PurchaseInvoice:
                    pnInvoiceForm.BringToFront();
                    break;
            }
        }


        /// <summary>
        /// Shows the result XML like btDisplayResultXML_Click, but only when the checkbox has
        /// focus, after making sure the display panel is visible.
        /// </summary>
        private void chkbShowResullXml_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkbShowResullXml.Focused)
            {
                return;
            }
            if (this.Height <= pnFooter.Height)
            {
                mainForm.ShowHorizontalPanel();
            }
            ShowLeftPanel(false);
            pnXml.BringToFront();
            if (splitContainer4Result.Height == 0)
            {
                mainForm.SetHorizonalPanelHeight((int)(Constants.DISPLAY_PANEL_DEFAULT_HEIGHT * this.AutoScaleDimensions.Height / 96));
            }
            cyritraBtShowBoth.Enabled = false;
        }

        /// <summary>
        /// Unlike the other view checkboxes this handler has no focus guard, so a change made from
        /// code also switches to the tabular view. It always reopens the panel at the scaled
        /// default height and refills the list from the output data file.
        /// </summary>
        private void chkbShowTabular_CheckedChanged(object sender, EventArgs e)
        {
            mainForm.ShowHorizontalPanel();
            mainForm.SetHorizonalPanelHeight((int)(Constants.DISPLAY_PANEL_DEFAULT_HEIGHT * this.AutoScaleDimensions.Height / 96));
            pnTabulaItems.BringToFront();
            if (splitContainer4Result.Height == 0)
            {
                mainForm.SetHorizonalPanelHeight((int)(Constants.DISPLAY_PANEL_DEFAULT_HEIGHT * this.AutoScaleDimensions.Height / 96));
            }
            FillTabularFielsListViewWithXml(controlPanel.OutputDataFileName);
        }

        /// <summary>
        /// The stored freight's ToString is compared with the box text to see whether anything
        /// changed. Parsing uses NumberStyles.Any in the current culture, and TryParse leaves 0 on
        /// failure, so text such as "abc" stores a freight of 0.
        /// </summary>
        private void tbFreight_TextChanged(object sender, EventArgs e)
        {
            if (!tbFreight.Focused)
            {
                return;
            }
            if (controlPanel.InvoiceObj != null)
            {
                if (controlPanel.InvoiceObj.Freight.ToString() != tbFreight.Text)
                {
                    double tmpval = 0;
                    double.TryParse(tbFreight.Text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out tmpval);

                    controlPanel.InvoiceObj.Freight = tmpval;
                    controlPanel.IsStatementChecked = false;
                }
            }
        }

        /// <summary>
        /// After storing Tax1, the total tax is recomputed from the model's Tax1 and the value
        /// parsed from tbTax2's text, not from the model's TotalTax2. For example, 5 and 2.5 show
        /// "7.5", and unparseable Tax2 text adds 0.
        /// </summary>
        private void tbTax1_TextChanged(object sender, EventArgs e)
        {
            if (!tbTax1.Focused)
            {
                return;
            }
            if (controlPanel.InvoiceObj != null)
            {
                if (controlPanel.InvoiceObj.TotalTax1.ToString() != tbTax1.Text)
                {
                    double tmpval = 0;
                    double.TryParse(tbTax1.Text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out tmpval);
                    
                    controlPanel.InvoiceObj.TotalTax1 = tmpval;
                    double.TryParse(tbTax2.Text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out tmpval);

                    double total = controlPanel.InvoiceObj.TotalTax1 + tmpval;
                    tbTotalTax.Text = total.ToString();
                    controlPanel.IsStatementChecked = false;
                }
            }
        }

        /// <summary>
        /// This mirrors tbTax1_TextChanged. Tax2 is stored, and the total adds the value parsed
        /// from tbTax1's text, with 0 used when that text does not parse.
        /// </summary>
        private void tbTax2_TextChanged(object sender, EventArgs e)
        {
            
            if (!tbTax2.Focused)
            {
                return;
            }
            if (controlPanel.InvoiceObj != null)
            {
                if (controlPanel.InvoiceObj.TotalTax2.ToString() != tbTax2.Text)
                {
                    double tmpval = 0;
                    double.TryParse(tbTax2.Text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out tmpval);

                    controlPanel.InvoiceObj.TotalTax2 = tmpval;
                    double.TryParse(tbTax1.Text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out tmpval);

                    double total = controlPanel.InvoiceObj.TotalTax2 + tmpval;
                    tbTotalTax.Text = total.ToString();
                    controlPanel.IsStatementChecked = false;
                }
            }
        }
        /// <summary>
        /// Stores the parsed discount, or 0 for text that does not parse; no total is recomputed
        /// here.
        /// </summary>
        private void tbDiscount_TextChanged(object sender, EventArgs e)
        {
            if (!tbDiscount.Focused)
            {
                return;
            }
            if (controlPanel.InvoiceObj != null)
            {
                if (controlPanel.InvoiceObj.DiscountAmount.ToString() != tbDiscount.Text)
                {
                    double tmpval = 0;
                    double.TryParse(tbDiscount.Text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out tmpval);
                    controlPanel.InvoiceObj.DiscountAmount = tmpval;
                    controlPanel.IsStatementChecked = false;
                }
            }
        }

        /// <summary>
        /// Stores the parsed shipping amount, or 0 for text that does not parse; no total is
        /// recomputed here.
        /// </summary>
        private void tbShipping_TextChanged(object sender, EventArgs e)
        {
            
            if (!tbShipping.Focused)
            {
                return;
            }
            if (controlPanel.InvoiceObj != null)
            {
                if (controlPanel.InvoiceObj.ShippingAmount.ToString() != tbShipping.Text)
                {
                    double tmpval = 0;
                    double.TryParse(tbShipping.Text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out tmpval);
                    controlPanel.InvoiceObj.ShippingAmount = tmpval;
                    controlPanel.IsStatementChecked = false;
                }
            }
        }

        /// <summary>
        /// The invoice Total is set directly from the box and is not derived from freight, taxes,
        /// discount or shipping in this handler.
        /// </summary>
        private void tbTotal_TextChanged(object sender, EventArgs e)
        {
            if (!tbTotal.Focused)
            {
                return;
            }
            if (controlPanel.InvoiceObj != null)
            {
                if (controlPanel.InvoiceObj.Total.ToString() != tbTotal.Text)
                {
                    double tmpval = 0;
                    double.TryParse(tbTotal.Text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out tmpval);
                    controlPanel.InvoiceObj.Total = tmpval;
                    controlPanel.IsStatementChecked = false;
                }
            }

        }

        /// <summary>
        /// Returns the index of the first checked row in the view for controlPanel.docType, or -1
        /// when no row is checked or the type has no view. For accounting entries the index is the
        /// ListView's display position. For grids the checkbox is expected in column 0, and a row
        /// whose first cell is not a checkbox cell ends the scan with -1.
        /// </summary>
        public int FindFirstCheckedRow()
        {
            DataGridView dgv = null;
            switch (controlPanel.docType)
            {
                case DocumentType.CreditCardStatement:
                    dgv = dgvCreditCard;
                    break;

                case DocumentType.BankStatement:
                    dgv = dgvBanksStmt;
                    break;

                case DocumentType.SaleInvoice:
                case DocumentType.PurchaseInvoice:
                    dgv = dgvInvoiceItems;
                    break;
                case DocumentType.AccountingEntries:
                    if (controlPanel.docType == DocumentType.AccountingEntries)
                    {
                        foreach (ListViewItem item in lvFinalDataAEItems.Items)
                        {
                            if (item.Checked)
                            {
                                return lvFinalDataAEItems.Items.IndexOf(item);
                            }
                        }
                    }
                    break;
            }
            if (dgv == null)
            {
                return -1;
            }


            foreach (DataGridViewRow dr in dgv.Rows)
            {
                DataGridViewCheckBoxCell chk = dr.Cells[0] as DataGridViewCheckBoxCell;
                if (chk == null) { return -1; }
                // Convert.ToBoolean returns false for a null value, so a checkbox cell that was
                // never set counts as unchecked.
                bool val = Convert.ToBoolean(chk.Value);
                if (val == true)
                {
                    {
                        return dr.Index;
                    }
                }
            }
            return -1;
        }


        /// <summary>
        /// rowIndex must be a valid row of the view chosen by docType; an out-of-range index throws
        /// from the collection indexer. A first cell that is not a checkbox cell reads as
        /// unchecked.
        /// </summary>
        public bool IsThisRowChecked(int rowIndex)
        {
            DataGridView dgv = null;

            switch (controlPanel.docType)
            {
                case DocumentType.CreditCardStatement:
                    dgv = dgvCreditCard;
                    break;

                case DocumentType.BankStatement:
                    dgv = dgvBanksStmt;
                    break;

                case DocumentType.SaleInvoice:
                case DocumentType.PurchaseInvoice:
                    dgv = dgvInvoiceItems;
                    break;
                case DocumentType.AccountingEntries:
                    if (controlPanel.docType == DocumentType.AccountingEntries)
                    {
                        return lvFinalDataAEItems.Items[rowIndex].Checked;
                    }
                    break;
            }
            if (dgv == null)
            {
                return false;
            }
            DataGridViewCheckBoxCell chk = dgv.Rows[rowIndex].Cells[0] as DataGridViewCheckBoxCell;
            return (chk != null && Convert.ToBoolean(chk.Value));
        }

        /// <summary>
        /// Reports whether the view for the current document type holds at least one row; an
        /// unhandled type returns false.
        /// </summary>
        public bool IsDataExtracted()
        {
            switch (controlPanel.docType)
            {
                case DocumentType.CreditCardStatement:
                    return dgvCreditCard.Rows.Count > 0;

                case DocumentType.BankStatement:
                    return dgvBanksStmt.Rows.Count > 0;

                case DocumentType.SaleInvoice:
                case DocumentType.PurchaseInvoice:
                    return dgvInvoiceItems.Rows.Count > 0;

                case DocumentType.AccountingEntries:
                    return lvFinalDataAEItems.Items.Count > 0;

            }
            return false;
        }

        /// <summary>
        /// Without an invoice nothing opens. The dialog edits preselectAccountsFile for this
        /// invoice and reports back through OnInvoiceConditionsChanged.
        /// </summary>
        private void btInvoiceModifyPreselect_Click(object sender, EventArgs e)
        {
            if (controlPanel.InvoiceObj==null)
            {
                return;
            }
            FormModifyDynamicConditions formModifyPreselect = new FormModifyDynamicConditions(preselectAccountsFile, controlPanel.InvoiceObj, this);
            formModifyPreselect.FileChangedCallback = OnInvoiceConditionsChanged;
            formModifyPreselect.ShowDialog();
        }

        /// <summary>
        /// Account numbers are recomputed only when the dialog reports that the file changed.
        /// </summary>
        private void OnInvoiceConditionsChanged(bool dirty)
        {
            if (dirty)
            {
                RefreahInvoicePreSelectAccounts();
            }
        }

        /// <summary>
        /// Reloads the preselect conditions file and, for each invoice grid row, finds an account
        /// from the vendor, customer, currency, payment method and the item's description. The
        /// extracted id is stored in the item at the same index, so grid rows and itemsList.item
        /// are taken to line up by position. If the file is missing, nothing changes.
        /// </summary>
        public void RefreahInvoicePreSelectAccounts()
        {
            XmlDocument xmlDoc = new XmlDocument();
            if (File.Exists(preselectAccountsFile))
            {
                xmlDoc.Load(preselectAccountsFile);
                string preselectAcc = "";
                for (int i = 0; i < dgvInvoiceItems.Rows.Count; i++)
                {
                    preselectAcc = Helper.FindPreselectAccount(controlPanel.InvoiceObj.VendorName, controlPanel.InvoiceObj.CustomerName, 
                        controlPanel.InvoiceObj.currency.ToString(), controlPanel.InvoiceObj.paymentMethod.ToString(), controlPanel.InvoiceObj.itemsList.item[i].Description, xmlDoc);
                    controlPanel.InvoiceObj.itemsList.item[i].AccountNumber = Helper.ExtractAccountId(preselectAcc);
                }
            }
        }

        /// <summary>
        /// Acts only on typing in the box, with at least four characters present, for a bank
        /// statement that has a BankStatementObj. If the extracted id equals the current bank
        /// account, nothing happens. A non-empty id unknown to the database is logged, and focus
        /// stays in the box.
        /// </summary>
        private void tbBankAccId_TextChanged(object sender, EventArgs e)
        {
            if (!tbBankAccId.Focused)
            {
                return;
            }
            if ( tbBankAccId.Text.Length < 4)
            {
                return;
            }
            if (controlPanel.docType == DocumentType.BankStatement && controlPanel.BankStatementObj!=null)
            {
                string acc = Helper.ExtractAccountId(tbBankAccId.Text);
                if (acc == controlPanel.BankStatementObj.bankAccountId)
                {
                    return;
                }
                if (acc != "" && !IsAccountNumberValid(acc))
                {
                    LogError(1, string.Format("Account number {0} does not exist in the database", acc));
                    tbBankAccId.Focus();
                    return;
                }
                string currency = controlPanel.GetCurrency();
                // The account's currency comes from the cached accountList. When it differs from
                // the document currency, the user must confirm the currency change, and on refusal
                // bankAccountId stays unchanged.
                string accCurr = Helper.GetCurrencyName(acc, accountList.item);
                if (accCurr != currency)
                {
                    if (!RequestToChangeDocCurrency(controlPanel.GetCurrency(), accCurr, Helper.GetAccountNameByAccountId(acc, accountList), acc))
                    {
                        return;
                    }
                    controlPanel.BankStatementObj.bankAccountId = acc;
                }
                else
                {
                    controlPanel.BankStatementObj.bankAccountId = acc;
                }
                // Once the account is accepted, the check-statement button image is reset and
                // IsStatementChecked is cleared below.
                controlPanel.ResetImageOnCheckStatementButton();

                // A preset is saved only when the bank name is known. The currency saved is the
                // account's, which the document now carries.
                if (controlPanel.BankStatementObj.bankName != "")
                {
                    PresetOptions presetObj = new PresetOptions();
                    presetObj.title = controlPanel.BankStatementObj.bankName;
                    presetObj.account = tbBankAccId.Text;
                    presetObj.currencyOption = accCurr;
                    UpdateBankAndCreditCardConditionsFile(presetObj, preselectAccountsFile);
                }
                controlPanel.IsStatementChecked = false;
                // The bank statement grid is refilled only when the document currency was
                // switched, with true as its second argument.
                if(accCurr!= currency)
                {
                    FillBankStatementGridView(controlPanel.BankStatementObj, true);
                }
            }
        }
    }
    


}
