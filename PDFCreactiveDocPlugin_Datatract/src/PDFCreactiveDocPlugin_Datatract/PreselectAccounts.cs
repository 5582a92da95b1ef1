using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;


namespace PDFCreactiveDocPlugin_Datatract
{
    /// <summary>
    /// Root element of xml to be saved at a specific directory.
    /// </summary>
    [Serializable]
    [XmlRoot("PreselectAccounts")]
    public class PreselectAccounts
    {                
       [XmlElement("InvoiceConditions")]
       public InvoiceConditions invoiceConditions { get; set; }
       [XmlElement("CreditCardConditions")]
       public CreditCardConditions creditCardConditions { get; set; }
       [XmlElement("BankStatementConditions")]
       public BankStatementConditions bankStatementConditions { get; set; }

        /// <summary>
        /// All three sections are created here, so a new file always writes all three elements.
        /// XmlSerializer also runs this constructor before reading, so a section missing from the
        /// file stays empty rather than null.
        /// </summary>
        public PreselectAccounts()
        {
            this.invoiceConditions = new InvoiceConditions();
            this.creditCardConditions = new CreditCardConditions();
            this.bankStatementConditions = new BankStatementConditions();
        }
    }

    #region Type specific classes
    /// <summary>
    /// Type of saved xml to describe preselected accounts for invoices.
    /// </summary>
    public class InvoiceConditions
    {
        /// <summary>
        /// Clears in place and keeps the same list instance, so existing references to it see an
        /// empty list.
        /// </summary>
        public void DeleteList()
        {
            if (this.line != null && this.line.Count > 0)
            {
                this.line.Clear();
            }
        }

        [XmlElement("Line")]
        public List<Line> line = new List<Line>();
    }

    /// <summary>
    /// List of available lines in one single invoice xml file.
    /// </summary>
    public class Line
    {        
        [XmlElement("ItemCondition")]
        public ItemCondition itemCondition { get; set; }
        [XmlElement("PresetAccNo")]
        public string presetAccNo { get; set; }

        /// <summary>
        /// Compares the Conditional field of this to another in order to determine a duplicate.
        /// </summary>
        /// <param name="lineToCompare">Input line for comparison.</param>
        /// <returns>Comparison result as default value.</returns>
        public bool CompareConditions(Line lineToCompare)
        {
            // The four fields are compared with ordinal, case-sensitive string equality, and null
            // matches only null. Either itemCondition being null throws.
            bool bRes = (itemCondition.vendor == lineToCompare.itemCondition.vendor);
                  bRes &= (itemCondition.customer == lineToCompare.itemCondition.customer);
                  bRes &= (itemCondition.itemCurrency == lineToCompare.itemCondition.itemCurrency);
                  bRes &= (itemCondition.itemPaymentMethod == lineToCompare.itemCondition.itemPaymentMethod);                  
            return bRes;
        }

        public int CompareTokenList(Line lineToCompare)
        {
            int iRes = itemCondition.tokenlist.Relation(lineToCompare.itemCondition.tokenlist);
            return iRes;
        }
        /// <summary>
        /// Counts as equal when the four conditions match and both token sets match. presetAccNo is
        /// not compared, so two lines that differ only in account are treated as the same.
        /// </summary>
        public bool IsEqual(Line lineToCompare)
        {
            bool bRes = false;
            if ( CompareConditions(lineToCompare)
                 &&(itemCondition.tokenlist.Relation(lineToCompare.itemCondition.tokenlist) == 0) )
            {
                bRes = true;
            }

            return bRes;
        }       

        public Line()
        {
            this.itemCondition = new ItemCondition();
            this.presetAccNo = string.Empty;
        }
    }

    /// <summary>
    /// Type of saved xml to describe preselected accounts for credit card.
    /// </summary>
    public class CreditCardConditions
    {
        /// <summary>
        /// Both the initializer and the constructor create the list. XmlSerializer replaces it when
        /// an Items element is present.
        /// </summary>
        [XmlElement("Items")]
        public PresetOptionsList itemsList = new PresetOptionsList();

        public CreditCardConditions()
        {
            this.itemsList = new PresetOptionsList();
        }

        public void DeleteList()
        {
            if (this.itemsList != null && this.itemsList.item.Count > 0)
            {
                this.itemsList.item.Clear();
            }
        }
    }

    /// <summary>
    /// Type of saved xml to describe preselected accounts for bank statements.
    /// </summary>
    public class BankStatementConditions
    {
        [XmlElement("Items")]
        public PresetOptionsList itemsList = new PresetOptionsList();

        public BankStatementConditions()
        {
            this.itemsList = new PresetOptionsList();
        }

        public void DeleteList()
        {
            if(this.itemsList != null && this.itemsList.item.Count > 0)
            {
                this.itemsList.item.Clear();
            }
        }
    }
    #endregion

    #region Condition elements of presets
    /// <summary>
    /// To access invoice line based conditions for being preselected, we need conditions elements. In this case this is a structure
    /// called item condition which comes with this class.
    /// </summary>
    public class ItemCondition
    {
        [XmlElement("Vendor")]
        public string vendor { get; set; }
        [XmlElement("Customer")]
        public string customer { get; set; }
        [XmlElement("ItemCurrency")]
        public string itemCurrency { get; set; }
        [XmlElement("ItemPaymentMethod")]
        public string itemPaymentMethod { get; set; }
        [XmlElement("TokenList")]
        public Tokens tokenlist = new Tokens();       
    }

    /// <summary>
    /// Structure to provide a sub list for this.
    /// </summary>
    public class Tokens
    {
        /// <summary>
        /// Compares another token with this.
        /// </summary>
        /// <param name="tokensToCompare">Subject for comparison.</param>
        /// <returns>Result of comparison.</returns>
        public bool Compare(Tokens tokensToCompare)
        {
            bool bRes = false;            
            // Except works on distinct values, so order and repeats do not matter: ["a","a","b"]
            // matches ["b","a"]. Matching is ordinal and case-sensitive.
            List<string> alist = this.token.Except(tokensToCompare.token).ToList();
            List<string> blist = tokensToCompare.token.Except(this.token).ToList();
            bRes = (alist.Any() || blist.Any()) ? false : true;
            return bRes;
        }

        /// <summary>
        /// Another comparison method to compare. This one compares both lists.
        /// If comparison results in having the same elements both against both lists meaning equality
        /// then 0 will be returned, 1 to indicate this list contains all elements of the input list and
        /// -1 to indicate this list does not have any matching pairs with input list.
        /// </summary>
        /// <param name="tokensToCompare">Data to make comparison with.</param>
        /// <returns>Results of comparison.</returns>
        public int Relation(Tokens tokensToCompare)
        {
            // Worked cases: this {a,b,c} and other {a,b} give 1. This {a} and other {a,b} give -1,
            // as does partial overlap. An empty other list gives 0 or 1, because every list
            // contains it.
            List<string> alist = this.token.Except(tokensToCompare.token).ToList();
            List<string> blist = tokensToCompare.token.Except(this.token).ToList();

            // Equal if any alist, blist has all same elements.
            if((!alist.Any())&&(!blist.Any()))
            {
                return 0;
            }            
            else if (!blist.Any())
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }

        [XmlElement("Token")]
        public List<string> token = new List<string>();
    }
    #endregion

    #region Misc. shared classes like presets options
    /// <summary>
    /// This class is solely for the option items to be displayed at credit card and bank statement page.
    /// </summary>
    public class PresetOptions
    {
        [XmlElement("Title")]
        public string title { get; set; }
        [XmlElement("Account")]
        public string account { get; set; }
        [XmlElement("MatchOption")]
        public string matchOption { get; set; }
        [XmlElement("CurrencyOption")]
        public string currencyOption { get; set; }

        public PresetOptions()
        {
            this.title = string.Empty;
            this.account = string.Empty;
            // These defaults also hold for elements missing from loaded XML, since XmlSerializer
            // runs this constructor first.
            this.matchOption = "Contains";
            this.currencyOption = "CAD";
        }

        public PresetOptions(string desc, string accNo, string mOption = "Contains", string cOption ="CAD")
        {
            this.title = desc;
            this.account = accNo;
            this.matchOption = mOption;
            this.currencyOption = cOption;
        }

        public bool IsEqual( string desc, string accNo, string mOption, string cOption)
        {
            return (desc == this.title) && (accNo == this.account) && (mOption == this.matchOption)&&(cOption == this.currencyOption);
        }

        /// <summary>
        /// This overload ignores account, so presets with the same title, match option and currency
        /// option are equal whatever account they map to. The four-argument overload also checks
        /// the account.
        /// </summary>
        public bool IsEqual(PresetOptions newPreset)
        {            
            return (newPreset.title == this.title) && (newPreset.matchOption == this.matchOption) && (newPreset.currencyOption == this.currencyOption);
        }
    }

    public class PresetOptionsList
    {
        [XmlElement("Item")]
        public List<PresetOptions> item = new List<PresetOptions>();
    }
    #endregion
}
