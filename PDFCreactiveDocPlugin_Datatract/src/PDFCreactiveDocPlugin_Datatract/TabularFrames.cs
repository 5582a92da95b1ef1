using System.Collections.Generic;
using System.Xml.Serialization;

namespace PDFCreactiveDocPlugin_Datatract
{
    /// <summary>
    /// A valid tabular data consists of rows of five main sections such as quantity, description, price, amount, and a bounding box.
    /// It's not to say these rows are guranteed to be present. In case any section is hidden, it implies a not valid tabular data
    /// is provided for processing.
    /// </summary>
    public class TabularFrames
    {
        /// <summary>
        /// Each array is allocated with five slots and starts zeroed, so a column that was never
        /// set reads as zeros, not null.
        /// </summary>
        public int[] column1 = new int[5]; // Quantity.
        public int[] column2 = new int[5]; // Part Number.
        public int[] column3 = new int[5]; // Description.
        public int[] column4 = new int[5]; // Discount stands for price of the item.
        public int[] column5 = new int[5]; // Amount.
        public int[] boundingBox = new int[5];
        public int lineHeight;

        public TabularFrames() { }
    }


    /// <summary>
    /// Same properties as tabular frames, but for serializing and deserializing purposes. Each element would be filled with
    /// proper data.
    /// </summary>
    public class Table
    {
        /// <summary>
        /// These column fields match TabularFrames one for one, with pageNum and hasLinesSeparator
        /// added. Keep both classes in step when a column changes.
        /// </summary>
        public int[] column1 = new int[5]; // Quantity.
        public int[] column2 = new int[5]; // Part Number.
        public int[] column3 = new int[5]; // Description.
        public int[] column4 = new int[5]; // Discount stands for price of the item.
        public int[] column5 = new int[5]; // Amount.
        public int[] boundingBox = new int[5];
        public int lineHeight;
        public int pageNum;
        public bool hasLinesSeparator;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor. Public fields with no
        /// attributes are written as elements named after the field.
        /// </summary>
        public Table() { }
    }

    public class TablesList
    {
        /// <summary>
        /// Each Table is written as its own repeated TableList element directly under the root,
        /// with no wrapper element.
        /// </summary>
        [XmlElement("TableList")]
        public List<Table> tableList = new List<Table>();
    }
}
