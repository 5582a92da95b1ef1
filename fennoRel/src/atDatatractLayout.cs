/*
 * Holds a layout made of pages, each with fields and with tables whose fields act as columns, and
 * stores it as XML through XmlSerializer. Both save and load run fixTableBoundsToFitColumns first,
 * so every table that has columns is stored and returned with its l, t, r and b spanning those
 * columns. Build a layout with the new* methods, which add to the lists and then raise the
 * matching event. The query methods walk pageLayouts in list order and read the fields and tables
 * of each page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;
using System.Xml;

namespace fennoRel
{
    public enum atDatatractLayoutTypes
    {
        pageLayout, field, table, column
    }

    /// <summary>
    /// The serializer writes this class as the "layout" root element, with the public fields below
    /// as its elements and attributes.
    /// </summary>
    [XmlRootAttribute("layout")]
    public class atDatatractLayout
    {
        [XmlElement]
        public string code;


        /// <summary>
        /// The four events let a listener react after newPageLayout, newField, newTable or
        /// newColumn has already added the item to its list.
        /// </summary>
        public delegate void newPageLayoutDelegate(atDatatractLayoutPage pageLayout);
        public event newPageLayoutDelegate NewPageLayout;

        public delegate void newFieldDelegate(atDatatractLayoutPage pageLayout, atDatatractLayoutField field);
        public event newFieldDelegate NewField;

        public delegate void newTableDelegate(atDatatractLayoutPage pageLayout, atDatatractLayoutTable table);
        public event newTableDelegate NewTable;

        public delegate void newColumnDelegate(atDatatractLayoutTable table, atDatatractLayoutField column);
        public event newColumnDelegate NewColumn;
        /// <summary>
        /// These initializers run in the parameterless constructor, which the serializer also
        /// calls, so a new layout carries the running assembly's values and a loaded one gets the
        /// file's values wherever the file has those attributes.
        /// </summary>
        [XmlAttribute]
        public string assemblyName = atDatatractLayout.getAssemblyName();
        [XmlAttribute]
        public string assemblyVersion = atDatatractLayout.getAssemblyVersion();
        [XmlAttribute]
        public string assemblyFileVersion = atDatatractLayout.getAssemblyFileVersion();
        /// <summary>
        /// Each entry is written as a "page" element and read back as atDatatractLayoutPage, so only
        /// that type may be added to this list.
        /// </summary>
        [XmlElement("page", typeof(atDatatractLayoutPage))]
        public ArrayList pageLayouts = new ArrayList();
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create the object before it
        /// fills in the fields.
        /// </summary>
        public atDatatractLayout()
        {
        }

        public static string getAssemblyName()
        {
            return Assembly.GetExecutingAssembly().GetName().Name;
        }

        public static string getAssemblyVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        public static string getAssemblyFileVersion()
        {
            // FileVersion is read from the file resource at the assembly's Location, so it can
            // differ from the Version in the assembly name.
            return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
        }

        private bool verifyCompatibility()
        {
            bool compatible = false;

            string name = getAssemblyName();
            string version = getAssemblyVersion();
            string fileVersion = getAssemblyFileVersion();

            compatible = true;

            if (!compatible)
            {
                // display warning
                MessageBox.Show("Layout XML file not compatible with this assembly.", "Incompatible layouts file",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return compatible;
        }

        /// <summary>
        /// Without this, a table's stored bounds could fall behind its columns after they are moved
        /// or added.
        /// </summary>
        public void fixTableBoundsToFitColumns()
        {
            foreach (atDatatractLayoutPage page in this.pageLayouts)
            {
                foreach (atDatatractLayoutTable table in page.tables)
                {
                    // bounds should encompass columns
                    if (table.fields.Count > 0)
                    {
                        // Starting at the extremes means the first column's values always replace
                        // them. For example, columns (l=10,t=5,r=50,b=20) and (l=40,t=5,r=90,b=25)
                        // give the table l=10, t=5, r=90, b=25.
                        int left = int.MaxValue, top = int.MaxValue, right = int.MinValue, bottom = int.MinValue;

                        foreach (atDatatractLayoutField column in table.fields)
                        {
                            left = Math.Min(left, column.l);
                            top = Math.Min(top, column.t);

                            right = Math.Max(right, column.r);
                            bottom = Math.Max(bottom, column.b);
                        }

                        table.l = left;
                        table.t = top;
                        table.r = right;
                        table.b = bottom;
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when the file cannot be written.
        /// </summary>
        public bool save(string filename, bool omitXmlHeader = false)
        {
            try
            {
                // FileMode.Create truncates an existing file, so an earlier layout at this path is
                // replaced.
                FileStream strm = new FileStream(filename, FileMode.Create, FileAccess.ReadWrite);

                this.save(strm, omitXmlHeader);

                strm.Close();
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public bool save(Stream strm, bool omitXmlHeader = false)
        {
            // This changes the in-memory table bounds as well as the written output.
            fixTableBoundsToFitColumns();

            try
            {
                XmlWriter writer;

                if (omitXmlHeader)
                {
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    // An empty prefix mapped to an empty namespace stops the serializer from
                    // declaring its default xsi and xsd namespaces on the root element.
                    ns.Add("", "");

                    XmlSerializer serializer = new XmlSerializer(typeof(atDatatractLayout));

                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.Indent = true;
                    // The XML declaration is left out, as the parameter asks, and the output is
                    // indented.
                    settings.OmitXmlDeclaration = true;

                    writer = XmlWriter.Create(strm, settings);

                    serializer.Serialize(writer, this, ns);
                }
                else
                {

                    XmlSerializer serializer = new XmlSerializer(typeof(atDatatractLayout));
                    // This branch uses default writer settings, so the output has the XML
                    // declaration and is not indented.
                    writer = XmlWriter.Create(strm);
                    serializer.Serialize(writer, this);
                }

                // Closing the writer flushes the buffered XML into the stream. The stream itself
                // stays open for the caller.
                writer.Close();
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Any exception while reading or deserializing is swallowed, and the method returns null.
        /// </summary>
        public static atDatatractLayout load(Stream strm)
        {
            atDatatractLayout layout = null;

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(atDatatractLayout));

                layout = (atDatatractLayout)serializer.Deserialize(strm);

                // Bounds are fixed before the layout is returned, so callers never see a table
                // that is smaller than its columns.
                layout.fixTableBoundsToFitColumns();

                // When verifyCompatibility reports false, the result becomes null, just as if the
                // read had failed.
                if (!layout.verifyCompatibility())
                    layout = null;
            }
            catch (Exception)
            {
            }

            return layout;
        }

        /// <summary>
        /// Returns null when the file is missing or is no layout.
        /// </summary>
        public static atDatatractLayout load(string filename)
        {
            atDatatractLayout layout = null;

            try
            {
                // FileShare.Read lets other readers open the file while it is loaded.
                FileStream strm = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);

                try
                {
                    layout = load(strm);
                }
                finally
                {
                    // The stream is closed whether load(strm) returns or throws.
                    strm.Close();
                }
            }
            catch (Exception)
            {
            }

            return layout;
        }

        /// <summary>
        /// Makes a deep copy by serializing the object to memory and reading it back. It returns
        /// null when the type cannot be serialized or any step fails, and members that
        /// XmlSerializer skips are not copied.
        /// </summary>
        public static object clone(object xmlSerializableObj)
        {
            object clone = null;

            try
            {
                MemoryStream memStream = new MemoryStream();
                XmlSerializer serializer = new XmlSerializer(xmlSerializableObj.GetType());

                TextWriter textWriter = new StreamWriter(memStream);
                serializer.Serialize(textWriter, xmlSerializableObj);
                // StreamWriter buffers its text, so without the flush the memory stream could be
                // empty or cut short when it is read.
                textWriter.Flush();

                // The stream must be rewound, because deserializing reads from the current
                // position, which sits at the end after writing.
                memStream.Seek(0, SeekOrigin.Begin);

                clone = serializer.Deserialize(memStream);
            }
            catch (Exception)
            {
            }

            return clone;
        }

        /// <summary>
        /// Returns the first page in list order whose appliesToPage accepts the number, so when
        /// pages overlap, the earlier entry wins. Returns null when no page matches.
        /// </summary>
        public atDatatractLayoutPage getPageLayoutForPageNumber(int pageNumber)
        {
            foreach (atDatatractLayoutPage layoutPage in this.pageLayouts)
            {
                if (layoutPage.appliesToPage(pageNumber))
                    return layoutPage;
            }

            return null;
        }

        /// <summary>
        /// Only page-level fields count here. Table columns are ignored.
        /// </summary>
        public bool hasFields()
        {
            if (this.pageLayouts.Count == 0) return false;

            // ok it's possible you could have a page layout with no fields or columns

            // but more likely there is a field or a columns
            foreach (atDatatractLayoutPage layoutPage in this.pageLayouts)
            {
                if (layoutPage.fields.Count > 0)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true as soon as any table on any page has at least one column.
        /// </summary>
        public bool hasTableColumns()
        {
            if (this.pageLayouts.Count == 0) return false;

            // ok it's possible you could have a page layout with no fields
            // but it would only make sense if there's at least one columnd
            foreach (atDatatractLayoutPage layoutPage in this.pageLayouts)
            {
                foreach (atDatatractLayoutTable table in layoutPage.tables)
                {
                    if (table.fields.Count > 0)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Combines the two checks above and stops at the first page that has a field or a table
        /// with a column.
        /// </summary>
        public bool hasFieldsOrTableColumns()
        {
            if (this.pageLayouts.Count == 0) return false;

            // ok it's possible you could have a page layout with no fields
            // but it would only make sense if there's at least one columnd
            foreach (atDatatractLayoutPage layoutPage in this.pageLayouts)
            {
                if (layoutPage.fields.Count > 0)
                    return true;

                foreach (atDatatractLayoutTable table in layoutPage.tables)
                {
                    if (table.fields.Count > 0)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the requested names that are missing from the layout as a comma-separated
        /// string, or "" when all are present. Field names are matched only against page fields and
        /// column names only against table columns, using exact string equality. For example,
        /// fields {"a","b"} and columns {"c"}, against a layout with field "a" and column "b", give
        /// "b, c".
        /// </summary>
        public string areFieldsAndColumnsPresent(string[] fields, string[] columns)
        {
            string fieldsAndColumnsNotFound = "";

            List<string> fieldsInLayout = new List<string>();
            List<string> columnsInLayout = new List<string>();

            // When both arrays are empty, both loops below do nothing and the result stays "".
            if (fields.Length > 0 || columns.Length > 0)
            {
                foreach (atDatatractLayoutPage layoutPage in this.pageLayouts)
                {
                    foreach (atDatatractLayoutField field in layoutPage.fields)
                    {
                        fieldsInLayout.Add(field.name);
                    }

                    foreach (atDatatractLayoutTable table in layoutPage.tables)
                    {
                        foreach (atDatatractLayoutField column in table.fields)
                        {
                            columnsInLayout.Add(column.name);
                        }
                    }
                }
            }

            foreach (string field in fields)
            {
                if (!fieldsInLayout.Contains(field))
                {
                    // A separator goes in only before the second and later names, so the result
                    // never starts with a comma.
                    if (fieldsAndColumnsNotFound != string.Empty) fieldsAndColumnsNotFound += ", ";

                    fieldsAndColumnsNotFound += field;
                }
            }

            foreach (string column in columns)
            {
                if (!columnsInLayout.Contains(column))
                {
                    if (fieldsAndColumnsNotFound != string.Empty) fieldsAndColumnsNotFound += ", ";

                    fieldsAndColumnsNotFound += column;
                }
            }

            return fieldsAndColumnsNotFound;
        }


        /// <summary>
        /// Sets every field and column value to an empty string, not null, on every page and table.
        /// </summary>
        public void resetFieldAndColumnValues()
        {
            if (this.pageLayouts.Count == 0) return;

            foreach (atDatatractLayoutPage layoutPage in this.pageLayouts)
            {
                foreach (atDatatractLayoutField field in layoutPage.fields)
                {
                    field.value = "";
                }

                foreach (atDatatractLayoutTable table in layoutPage.tables)
                {
                    foreach (atDatatractLayoutField column in table.fields)
                    {
                        column.value = "";
                    }
                }
            }
        }

        /// <summary>
        /// The page is added before the event fires, so handlers already see it in pageLayouts.
        /// </summary>
        public void newPageLayout(atDatatractLayoutPage pageLayout)
        {
            pageLayouts.Add(pageLayout);

            if (NewPageLayout != null)
                NewPageLayout(pageLayout);
        }

        /// <summary>
        /// The field goes onto the given page, whether or not that page is in this layout's
        /// pageLayouts.
        /// </summary>
        public void newField(atDatatractLayoutPage pageLayout, atDatatractLayoutField field)
        {
            pageLayout.fields.Add(field);

            if (NewField != null)
                NewField(pageLayout, field);
        }

        public void newTable(atDatatractLayoutPage pageLayout, atDatatractLayoutTable table)
        {
            pageLayout.tables.Add(table);

            if (NewTable != null)
                NewTable(pageLayout, table);
        }

        /// <summary>
        /// Columns are kept in the table's fields list. That is the list the bounds, lookup and
        /// reset methods read.
        /// </summary>
        public void newColumn(atDatatractLayoutTable table, atDatatractLayoutField column)
        {
            table.fields.Add(column);

            if (NewColumn != null)
                NewColumn(table, column);
        }
    }
}
