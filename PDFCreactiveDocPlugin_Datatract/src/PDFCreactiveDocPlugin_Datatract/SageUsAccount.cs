/*
 * Holds one account row (id, description, classification, key and ending balance) as XML elements;
 * with no XmlRoot attribute, the class name becomes the root element when it is serialized on its
 * own.
 */
using System;
using System.Xml.Serialization;

namespace PDFCreactiveDocPlugin_Datatract
{
    public class SageUsAccount
    {
        [XmlElement("id")]
        public String id { get; set; }

        [XmlElement("desc")]
        public String desc { get; set; }

        [XmlElement("classification")]
        public String classification { get; set; }

        [XmlElement("key")]
        public String key { get; set; }

        [XmlElement("endBalance")]
        public double endBalance { get; set; }

        /// <summary>
        /// Empty strings and a zero balance, so no element is left out as null.
        /// </summary>
        public SageUsAccount()
        {                       
            this.id = String.Empty;
            this.desc = String.Empty;
            this.classification = String.Empty;
            this.key = String.Empty;
            this.endBalance = 0;
        }
    }
}
