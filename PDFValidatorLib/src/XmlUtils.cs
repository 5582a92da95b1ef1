using System;
using System.Xml;

namespace Cyritra.PDFValidatorLib
{
    /// <summary>
    /// Small helpers over XmlDocument used to build the report.
    /// </summary>
    public static class XmlUtils
    {
        /// <summary>
        /// Follows the '/'-separated element names from parent (null: the document itself) and
        /// returns the node at the end of the path. When create is true, each missing element on
        /// the way is created; otherwise a missing one gives null.
        /// </summary>
        public static XmlNode SelectSingleNode(XmlDocument doc, XmlNode parent, string path, bool create)
        {
            XmlNode node = parent ?? doc;
            foreach (string name in path.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                XmlNode child = node.SelectSingleNode(name);
                if (child == null)
                {
                    if (!create)
                        return null;
                    child = AddNode(doc, node, name);
                }
                node = child;
            }
            return node;
        }

        public static XmlNode AddNode(XmlDocument doc, XmlNode parent, string name)
        {
            return parent.AppendChild(doc.CreateElement(name));
        }

        public static void AddStringAttribute(XmlDocument doc, XmlNode node, string name, string value)
        {
            XmlAttribute attribute = doc.CreateAttribute(name);
            attribute.Value = value;
            node.Attributes.Append(attribute);
        }
    }
}
