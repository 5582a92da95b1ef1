/*
 * Loads extracted data from an XML output file into one of four document objects (invoice, bank
 * statement, credit card statement or accounting entries), chosen by docType, and fills the
 * matching form on displayPanel. For statements and accounting entries it then repairs dates: it
 * copies a missing date down from the previous row and appends a year worked out from the
 * statement's start and end dates. LoadObject drives ConvertXmlToObjectAndFillForm, which calls
 * AddMissingTransactionDates, then HandleDatesAndYearComponent, then the panel's Fill method.
 * Those steps share docType, requestedCultureInfo and the four data-object fields. ResetPlugin and
 * ResetDatabases tear the same state down, and the culture and currency setters copy their values
 * to the active database when one is set.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using Microsoft.VisualBasic.FileIO;
using PDFCreactiveDocPlugin_Datatract.Properties;

namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingControlPanel : UserControl
    {
        /// <summary>
        /// Loads the specified object.
        /// </summary>
        /// <returns>true if success</returns>
        public bool LoadObject(bool preserveCheckRowStatuses = false)
        {
            // Resets the disabled-item list and the statement-checked flag before anything is
            // read, so these reset even when the load below fails.
            displayPanel.ClearDisableItemsList();
            IsStatementChecked = false;
            displayPanel.PanelObjectDetail.BringToFront();

                // This is false only when deserialization produced null for the current docType. A
                // docType that matches none of the four types still returns true, with nothing
                // loaded.
                bool result = ConvertXmlToObjectAndFillForm(OutputDataFileName, preserveCheckRowStatuses);
                if (!result)
                {
                    // On failure the method returns before any button or checkbox changes, so the
                    // controls keep their previous state.
                    Helper.WriteLogForm(1, string.Format(Properties.Resources.MSG_XML_TO_OBJECT_ERROR, OutputDataFileName), Color.Red, pnLog);
                    return false;
                }


                Helper.WriteLogForm(3, string.Format(Properties.Resources.MSG_XML_DATA_LOAD_SUCCESS, OutputDataFileName),
                    Color.Black, pnLog);



                // Runs only after a successful load. Export is switched off, the final-data
                // checkbox is checked and enabled, and the extract button switches to its
                // alternate image through ChangeImage(true).
                btExport.Enabled = false;
                displayPanel.chkbShowFinalData.Checked = true;

                btExtractData.ChangeImage(true);
                displayPanel.chkbShowFinalData.Enabled = true;

                return true;
        }
        /// <summary>
        /// Closes the accounting database.
        /// </summary>
        public void CloseAccountingDatabase()
        {
            // Does nothing when no manager exists. Otherwise the databases are closed, the opened
            // flag and database name are cleared, and export is disabled. The manager object
            // itself is kept; ResetDatabases is the method that drops it.
            if (databasesManager == null) return;
            databasesManager.CloseDatabases();
            DatabaseOpened = false;
            btCloseDB.ResetImage();
            m_databaseName = "";
            btExport.Enabled = false;
        }

        /// <summary>
        /// Gets the login preferences.
        /// </summary>
        /// <returns>List of string: LastAccountingDatafileTried, LastUserName, PasswordMaxLength</returns>
        public List<string> GetLoginPreferences()
        {
            // Returns an empty list when pluginSettings is null. Otherwise the list holds exactly
            // three entries in this fixed order: data file name, user name, and password max
            // length as a string.
            List<string> accountingInfo = new List<string>();
            if (pluginSettings != null)
            {
                accountingInfo.Add(pluginSettings.SageLastDatafileName);
                accountingInfo.Add(pluginSettings.SageLastUserName);
                accountingInfo.Add(pluginSettings.SagePasswordMaxLen.ToString());
            }
            return accountingInfo;
        }
        /// <summary>
        /// Sets the login preferences.
        /// </summary>
        /// <param name="accountingInfo">The accounting information.</param>
        public void SetLoginPreferences(List<string> accountingInfo)
        {
            // Only the first two entries are read back, so the password length at index 2 is never
            // written. A list with fewer than two items changes nothing, and a null list throws on
            // Count.
            if (accountingInfo.Count > 1)
            {
                pluginSettings.SageLastDatafileName = accountingInfo[0];
                pluginSettings.SageLastUserName = accountingInfo[1];

            }
        }
        /// <summary>
        /// Converts the xml to object and fill form.
        /// </summary>
        /// <param name="fullFileName">Full name of the file.</param>
        /// <returns>true if success</returns>
        public bool ConvertXmlToObjectAndFillForm(string fullFileName, bool preserveCheckRowStatuses = false)
        {
            var ob = new object();
            bool showAEError = false;

            // Called for its side effect: it makes sure the preselect file exists and logs its
            // path.
            string preselectAccountsFile = GetPreselectAccountsFile();
            if (docType == DocumentType.SaleInvoice || docType == DocumentType.PurchaseInvoice)
            {
                displayPanel.PanelInvoiceForm.BringToFront();
                // A null result makes the method return false. A non-null object that is not an
                // Invoice would make the cast throw instead.
                ob = Helper.De_serializeXml(typeof(Invoice), fullFileName);
                InvoiceObj = (Invoice)ob; //cast the object
                if (InvoiceObj == null) return false;

                // The empty-table warning is logged only when the loaded profile defines a "table"
                // element and no items came back. Loading still continues.
                if (Helper.IsElementExisted(LoadedProfileFile, "table"))
                    if (InvoiceObj.itemsList.item.Count == 0)
                        Helper.WriteLogForm(1, Resources.MSG_EXTRACTOR_NO_ENTRY_TABLE_WARNING,
                            Color.Blue, pnLog);
                
  

                // Items are pruned before any defaults are applied and before the form is filled,
                // so the form never shows the removed items.
                RemoveEmptyItem(InvoiceObj);

                // For sale invoices, the payment method read from the XML is always overwritten
                // with Cash. Purchase invoices keep their deserialized value.
                if (docType == DocumentType.SaleInvoice) InvoiceObj.paymentMethod = PaymentMethod.Cash; //by default set cash payment
                displayPanel.FillInvoiceForm(InvoiceObj);
            }
            else if (docType == DocumentType.BankStatement)
            {
                displayPanel.PanelBankStatementForm.BringToFront();
                //Free memory
                if (BankStatementObj != null) { BankStatementObj.ClearList(); BankStatementObj = null;  }
                // The previous statement has already been cleared and nulled. If this
                // deserialization yields null, BankStatementObj stays null and the method returns
                // false.
                ob = Helper.De_serializeXml(typeof(BankStatement), fullFileName);
                BankStatementObj = (BankStatement)ob; //cast the object
                if (BankStatementObj == null) return false;

                if (Helper.IsElementExisted(LoadedProfileFile, "table")) 
                    if (BankStatementObj.transactionsList.transactions.Count == 0)
                        Helper.WriteLogForm(1, Resources.MSG_EXTRACTOR_NO_ENTRY_TABLE_WARNING,
                        Color.Blue, pnLog);

                // Forward-fills empty dates first, then adds years. HandleDatesAndYearComponent's
                // false result is only logged inside that method; here it is ignored and loading
                // continues.
                AddMissingTransactionDates();

                HandleDatesAndYearComponent();

                //Could be inside the xml schema
                for (int i = 1; i < BankStatementObj.transactionsList.transactions.Count; i++)
                {
                    if (BankStatementObj.transactionsList.transactions[i].transactionDate == string.Empty)
                        BankStatementObj.transactionsList.transactions[i].transactionDate =
                            BankStatementObj.transactionsList.transactions[i - 1].transactionDate;
                }
                // preserveCheckRowStatuses is passed through to the panel.
                displayPanel.FillBankStatementForm(BankStatementObj, preserveCheckRowStatuses);
            }
            else if (docType == DocumentType.CreditCardStatement)
            {
                displayPanel.PanelCreditCardStatementForm.BringToFront();
                //Free memory
                if (CreditCardObj != null) { CreditCardObj.ClearList(); CreditCardObj = null; }
                ob = Helper.De_serializeXml(typeof(CreditCardStatement), fullFileName);

                CreditCardObj = (CreditCardStatement)ob; //cast the object

                if (CreditCardObj == null) return false;

                if (Helper.IsElementExisted(LoadedProfileFile, "table"))
                    if (CreditCardObj.itemsList.items.Count == 0)
                        Helper.WriteLogForm(1, Resources.MSG_EXTRACTOR_NO_ENTRY_TABLE_WARNING,
                        Color.Blue, pnLog);

                // Same date steps as the bank branch, but without the second forward-fill loop.
                AddMissingTransactionDates();

                HandleDatesAndYearComponent();

                displayPanel.FillCreditCardStatementForm(CreditCardObj, preserveCheckRowStatuses);
            }
            else if (docType == DocumentType.AccountingEntries)
            {
                // Accounting entries are not forward-filled; only their years are completed.
                displayPanel.PanelAccountingEntriesForm.BringToFront();
                ob = Helper.De_serializeXml(typeof(AccountingEntries), fullFileName);
                AccountingEntryObj = (AccountingEntries)ob; //cast the object
                if (AccountingEntryObj == null) return false;

                if (Helper.IsElementExisted(LoadedProfileFile, "table"))
                    if (AccountingEntryObj.itemsList.items.Count == 0)
                        Helper.WriteLogForm(1, Resources.MSG_EXTRACTOR_NO_ENTRY_TABLE_WARNING,
                        Color.Blue, pnLog);


                HandleDatesAndYearComponent();
                // The validation result is kept in showAEError and does not change this method's
                // return value.
                showAEError = ValidateAccountingEntryDates();

                displayPanel.FillAccountingEntriesForm(AccountingEntryObj);
            }

            // Also reached when docType matches none of the branches.
            return true;
        }
        
        /// <summary>
        /// Gets the preselect accounts file.
        /// </summary>
        /// <returns></returns>
        private string GetPreselectAccountsFile()
        {
            // When the setting is empty, the path falls back to PreselectAccounts.xml in
            // PathProfiles.
            string preselectAccountsFile = pluginSettings.PreselectAccountsFile;
            if (string.IsNullOrEmpty(preselectAccountsFile))
                preselectAccountsFile = Path.Combine(PathProfiles, "PreselectAccounts.xml");
            if (!File.Exists(preselectAccountsFile))
            {
                try
                {
                    // File.Create returns an open stream, so it is closed right away. That lets
                    // SerializeXmlObj write an empty PreselectAccounts into the new file.
                    Directory.CreateDirectory(Path.GetDirectoryName(preselectAccountsFile));
                    File.Create(preselectAccountsFile).Close();
                    var ps = new PreselectAccounts();
                    Helper.SerializeXmlObj(ps, preselectAccountsFile);
                }
                catch
                {
                    // Any failure while creating the directory, the file or its content is logged
                    // with no log panel. The path is returned anyway, even though the file may not
                    // exist.
                    Helper.WriteLogForm(1, String.Format(
                        "DEBUG: Error create a new Preselect file: {0}", preselectAccountsFile),
                        Color.Red, null);
                }
            }

            Helper.WriteLogForm(3, string.Format(Resources.MSG_PRESELECT_ACCOUNT_FILE, preselectAccountsFile),
                Color.Blue);
            return preselectAccountsFile;
        }
        /// <summary>
        /// Copies the previous row's date into each row whose date is null or empty. Example: dates
        /// "01/03", "", null, "05/03" become "01/03", "01/03", "01/03", "05/03". Row 0 is never
        /// filled (i &gt; 0). For any other docType, or when the matching object is null, nothing
        /// happens.
        /// </summary>
        private void AddMissingTransactionDates()
        {
            if (docType == DocumentType.BankStatement && BankStatementObj != null)
            {
                for (var i = 0; i < BankStatementObj.transactionsList.transactions.Count; i++)
                {
                    if (String.IsNullOrEmpty(BankStatementObj.transactionsList.transactions[i].transactionDate)
                        && i > 0)
                        BankStatementObj.transactionsList.transactions[i].transactionDate =
                            BankStatementObj.transactionsList.transactions[i - 1].transactionDate;

                }
            }
            else if (docType == DocumentType.CreditCardStatement && CreditCardObj != null)
            {
                for (var i = 0; i < CreditCardObj.itemsList.items.Count; i++)
                {
                    if (String.IsNullOrEmpty(CreditCardObj.itemsList.items[i].TransactionDate)
                        && i > 0)
                        CreditCardObj.itemsList.items[i].TransactionDate =
                            CreditCardObj.itemsList.items[i - 1].TransactionDate;
                }
            }

        }
        /// <summary>
        /// Handles the dates and year component.
        /// </summary>
        /// <returns>False if failed</returns>
        public bool HandleDatesAndYearComponent()
        {
            // The year bounds stay 0 when a date is absent or fails to parse. A year of 0 is the
            // sign to append nothing.
            int yearStarting = 0;
            int yearEnding = 0;
            int examinedMonth = 0;
            string shortDate = new CultureInfo(GetCultureInfo()).DateTimeFormat.ShortDatePattern;
            if (docType == DocumentType.BankStatement && BankStatementObj != null)
            {
                if (!string.IsNullOrEmpty(BankStatementObj.startingDate)
                    && !string.IsNullOrEmpty(BankStatementObj.endingDate))
                {
                    // Dates are parsed with requestedCultureInfo. Only a non-null result sets
                    // dtStartDate and yearStarting.
                    DateTime? dtStarting = Helper.StringToDateTime(BankStatementObj.startingDate,
                        new CultureInfo(requestedCultureInfo), false);

                    if (dtStarting != null)
                    {
                        BankStatementObj.dtStartDate = dtStarting;
                        yearStarting = BankStatementObj.dtStartDate.Value.Year;
                    }

                    DateTime? dtEnding = Helper.StringToDateTime(BankStatementObj.endingDate,
                        new CultureInfo(requestedCultureInfo), false);
                    if (dtEnding != null)
                    {
                        BankStatementObj.dtEndDate = dtEnding;
                        yearEnding = BankStatementObj.dtEndDate.Value.Year;
                        // examinedMonth is the end date's month. Later it decides which year a row
                        // gets when the period crosses a year change.
                        examinedMonth = BankStatementObj.dtEndDate.Value.Month;
                    }

                    // A parsed start year of 1111 is treated as a start date that lacked a year:
                    // the end date's year is used instead, keeping the parsed month and day. For
                    // example, a start of 03/12 parsed as 1111-12-03 with an end of 2024-01-15
                    // becomes 2024-12-03. If the end date failed to parse, yearEnding is still 0
                    // and no year is borrowed: yearStarting is reset to 0.
                    if (yearStarting == 1111 && yearEnding == 0) yearStarting = 0;
                    if (yearStarting == 1111)
                    {
                        yearStarting = yearEnding;
                        var startDate = new DateTime(yearEnding, dtStarting.Value.Month, dtStarting.Value.Day);
                        BankStatementObj.dtStartDate = startDate;
                        //Default for Datatract is this formatting
                        BankStatementObj.startingDate = startDate.ToString(
                            new CultureInfo(requestedCultureInfo).DateTimeFormat.ShortDatePattern);
                    }
                }
                else
                {
                    // Reached when the start or end date is missing. Only the first transaction is
                    // checked: if it has no year component, MSG_YEAR_UNKNOWN is logged and the
                    // method returns false. Otherwise it returns true. In both cases no year is
                    // appended to any row, and an empty list returns true.
                    if (BankStatementObj.transactionsList.transactions.Count > 0
                        && Helper.GetYearComponent(BankStatementObj.transactionsList.transactions[0].transactionDate,
                        new CultureInfo(requestedCultureInfo)) == "")
                    {
                        Helper.WriteLogForm(1, string.Format(Resources.MSG_YEAR_UNKNOWN,
                            BankStatementObj.startingDate, BankStatementObj.endingDate,
                            requestedCultureInfo),
                            Color.Blue);
                        return false;
                    }
                    return true;
                }
                // Blank or whitespace-only dates are skipped. Dates that already have a year are
                // left alone.
                for (var i = 0; i < BankStatementObj.transactionsList.transactions.Count; i++)
                {
                    if (!String.IsNullOrWhiteSpace(BankStatementObj.transactionsList.transactions[i].transactionDate))
                    {
                        var yearComponent = Helper.GetYearComponent(
                            BankStatementObj.transactionsList.transactions[i].transactionDate,
                            new CultureInfo(requestedCultureInfo));
                        if (yearComponent == "")
                        {
                            // Same year at both ends, including both being 0. Example: start
                            // 2024-01-02, end 2024-01-31, so "15/01" becomes "15/01 2024". When
                            // both years are 0, an empty string is appended and the date stays
                            // unchanged.
                            if (yearStarting == yearEnding)
                            {
                                BankStatementObj.transactionsList.transactions[i].transactionDate +=
                                    (yearStarting == 0 ? "" : " " + yearStarting.ToString());
                            }
                            else //dates overlap year change
                            {
                                // The period crosses a year change. Example: start 2023-12-10, end
                                // 2024-01-09, so examinedMonth is 1. "20/12" has month 12 > 1 and
                                // gets 2023; "05/01" has month 1, not > 1, and gets 2024. The
                                // month is read with the GetCultureInfo() name, not the
                                // CultureInfo object.
                                int monthTrans = Helper.GetMonthNumber(BankStatementObj.transactionsList.transactions[i].transactionDate,
                                    GetCultureInfo());
                                // This bank branch also requires a start year. If the start date
                                // did not parse, every year-less row falls to the else branch and
                                // takes the end year.
                                if (monthTrans > examinedMonth && yearStarting != 0)
                                {
                                    BankStatementObj.transactionsList.transactions[i].transactionDate +=
                                    (yearStarting == 0 ? "" : " " + yearStarting.ToString());
                                }
                                else
                                {
                                    BankStatementObj.transactionsList.transactions[i].transactionDate +=
                                    (yearEnding == 0 ? "" : " " + yearEnding.ToString());
                                }
                            }
                            // After each completed row, every grid row's date cell is rewritten
                            // from the transaction at the same index. The grid row index doubles
                            // as the list index, so the grid must not have more rows than the list
                            // has transactions.
                            foreach (DataGridViewRow dgr in displayPanel.BankGridView.Rows)
                            {
                                dgr.Cells["bankItemDate"].Value = BankStatementObj.transactionsList.transactions[displayPanel.BankGridView.Rows.IndexOf(dgr)].transactionDate;
                            }
                        }
                    }
                }
            }
            else if (docType == DocumentType.CreditCardStatement && CreditCardObj != null)
            {
                // Mirrors the bank branch for credit card items, using the same start/end parsing
                // and the same 1111 handling.
                if (!String.IsNullOrEmpty(CreditCardObj.startingDate)
                    && !String.IsNullOrEmpty(CreditCardObj.endingDate))
                {
                    DateTime? dtStarting = Helper.StringToDateTime(CreditCardObj.startingDate,
                        new CultureInfo(requestedCultureInfo), false);
                    if (dtStarting != null)
                    {
                        CreditCardObj.dtStartDate = dtStarting;
                        yearStarting = CreditCardObj.dtStartDate.Value.Year;
                    }

                    DateTime? dtEnding = Helper.StringToDateTime(CreditCardObj.endingDate,
                        new CultureInfo(requestedCultureInfo), false);
                    if (dtEnding != null)
                    {
                        CreditCardObj.dtEndDate = dtEnding;
                        yearEnding = CreditCardObj.dtEndDate.Value.Year;
                        examinedMonth = CreditCardObj.dtEndDate.Value.Month;
                    }

                    // A start year of 1111 means the start date had no year, so the end date's
                    // year is used with the parsed month and day. If the end date did not parse,
                    // yearEnding is 0, no year is borrowed and yearStarting is reset to 0.
                    if (yearStarting == 1111 && yearEnding == 0) yearStarting = 0;
                    if (yearStarting == 1111)
                    {
                        yearStarting = yearEnding;
                        var startDate = new DateTime(yearEnding, dtStarting.Value.Month, dtStarting.Value.Day);
                        CreditCardObj.dtStartDate = startDate;
                        CreditCardObj.startingDate = startDate.ToString(
                            new CultureInfo(requestedCultureInfo).DateTimeFormat.ShortDatePattern);
                    }
                }
                else
                {
                    // Only the first item is checked for a year. An empty item list returns true,
                    // and no year is appended in either case.
                    if (CreditCardObj.itemsList.items.Count > 0 && Helper.GetYearComponent(CreditCardObj.itemsList.items[0].TransactionDate,
                        new CultureInfo(requestedCultureInfo)) == "")
                    {
                        Helper.WriteLogForm(1, String.Format(Resources.MSG_YEAR_UNKNOWN,
                            CreditCardObj.startingDate, CreditCardObj.endingDate,
                            requestedCultureInfo),
                            Color.Blue);
                        return false;
                    }
                    return true;
                }

                for (var i = 0; i < CreditCardObj.itemsList.items.Count; i++)
                {
                    if (!String.IsNullOrWhiteSpace(CreditCardObj.itemsList.items[i].TransactionDate))
                    {
                        var yearComponent = Helper.GetYearComponent(CreditCardObj.itemsList.items[i].TransactionDate,
                            new CultureInfo(requestedCultureInfo));
                        if (yearComponent == "")
                        {
                            if (yearStarting == yearEnding)
                            {
                                CreditCardObj.itemsList.items[i].TransactionDate +=
                                    (yearStarting == 0 ? "" : " " + yearStarting.ToString());
                            }
                            else //dates overlap year change
                            {
                                int monthTrans = Helper.GetMonthNumber(CreditCardObj.itemsList.items[i].TransactionDate,
                                    GetCultureInfo());
                                // Unlike the bank branch, there is no check for a start year here.
                                // When the start date did not parse, a row with a month later than
                                // examinedMonth gets "" appended and stays without a year.
                                if (monthTrans > examinedMonth)
                                {
                                    CreditCardObj.itemsList.items[i].TransactionDate +=
                                    (yearStarting == 0 ? "" : " " + yearStarting.ToString());
                                }
                                else
                                {
                                    CreditCardObj.itemsList.items[i].TransactionDate +=
                                    (yearEnding == 0 ? "" : " " + yearEnding.ToString());
                                }
                            }
                            // Rewrites every grid row from the item at the same index. The grid
                            // must not have more rows than the item list.
                            foreach (DataGridViewRow dgr in displayPanel.CreditCardGridView.Rows)
                            {
                                dgr.Cells["creditColTransactionDate"].Value = CreditCardObj.itemsList.items[displayPanel.CreditCardGridView.Rows.IndexOf(dgr)].TransactionDate;
                            }
                        }
                    }

                }

            }
            else if (docType == DocumentType.AccountingEntries && AccountingEntryObj != null)
            {
                if (!String.IsNullOrEmpty(AccountingEntryObj.startingDate)
                    && !String.IsNullOrEmpty(AccountingEntryObj.endingDate))
                {
                    DateTime? dtStarting = Helper.StringToDateTime(AccountingEntryObj.startingDate, new CultureInfo(requestedCultureInfo), false);
                    if (dtStarting != null)
                    {
                        AccountingEntryObj.dtStartDate = dtStarting;
                        yearStarting = AccountingEntryObj.dtStartDate.Value.Year;
                    }

                    DateTime? dtEnding = Helper.StringToDateTime(AccountingEntryObj.endingDate, new CultureInfo(requestedCultureInfo), false);
                    if (dtEnding != null)
                    {
                        AccountingEntryObj.dtEndDate = dtEnding;
                        yearEnding = AccountingEntryObj.dtEndDate.Value.Year;
                        examinedMonth = AccountingEntryObj.dtEndDate.Value.Month;
                    }

                    // A start year of 1111 means the start date had no year, so the end date's
                    // year is borrowed. Unlike the statement branches, the rewritten startingDate
                    // uses the accounting date format from the settings, not the culture's short
                    // date pattern. If the end date did not parse, yearEnding is 0, no year is
                    // borrowed and yearStarting is reset to 0.
                    if (yearStarting == 1111 && yearEnding == 0) yearStarting = 0;
                    if (yearStarting == 1111)
                    {
                        yearStarting = yearEnding;
                        var startDate = new DateTime(yearEnding, dtStarting.Value.Month, dtStarting.Value.Day);
                        AccountingEntryObj.dtStartDate = startDate;
                        // yearStarting becomes the end year, so the loop below sees yearStarting
                        // == yearEnding.
                        AccountingEntryObj.startingDate = startDate.ToString(pluginSettings.SageDateFormat);
                    }
                }
                else
                {
                    // Unlike the statement branches, this does not return true when the first
                    // entry has a year. It falls through to the loop with both years at 0, so
                    // year-less entries have "" appended and keep their text. The list view is
                    // still rewritten.
                    if (AccountingEntryObj.itemsList.items.Count > 0 && Helper.GetYearComponent(AccountingEntryObj.itemsList.items[0].entryDate, new CultureInfo(requestedCultureInfo)) == "")
                    {
                        // Uses a literal message rather than the MSG_YEAR_UNKNOWN resource that
                        // the statement branches log.
                        Helper.WriteLogForm(1, String.Format("Starting Date ({0}) or Ending Date ({1}) are not specified. " +
                            "Please verify if the current setting of Language and Region ({2}) are correct",
                            AccountingEntryObj.startingDate, AccountingEntryObj.endingDate, requestedCultureInfo), Color.Blue);
                        return false;
                    }
                }

                for (var i = 0; i < AccountingEntryObj.itemsList.items.Count; i++)
                {
                    if (!String.IsNullOrWhiteSpace(AccountingEntryObj.itemsList.items[i].entryDate))
                    {
                        var yearComponent = Helper.GetYearComponent(AccountingEntryObj.itemsList.items[i].entryDate, new CultureInfo(requestedCultureInfo));
                        if (yearComponent == "")
                        {
                            if (yearStarting == yearEnding)
                            {
                                AccountingEntryObj.itemsList.items[i].entryDate +=
                                    (yearStarting == 0 ? "" : " " + yearStarting.ToString());
                            }
                            else //dates overlap year change
                            {
                                int monthTrans = Helper.GetMonthNumber(AccountingEntryObj.itemsList.items[i].entryDate, GetCultureInfo());
                                if (monthTrans > examinedMonth)
                                {
                                    AccountingEntryObj.itemsList.items[i].entryDate +=
                                    (yearStarting == 0 ? "" : " " + yearStarting.ToString());
                                }
                                else
                                {
                                    AccountingEntryObj.itemsList.items[i].entryDate +=
                                    (yearEnding == 0 ? "" : " " + yearEnding.ToString());
                                }
                            }
                            // Every pass sets sub-item 2 of list item i to entry i's completed
                            // date. List view items must follow the same order as the entries, and
                            // item i must exist.
                            foreach (ListViewItem item in displayPanel.ListViewFinalDataAEItems.Items)
                            {
                                displayPanel.ListViewFinalDataAEItems.Items[i].SubItems[2].Text = AccountingEntryObj.itemsList.items[i].entryDate;
                            }
                        }
                    }

                }

            }
            
            return true;
        }

        /// <summary>
        /// Returns false at the first non-empty entry date that ParseShortDateString, given
        /// requestedCultureInfo, turns into "". Checking starts at index 1, so the first entry is
        /// never checked. Other doc types, a null object or no failures give true.
        /// </summary>
        private bool ValidateAccountingEntryDates()
        {
            if (docType == DocumentType.AccountingEntries && AccountingEntryObj != null)
            {
                for (var i = 1; i < AccountingEntryObj.itemsList.items.Count; i++)
                {
                    if (AccountingEntryObj.itemsList.items[i].entryDate != string.Empty)
                        if (Helper.ParseShortDateString(AccountingEntryObj.itemsList.items[i].entryDate, new CultureInfo(requestedCultureInfo))
                            == "")
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Sets the type of the document.
        /// </summary>
        /// <param name="docTypeIndex">Index of the document type.</param>
        public void SetDocTyp(int docTypeIndex)
        {
            // Enum.ToObject does not validate the index. A number with no named member is still
            // stored, and its ToString is the number itself.
            docType = (DocumentType)Enum.ToObject(typeof(DocumentType), docTypeIndex);
            tbDocType.Text = docType.ToString();
        }
        /// <summary>
        /// Sets the culture info.
        /// </summary>
        /// <param name="name">The name.</param>
        public void SetCultureInfo(string name){
            // The name is stored before the database checks, so GetCultureInfo returns it even
            // when the copy to the active database is skipped. With no manager, nothing is logged.
            requestedCultureInfo = name;
            if (databasesManager != null){
                if (databasesManager.ActiveDatabase == null){
                    Helper.WriteLogForm(1,
                        "DEBUG: Active database is not set",
                        Color.Red, pnLog);
                    return;
                }
                databasesManager.ActiveDatabase.cultureInfo = requestedCultureInfo;
            }
        }
        /// <summary>
        /// Gets the culture info.
        /// </summary>
        /// <returns></returns>
        public string GetCultureInfo()
        {
            return requestedCultureInfo;
        }

        /// <summary>
        /// Sets the currency.
        /// </summary>
        /// <param name="docCurrency">The document currency.</param>
        public void SetCurrency(string docCurrency)
        {
            // Same pattern as SetCultureInfo: stored locally first, copied to the active database
            // only when the manager has one, and logged when it does not.
            currency = docCurrency;
            if (databasesManager != null)
            {
                if (databasesManager.ActiveDatabase == null)
                {
                    Helper.WriteLogForm(1,
                        "DEBUG: Active database is not set",
                        Color.Red, pnLog);
                    return;
                }
                databasesManager.ActiveDatabase.currency = currency;
            }
        }
        /// <summary>
        /// Gets the currency.
        /// </summary>
        /// <returns></returns>
        public string GetCurrency()
        {
            // When TestSageUS is set, "USD" is returned no matter what was stored.
            if (TestSageUS) return "USD";
            return currency;
        }
        /// <summary>
        /// Resets the plugin.
        /// </summary>
        public void ResetPlugin()
        {   //called by Reset all data
            // Returns the control to its startup state. Buttons are disabled, the dirty flag and
            // profile names are cleared, and the profile and result text boxes and the tables are
            // emptied.
            Cursor.Current = Cursors.WaitCursor;
            ResetImageOnExtractButton();
            btExtractData.Enabled = false;
            btExport.Enabled = false;
            btSaveProfile_LayoutEditor.Enabled = false;
            btCheckStatement.Enabled = false;
            btGotoLayoutEditor.Enabled = false;
            dirty = false;
            displayPanel.DisableAllShowingCheckboxes();

            LoadedProfileFile = string.Empty;
            profileNameToSave = string.Empty;
            tbTemplateSaveName.Text = string.Empty;
            tbDocType.Text = string.Empty;
            displayPanel.RtbProfile.Clear();
            displayPanel.RtbResult.Clear();
            displayPanel.UpdateLoadedProfileName("");
            displayPanel.UpdateResultFileName("","");
            displayPanel.ClearTables();
            displayPanel.EnableReSaveProfileXmlOption(false);

            string exeFolder = AppDomain.CurrentDomain.BaseDirectory;

            // Data objects, the validation manager and the rules manager are dropped. The PDF
            // rules list is cleared before the manager reference is released.
            ClearDataObjects();
            validationMgr = null;
            if (rulesMgr != null) { rulesMgr.PdfRules.Clear();  rulesMgr = null; }

            // Reset parser variables
            string prsFileName = Path.Combine(exeFolder, "__PDFTextExtractorLib.vb");
            if (File.Exists(prsFileName)) File.Delete(prsFileName);
            prsFileName = Path.Combine(exeFolder, "output.xml");
            if (File.Exists(prsFileName)) 
                FileSystem.DeleteFile(prsFileName, UIOption.OnlyErrorDialogs, RecycleOption.DeletePermanently);
            // The extracted data file is removed only when DeleteDataOnExit is set. A failure is
            // logged and the reset carries on.
            if (pluginSettings.DeleteDataOnExit && File.Exists(OutputDataFileName))
            {
                try { FileSystem.DeleteFile(OutputDataFileName, UIOption.OnlyErrorDialogs,
                    RecycleOption.DeletePermanently); }
                catch (Exception ex)
                {
                    Helper.WriteLogForm(1, "Error deleting output data file: " + OutputDataFileName + "\r\n" + ex.Message, Color.Red);
                }
            }

            // Event handlers are unsubscribed before the layout reference is released.
            SubscribeToPdfEvents(false);
            subscribeToEventsDatatractLayout(false);
            datatractLayout = null;
            fieldNamesMap = null;

            // The page clear is bracketed by switching to alternate license 1 and back to 0, the
            // same pairing that ShowPanelLayoutEditor uses around its mode change.
            pdf.UseAlternateLicense(1);
            pdf.ClearPage(0);
            pdf.UseAlternateLicense(0);
            // Leaves the viewer at page 0 in idle mode. btResetAll_Click then moves it to page 1.
            pdf.CurrentPage = 0;
            pdf.ReportState = ACPDFCREACTIVEX.ReportStateConstants.MODE_IDLE;
            Cursor.Current = Cursors.Default;

            pdf.Modified = 0;
            // Closes and drops the database manager. Its own try/catch keeps a close error from
            // stopping the reset.
            ResetDatabases();
            btCloseDB.Enabled = false;
            isStatementChecked = false;
        }

        /// <summary>
        /// Each non-null data object has its list cleared and is then set to null. Null objects are
        /// skipped.
        /// </summary>
        private void ClearDataObjects()
        {
            //free memory
            if (InvoiceObj != null) { InvoiceObj.ClearList(); InvoiceObj = null; }
            if (CreditCardObj != null) { CreditCardObj.ClearList(); CreditCardObj = null; }
            if (BankStatementObj != null) { BankStatementObj.ClearList(); BankStatementObj = null; }
            if (AccountingEntryObj != null) { AccountingEntryObj.ClearList(); AccountingEntryObj = null; }
        }
        
        /// <summary>
        /// Reset all databases
        /// </summary>
        public void ResetDatabases()
        {
            // A close failure is only logged. The manager is set to null and the opened flag
            // cleared whether or not the close succeeded.
            try
            {
                if (databasesManager != null)
                    databasesManager.CloseDatabases();

            }
            catch (Exception ex)
            {
                Helper.WriteLogForm(1, "DEBUG: Error in ResetDatabase"
                    + CR + ex.Message, Color.Red, pnLog);
            }
            databasesManager = null;
            m_databaseOpened = false;
            btCloseDB.Enabled = false;
        }

        /// <summary>
        /// Returns false only when the first dialog is cancelled. No returns true without saving.
        /// Yes opens a save dialog, and cancelling that dialog still returns true.
        /// </summary>
        private bool ConfirmProfileSaving()
        {
            DialogResult result = MessageBox.Show(Resources.DIA_CONFIRM_SAVE_PROFILE,
                "Loaded profile", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == System.Windows.Forms.DialogResult.Cancel)
                return false;
            if (result == System.Windows.Forms.DialogResult.Yes)
            {

                this.saveFileDialog1.InitialDirectory = PathProfiles;
                this.saveFileDialog1.Filter = "profile files (*.profile)|*.profile|All files (*.*)|*.*";
                saveFileDialog1.FileName = Path.GetFileNameWithoutExtension(LoadedProfileFile);

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    profileNameToSave = saveFileDialog1.FileName;
                    tbTemplateSaveName.Text = Path.GetFileName(profileNameToSave);
                    // The profile text is saved as plain text, and PathProfiles moves to the
                    // chosen folder so the next dialog opens there.
                    displayPanel.RtbProfile.SaveFile(profileNameToSave, RichTextBoxStreamType.PlainText);
                    PathProfiles = Path.GetDirectoryName(profileNameToSave);

                }
            }
            return true;
        }

        private void btResetAll_Click(object sender, EventArgs e)
        {
            // After the plugin reset, the viewer is moved from page 0 to page 1 and set idle. An
            // open FormLog window is closed if one exists.
            ResetPlugin();
            mainForm.HideHorizontalPanel();
            pdf.CurrentPage = 1;
            pdf.ReportState = ACPDFCREACTIVEX.ReportStateConstants.MODE_IDLE;
            Form f = Application.OpenForms["FormLog"];
            if (f != null) f.Close();
        }
        /// <summary>
        /// Shows the results tree view.
        /// </summary>
        /// <param name="val">if set to <c>true</c> [value].</param>
        public void ShowResultsTreeView(bool val)
        {
            // True brings the results tree panel to the front; false sends it to the back.
            if (val)
                pnTreeResult.BringToFront();
            else
                pnTreeResult.SendToBack();

        }
        /// <summary>
        /// Sets the dirty.
        /// </summary>
        /// <param name="val">if set to <c>true</c> [value].</param>
        public void setDirty(bool val)
        { //called when modifying a node in configuration, ...
            // Every call also resets pdf.Modified to 0. The profile text box is read-only while
            // changes are pending, and editable again once dirty is cleared.
            dirty = val; // true means need to save
            btSaveProfile_LayoutEditor.Enabled = dirty; //enables the save command so allows to save
            pdf.Modified = 0;
            displayPanel.RtbProfile.ReadOnly = dirty;
        }
        /// <summary>
        /// Gets the dirty value.
        /// </summary>
        /// <returns></returns>
        public bool getDirtyValue() { return dirty; }

        private void btGotoLayoutEditor_Click(object sender, EventArgs e)
        {
            ShowPanelLayoutEditor();
            // Opens the layout editor and collapses the horizontal panel to height 0.
            mainForm.SetHorizonalPanelHeight(0);
        }
        /// <summary>
        /// Shows the panel layout editor.
        /// </summary>
        public void ShowPanelLayoutEditor()
        {
            PanelLayoutEditor.BringToFront();
            pdf.UseAlternateLicense(1);
            // The viewer is put into design-edit mode while alternate license 1 is in use, then
            // switched back to 0.
            pdf.ReportState = ACPDFCREACTIVEX.ReportStateConstants.MODE_DESIGNEDIT;
            pdf.UseAlternateLicense(0);
            updateLayoutButtonsState(null);
            treeViewLayout.Focus();
        }
        /// <summary>
        /// Resets the image on extract button.
        /// </summary>
        public void ResetImageOnExtractButton()
        {
            btExtractData.ResetImage();
        }
        /// <summary>
        /// Resets the image on database connection button.
        /// </summary>
        public void ResetImageOnDBConnectionButton()
        {
            // Unlike the extract and check-statement variants, this one, like the export variant,
            // also disables its button.
            btCloseDB.ResetImage();
            btCloseDB.Enabled = false;
        }
        /// <summary>
        /// Resets the image on check statement button.
        /// </summary>
        public void ResetImageOnCheckStatementButton()
        {
            btCheckStatement.ResetImage();
        }
        /// <summary>
        /// Resets the image on export button.
        /// </summary>
        public void ResetImageOnExportButton()
        {
            btExport.ResetImage();
            btExport.Enabled = false;
        }
        private void btUserPreference_Click(object sender, EventArgs e)
        {
            // Opens the preferences dialog modally with the active database.
            // AdvancedModeControlPanel runs after it closes, whatever the dialog result.
            FormUserPreferences formUserPreference = new FormUserPreferences() { db = ActiveDatabase };
            formUserPreference.ShowDialog();
            
            AdvancedModeControlPanel();
          
        }

        private void btLayoutEditorClose_Click(object sender, EventArgs e)
        {
            // Unsaved layout changes first raise a Yes/No/Cancel prompt. Cancel, or any other
            // result, returns and the editor stays open.
            if (dirty)
            {
                DialogResult result = MessageBox.Show(Resources.DIA_CONFIRM_RE_SAVE_PROFILE,
                 "Confirmation", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                // Yes saves through the save button's handler with null arguments. The dirty flag
                // is not cleared here.
                if (result == DialogResult.Yes) btSaveProfile_LayoutEditor_Click(null, null);
                else if (result == DialogResult.No)
                {
                    // No discards the changes. With no loaded profile, the layout tree's first
                    // node is deleted when a layout exists; otherwise the profile is reloaded from
                    // its file. Either way the dirty flag is then cleared.
                    if (LoadedProfileFile == "")
                    {
                        if (datatractLayout != null && treeViewLayout.Nodes.Count > 0)
                        {
                            deleteTreeNode(treeViewLayout.Nodes[0]); //delete old treenode
                        }
                    }
                    else LoadProfile(LoadedProfileFile);
                    setDirty(false);
                }
                else return;
            }
            // Reached when nothing was dirty, or after Yes or No. The viewer goes back to idle and
            // the control panels return to the front.
            pdf.ReportState = ACPDFCREACTIVEX.ReportStateConstants.MODE_IDLE;
            scControlPanel.BringToFront();
            pnAllControls.BringToFront();
        }

    }
}
