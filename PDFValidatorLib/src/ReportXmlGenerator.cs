/*
 * Writes validation findings to an XML report file and keeps running counts of warnings, errors
 * and fixits. Initialize writes a skeleton file containing a stylesheet reference and an empty
 * report element. InsertMessage and Close then lazily load that file into an in-memory
 * XmlDocument. InsertMessage groups each message under a category element matched by its type
 * text. Close fills in the header, saves the document back to the same path and resets all state,
 * so Initialize must run before the first message.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Reflection;

namespace Cyritra.PDFValidatorLib
{
	public class ReportXmlGenerator
    {
        /// <summary>
        /// Message kinds; InsertMessage writes the member name itself (for example "EWarning") as
        /// the message type text, and GetImage maps each kind to an icon.
        /// </summary>
        public enum EType
        {
            EInformation = 0,
            EWarning,
            EError,
            EFixit
        }

        /// <summary>
        /// Set by Initialize and never cleared by it, so a second Initialize call first runs Close
        /// on the previous report.
        /// </summary>
        private XmlTextWriter m_xwriter;
        /// <summary>
        /// Loaded on demand from the report file and set back to null by Close, so the next call
        /// reloads from disk.
        /// </summary>
        private XmlDocument m_doc;
        private string m_strImagePath;
        public string m_strFileName;

        private int m_nNumWarnings;
        private int m_nNumErrors;
        private int m_nMessageId;
        private int m_nNumFixits;

        public ReportXmlGenerator(string strFileName, string imagePath)
        {
            m_strImagePath = imagePath;
            m_strFileName = strFileName;
        }

        public void Initialize()
        {
            try
            {
                if (m_xwriter != null)
                {
                    Close(String.Empty, String.Empty, String.Empty);
                }

                // Creating the writer overwrites any existing file at this path.
                m_xwriter = new XmlTextWriter(m_strFileName, Encoding.UTF8);
                m_xwriter.Formatting = Formatting.Indented;
                m_xwriter.Indentation = 4;

                m_xwriter.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");

                Assembly assembly = Assembly.GetExecutingAssembly();
                string strPath = Path.GetDirectoryName(assembly.Location);

                // The stylesheet is looked for beside the executing assembly, not beside the
                // report.
                String strStylesheet = Path.Combine(strPath, "report.xsl");
                string strStyle = "type='text/xsl' href='" + strStylesheet + "'";

                m_xwriter.WriteProcessingInstruction("xml-stylesheet", strStyle);
                m_xwriter.WriteStartElement("report");

                // The root is closed straight away, leaving an empty report element for
                // InitializeDoc to load and fill.
                m_xwriter.WriteEndElement();
                m_xwriter.Flush();
                m_xwriter.Close();
            }
            catch (Exception )
            {
            }
        }

        ~ReportXmlGenerator()
        {
            
        }

        private bool InitializeDoc() 
        {
            if (m_doc == null)
            {
                try
                {
                    m_doc = new XmlDocument();
                    // With no resolver, external references such as DTDs are not fetched while
                    // loading.
                    m_doc.XmlResolver = null;

                    StreamReader rd = File.OpenText (m_strFileName);
                    string strText = rd.ReadToEnd();
	                m_doc.LoadXml(strText);
                    rd.Close();
                }
                catch (Exception )
                {
                }
            }

            if (m_doc != null)
                return true;

            return false;
        }

        /// <summary>
        /// Looks up report/header and its title, caption and document children with the true flag,
        /// then replaces their text.
        /// </summary>
        private void AddHeader(String strTitle, String strCaption, String strDocument)
        {
            if (!InitializeDoc())
                return;
	
	        XmlNode xmlHeader = XmlUtils.SelectSingleNode(m_doc, null, "report/header", true);
	        if (xmlHeader != null)
	        {
		        XmlNode xmlChild = XmlUtils.SelectSingleNode(m_doc, xmlHeader, "title", true);
		        xmlChild.InnerText = strTitle;
		
		        xmlChild = XmlUtils.SelectSingleNode(m_doc, xmlHeader, "caption", true);
		        xmlChild.InnerText = strCaption;

		        xmlChild = XmlUtils.SelectSingleNode(m_doc, xmlHeader, "document", true);
		        xmlChild.InnerText = strDocument;
	        }
        }

        /// <summary>
        /// Resets the writer, the document, every counter and the message id in the finally block,
        /// so state is cleared even when saving fails and the exception is rethrown.
        /// </summary>
        public void Close(String strTitle, String strCaption, String strDocument)
        {
	        try
	        {
		        AddHeader(strTitle, strCaption, strDocument);
		        if (m_doc != null)
                    m_doc.Save(m_strFileName);
	        }

	        catch (Exception ex)
	        {
                throw ex;
	        }
	
	        finally
	        {
		        m_xwriter = null;
		        m_doc = null;
		
		        m_nNumWarnings = 0;
		        m_nNumFixits	= 0;
		        m_nNumErrors = 0;
		        m_nMessageId = 0;
	        }
        }

        /// <summary>
        /// Picks the icon path and also updates the counters, so each call counts one message.
        /// Information messages are not counted, and any value besides the first three falls
        /// through to the fixit icon and count.
        /// </summary>
        private string GetImage(EType eType)
        {
	        string strImage = String.Empty;
            if (eType == EType.EInformation)
                strImage = Path.Combine(m_strImagePath, "info.gif");
	        else if (eType == EType.EWarning)
	        {
                strImage = Path.Combine(m_strImagePath, "warning.gif");
		        m_nNumWarnings++;
	        }
	        else if (eType == EType.EError)
            {
		        strImage = Path.Combine(m_strImagePath, "error.gif");
		        m_nNumErrors++;
	        }
	        else 
            {
		        strImage = Path.Combine(m_strImagePath, "fixit.gif");
		        m_nNumFixits++;
	        }
	        return strImage;
        }

        /// <summary>
        /// Quotes a value as an XPath string literal. If the value holds both quote kinds, it is
        /// split into a concat call: ab"c'd becomes concat("ab",'"',"c'd"). A null value becomes
        /// "".
        /// </summary>
        private static string XPathLiteral(string strValue)
        {
            string strText = strValue ?? String.Empty;
            if (!strText.Contains("\""))
                return "\"" + strText + "\"";
            if (!strText.Contains("'"))
                return "'" + strText + "'";
            return "concat(\"" + strText.Replace("\"", "\",'\"',\"") + "\")";
        }

        public void InsertMessage(EType eType, String strCategory, String strDescription, String strComment)
        {
	        if (!InitializeDoc())
		        return;

	        XmlNode   xmlMessages = XmlUtils.SelectSingleNode(m_doc, null, "report/messages", true);
            if (xmlMessages != null)
            {
                // The message id is the number of messages already in the report.
                m_nMessageId = m_doc.SelectNodes("report/messages/categories/category/message").Count;

                // Matches a category by the text of its type child, so messages with the same
                // category text share one element.
                string strQuery = "report/messages/categories/category[type=" + XPathLiteral(strCategory) + "]";

                XmlNode xmlCategories = XmlUtils.SelectSingleNode(m_doc, null, "report/messages/categories", true);
                XmlNodeList xmlFound = m_doc.SelectNodes(strQuery);

                XmlNode xmlCategory = null;
                XmlNode xmlType = null;
                if (xmlFound == null || xmlFound.Count == 0)  // Not Found case
                {
                    xmlCategory = m_doc.CreateElement("category");
                    xmlCategories.AppendChild(xmlCategory);

                    xmlType = m_doc.CreateElement("type");
                    xmlCategory.AppendChild(xmlType);
                }
                else
                {
                    xmlCategory = xmlFound.Item(0);
                    xmlType = xmlCategory.SelectSingleNode("type");
                }

                // For an existing category this rewrites the same text; for a new one it fills the
                // type element just created.
                xmlType.InnerText = strCategory;

                XmlNode xmlMessage = XmlUtils.AddNode(m_doc, xmlCategory, "message");
                XmlUtils.AddStringAttribute(m_doc, xmlMessage, "id", m_nMessageId.ToString());

                XmlNode xmlChild = XmlUtils.AddNode(m_doc, xmlMessage, "type");
                xmlChild.InnerText = eType.ToString();

                xmlChild = XmlUtils.AddNode(m_doc, xmlMessage, "title");
                xmlChild.InnerText = strDescription;

                xmlChild = XmlUtils.AddNode(m_doc, xmlMessage, "description");
                xmlChild.InnerText = strComment;

                // Called only after the message is built, so the counters move only for messages
                // that reach this point.
                string strImage = GetImage(eType);
                xmlChild = XmlUtils.AddNode(m_doc, xmlMessage, "icon");
                xmlChild.InnerText = strImage;
            }
        }

        /// <summary>
        /// Id of the last inserted message plus one: after three inserts the last id is 2, so this
        /// returns 3. Before any insert, or after Close, it returns 1.
        /// </summary>
        public int MessageCount
        {
            get
            {
                return m_nMessageId + 1;
            }
        }

        public int NumErrors
        {
            get 
            {
                return m_nNumErrors;
            }
        }

        public int NumWarnings
        {
            get 
            {
                return m_nNumWarnings;
            }
        }

        public int NumFixits
        {
            get 
            {
                return m_nNumFixits;
            }
        }

        public string FileName
        {
            get
            {
                return m_strFileName;
            }
        }
    }
}
