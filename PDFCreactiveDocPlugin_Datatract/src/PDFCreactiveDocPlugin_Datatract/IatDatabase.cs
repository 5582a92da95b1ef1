/*
 * Declares the contract an accounting database back end fulfils: opening and closing a connection,
 * querying accounts, inventory, tax codes, currencies and exchange rates, exporting statements,
 * entries and invoices, checking rows for duplicates and reconciling entries. The open overloads
 * take a preference list, a data file with credentials, or a control panel with an ODBC connection
 * string. Export and duplication members take a searchMinusNDays window, and the statement members
 * also take an ODBC connection string on each call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace PDFCreactiveDocPlugin_Datatract
{
    /// <summary>
    /// Interface for all the methods that manage an accounting database
    /// </summary>
    public interface IatDatabase
    {
        bool open(List<string> prefList);
        bool open(string datafile, string userName, string pwd);
        bool open(acAccountingControlPanel pluginControlPanel, string odbcConnectionString, bool rememberOdbcPwd);
        bool close();

        /// <summary>
        /// isOpen has a public setter, so callers as well as implementations can change the open
        /// state.
        /// </summary>
        bool isOpen { get; set; }
        string name { get; }
        string implementationName { get; }
        string databaseApplicationFriendlyName { get; }
        string openMessage { get; }
        /// <summary>
        /// cultureInfo and currency are write-only; the interface offers no way to read them back.
        /// </summary>
        string cultureInfo { set; }
        string currency { set; }

        List<string> getLastAccountingDataInfo();

        StringBuilder log { get; set; }
        Control logFormContainer { get; set; }
        acAccountingDisplayPanel displayPanel { set; }

        void exportAccountingEntries(AccountingEntries AccountingEntryObj, int searchMinusNDays, string odbcConnectionString);
        /// <summary>
        /// When called through IatDatabase, the reconcileRelatedEntries default of false comes from
        /// this declaration, not from any default an implementation declares.
        /// </summary>
        void exportCreditCardStatement(CreditCardStatement CreditCardObj, bool requestToReconcile, int searchMinusNDays, string sageDateFormat, string odbcConnectionString, bool reconcileRelatedEntries = false);
        void exportBankStatement(BankStatement BankObj, bool requestToReconcile, int searchMinusNDays, string sageDateFormat, string odbcConnectionString, bool reconcileRelatedEntries = false);
        void exportPurchaseInvoice(Invoice InvoiceObj, int searchMinusNDays);
        void exportSaleInvoice(Invoice InvoiceObj, int searchMinusNDays);

        List<int> checkAEDuplication(AccountingEntries AccountingEntryObj, ListView lv, int searchMinusNDays, bool checkAllItemsByDefault, string odbcConnectionString);
        /// <summary>
        /// Returns one overall result while errorsList and dupList are passed by ref so the
        /// implementation can fill or replace them; nullable balances and dates allow either bound
        /// to be absent.
        /// </summary>
        IatDatabaseRowDuplicationCheckResult checkDuplicationFromDataGridView(string statementAcc, int searchMinusNDays, double? startBalance, double? endBalance, ref List<int> errorsList, ref List<int> dupList, DateTime? startingDate, DateTime? endingDate, string sageDateFormat, bool requestToReconcile, bool reconcileRelatedEntries, bool checkAllLinesByDefault, string odbcConnectionString);

        AccountList queryAccountsList();
        string queryCompanyName();
        int queryAccountNumberLenght();
        InventoryList queryInventoryItemNumbers();
        TaxCodeList queryTaxCodes();
        ExchangeRateList queryExchangeRate();
        Currency queryCurrency(string currencyCode);
        List<Currency> queryCurrencies();
        Currency queryHomeCurrency();

        void updateVendorAndCustomerList(Invoice obj);
        /// <summary>
        /// Also hands back a Currency through ref, so the caller must pass an already assigned
        /// variable.
        /// </summary>
        bool isHomeCurrency(string accountNume, ref Currency curr);
        string queryCurrencyCodeFromAccNum(string accNo, ref IatDatabaseCurrencyId currencyId);
        string queryCurrencyCode(int currencyId);

        /// <summary>
        /// checkOnly defaults to false, and both dates are nullable; a negative result names the
        /// failure reason.
        /// </summary>
        IatDatabaseReconciliationResult reconcileAccountEntry(int AccountNumber, int JournalId, double StartBalance, double EndBalance, DateTime? StartDate, DateTime? EndDate, string sageDateFormat, bool checkOnly = false);

        void ODBCQuery();
    }
}
