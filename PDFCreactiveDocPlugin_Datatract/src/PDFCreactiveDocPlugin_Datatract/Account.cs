/*
 * Defines plain data holders for accounts, inventory items, tax codes, currencies with their
 * exchange rates, journal lines and bank transactions, most of them mapped to XML through
 * XmlSerializer attributes whose element names often differ from the member names. The list
 * wrapper types mark their List fields with XmlElement, so each entry is written as a repeated
 * sibling element such as Item or Trans rather than inside an extra container element. The
 * parameterless constructors fill strings with empty values and numbers with zeros, so an object
 * built without arguments has no null strings. JournalEntry carries no XML attributes and instead
 * offers an equality check between two entries.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace PDFCreactiveDocPlugin_Datatract
{
    public class Account
    {
        [XmlElement("id")]
        public string id { get; set; }
        [XmlElement("name")]
        public string name { get; set; }
        [XmlElement("balance")]
        public double balance { get; set; }
        [XmlElement("type")]
        public string type { get; set; }
        [XmlElement("currencyId")]
        public int currencyId { get; set; }
        [XmlElement("currencyName")]
        public string currencyName { get; set; }
        /// <summary>
        /// Serialized as classId although the property is named accountClass, so the XML files and
        /// the code use different names for the same value.
        /// </summary>
        [XmlElement("classId")]
        public int accountClass { get; set; }
        [XmlElement("className")]
        public string className { get; set; }
        [XmlElement("group")]
        public AccountGroup group { get; set; }
        [XmlElement("postable")]
        public bool postable { get; set; }
        [XmlElement("key")]
        public string key { get; set; }
        [XmlElement("glAcntNumber")]
        public int glAcntNumber { get; set; }
       
        /// <summary>
        /// glAcntNumber alone starts at -1 instead of 0, so code that checks for an unset number
        /// must test for -1 here.
        /// </summary>
        public Account()
        {
            this.id = string.Empty;
            this.name = string.Empty;
            this.balance = 0;
            this.type = string.Empty;
            this.currencyId = 0;            
            this.currencyName = "";
            this.accountClass = 0;
            className = "";
            this.group = AccountGroup.NotDefined;
            this.postable = false;
            this.key = "";
            this.glAcntNumber = -1;
        }

        /// <summary>
        /// Sets only id, name and currencyId; the other strings stay null, group keeps its default
        /// value and glAcntNumber stays 0, unlike the parameterless constructor.
        /// </summary>
        public Account(string acccId, string accName, int accCurrencyId)
        {
            this.id = acccId;
            this.name = accName;
            this.currencyId = accCurrencyId;
        }
    }

    public class InventoryItem
    {
        [XmlElement("sPartCode")]
        public string sPartCode { get; set; }
        [XmlElement("itemId")]
        public int itemId { get; set; }
        [XmlElement("sName")]
        public string sName { get; set; }
        [XmlElement("sStockUnit")]
        public string sStockUnit { get; set; }
        public InventoryItem()
        {
            this.sPartCode= string.Empty;
            this.itemId = 0;
            this.sName = string.Empty;
            this.sStockUnit = string.Empty;
        }
    }

    public class TaxCode
    {
        [XmlElement("Code")]
        public string sCode { get; set; }
        [XmlElement("Description")]
        public string sDesc { get; set; }
        
        public TaxCode()
        {
            this.sCode = string.Empty;
            this.sDesc = string.Empty;
        }
    }    

    /// <summary>
    /// XmlRoot only applies when a Currency is serialized on its own; inside ExchangeRateList the
    /// element name comes from the Currency field's XmlElement attribute.
    /// </summary>
    [XmlRoot("Currency")]
    public class Currency
    {
        [XmlElement("CurrencyId")]
        public int lId { get; set; }
        [XmlElement("CurrencyCode")]       
        public string sCurrCode { get; set; }
        [XmlElement("CurrentyDescription")]
        public string sDesc { get; set; }
        [XmlElement("HomeCurrency")]
        public bool bHome { get; set; }

        public Currency()
        {
            this.lId = 0;
            this.sCurrCode = string.Empty;
            this.sDesc = string.Empty;
            this.bHome = false;
        }

        public Currency(int id, string name, string desc, bool homeCurrency)
        {
            this.lId = id;
            this.sCurrCode = name;
            this.sDesc = desc;
            this.bHome = homeCurrency;
        }
    }

    [XmlRoot("ExchangeRateList")]
    public class ExchangeRateList
    {
        [XmlElement("Currency")]
        public Currency currency = new Currency();
        [XmlElement("ExchangeRateItems")]
        public List<ExchangeRateItem> items = new List<ExchangeRateItem>();
    }

    public class ExchangeRateItem
    {
        [XmlElement("Date")]
        public DateTime? dtDate { get; set; }
        [XmlElement("Rate")]
        public double dExchRate { get; set; }

        public ExchangeRateItem()
        { 
            this.dtDate = null;
            this.dExchRate =0.0;
        }
    }

    /// <summary>
    /// Uses public fields rather than properties; decAmount is a separate decimal amount held
    /// beside the double amount, and IsEqual compares both.
    /// </summary>
    public class JournalEntry
    {        
        public int journalId;
        public int lineNo;        
        public int accId;
        public double amount;
        public double amountFor;
        public DateTime? date;
        public string accountID = "";
        public int postOrder;
        public decimal decAmount;

        public JournalEntry()
        { }

        public JournalEntry(int jid)
        {
            this.journalId = jid;
        }

        public JournalEntry(int jid, DateTime? jeDate)
        {
            this.journalId = jid;
            this.date = jeDate;
        }

        /// <summary>
        /// The overload is chosen by the type of the second argument: new JournalEntry(3, 7) binds
        /// to (int, int) and sets journalId 3 and accId 7, while new JournalEntry(3, 7.0) binds
        /// here and sets accId 3 and amount 7.0 with journalId left at 0.
        /// </summary>
        public JournalEntry(int accountId, double amt)
        {
            this.accId = accountId;
            this.amount = amt;
        }

        public JournalEntry(int jourId, int accountId)
        {
            this.journalId = jourId;
            this.accId = accountId;            
        }

        public JournalEntry(int jourId, int accountId, double amt)
        {
            this.journalId = jourId;
            this.accId = accountId;
            this.amount = amt;
        }

        /// <summary>
        /// The only constructor that sets lineNo and amountFor; postOrder and decAmount stay 0 and
        /// accountID keeps its empty-string initializer.
        /// </summary>
        public JournalEntry(int jid, int index, int accountId, double amt, double amtFor, DateTime journalDate)
        {
            this.journalId = jid;
            this.lineNo = index;
            this.accId = accountId;
            this.amount = amt;
            this.amountFor = amtFor;            
            this.date = journalDate;            
        }

        /// <summary>
        /// To access elements of an existing Journal enty in order to compare it with a new entry.
        /// </summary>
        /// <param name="je">A Journal entry which its properties pending comparison.</param>
        /// <returns>True if journal entries are equal.</returns>
        public bool IsEqual(JournalEntry je)
        {
            // Account, amount, journal, line number, posting order and decimal amount must match
            // exactly, but dates only by calendar day, so 09:00 and 17:30 on the same day count as
            // equal; amountFor and accountID are not compared. Both entries must carry a date,
            // because date.Value throws InvalidOperationException on an empty nullable.
            if(((this.accId == je.accId)&&(this.amount == je.amount)&&(this.journalId == je.journalId))
                && ((this.lineNo == je.lineNo)&&(this.date.Value.Date == je.date.Value.Date)&&(this.postOrder == je.postOrder))
                && this.decAmount == je.decAmount )
            {
                return true;
            }

            return false;     
        }
    }

    /// <summary>
    /// A consolidated piece of data should be implemented per transaction. This is about
    /// a certain number of events in bank statement records that are aggregated to a bundle
    /// as a transaction.
    /// </summary>
    [Serializable]
    public class transaction
    {        
        [XmlElement("Date")]
        public string transactionDate { get; set; }
        [XmlElement("Description")]        
        public string description { get; set; }
        [XmlElement("Withdrawal")]      
        public double withdrawal { get; set; }
        [XmlElement("Deposit")]      
        public double deposit { get; set; }
        [XmlElement("Balance")]      
        public double balance { get; set; }
        [XmlElement("Account Number")]
        public string accountNumber { get; set; }
        [XmlElement("currencyId")]
        public string currency { get; set; }
        [XmlElement("exchangeRate")]
        public double exchangeRate { get; set; }
        [XmlElement("MarkedAsExported")]
        public bool markedAsExported { get; set; }
        
        /// <summary>
        /// Initializes a transaction initialized with defaults.
        /// </summary>
        public transaction()
        {
            this.transactionDate =string.Empty;
            this.description = string.Empty;
            this.withdrawal =0;
            this.deposit = 0;
            this.balance = 0.0;
            this.accountNumber = string.Empty;
            this.currency = "";
            // Defaults to 1.0 rather than 0, and a transaction read from XML without an
            // exchangeRate element keeps that 1.0.
            this.exchangeRate = 1.0;
            this.markedAsExported = false;
        }
    }

    [Serializable]
    public class transactionsList
    {
        [XmlElement("Trans")]
        public List<transaction> transactions = new List<transaction>();
    }

    [Serializable]
    public class AccountList
    {
        [XmlElement("Item")]
        public List<Account> item = new List<Account>();
    }

    [Serializable]
    public class InventoryList
    {
        [XmlElement("Item")]
        public List<InventoryItem> item = new List<InventoryItem>();
    }

    [Serializable]
    public class TaxCodeList
    {
        [XmlElement("Item")]
        public List<TaxCode> item = new List<TaxCode>();
    }
}
