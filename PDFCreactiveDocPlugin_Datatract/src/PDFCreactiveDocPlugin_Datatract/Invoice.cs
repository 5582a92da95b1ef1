/*
 * Models an invoice for XML serialization. The Invoice root carries an invoiceType attribute,
 * header elements for parties, shipping, payment terms and totals, and an Items element that wraps
 * one Item per line. No member has a ShouldSerialize method or a DefaultValue attribute, so every
 * value-type member is written each time and zero totals still appear. The constructor gives every
 * member an empty string, a zero or a fixed enum default, so a new invoice serializes with no null
 * elements. ClearList empties the line list in place; the list field here is named item, not
 * items.
 */
using System;
using System.Collections.Generic;

using System.Xml.Serialization;

namespace PDFCreactiveDocPlugin_Datatract
{
    [XmlRoot("Invoice")]
    public class Invoice
    {
        /// <summary>
        /// Written as an attribute on the Invoice root tag rather than as a child element, e.g.
        /// invoiceType="Purchase" for the default.
        /// </summary>
        [XmlAttribute("invoiceType")]
        public InvoiceType invoiceType { get; set; }

        [XmlElement("country")]
        public Country country { get; set; }

        [XmlElement("currencyId")]
        public eCurrency currency { get; set; }

        [XmlElement("paymentMethod")]
        public PaymentMethod paymentMethod { get; set; }

        /// <summary>
        /// A plain bool with no DefaultValue, so it is always written; a new invoice starts as
        /// true.
        /// </summary>
        [XmlElement("InvoiceReceived")]
        public bool InvoiceReceived { get; set; }

        [XmlElement("InvoiceNo")]
        public String InvoiceNo { get; set; }

        [XmlElement("Date")]
        public String Date { get; set; }

        [XmlElement("OrderQuoteNo")]
        public String OrderQuoteNo { get; set; }

        /// <summary>
        /// Stored as an integer, not text, and 0 on a new invoice.
        /// </summary>
        [XmlElement("ItemsStoreAt")]
        public int ItemsStoreAt { get; set; }

        [XmlElement("JobSite")]
        public String JobSite { get; set; }

        [XmlElement("VendorName")]
        public String VendorName { get; set; }

        [XmlElement("VendorAddress")]
        public String VendorAddress { get; set; }

        [XmlElement("Shipping")]
        public String Shipping { get; set; }

        [XmlElement("ShippingAddress")]
        public String ShippingAddress { get; set; }

        [XmlElement("CustomerName")]
        public String CustomerName { get; set; }

        [XmlElement("CustomerAddress")]
        public String CustomerAddress { get; set; }

        /// <summary>
        /// The totals below are stored as supplied; nothing in this class computes Subtotal, the
        /// taxes or Total from the lines.
        /// </summary>
        [XmlElement("Subtotal")]
        public Double Subtotal { get; set; }

        [XmlElement("Freight")]
        public Double Freight { get; set; }

        [XmlElement("FreightTaxCode")]
        public String FreightTaxCode { get; set; }

        [XmlElement("TotalTax1")]
        public Double TotalTax1 { get; set; }

        [XmlElement("TotalTax2")]
        public Double TotalTax2 { get; set; }

        [XmlElement("Total")]
        public Double Total { get; set; }

        [XmlElement("DiscountAmount")]
        public Double DiscountAmount { get; set; }

        [XmlElement("ShippingAmount")]
        public Double ShippingAmount { get; set; }

        [XmlElement("EarlyPaymentTerm")]
        public Double EarlyPaymentTerm { get; set; }

        [XmlElement("EarlyPaymentDays")]
        public int EarlyPaymentDays { get; set; }

        /// <summary>
        /// The property name and the XML name differ: the XML uses EarlyPaymentNetDays, so renaming
        /// the property leaves the XML unchanged as long as this attribute stays.
        /// </summary>
        [XmlElement("EarlyPaymentNetDays")]
        public int EarlyPaymentNerDays { get; set; }

        /// <summary>
        /// Serialized as Items wrapping Item elements taken from ItemsList.item.
        /// </summary>
        [XmlElement("Items")]
        public ItemsList itemsList = new ItemsList();
        
        //constructor
        public Invoice()
        {
            // Defaults: a purchase invoice for Canada in CAD, paid later and marked as received.
            this.invoiceType = InvoiceType.Purchase;
            this.country = Country.Canada;
            this.currency = eCurrency.CAD;
            this.paymentMethod = PaymentMethod.PayLater;
             this.InvoiceReceived = true;
             this.InvoiceNo = String.Empty;
             this.Date = String.Empty;
             this.OrderQuoteNo = String.Empty;
             this.ItemsStoreAt = 0;
             this.JobSite = String.Empty;
             this.VendorName = String.Empty;
             this.VendorAddress = String.Empty;
             this.Shipping = String.Empty;
             this.ShippingAddress = String.Empty;
             this.CustomerName = String.Empty;
             this.CustomerAddress = String.Empty;
             this.Subtotal = 0;
             this.Freight = 0;
             this.FreightTaxCode = String.Empty;
             this.TotalTax1 = 0;
             this.TotalTax2 = 0;
             this.Total = 0;
             this.DiscountAmount = 0;
             this.ShippingAmount = 0;
             this.EarlyPaymentTerm = 0;
             this.EarlyPaymentDays = 0;
             this.EarlyPaymentNerDays = 0;
            this.itemsList = new ItemsList();
        }

        /// <summary>
        /// The list is reached through item, not items. Does nothing when itemsList is null or
        /// empty; otherwise removes all lines and keeps the same list object.
        /// </summary>
        public void ClearList()
        {
            if (this.itemsList != null)
            {
                if (this.itemsList.item.Count > 0)
                {
                    this.itemsList.item.Clear();
                }
            }
        }

        /// <summary>
        /// Wrapper that produces the Items element; each entry in the list becomes one Item child.
        /// </summary>
        public class ItemsList
        {
            [XmlElement("Item")]
            public List<Item> item = new List<Item>();
        }

        public class Item
        {
            [XmlElement("ItemNumber")]
            public String ItemNumber { get; set; }

            /// <summary>
            /// Quantity is an int, while Order and BackOrder are kept as text.
            /// </summary>
            [XmlElement("Quantity")]
            public int Quantity { get; set; }

            [XmlElement("Order")]
            public String Order { get; set; }

            [XmlElement("BackOrder")]
            public String BackOrder { get; set; }

            [XmlElement("Unit")]
            public String Unit { get; set; }

            [XmlElement("Description")]
            public String Description { get; set; }

            [XmlElement("DiscountPercent")]
            public Double DiscountPercent { get; set; }

            [XmlElement("Price")]
            public Double Price { get; set; }

            [XmlElement("TaxCode")]
            public String TaxCode { get; set; }

            [XmlElement("Tax1")]
            public Double Tax1 { get; set; }

            [XmlElement("Tax2")]
            public Double Tax2 { get; set; }

            [XmlElement("TaxAmount")]
            public Double TaxAmount { get; set; }

            /// <summary>
            /// Stored as supplied; this class does not derive it from Quantity, Price,
            /// DiscountPercent or the taxes.
            /// </summary>
            [XmlElement("Amount")]
            public Double Amount { get; set; }

            [XmlElement("AccountNumber")]
            public String AccountNumber { get; set; }

            [XmlElement("JobSitesAmount")]
            public Double JobSitesAmount { get; set; }

            /// <summary>
            /// Per-line currency as free text, separate from the invoice-level eCurrency value.
            /// </summary>
            [XmlElement("currencyId")]
            public String currency { get; set; }

            [XmlElement("exchangeRate")]
            public double exchangeRate { get; set; }

            //constructor
            public Item()
            {
                 this.ItemNumber = String.Empty;
                 this.Quantity = 0;
                 this.Order = String.Empty;
                 this.BackOrder = String.Empty;
                 this.Unit = String.Empty;
                 this.Description = String.Empty;
                 this.DiscountPercent = 0;
                 this.Price = 0;
                 this.TaxCode = String.Empty;
                 this.Tax1 = 0;
                 this.Tax2 = 0;
                 this.TaxAmount = 0;
                 this.Amount = 0;
                 this.AccountNumber = String.Empty;
                 this.JobSitesAmount = 0;
                 this.currency = "";
                 // Lines start with no currency text and a rate of 1.
                 this.exchangeRate = 1;
            }
        }

    }
}
