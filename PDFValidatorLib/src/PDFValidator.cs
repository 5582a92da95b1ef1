/*
 * Models validation rules and reads and writes them as an XML rules document, plus small
 * supporting types. PdfRule serializes itself as one rule element with name, method and code
 * children; RulesMgr keeps an ordered list of rules, writes the root element's attributes, then
 * each rule, then lets event subscribers add their own elements. Loading runs the same steps in
 * reverse and appends the rules it reads to the existing list. The remaining types carry a page
 * number for page-load events and collect compiler error lines into an exception message.
 */
using System;
using System.Collections;
using System.Text;

namespace Cyritra.PDFValidatorLib
{
    /// <summary>
    /// Holds a rule's name, the method it applies to and its code text; each field starts as an
    /// empty string when not given.
    /// </summary>
    public class PdfRule
    {
        private string name     = String.Empty;
        private string method   = String.Empty;
        private string code     = String.Empty;

        public PdfRule(string name)
        {
            this.name = name;
        }

        public PdfRule(string name, string method, string code)
        {
            this.name = name;
            this.method = method;
            this.code = code;
        }

        /// <summary>
        /// Writes a rule element with name, method and code children in that order; it always
        /// returns true, and writer failures surface as exceptions.
        /// </summary>
        public bool Save(System.Xml.XmlTextWriter w)
        {
            w.WriteStartElement("rule");
                w.WriteStartElement("name");
                    w.WriteString(name);
                w.WriteEndElement();
                w.WriteStartElement("method");
                    w.WriteString(method);
                w.WriteEndElement();
                w.WriteStartElement("code");
                    w.WriteString(code);
                w.WriteEndElement();
            w.WriteEndElement();
            return true;
        }

        /// <summary>
        /// Returns null if the node has no children or no name child; missing method or code
        /// children become empty strings.
        /// </summary>
        public static PdfRule Load(System.Xml.XmlNode node)
        {
            PdfRule rule = null;
            if (node.HasChildNodes)
            {
                System.Xml.XmlNode nameNode = node.SelectSingleNode("name");
                if (nameNode != null)
                {
                    string name     = nameNode.InnerText;
                    string method   = String.Empty;
                    string code     = String.Empty;

                    System.Xml.XmlNode methodNode = node.SelectSingleNode("method");
                    if (methodNode != null)
                        method = methodNode.InnerText;

                    System.Xml.XmlNode codeNode = node.SelectSingleNode("code");
                    if (codeNode != null)
                        code = codeNode.InnerText;

                    rule = new PdfRule(name, method, code);
                }
            }
            return rule;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string Method
        {
            get { return method; }
            set { method = value; }
        }
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
    }

    public class AttributeValuePair
    {
        private string name;
        private string value;
        public AttributeValuePair(string name, string value)
        {
            this.name = name;
            this.value = value;
        }
        public string Name { get {return name;} }

        public string Value { get { return value; } }
    }

    /// <summary>
    /// Rules are kept in insertion order, which MoveUp and MoveDown change and Save keeps in the
    /// file.
    /// </summary>
    public class RulesMgr
    {
        public delegate void saveAdditionalElementsDelegate(System.Xml.XmlTextWriter xmlWriter);
        public delegate void loadAdditionalElementsDelegate(System.Xml.XmlDocument xmlDocument);
        public event saveAdditionalElementsDelegate SaveAdditionalElementsEvent;
        public event loadAdditionalElementsDelegate LoadAdditionalElementsEvent;

        private System.Collections.ArrayList arRules;
        /// <summary>
        /// Written as attributes of the root element on save and refilled from it on load.
        /// </summary>
        private System.Collections.Generic.List<AttributeValuePair> startElementAttributes = new System.Collections.Generic.List<AttributeValuePair>();

        public RulesMgr()
        {
            arRules = new System.Collections.ArrayList();
        }

        public PdfRule AddRule(string name)
        {
            PdfRule rule = new PdfRule(name);
            arRules.Add(rule);
            return rule;
        }

        public PdfRule AddRule(string name, string method, string code)
        {
            PdfRule rule = new PdfRule(name, method, code);
            arRules.Add(rule);
            return rule;
        }
        /// <summary>
        /// ArrayList.Remove matches by Equals, which PdfRule does not override, so only that exact
        /// instance is removed; an absent rule leaves the list unchanged.
        /// </summary>
        public void DeleteRule(PdfRule rule)
        {
            try
            {
                arRules.Remove(rule);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Swaps the rule with its predecessor; index 0 is left in place, and the index must name
        /// an existing rule.
        /// </summary>
        public void MoveUp(int index)
        {
            if (index > 0)
            {
                PdfRule rule = (PdfRule)arRules[index];
                arRules.RemoveAt(index);
                arRules.Insert(index - 1, rule);
            }
        }

        /// <summary>
        /// Swaps the rule with its successor; the last rule is left in place.
        /// </summary>
        public void MoveDown(int index)
        {
            if (index < (arRules.Count - 1))
            {
                PdfRule rule = (PdfRule)arRules[index];
                arRules.RemoveAt(index);
                arRules.Insert(index + 1, rule);
            }
        }

        /// <summary>
        /// Tries "basename 1", "basename 2" and so on until a name is unused; with "Rule 1" and
        /// "rule 2" present, "Rule" yields "Rule 3" because the check ignores case. The loop ends
        /// because the list is finite.
        /// </summary>
        public PdfRule CreateRule(string basename)
        {
            PdfRule rule = null;
            int index = 1;
            do
            {
                string name = String.Format("{0} {1}", basename, index);
                if(RuleExists(name) != true)
                {
                    rule = AddRule(name);
                    break;
                }
                index++;

            } while (true);
            return rule;
        }

        public void Reset()
        {
            arRules.Clear();
        }

        public bool RuleExists(string name)
        {
            foreach(PdfRule rule in arRules)
            {
                // Passing true makes the comparison ignore case.
                if (String.Compare(rule.Name, name, true) == 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Scans the whole list without stopping, so with duplicate names the last match and its
        /// position are returned; index is -1 when nothing matches.
        /// </summary>
        public PdfRule GetRule(string name, ref int index)
        {
            PdfRule rule = null;
            index = -1;
            for(int i = 0; i < arRules.Count; i++)
            {
                try
                {
                    PdfRule rl = (PdfRule)arRules[i];
                    if (String.Compare(rl.Name, name, true) == 0)
                    {
                        rule = rl;
                        index = i;
                    }
                }
                catch
                {
                }
            }
            return rule;
        }

        public bool Save(string filename)
        {
            if (filename.Length == 0)
                return false;

            System.Xml.XmlTextWriter w = new System.Xml.XmlTextWriter(filename, System.Text.Encoding.UTF8);
            w.Formatting    = System.Xml.Formatting.Indented;
            w.Indentation   = 4;
            // The XML declaration is written by hand as a processing instruction before the root
            // element.
            w.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
            w.WriteStartElement("rules");

            // Attributes must come before any child element is written, so they are emitted right
            // after the root start tag.
            foreach (AttributeValuePair kvp in startElementAttributes)
            {
                w.WriteAttributeString(kvp.Name, kvp.Value);
            }

            foreach(PdfRule rule in arRules)
                rule.Save(w);
            
            // Subscribers write their extra elements inside the root, after all rules and before
            // the root is closed.
            if (SaveAdditionalElementsEvent != null)
                SaveAdditionalElementsEvent(w);

            w.WriteEndElement();
            w.Close();

            // Success is judged only by the file existing after the writer closes.
            return System.IO.File.Exists(filename);
        }

        /// <summary>
        /// Appends to the current list without clearing it, so callers replacing rules need Reset
        /// first. Parse and I/O errors from XmlDocument.Load are not caught and reach the caller.
        /// </summary>
        public bool Load(string filename)
        {
            bool res = false;
            if (filename.Length == 0)
                return false;

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.XmlResolver = null;
            doc.Load(filename);

            //load the attributes of the rules element
            System.Xml.XmlNode rulesNode = doc.DocumentElement;
            if (rulesNode != null)
            {
                // Stored attributes are replaced only when the loaded root has some; otherwise
                // earlier ones are kept.
                if (rulesNode.Attributes.Count > 0)
                {
                    startElementAttributes.Clear();
                    foreach (System.Xml.XmlAttribute attr in rulesNode.Attributes)
                    {
                        startElementAttributes.Add(new AttributeValuePair(attr.Name, attr.Value));
                    }
                }
            }

            // Only rule elements directly under a root named rules are read; rule elements that
            // fail PdfRule.Load are skipped.
            System.Xml.XmlNodeList nodes = doc.SelectNodes("/rules/rule");
            if (nodes != null && nodes.Count > 0)
            {
                foreach (System.Xml.XmlNode node in nodes)
                {
                    PdfRule rule = PdfRule.Load(node);
                    if (rule != null)
                        arRules.Add(rule);
                }
                // True means at least one rule element was found, even if none produced a rule;
                // the load event fires only in that case.
                res = true;
                if (LoadAdditionalElementsEvent != null)
                    LoadAdditionalElementsEvent(doc);
            }
            else
            {
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Exposes the live list, so changes through it affect later saves.
        /// </summary>
        public System.Collections.ArrayList PdfRules
        {
            get { return arRules; }
        }

        public System.Collections.Generic.List<AttributeValuePair> StartElementAttributes
        {
            get { return startElementAttributes; }
            set { startElementAttributes = value; }
        }
    }

    public class LoadPageEventArgs : System.EventArgs
    {
        public int pageNumber;

        public LoadPageEventArgs(int pageNumber)
        {
            this.pageNumber = pageNumber;
        }
    }

    /// <summary>
    /// Collects compiler error lines; each line must be a string, because ToString casts every
    /// entry while building the text.
    /// </summary>
    public class PDFValidatioMgrCompileException : System.Exception
    {
        private System.Collections.ArrayList errorLines;

        public PDFValidatioMgrCompileException(System.Collections.ArrayList _errorLines)
        {
            errorLines = _errorLines;
        }

        /// <summary>
        /// Joins the error lines, each followed by a newline; Message returns the same text.
        /// </summary>
        public override string ToString()
        {
            StringBuilder message = new StringBuilder();

            foreach (string line in errorLines)
            {
                message.AppendLine(line);
            }

            return message.ToString();
        }
        public override string Message { get { return ToString(); } }

    }
}
