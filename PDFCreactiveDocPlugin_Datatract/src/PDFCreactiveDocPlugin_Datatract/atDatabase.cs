/*
 * Base class for database adapters. It holds the state that the IatDatabase properties expose
 * (names, open flag, log buffer, log control, display panel, culture and currency strings), and it
 * passes every log call to Helper.WriteLogForm with the same log control and StringBuilder. Its
 * open and close methods return false, and its query, export and reconciliation methods throw, so
 * a working adapter overrides the ones it needs. atDatabasesManager skips this exact type when
 * scanning assemblies, so only other IatDatabase types become selectable adapters.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace PDFCreactiveDocPlugin_Datatract
{
    /// <summary>
    /// The base implementation of IatDatabase. This class 
    /// is used by actual working implementations (one for SAGE, the other for Quickbooks)
    /// </summary>
    public class atDatabase : IatDatabase
    {
        //
        // interface variables
        //
        protected string m_name = "";
        /// <summary>
        /// Returned by implementationName. atDatabasesManager.setActiveDatabase picks the first
        /// adapter whose value equals the requested string, so when two adapters share a value only
        /// the first one can be reached.
        /// </summary>
        protected string m_implementationName = "";
        /// <summary>
        /// Returned by databaseApplicationFriendlyName. The manager lists these in the same order
        /// as the implementation names, so an index into one list matches the other.
        /// </summary>
        protected string m_databaseApplicationFriendlyName = "";
        /// <summary>
        /// Returned by openMessage; no base method writes it, so it stays empty here.
        /// </summary>
        protected string m_openMessage = "";

        /// <summary>
        /// Culture and currency strings can only be set through their properties, so only
        /// subclasses can read them back.
        /// </summary>
        protected string m_cultureInfo = "";
        protected string m_currency = "";

        /// <summary>
        /// Backs isOpen. The manager's CloseDatabases forces it to false through the public setter
        /// even when close() throws.
        /// </summary>
        protected bool m_isOpen = false;

        /// <summary>
        /// Line separator held per instance for building multi-line log text.
        /// </summary>
        protected string CR = Environment.NewLine;

        /// <summary>
        /// Used to store log messages.
        /// </summary>
        protected StringBuilder m_log = null;

        /// <summary>
        /// Control that log lines are written to, passed along with m_log on every call. Both stay
        /// null until they are assigned through logFormContainer and log.
        /// </summary>
        protected Control m_logFormContainer = null;
        /// <summary>
        /// Set only through the write-only displayPanel property, so only subclasses can make use
        /// of it.
        /// </summary>
        protected acAccountingDisplayPanel m_displayPanel = null;

        /// <summary>
        /// Always logs at level 2, unlike Log, which lets the caller choose the level.
        /// </summary>
        protected void LogDisplay(string message, System.Drawing.Color color)
        {
            Helper.WriteLogForm(2, message, color, m_logFormContainer, true, m_log);
        }
        
        /// <summary>
        /// The caller picks the level. Text and color pass through unchanged, with the same log
        /// control and buffer as every other helper here.
        /// </summary>
        protected void Log(int level, string message, System.Drawing.Color color)
        {
            Helper.WriteLogForm(level, message, color, m_logFormContainer, true, m_log);
        }

        /// <summary>
        /// Writes at level 3 in black and prefixes the text with a DEBUG marker so it stands apart
        /// from ordinary messages.
        /// </summary>
        protected void LogDebug(string message)
        {
            Helper.WriteLogForm(3, "DEBUG:   " + message, Color.Black, m_logFormContainer, true, m_log);
        }

        /// <summary>
        /// This overload hands the exception itself to Helper.WriteLogForm instead of a
        /// preformatted string.
        /// </summary>
        protected void Log(int level, Exception ex, System.Drawing.Color color)
        {
            Helper.WriteLogForm(level, ex, color, m_logFormContainer, true, m_log);
        }

        /// <summary>
        /// Turns a reconciliation result into one level-1 log line. Success and
        /// JournalEntryAlreadyReconciled show in dark green, Failed in red, and every other listed
        /// result in black. For example, AccountReconciliationLocked logs "Account reconciliation
        /// is locked" in black.
        /// </summary>
        protected void WriteReconciliationMessage(IatDatabaseReconciliationResult eRecResult)
        {
            // Starts empty and black; these are the values logged when eRecResult matches no case.
            string errorMessage = string.Empty; ;
            Color color = Color.Black;
            switch (eRecResult)
            {
                case IatDatabaseReconciliationResult.JournalEntryNotReconciled:
                    errorMessage = "Journal entry is not reconciled";
                    break;
                case IatDatabaseReconciliationResult.AccountEndBalanceDoesNotMatch:
                    errorMessage = "Account end balance does not match";
                    break;
                case IatDatabaseReconciliationResult.AccountNotMarkedForReconciliation:
                    errorMessage = "Account not marked for reconciliation";
                    break;
                case IatDatabaseReconciliationResult.AccountReconciliationLocked:
                    errorMessage = "Account reconciliation is locked";
                    break;
                case IatDatabaseReconciliationResult.AccountStartBalanceDoesNotMatch:
                    errorMessage = "Account start balance does not match";
                    break;
                case IatDatabaseReconciliationResult.JournalEntryAlreadyReconciled:
                    errorMessage = "Journal entry is already reconciled";
                    color = Color.DarkGreen;
                    break;
                case IatDatabaseReconciliationResult.JournalEntryNotFound:
                    errorMessage = "Journal entry not found";
                    break;
                case IatDatabaseReconciliationResult.Failed:
                    errorMessage = "Reconciliation failed";
                    color = Color.Red;
                    break;
                case IatDatabaseReconciliationResult.Success:
                    errorMessage = "Reconciliation successful";
                    color = Color.DarkGreen;
                    break;
            }

            Log(1, errorMessage, color);
        }



        #region Implementation of IatDatabase interface
        


        /// <summary>
        /// Open the database from a list of preferences.
        /// </summary>
        /// <param name="prefList">The preferences used to open the database.</param>
        /// <returns>
        /// Returns true if the database was successfully opened.
        /// </returns>
        public virtual bool open(List<string> prefList)
        {
            // The base open overloads report failure instead of throwing, so a caller gets false
            // from an adapter that does not override the overload it uses.
            return false;
        }

        
        /// <summary>
        /// Open the database - This functionality is data-file 
        /// driven.
        /// </summary>
        /// <param name="datafile">The data file that is to 
        /// be read.</param>
        /// <returns>
        /// Returns true if the database was successfully opened.
        /// </returns>
        public virtual bool open(string datafile, string userName, string pwd)
        {
            return false;
        }
        /// <summary>
        /// This overload takes the control panel and an ODBC connection string; the base version
        /// ignores every argument.
        /// </summary>
        public virtual bool open(acAccountingControlPanel pluginControlPanel, string odbcConnectionString, bool rememberOdbcPwd)
        {
            return false;
        }

        /// <summary>
        /// Close the database if it is open.
        /// </summary>
        /// <returns>
        /// True if close operation was successful.
        /// </returns>
        public virtual bool close()
        {
            // Returns false without touching m_isOpen, so the open flag keeps its value unless the
            // caller resets it.
            return false;
        }


        /// <summary>
        /// Determine if the database is open.
        /// </summary>
        public virtual bool isOpen
        {
            get
            {
                return m_isOpen;
            }

            set
            {
                // The setter is public through the virtual property, so code outside the adapter
                // can overwrite the flag without calling open or close.
                m_isOpen = value;
            }
        }

        /// <summary>
        /// Obtain the database system name. This name string is
        /// used when searching for specific database implementations.
        /// </summary>
        public virtual string name
        {
            get
            {
                // Returns m_name. Adapter selection in atDatabasesManager compares
                // implementationName, not this value.
                return this.m_name;
            }
        }

        /// <summary>
        /// This is the database implementaion identifier - If this
        /// implementation is SAGE then this is a "unique" string
        /// that informs us that. It a more "public friendly name" to
        /// the database adapter id. The friendly name is shown in comboboxes.
        /// </summary>
        public virtual string implementationName
        {
            get
            {
                return this.m_implementationName;
            }
        }

        public virtual string databaseApplicationFriendlyName
        {
            get
            {
                return this.m_databaseApplicationFriendlyName;
            }
        }

        /// <summary>
        /// This should return a "friendly message" indicating
        /// what happened in the open() call.
        /// </summary>
        public virtual string openMessage
        {
            get
            { 
                return this.m_openMessage;
            }
        }

        /// <summary>
        /// Returns the logger object. This can be specialized to be
        /// a UI logger or a file logger. This is only meaningful after
        /// a call to the open is made.
        /// </summary>
        public virtual StringBuilder log
        {
            // This same StringBuilder is passed as the buffer to every logging helper above; it is
            // null until a caller assigns one.
            get
            {
                return m_log;
            }
            set
            {
                m_log = value;
            }
        }

        /// <summary>
        /// Control to be logged into.
        /// </summary>
        public virtual Control logFormContainer
        {
            get {
                return m_logFormContainer;
            }
            set
            {
                m_logFormContainer = value;
            }
        }

        /// <summary>
        /// Set the culture information... if necessary, depends on the particular
        /// adapter functionality.
        /// </summary>
        public virtual string cultureInfo
        {
            set
            {
                m_cultureInfo = value;
            }
        }


        /// <summary>
        /// Set the currency information... same as above.
        /// </summary>
        public virtual string currency
        {
            set
            {
                m_currency = value;
            }
        }


        /// <summary>
        /// Set the display panel - If this setting is not made then 
        /// data will not be loaded into 3AD layouts...
        /// </summary>
        public virtual acAccountingDisplayPanel displayPanel
        {
            set 
            {
                m_displayPanel = value;
            }
        }

        #endregion Implementation of IatDatabase (interface)


        #region Methdos for the functionality

        /// <summary>
        /// Every method in this region throws a plain Exception with a warning text. Calling one on
        /// an adapter that lacks the override therefore fails at call time instead of returning
        /// empty data, and callers must be ready to catch it.
        /// </summary>
        public virtual List<string> getLastAccountingDataInfo()
        {
            throw new Exception("Warning: calling default empty implementation of getLastAccountingDataInfo() - Please verify that the method is overriden in derived class");
        }

        public virtual void exportAccountingEntries(AccountingEntries AccountingEntryObj, int searchMinusNDays, string odbcConnectionString)
        {
            throw new Exception("Warning: calling default empty implementation of exportAccountingEntries() - Please verify that the method is overriden in derived class");
        }

        /// <summary>
        /// Like the rest of this region, it throws before using any argument, including the
        /// ListView and the ODBC connection string.
        /// </summary>
        public virtual List<int> checkAEDuplication(AccountingEntries AccountingEntryObj, ListView lv, int searchMinusNDays, bool checkAllItemsByDefault, string odbcConnectionString)
        {
            throw new Exception("Warning: calling default empty implementation of checkAEDuplication() - Please verify that the method is overriden in derived class");
        }

        /// <summary>
        /// The ref lists errorsList and dupList are left unchanged, because the method throws
        /// before any assignment.
        /// </summary>
        public virtual IatDatabaseRowDuplicationCheckResult checkDuplicationFromDataGridView(string statementAcc, int searchMinusNDays, double? startBalance, double? endBalance, ref List<int> errorsList, ref List<int> dupList, DateTime? startingDate, DateTime? endingDate, string sageDateFormat, bool requestToReconcile, bool reconcileRelatedEntries, bool checkAllLinesByDefault, string odbcConnectionString)
        {
            throw new Exception("Warning: calling default empty implementation of checkDuplicationFromDataGridView() - Please verify that the method is overriden in derived class");
        }

        /// <summary>
        /// The export methods return void, so on an adapter without overrides the exception is
        /// their only outcome.
        /// </summary>
        public virtual void exportCreditCardStatement(CreditCardStatement CreditCardObj, bool requestToReconcile, int searchMinusNDays, string sageDateFormat, string OdbcConnectionString, bool reconcileRelatedEntries)
        {
            throw new Exception("Warning: calling default empty implementation of exportCreditCardStatement() - Please verify that the method is overriden in derived class");
        }

        public virtual void exportBankStatement(BankStatement BankObj, bool requestToReconcile, int searchMinusNDays, string sageDateFormat, string odbcConnectionString, bool reconcileRelatedEntries)
        {
            throw new Exception("Warning: calling default empty implementation of exportBankStatement() - Please verify that the method is overriden in derived class");
        }

        public virtual void exportPurchaseInvoice(Invoice InvoiceObj, int searchMinusNDays)
        {
            throw new Exception("Warning: calling default empty implementation of exportPurchaseInvoice() - Please verify that the method is overriden in derived class");
        }

        public virtual void exportSaleInvoice(Invoice InvoiceObj, int searchMinusNDays)
        {
            throw new Exception("Warning: calling default empty implementation of exportSaleInvoice() - Please verify that the method is overriden in derived class");
        }

        /// <summary>
        /// Query methods that return lists or currency objects throw instead of returning null or
        /// an empty list, so no caller receives a null from this base class.
        /// </summary>
        public virtual AccountList queryAccountsList()
        {
            throw new Exception("Warning: calling default empty implementation of queryAccountsList() - Please verify that the method is overriden in derived class");
        }

        /// <summary>
        /// Scalar queries also throw, so there is no default company name or account number length
        /// to fall back on.
        /// </summary>
        public virtual string queryCompanyName()
        {
            throw new Exception("Warning: calling default empty implementation of queryCompanyName() - Please verify that the method is overriden in derived class");
        }

        public virtual int queryAccountNumberLenght()
        {
            throw new Exception("Warning: calling default empty implementation of queryAccountNumberLenght() - Please verify that the method is overriden in derived class");
        }

        /// <summary>
        /// checkOnly defaults to false when omitted; the base version throws whatever its value.
        /// </summary>
        public virtual IatDatabaseReconciliationResult reconcileAccountEntry(int AccountNumber, int JournalId, Double StartBalance, Double EndBalance, DateTime? StartDate, DateTime? EndDate, String sageDateFormat, bool checkOnly = false)
        {
            throw new Exception("Warning: calling default empty implementation of reconcileAccountEntry() - Please verify that the method is overriden in derived class");
        }

        public virtual InventoryList queryInventoryItemNumbers()
        {
            throw new Exception("Warning: calling default empty implementation of queryInventoryItemNumbers() - Please verify that the method is overriden in derived class");
        }

        public virtual TaxCodeList queryTaxCodes()
        {
            throw new Exception("Warning: calling default empty implementation of queryTaxCodes() - Please verify that the method is overriden in derived class");
        }


        public virtual ExchangeRateList queryExchangeRate()
        {
            throw new Exception("Warning: calling default empty implementation of queryExchangeRate() - Please verify that the method is overriden in derived class");
        }

        public virtual Currency queryCurrency(string currencyCode)
        {
            throw new Exception("Warning: calling default empty implementation of queryCurrency() - Please verify that the method is overriden in derived class");
        }

        public virtual List<Currency> queryCurrencies()
        {
            throw new Exception("Warning: calling default empty implementation of queryCurrency() - Please verify that the method is overriden in derived class");
        }
        public virtual Currency queryHomeCurrency()
        {
            throw new Exception("Warning: calling default empty implementation of queryHomeCurrency() - Please verify that the method is overriden in derived class");
        }

        public virtual void updateVendorAndCustomerList(Invoice obj)
        {
            throw new Exception("Warning: calling default empty implementation of queryHomeCurrency() - Please verify that the method is overriden in derived class");
        }

        /// <summary>
        /// The ref Currency argument is not assigned before the exception, so the caller's variable
        /// keeps its previous value.
        /// </summary>
        public virtual bool isHomeCurrency(string accountNume, ref Currency curr)
        {
            throw new Exception("Warning: calling default empty implementation of isHomeCurrency() - Please verify that the method is overriden in derived class");
        }
        /// <summary>
        /// The same holds for the ref currencyId here: it keeps whatever value the caller passed
        /// in.
        /// </summary>
        public virtual string queryCurrencyCodeFromAccNum(string accNo, ref IatDatabaseCurrencyId currencyId)
        {
            throw new Exception("Warning: calling default empty implementation of queryCurrencyCodeFromAccNum() - Please verify that the method is overriden in derived class");
        }

        /// <summary>
        /// Takes a numeric currency id, where queryCurrencyCodeFromAccNum takes an account number
        /// string; both throw in this base class.
        /// </summary>
        public virtual string queryCurrencyCode(int currencyId)
        {
            throw new Exception("Warning: calling default empty implementation of queryCurrencyCode() - Please verify that the method is overriden in derived class");
        }

        public virtual void ODBCQuery()
        {
            throw new Exception("Warning: calling default empty implementation of ODBCQuery() - Please verify that the method is overriden in derived class");
        }

              
        #endregion Methdos for the functionality


    }
}
