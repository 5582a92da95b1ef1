/*
 * Describes one named rectangular field of a layout as it is read from and written to XML. Bounds,
 * name, type and extract options become attributes, extra parameters become repeated param
 * elements, and code becomes a child element. value and tag are not serialized, so value is empty
 * after loading. The parameter methods delegate to atDatatractLayoutParameter, which creates the
 * list on the first set.
 */
using System.Collections;
using System.Xml;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace fennoRel
{
    /// <summary>
    /// <field l="2688" t="14930" r="11299" b="15027" name="QR Code" type="QR Code" />
    /// </summary>
    public class atDatatractLayoutField
    {
        [XmlAttribute]
        public int l, t, r, b;
        [XmlAttribute]
        public string name = "";
        [XmlAttribute]
        public string type;
        [XmlAttribute]
        public int extractOptions;
        [XmlIgnore]
        public string value = "";
        [XmlElement(typeof(atDatatractLayoutParameter), ElementName = "param")]
        public ArrayList additionalParameters;
        [XmlElement]
        public string code;
        [XmlIgnore]
        public object tag;
        public atDatatractLayoutField() { }
        public override string ToString()
        {
            // An empty name is displayed as "field".
            if (name.Length > 0)
            {
                return name;
            }
            return "field";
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
    }
}
