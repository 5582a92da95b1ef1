/*
 * Describes a table region of a layout: its bounds, key column name, row height, separator flag
 * and a list of fields that act as its columns. These are serialized as attributes and repeated
 * child elements. getColumnValue looks a column up by name and returns its runtime value, and
 * isVert decides orientation from the fields' shapes.
 */
using System.Collections;
using System.Xml;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace fennoRel
{
    /// <summary>
    /// <table l="2350" t="3500" r="6300" b="5500" keyColumnName="01-NUMERO" rowHeight="270">
    ///     <field l="2765" t="3780" r="3491" b="3880" name="01-NUMERO" type="Text"/>
    /// </table>
    /// </summary>
    public class atDatatractLayoutTable 
    {
        [XmlAttribute]
        public int l, t, r, b;
        [XmlAttribute]
        public string name = "";
        [XmlAttribute]
        public string keyColumnName;
        [XmlAttribute]
        public bool hasRowLineseparators;
        [XmlAttribute]
        public int rowHeight;
        [XmlElement]
        public string code;
        [XmlElement(typeof(atDatatractLayoutField), ElementName = "field")]
        public ArrayList fields = new ArrayList();
        [XmlElement(typeof(atDatatractLayoutParameter), ElementName = "param")]
        public ArrayList additionalParameters;
        [XmlIgnore]
        public object tag;
        /// <summary>
        /// True when the columns stand side by side, each spanning the table's height rather than
        /// its width, so they share one top and bottom.
        /// </summary>
        [XmlIgnore]
        public bool isVert
        {
            get
            {
                // Tests whether the fields' summed height-to-width ratio is at least the table's,
                // cross-multiplied in long so the products do not overflow int. A table 1000 wide
                // and 500 tall with one field 100 wide and 400 tall gives 400·1000 ≥ 100·500, so
                // true. With no fields both sides are 0 and the result is true.
                long height = 0, width = 0;
                foreach (atDatatractLayoutField column in fields)
                {
                    height += column.b - column.t;
                    width += column.r - column.l;
                }
                return height * (r - l) >= width * (b - t);
            }
        }
        public atDatatractLayoutTable() { }
        public override string ToString()
        {
            if (name.Length > 0)
            {
                return name + " (table)";
            }
            return "table";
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
        public string getColumnValue(string columnName)
        {
            foreach (atDatatractLayoutField field in fields)
            {
                // The first field with this name wins; "#error#" marks an unknown name.
                if (field.name == columnName)
                {
                    return field.value;
                }
            }
            return "#error#";
        }
    }
}
