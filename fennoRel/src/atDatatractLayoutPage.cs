/*
 * Holds the fields, tables and parameters laid out for a set of pages, chosen by the applyTo text.
 * appliesToPage parses applyTo lazily into the XmlIgnore fields applyToPageNum and
 * applyToPageNumEndRange. It then tests a page number against a single page, a closed range, an
 * open range, or the words odd, even and all.
 */
using System;
using System.Collections;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace fennoRel
{
    public class atDatatractLayoutPage
    {
        #region layout structure
        /// <summary>
        /// With no wrapper element, each field and table appears as a repeated child element of the
        /// page.
        /// </summary>
        [XmlElement(typeof(atDatatractLayoutField), ElementName = "field")]
        public ArrayList fields = new ArrayList();
        [XmlElement(typeof(atDatatractLayoutTable), ElementName = "table")]
        public ArrayList tables = new ArrayList();
        [XmlAttribute]
        public string applyTo;
        [XmlElement(typeof(atDatatractLayoutParameter), ElementName = "param")]
        public ArrayList additionalParameters;
        [XmlElement]
        public string code;
        [XmlIgnore]
        public object tag;
        #endregion
        public atDatatractLayoutPage() { }
        public override string ToString()
        {
            return string.Format("Page layout: applies to {0}", applyTo == null ? "all pages" : applyTo);
        }
        public void setParameter(string name, string value)
        {
            atDatatractLayoutParameter.setParameter(ref additionalParameters, name, value);
        }
        public string tryGetParameter(string name)
        {
            return atDatatractLayoutParameter.tryGetParameter(ref additionalParameters, name);
        }
        public void removeParameter(string name)
        {
            atDatatractLayoutParameter.removeParameter(ref additionalParameters, name);
        }
        [XmlIgnore]
        public int applyToPageNum;
        [XmlIgnore]
        public int applyToPageNumEndRange;
        public bool appliesToPage(int pageNumber)
        {
            // A null applyTo is replaced in place, so ToString afterwards shows "all" instead of
            // "all pages".
            if (applyTo == null)
            {
                applyTo = "all";
            }
            // handle page ranges, e.g. 2-3
            if (applyToPageNum == 0)
            {
                // Parsing repeats only while applyToPageNum is 0, so once a positive number has
                // been parsed, later changes to applyTo are not seen. Words such as "odd" throw in
                // Convert.ToInt32, leave it at 0 and are reparsed on every call.
                bool applyToRange = applyTo.Contains('-');
                try
                {
                    if (applyToRange)
                    {
                        // For "2-5" this yields 2; for "-3" the text before '-' is empty, the
                        // conversion throws and the page number stays 0.
                        applyToPageNum = Convert.ToInt32(applyTo.Substring(0, applyTo.IndexOf('-')));
                    }
                    else
                    {
                        applyToPageNum = Convert.ToInt32(applyTo);
                    }
                }
                catch
                {
                    applyToRange = false;
                }
                if (applyToPageNum > 0)
                {
                    if (applyToRange)
                    {
                        try
                        {
                            applyToPageNumEndRange = Convert.ToInt32(applyTo.Substring(applyTo.IndexOf('-') + 1));
                        }
                        catch
                        {
                            // An empty or unreadable end, as in "4-", makes the range open-ended,
                            // covering pages 4 and above.
                            applyToPageNumEndRange = int.MaxValue;
                        }
                    }
                }
            }
            // A single page needs no end value. A range such as "5-2" matches no page, since its
            // end is below its start.
            if (applyToPageNum == pageNumber && applyToPageNumEndRange == 0)
            {
                return true;
            }
            if (applyToPageNum > 0 && applyToPageNumEndRange > 0 && applyToPageNumEndRange < int.MaxValue &&
                pageNumber >= applyToPageNum && pageNumber <= applyToPageNumEndRange)
            {
                return true;
            }
            if (applyToPageNum > 0 && applyToPageNumEndRange == int.MaxValue && pageNumber >= applyToPageNum)
            {
                return true;
            }
            if (applyTo == "odd" && pageNumber % 2 != 0)
            {
                return true;
            }
            if (applyTo == "even" && pageNumber % 2 == 0)
            {
                return true;
            }
            if (applyTo == "all")
            {
                return true;
            }
            return false; // unknown criteria
        }
    }
}
