// Stand-in: the company data file of the PlainBooks adapter (atPlainBooks.cs), which stands in
// for the accounting programs the plug-in's adapters drive. One plain XML file (*.sai) holds a
// company's books.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using PDFCreactiveDocPlugin_Datatract;

namespace atPlainBooksLib
{
    [XmlRoot("Company")]
    public class PlainBooksCompany
    {
        /// <summary>
        /// Helper.GetDataFileVersion reads the five characters after "&lt;DataVersion&gt;", so
        /// the version is five digits.
        /// </summary>
        public string DataVersion = "";
        public string CompanyName = "";

        /// <summary>
        /// The accounts that the other side of an invoice goes to.
        /// </summary>
        public string PayablesAccount = "";
        public string ReceivablesAccount = "";
        public string TaxAccount = "";
        public string FreightAccount = "";

        [XmlArrayItem("User")]
        public List<PlainBooksUser> Users = new List<PlainBooksUser>();
        /// <summary>
        /// The home currency is the one whose HomeCurrency is true.
        /// </summary>
        [XmlArrayItem("Currency")]
        public List<Currency> Currencies = new List<Currency>();
        [XmlArrayItem("Rate")]
        public List<PlainBooksRate> ExchangeRates = new List<PlainBooksRate>();
        [XmlArrayItem("Account")]
        public List<Account> Accounts = new List<Account>();
        [XmlArrayItem("TaxCode")]
        public List<TaxCode> TaxCodes = new List<TaxCode>();
        [XmlArrayItem("Item")]
        public List<InventoryItem> InventoryItems = new List<InventoryItem>();
        [XmlArrayItem("Vendor")]
        public List<string> Vendors = new List<string>();
        [XmlArrayItem("Customer")]
        public List<string> Customers = new List<string>();
        [XmlArrayItem("Entry")]
        public List<PlainBooksEntry> Journal = new List<PlainBooksEntry>();

        public static PlainBooksCompany Load(string fileName)
        {
            using (FileStream fs = File.OpenRead(fileName))
            {
                return (PlainBooksCompany)new XmlSerializer(typeof(PlainBooksCompany)).Deserialize(fs);
            }
        }

        public void Save(string fileName)
        {
            using (FileStream fs = File.Create(fileName))
            {
                new XmlSerializer(typeof(PlainBooksCompany)).Serialize(fs, this);
            }
        }
    }

    public class PlainBooksUser
    {
        [XmlAttribute]
        public string Name = "";
        [XmlAttribute]
        public string Password = "";
    }

    /// <summary>
    /// Home-currency units for one unit of the currency, from the date on.
    /// </summary>
    public class PlainBooksRate
    {
        [XmlAttribute]
        public string Currency = "";
        [XmlAttribute(DataType = "date")]
        public DateTime Date;
        [XmlAttribute]
        public double Rate;
    }

    /// <summary>
    /// One journal entry: its lines are in the entry's currency; ExchangeRate turns them into the
    /// home currency. Exported marks an entry that the plug-in posted.
    /// </summary>
    public class PlainBooksEntry
    {
        [XmlAttribute]
        public int Id;
        [XmlAttribute(DataType = "date")]
        public DateTime Date;
        [XmlAttribute]
        public string Source = "";
        [XmlAttribute]
        public string Description = "";
        [XmlAttribute]
        public string Currency = "";
        [XmlAttribute]
        public double ExchangeRate = 1;
        [XmlAttribute]
        public bool Exported;
        [XmlElement("Line")]
        public List<PlainBooksLine> Lines = new List<PlainBooksLine>();
    }

    /// <summary>
    /// A line is reconciled against its account's statement on its own.
    /// </summary>
    public class PlainBooksLine
    {
        [XmlAttribute]
        public string Account = "";
        [XmlAttribute]
        public double Debit;
        [XmlAttribute]
        public double Credit;
        [XmlAttribute]
        public bool Reconciled;

        public PlainBooksLine()
        {
        }

        public PlainBooksLine(string account, double debit, double credit)
        {
            this.Account = account;
            this.Debit = Math.Round(debit, 2);
            this.Credit = Math.Round(credit, 2);
        }
    }
}
