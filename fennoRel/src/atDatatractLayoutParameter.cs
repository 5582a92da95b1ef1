/*
 * Stores one name/value pair of a layout element as XML attributes and provides the shared
 * parameter helpers used by fields, pages and tables. The list is passed by ref so that
 * setParameter can create it when it is null. Names are matched case-sensitively, and only the
 * first match is used.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace fennoRel
{
    /// <summary>
    /// additional named parameter of a layout element; for example:
    /// <param name="isDefaultroundingType" value="true"/>
    /// </summary>
    public class atDatatractLayoutParameter
    {
        [XmlAttribute]
        public string name = "";
        [XmlAttribute]
        public string value = "";
        public atDatatractLayoutParameter() { }
        public atDatatractLayoutParameter(string name, string value)
        {
            this.name = name; this.value = value;
        }
        /// <summary>
        /// Updates the first entry with this name or appends a new one, so set never adds a
        /// duplicate name.
        /// </summary>
        public static void setParameter(ref ArrayList additionalParameters, string name, string value)
        {
            if (additionalParameters == null)
            {
                additionalParameters = new ArrayList();
            }
            // is there an existing parameter with the same name?
            foreach (atDatatractLayoutParameter p in additionalParameters)
            {
                if (p.name == name)
                {
                    p.value = value; return;
                }
            }
            additionalParameters.Add(new atDatatractLayoutParameter(name, value));
        }
        public static string tryGetParameter(ref ArrayList additionalParameters, string name)
        {
            if (additionalParameters != null)
            {
                foreach (atDatatractLayoutParameter p in additionalParameters)
                {
                    if (p.name == name)
                    {
                        return p.value;
                    }
                }
            }
            // A missing name and a stored empty value both give "".
            return "";
        }
        public static void removeParameter(ref ArrayList additionalParameters, string name)
        {
            if (additionalParameters != null)
            {
                foreach (atDatatractLayoutParameter p in additionalParameters)
                {
                    if (p.name == name)
                    {
                        // Returning right after Remove stops the foreach before it resumes over
                        // the changed list, which would throw.
                        additionalParameters.Remove(p);
                        return;
                    }
                }
            }
        }
    }
}
