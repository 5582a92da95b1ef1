/*
 * Tracks per-row state in the panel's list views and grids: it disables, marks done, checks,
 * unchecks and recolors rows, and records exported flags on the statement objects. Most methods
 * pick their target from controlPanel.docType (bank statement, credit card, purchase or sale
 * invoice, accounting entries), and a type they don't handle usually leaves things unchanged.
 * DisableThisEntry keeps the shared disableItemIndex list of disabled accounting-entry rows,
 * creating it on first use. The rest of the code loads tabular XML into the list view for the
 * current document type, checks that debits equal credits for an item, and reacts to edits of the
 * linked account number on credit card statements.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;
using Microsoft.VisualBasic;
using System.IO;

namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingDisplayPanel : UserControl
    {
        /// <summary>
        /// Records the index in disableItemIndex even when it is beyond lvFinalDataAEItems, so a
        /// row added later at that position is still listed as disabled. Only an in-range row is
        /// unchecked, recolored and deselected.
        /// </summary>
        public void DisableThisEntry(int entryIndex)
        {
            // The list is created lazily here, so callers elsewhere must allow for it being null
            // until the first disable.
            if (disableItemIndex == null)
            {
                disableItemIndex = new List<int>();
            }
            if (!disableItemIndex.Contains(entryIndex))
            {
                disableItemIndex.Add(entryIndex);
            }

            if (entryIndex < lvFinalDataAEItems.Items.Count)
            {
                lvFinalDataAEItems.Items[entryIndex].Checked = false;
                lvFinalDataAEItems.Items[entryIndex].ForeColor = COLOR_FORGROUND_DONE;
                lvFinalDataAEItems.Items[entryIndex].BackColor = COLOR_EXPORTED_AND_RECONCILED;
                lvFinalDataAEItems.Items[entryIndex].Selected = false;

                // An item's Index is its position in Items, which is entryIndex here, so this
                // Contains check keeps the list free of duplicates.
                if (!disableItemIndex.Contains(lvFinalDataAEItems.Items[entryIndex].Index))
                {
                    disableItemIndex.Add(lvFinalDataAEItems.Items[entryIndex].Index);
                }
            }
        }

        /// <summary>
        /// Matches the group number against the text of the second column (SubItems[1]) as a plain
        /// decimal string, so group 3 matches "3" but not "03". Each match goes through
        /// DisableThisEntry, which also adds the row to disableItemIndex.
        /// </summary>
        public void DisableThisGroupEntry(int groupIndex)
        {
            foreach (ListViewItem lvi in lvFinalDataAEItems.Items)
            {
                if (lvi.SubItems[1].Text == groupIndex.ToString())
                {
                    DisableThisEntry(lvi.Index); 
                }
            }

        }

        /// <summary>
        /// Unlike DisableThisGroupEntry, this compares against the first column (SubItems[0]). It
        /// only recolors and unchecks, and adds nothing to disableItemIndex.
        /// </summary>
        public void MarkThisGroupAsDone(int groupIndex)
        {
            foreach (ListViewItem lvi in lvFinalDataAEItems.Items)
            {
                if (lvi.SubItems[0].Text == groupIndex.ToString())
                {
                    MarkItemAsDone(lvi, COLOR_EXPORTED_AND_RECONCILED, COLOR_FORGROUND_DONE);
                }
            }
        }

        /// <summary>
        /// A null item is ignored. Selection and the disabled-index list are left as they are.
        /// </summary>
        public void MarkItemAsDone(ListViewItem lvi, Color bgColor, Color fgColor)
        {
            if (lvi == null)
            { 
                return;
            }
            lvi.ForeColor = fgColor;
            lvi.BackColor = bgColor;
            lvi.Checked = false;
        }
        
        /// <summary>
        /// Only the upper bound of rowIndex is checked. The first cell is cleared only when it is a
        /// checkbox cell, and the row is then made read-only so the user can't tick it again.
        /// </summary>
        public void DisableThisDataGridViewRow(int rowIndex, DataGridView dgv)
        {
            if (rowIndex < dgv.Rows.Count)
            {
                DataGridViewRow dgvr = dgv.Rows[rowIndex];
                if (dgvr.Cells[0] is DataGridViewCheckBoxCell)
                {
                    (dgvr.Cells[0] as DataGridViewCheckBoxCell).Value = false;
                }
                dgvr.ReadOnly = true;                
            }
        }

        /// <summary>
        /// Falls back to BankGridView when the document type matches none of the branches. It only
        /// clears the checkbox and leaves the row editable, unlike DisableThisDataGridViewRow.
        /// </summary>
        public void UncheckThisDataGridViewRow(int rowIndex)
        {
            DataGridView dgv = BankGridView;
            if (controlPanel.docType == DocumentType.BankStatement)
            {
                dgv = BankGridView;
            }
            else if (controlPanel.docType == DocumentType.CreditCardStatement)
            {
                dgv = CreditCardGridView;
            }
            else if(controlPanel.docType == DocumentType.PurchaseInvoice || 
                controlPanel.docType == DocumentType.SaleInvoice)
            {
                dgv = InvoiceGridView;
            }

            if (rowIndex < dgv.Rows.Count)
            {
                DataGridViewRow dgvr = dgv.Rows[rowIndex];
                if (dgvr.Cells[0] is DataGridViewCheckBoxCell)
                {
                    dgvr.Cells[0].Value = false;
                }
            }
        }

        /// <summary>
        /// Sets every first-column checkbox in the grid for the current document type. Accounting
        /// entries are handled in the list view instead, and any other type returns without
        /// changing anything.
        /// </summary>
        public void CheckAllRow()
        {
            DataGridView dgv = BankGridView;
            if (controlPanel.docType == DocumentType.BankStatement)
            {
                dgv = BankGridView;
            }
            else if (controlPanel.docType == DocumentType.CreditCardStatement)
            {
                dgv = CreditCardGridView;
            }
            else if (controlPanel.docType == DocumentType.PurchaseInvoice ||
                controlPanel.docType == DocumentType.SaleInvoice)
            {
                dgv = InvoiceGridView;
            }
            else
            {
                // This branch is reached only when the type is not a statement or invoice, so
                // accounting entries tick every list item and Other does nothing.
                if (controlPanel.docType == DocumentType.AccountingEntries)
                {
                    foreach(ListViewItem lvi in lvFinalDataAEItems.Items)
                    {
                        lvi.Checked = true;
                    }
                }
                return;
            }

            foreach (DataGridViewRow dgvr in dgv.Rows)
            {
                if (dgvr.Cells[0] is DataGridViewCheckBoxCell)
                {
                    dgvr.Cells[0].Value = true;
                }
            }
        }

        /// <summary>
        /// The alternating-row background is reset to white on every call, even when rowIndex is
        /// out of range and no row is colored.
        /// </summary>
        public void ChangeRowColor(int rowIndex, DataGridView dgv, Color bgColor, Color fgColor)
        {
            dgv.AlternatingRowsDefaultCellStyle.BackColor = Color.White;                
            if (rowIndex < dgv.Rows.Count)
            {
                DataGridViewRow dgvr = dgv.Rows[rowIndex];
                dgvr.DefaultCellStyle.BackColor = bgColor;
                dgvr.DefaultCellStyle.ForeColor = fgColor;
            }
        }

        /// <summary>
        /// Routes to dgvBanksStmt, dgvCreditCard or dgvInvoiceItems. Accounting entries and Other
        /// are ignored.
        /// </summary>
        public void ChangeDataGridViewRowColor(int rowIndex, Color bgColor, Color fgColor)
        {
            if (controlPanel.docType == DocumentType.BankStatement)
            {
                ChangeRowColor(rowIndex, dgvBanksStmt, bgColor, fgColor);
            }
            else if (controlPanel.docType == DocumentType.CreditCardStatement)
            {
                ChangeRowColor(rowIndex, dgvCreditCard, bgColor, fgColor);
            }
            else if (controlPanel.docType == DocumentType.PurchaseInvoice ||
                    controlPanel.docType == DocumentType.SaleInvoice)
            {
                ChangeRowColor(rowIndex, dgvInvoiceItems, bgColor, fgColor);
            }
        }

        public bool IsDescriptonContainsThis(int rowIndex, string dbComment)
        {
            string comment = "";
            if (controlPanel.docType == DocumentType.BankStatement)
            {
                comment = String.Format("Line {0}: {1}", (rowIndex + 1).ToString(), dgvBanksStmt.Rows[rowIndex].Cells["bankItemDescription"].Value.ToString());
                return comment.Contains(dbComment);
            }
            else if (controlPanel.docType == DocumentType.CreditCardStatement)
            {
                comment = String.Format("Line {0}: {1}", (rowIndex + 1).ToString(), dgvCreditCard.Rows[rowIndex].Cells["creditColDetails"].Value.ToString());
                return comment.Contains(dbComment);
            }
            
            return false;
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so the row description is read only when the source
        /// carries the "DT Line" marker.
        /// </summary>
        public bool IsDatatractAlreadyExportedThis(int rowIndex, string dbSource, string dbComment)
        { 
            return IsThisJournalEnteredByDatatract(dbSource) && IsDescriptonContainsThis(rowIndex, dbComment);
        }

        public bool IsThisJournalEnteredByDatatract(string journalSource)
        {
            // A case-sensitive substring test for the marker text.
            return journalSource.Contains("DT Line");
        }

        /// <summary>
        /// rowIndex indexes the transaction or item list directly, so grid row order must match the
        /// object list order. Other document types are left unmarked.
        /// </summary>
        public void MarkThisItemAsExported(int rowIndex)
        {
            if (controlPanel.docType == DocumentType.BankStatement)
            {
                controlPanel.BankStatementObj.transactionsList.transactions[rowIndex].markedAsExported = true;
            }
            else if (controlPanel.docType == DocumentType.CreditCardStatement)
            {
                controlPanel.CreditCardObj.itemsList.items[rowIndex].markedAsExported = true;
            }
        }

        /// <summary>
        /// Returns false for any document type other than bank or credit card statements.
        /// </summary>
        public bool IsThisItemMarkedAsExported(int rowIndex)
        {
            if (controlPanel.docType == DocumentType.BankStatement)
            {
                return controlPanel.BankStatementObj.transactionsList.transactions[rowIndex].markedAsExported;
            }
            else if (controlPanel.docType == DocumentType.CreditCardStatement)
            {
                return controlPanel.CreditCardObj.itemsList.items[rowIndex].markedAsExported;
            }
            return false;
        }
        
        /// <summary>
        /// Treats the item as balanced when debits and credits differ by at most about 0.01. For
        /// example, credits 100.00 and debits 99.98 give a difference of 0.02, which logs the error
        /// and returns false.
        /// </summary>
        private bool CheckBalanceAndWriteResultMessage(double credits, double debits, string itemNo)
        {
            double diff = Math.Abs(credits - debits);
            bool result = true;
            if (diff > 0.01f)
            {                
                LogError(1, String.Format("Item No. {0}.\r\n  Total debits:\t{1} \r\n  Total credits:\t{2}\r\n  Unbalanced. Different amount: {3}",
                                                       itemNo,
                                                       debits.ToString("N2", CultureInfo.CurrentCulture),
                                                       credits.ToString("N2", CultureInfo.CurrentCulture),
                                                       diff.ToString("N2", CultureInfo.CurrentCulture)));
                int index;
                // Every row whose first column equals itemNo is scrolled into view in turn, so the
                // last matching row is the one left visible.
                foreach (ListViewItem lvi in lvFinalDataAEItems.Items)
                {
                    if (lvi.SubItems[0].Text == itemNo)
                    { 
                        index = lvFinalDataAEItems.Items.IndexOf(lvi);
                        lvFinalDataAEItems.EnsureVisible(index);                        
                    }
                }
                result = false;
            }
            return result;
        }

        /// <summary>
        /// A missing file returns silently and leaves the list views unchanged.
        /// </summary>
        public void FillTabularFielsListViewWithXml(string xmlFile)
        { 
            if(!System.IO.File.Exists(xmlFile))
            {
                return ;
            }
            try
            {
                var strArray = new List<string>();
                var xdocument = new XmlDocument();
                // With no resolver, the loader does not fetch external DTDs or entities referenced
                // by the file.
                xdocument.XmlResolver = null;
                xdocument.Load(xmlFile);                
                
                // The XPath and the target list view are chosen together. Each branch clears its
                // list view before any rows are added, so a reload replaces the old rows rather
                // than appending.
                string xpath = string.Empty;
                if (controlPanel.docType == DocumentType.BankStatement)
                {
                    xpath = @"BankStatement/Transactions/Trans";
                    lvBankStatementItems.Items.Clear();
                    lvBankStatementItems.BringToFront();
                }
                else if (controlPanel.docType == DocumentType.SaleInvoice ||
                    controlPanel.docType == DocumentType.PurchaseInvoice)
                {
                    xpath = @"Invoice/Items/Item";
                    lvInvoiceItems.Items.Clear();
                    lvInvoiceItems.BringToFront();
                }
                else if (controlPanel.docType == DocumentType.CreditCardStatement)
                {
                    xpath = @"CreditCardStatement/Items/Item";
                    lvCreditCardItems.Items.Clear();
                    lvCreditCardItems.BringToFront();
                }
                else if (controlPanel.docType == DocumentType.AccountingEntries)
                {
                    xpath = @"AccountingEntries/Items/Item";
                    lvTabularAEItems.Items.Clear();
                    lvTabularAEItems.BringToFront();
                }
                else if (controlPanel.docType == DocumentType.Other)
                {
                    xpath = @"Other/Items/Item";
                    lvGenericItem.BringToFront();
                    lvGenericItem.Items.Clear();
                }

                var xmlNodeList = xdocument.SelectNodes(xpath);
                foreach (XmlNode xmlNode in xmlNodeList)
                {
                    // strArray is reused across nodes and cleared here, so each XML node becomes
                    // exactly one list row. Its columns follow the order of the node's children.
                    strArray.Clear();

                    double number = 0.0;
                    string numberStr = string.Empty;
                    bool succeed = false;

                    foreach (XmlNode xn in xmlNode.ChildNodes)
                    {
                        // These element names hold amounts. They are parsed with the invariant
                        // culture and redisplayed in the current culture, so "1,234.5" becomes
                        // 1234.5 and, under an English culture, shows as "1,234.50".
                        if (xn.LocalName == "Withdrawal" || xn.LocalName == "Deposit" || 
                            xn.LocalName == "Balance" || xn.LocalName == "debit" || xn.LocalName == "credit" ||
                            xn.LocalName == "Amount" || xn.LocalName == "Price" || xn.LocalName == "Tax1" ||
                            xn.LocalName == "Tax2" || xn.LocalName == "TaxAmount")
                        {
                            succeed = double.TryParse(xn.InnerText, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out number);
                            if (succeed)
                            {
                                numberStr = number.ToString("N2", CultureInfo.CurrentCulture);
                            }
                            else
                            {
                                numberStr = string.Empty;
                            }
                            // An unparseable amount shows as blank. Zero is blanked only when the
                            // current culture formats it exactly as "0.00".
                            strArray.Add(numberStr == "0.00" ? "" : numberStr);
                        }
                        else
                        {
                            strArray.Add(xn.InnerText);
                        }
                    }

                    // The row is added and the list recolored inside the loop, so the helper runs
                    // once per XML node.
                    if (controlPanel.docType == DocumentType.BankStatement)
                    {
                        lvBankStatementItems.Items.Add(new ListViewItem(strArray.ToArray()));
                        Helper.AlternateColorInListView(lvBankStatementItems);
                    }
                    else if (controlPanel.docType == DocumentType.SaleInvoice ||
                        controlPanel.docType == DocumentType.PurchaseInvoice)
                    {
                        lvInvoiceItems.Items.Add(new ListViewItem(strArray.ToArray()));
                        Helper.AlternateColorInListView(lvInvoiceItems);
                    }
                    else if (controlPanel.docType == DocumentType.CreditCardStatement)
                    {
                        lvCreditCardItems.Items.Add(new ListViewItem(strArray.ToArray()));
                        Helper.AlternateColorInListView(lvCreditCardItems);
                    }
                    else if (controlPanel.docType == DocumentType.AccountingEntries)
                    {
                        lvTabularAEItems.Items.Add(new ListViewItem(strArray.ToArray()));
                        // Accounting entries are colored by the value in column 0 and grouped
                        // using columns 0 and 6, instead of the plain alternate coloring used by
                        // the other types.
                        Helper.AlternateColorByColumnValue(lvTabularAEItems, 0);
                        Helper.GroupListView(lvTabularAEItems, 0, 6);
                    }
                    else if (controlPanel.docType == DocumentType.Other)
                    {
                        lvGenericItem.Items.Add(new ListViewItem(strArray.ToArray()));
                        Helper.AlternateColorInListView(lvGenericItem);
                    }                    
                }
            }
            catch (System.Xml.XmlException xe)
            {
                // Malformed XML is logged rather than thrown. Rows added before the failure stay
                // in the list.
                LogError(1, "Error filling the listview table");
                LogError(1, xe.Message);
            }
            catch (Exception e)
            {
                LogError(1, "Error filling the listview table");
                LogError(1, e.Message);
            }
        }
        
        private void tbLinkAccNo_TextChanged(object sender, EventArgs e)
        {
            // Ignores text changes made while the box is not focused, so setting the text from
            // code doesn't trigger re-linking.
            if (!tbLinkAccNo.Focused)
                return;

            // Partial input shorter than four characters is not processed.
            if (tbLinkAccNo.Text.Length < 4)
                return;

            if (controlPanel.docType == DocumentType.CreditCardStatement && controlPanel.CreditCardObj != null)
            {
                string newAccNo = Helper.ExtractAccountId(tbLinkAccNo.Text);

                // Re-entering the account that is already linked does nothing.
                if (newAccNo == controlPanel.CreditCardObj.LinkedAccountNumber)
                    return;

                // An empty ID skips validation and goes on to the currency check. A non-empty
                // unknown ID is logged, and focus is kept on the box.
                if (newAccNo != "" && !IsAccountNumberValid(newAccNo))
                {
                    LogError(1, string.Format("Account number {0} does not exist in the database", newAccNo));
                    tbLinkAccNo.Focus();
                    return;
                }
                
                string currencyOption = controlPanel.GetCurrency();
                string newAccountCurrency = Helper.GetCurrencyName(newAccNo, accountList.item);
                // When currencies differ, the linked number is not assigned in this method, and a
                // refused request stops here before any preset or grid update.
                if (newAccountCurrency != currencyOption)
                {
                    if (!RequestToChangeDocCurrency(controlPanel.GetCurrency(), newAccountCurrency, Helper.GetAccountNameByAccountId(newAccNo, accountList), newAccNo))
                    {
                        return;
                    }
                }
                else
                { 
                    controlPanel.CreditCardObj.LinkedAccountNumber = newAccNo;
                }
                
                // currencyOption still holds the currency read before any change request, and the
                // preset stores the raw box text rather than the extracted ID.
                controlPanel.ResetImageOnCheckStatementButton();

                if (controlPanel.CreditCardObj.CardName != "")
                {
                    PresetOptions preOptions = new PresetOptions();
                    preOptions.title = controlPanel.CreditCardObj.CardName;
                    preOptions.account = tbLinkAccNo.Text;
                    preOptions.currencyOption = currencyOption; 
                    UpdateBankAndCreditCardConditionsFile(preOptions, preselectAccountsFile);
                }

                // Any change of linked account clears the checked status, so the statement has to
                // be checked again.
                controlPanel.IsStatementChecked = false;

                if (newAccountCurrency != currencyOption)
                {
                    // The grid is rebuilt only after a currency change.
                    FillCreditCardGridView(controlPanel.CreditCardObj, true);
                }

            }
        }
    }
}
