/*
 * Models a credit card statement for XML serialization. The header holds country, currency, card
 * details, the period, balances and a linked account, and an Items element wraps one Item per
 * transaction. Each of the three nullable amounts has a ShouldSerialize method, which
 * XmlSerializer calls so that a null amount produces no element at all rather than an empty one.
 * The DateTime? period properties stay out of the XML and sit beside the string dates. ClearList
 * empties the transaction list in place.
 */
using System.Xml.Serialization;
using System;
using System.Collections.Generic;


namespace PDFCreactiveDocPlugin_Datatract
{
    [XmlRoot("CreditCardStatement")]
    public class CreditCardStatement
    {
        [XmlElement("country")]
        public Country country { get; set; }

        [XmlElement("currencyId")]
        public eCurrency currency { get; set; }

        [XmlElement("CardName")]
        public String CardName { get; set; }

        [XmlElement("CardHolderName")]
        public String CardHolderName { get; set; }

        [XmlElement("CardNumber")]
        public String CardNumber { get; set; }

        [XmlElement("StartingDate")]
        public String startingDate { get; set; }

        [XmlElement("EndingDate")]
        public String endingDate { get; set; }

        [XmlIgnore()]
        public DateTime? dtStartDate { get; set; }

        [XmlIgnore()]
        public DateTime? dtEndDate { get; set; }

        [XmlElement("TotalOfPayments")]
        public Double? TotalOfPayments { get; set; }
        /// <summary>
        /// XmlSerializer calls ShouldSerialize plus the property name before writing it; returning
        /// false for null skips the TotalOfPayments element. The two methods below apply the same
        /// rule to StartBalance and EndBalance.
        /// </summary>
        public bool ShouldSerializeTotalOfPayments()
        {
            return (TotalOfPayments != null);
        }

        [XmlElement("StartBalance")]
        public Double? StartBalance { get; set; }
        public bool ShouldSerializeStartBalance()
        {
            return (StartBalance != null);
        }

        [XmlElement("EndBalance")]
        public Double? EndBalance { get; set; }
        public bool ShouldSerializeEndBalance()
        {
            return (EndBalance != null);
        }

        [XmlElement("LinkedAccountNumber")]
        public String LinkedAccountNumber { get; set; }

        /// <summary>
        /// Serialized as an Items element whose Item children come from ItemsList.items.
        /// </summary>
        [XmlElement("Items")]
        public ItemsList itemsList = new ItemsList();

        //constructor
        public CreditCardStatement()
        {
            // A new statement defaults to Canada and CAD until these are set.
            this.country = Country.Canada;
            this.currency = eCurrency.CAD;
            this.CardName = String.Empty;
            this.CardNumber = String.Empty;
            this.CardHolderName = String.Empty;
            this.startingDate = String.Empty;
            this.endingDate = String.Empty;
            this.dtStartDate = null;
            this.dtEndDate = null;
            // These nulls mean the three amounts are left out of the XML until they are assigned.
            this.TotalOfPayments = null;
            this.StartBalance = null;
            this.EndBalance = null;         
            this.LinkedAccountNumber = String.Empty;
            this.itemsList = new ItemsList();
        }

        /// <summary>
        /// No-op when itemsList is null or empty; otherwise clears all items and keeps the same
        /// list object.
        /// </summary>
        public void ClearList()
        {
            if (this.itemsList != null)
            {
                if (this.itemsList.items.Count > 0)
                {
                    this.itemsList.items.Clear();
                }
            }
        }
        public class ItemsList
        {
            [XmlElement("Item")]
            public List<Item> items = new List<Item>();
        }

        public class Item
        {
            [XmlElement("TransactionDate")]
            public String TransactionDate { get; set; }

            [XmlElement("Details")]
            public String Details { get; set; }

            /// <summary>
            /// One Amount per transaction, unlike the debit and credit pair on accounting entries.
            /// </summary>
            [XmlElement("Amount")]
            public Double Amount { get; set; }

            [XmlElement("Account Number")]
            public String AccountNumber { get; set; }

            [XmlElement("currencyId")]
            public String currency { get; set; }

            [XmlElement("exchangeRate")]
            public double exchangeRate { get; set; }

            /// <summary>
            /// No DefaultValue attribute, so this flag is written even when false.
            /// </summary>
            [XmlElement("MarkedAsExported")]
            public bool markedAsExported { get; set; }

                    //constructor
            public Item()
            {
                this.TransactionDate = String.Empty;
                this.Details = String.Empty;
                this.Amount = 0;
                this.AccountNumber = String.Empty;
                this.currency = "";
                // An untouched item serializes with an empty currencyId and an exchangeRate of 1.
                this.exchangeRate = 1;
                this.markedAsExported = false;
            }
        }
    }
}
