/*
 * Defines the XML shape of a batch of accounting entries for System.Xml.Serialization. The
 * AccountingEntries root element holds company and period fields as text, a source field and an
 * Items element, which wraps one Item element per AccountingEntry. The string dates are what the
 * XML carries. The two nullable DateTime properties are ignored by the serializer and exist only
 * in memory. ClearList empties the entry list in place, so the same container object is reused.
 */
using System;
using System.Collections.Generic;

using System.Xml.Serialization;
using System.ComponentModel;

namespace PDFCreactiveDocPlugin_Datatract
{
    [XmlRoot("AccountingEntries")]
    public class AccountingEntries
    {
        [XmlElement("company")]
        public String company { get; set; }

        [XmlElement("endOfFiscalYear")]
        public String endOfFiscalYear { get; set; }

        [XmlElement("startingDate")]
        public String startingDate { get; set; }

        [XmlElement("endingDate")]
        public String endingDate { get; set; }

        /// <summary>
        /// Excluded from the XML and kept only in memory next to startingDate; null means not set.
        /// </summary>
        [XmlIgnore()]
        public DateTime? dtStartDate { get; set; }

        [XmlIgnore()]
        public DateTime? dtEndDate { get; set; }

        [XmlElement("sourceOfTransaction")]
        public String sourceOfTransaction { get; set; }

        /// <summary>
        /// Public field rather than property, initialized here so a new instance already has a list
        /// to add entries to.
        /// </summary>
        [XmlElement("Items")]
        public EntriesList itemsList = new EntriesList();

        private AccountingEntries()
        {
            this.company = String.Empty;
            this.endOfFiscalYear = String.Empty;
            this.startingDate = String.Empty;
            this.endingDate = String.Empty;

            this.dtStartDate = null;
            this.dtEndDate = null;

            // Left null rather than empty, so XmlSerializer writes no sourceOfTransaction element
            // until a value is assigned.
            sourceOfTransaction = null;
        }
       
        /// <summary>
        /// Does nothing when itemsList is null or already empty; otherwise removes every entry but
        /// keeps the same EntriesList and List instances.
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

        public class EntriesList
        {
            /// <summary>
            /// Each AccountingEntry in this list becomes one Item element directly inside Items.
            /// </summary>
            [XmlElement("Item")]
            public List<AccountingEntry> items = new List<AccountingEntry>();
        }

        public class AccountingEntry
        {
            [XmlElement("group")]
            public String group { get; set; }

            [XmlElement("entryDate")]
            public String entryDate { get; set; }

            [XmlElement("name")]
            public String name { get; set; }

            [XmlElement("accNo")]
            public String accNo { get; set; }

            [XmlElement("debit")]
            public double debit { get; set; }

            [XmlElement("credit")]
            public double credit { get; set; }

            [XmlElement("comment")]
            public String comment { get; set; }

            [XmlElement("currencyId")]
            public String currency { get; set; }

            [XmlElement("exchangeRate")]
            public double exchangeRate { get; set; }

            /// <summary>
            /// With DefaultValue(false), XmlSerializer omits this element when the flag is false,
            /// so only true values appear in the XML.
            /// </summary>
            [XmlElement("ForeignCurrencyGroup"), DefaultValue(false)]
            public bool foreignCurrencyGroup { get; set; }

            [XmlElement("ForeignCurrencyCode")]
            public String foreignCurrencyCode { get; set; }

            //constructor
            public AccountingEntry()
            {
                this.group = String.Empty;
                this.entryDate = String.Empty;
                this.name = String.Empty;
                this.accNo = String.Empty;
                this.debit = 0;
                this.credit = 0;
                this.comment = String.Empty;
                this.currency = String.Empty;
                // The rate starts at 0 here, whereas the item types for statements and invoices
                // start their rate at 1.
                this.exchangeRate = 0;
                this.foreignCurrencyGroup = false;
                this.foreignCurrencyCode = String.Empty;
            }
        }

    }
   
}
