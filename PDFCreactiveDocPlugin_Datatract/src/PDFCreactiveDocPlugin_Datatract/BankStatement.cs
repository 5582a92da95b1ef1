/*
 * Models one bank statement for XML round trips: header text such as bank, owner, account and
 * period, optional totals, and the list of transaction records. The period is serialized only as
 * the startingDate and endingDate strings, while the DateTime members are XmlIgnore and exist only
 * in memory. Each nullable total is paired with a ShouldSerialize method, which XmlSerializer
 * finds by naming convention, so a total left null is left out of the output instead of being
 * written as an empty element.
 */
using System;
using System.Xml.Serialization;

namespace PDFCreactiveDocPlugin_Datatract
{
    [Serializable]
    [XmlRoot("BankStatement")]
    public class BankStatement
    {
        [XmlElement("BankName")]
        public string bankName { get; set; }
        [XmlElement("AccountOwner")]
        public string name { get; set; }
        [XmlElement("AccountNumber")]
        public string accountNumber { get; set; }
        [XmlElement("AccountName")]
        public string accountName { get; set; }
        [XmlElement("StartingDate")]
        public string startingDate { get; set; }
        [XmlElement("EndingDate")]
        public string endingDate { get; set; }
        [XmlIgnore]
        public DateTime? dtStartDate { get; set; }
        [XmlIgnore]
        public DateTime? dtEndDate { get; set; }
        [XmlElement("BankAccountId")]
        public string bankAccountId { get; set; }
        [XmlElement("OpeningBalance")]
        public double? openingBalance { get; set; }
        public bool ShouldSerializeopeningBalance() { return openingBalance.HasValue; }
        [XmlElement("TotalDeposits")]
        public double? totalDeposits { get; set; }
        public bool ShouldSerializetotalDeposits() { return totalDeposits.HasValue; }
        [XmlElement("TotalWithdrawals")]
        public double? totalWithdrawals { get; set; }
        public bool ShouldSerializetotalWithdrawals() { return totalWithdrawals.HasValue; }
        [XmlElement("ClosingBalance")]
        public double? closingBalance { get; set; }
        public bool ShouldSerializeclosingBalance() { return closingBalance.HasValue; }
        [XmlElement("Transactions")]
        public transactionsList transactionsList = new transactionsList();
        
        /// <summary>
        /// Initializes a BankStatement initialized with defaults.
        /// </summary>
        public BankStatement()
        {
            this.bankName = string.Empty;
            this.name = string.Empty;
            this.accountName = string.Empty;
            this.accountNumber = string.Empty;
            this.startingDate = string.Empty;
            this.endingDate = string.Empty;
            this.bankAccountId = string.Empty;
            this.openingBalance = null;
            this.closingBalance = null;
            this.totalDeposits = null;
            this.totalWithdrawals = null;
            this.dtStartDate = null;
            this.dtEndDate = null;
        }

        /// <summary>
        /// Empties the existing list in place, keeping the same transactionsList object so any
        /// reference held elsewhere sees the cleared list; nothing happens when the wrapper is null
        /// or the list is already empty.
        /// </summary>
        public void ClearList()
        {
            if (this.transactionsList != null && this.transactionsList.transactions.Count > 0)
            {
                this.transactionsList.transactions.Clear();
            }
        }
    }
}
