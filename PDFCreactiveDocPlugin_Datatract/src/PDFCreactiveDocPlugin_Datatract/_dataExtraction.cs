// The run-time extractor of the Datatract plug-in. buildDataExtractorLib compiles this file when
// a profile is applied, against PDFValidatorLib.dll, ACPDFCREACTIVEX.dll and fennoRel.dll; the rule
// class of _PDFTextExtractorLib.vb creates it as "extractor" and its rules call it. It reads the
// layout's fields and tables from the open PDF and writes the document's XML (Invoice,
// BankStatement, CreditCardStatement, AccountingEntries or Other) to the output data file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;
using ACPDFCREACTIVEX;
using AxACPDFCREACTIVEX;
using Cyritra.PDFValidatorLib;
using fennoRel;

public class atDataExtractor
{
    // The field, the table column and the text the hooks of the rule class work on.
    public atDatatractLayoutField field;
    public atDatatractLayoutField column;
    public string fieldText = string.Empty;
    // Set by the hooks: drop the current table row, stop the table on this page, skip the
    // default handling of the current field.
    public bool skipLine;
    public bool endOfTable;
    public bool runDefaultHandler = true;

    private object owner;
    private AxPDFCreactiveX pdf;
    private Config config;
    private ReportXmlGenerator report;
    private atDatatractLayout layout;
    private CultureInfo culture = CultureInfo.CurrentCulture;
    private string documentType = string.Empty;
    private XmlDocument xml;
    // Each table row: element name, value and type of each column.
    private List<List<string[]>> items = new List<List<string[]>>();

    // Layout column names whose element in the output has another name.
    private static readonly Dictionary<string, string> elementNames = new Dictionary<string, string>
    {
        { "ItemDescription", "Description" }, { "LineAmount", "Amount" }, { "TransDate", "Date" },
        { "CreditCardDescription", "Details" }, { "CreditCardAmount", "Amount" }
    };

    /// <summary>
    /// owner is the rule class whose hooks (Customize_&lt;field&gt;, ExtractDateWithSpecificFormat,
    /// ReplaceTextInThisColumn, DoSkipLineOrEndOfTableCheck) are called when it has them.
    /// </summary>
    public atDataExtractor(object owner, AxPDFCreactiveX pdf, Config config, ReportXmlGenerator report)
    {
        this.owner = owner;
        this.pdf = pdf;
        this.config = config;
        this.report = report;
        layout = config.AdditionaParameters["atDatatractLayout_instance"] as atDatatractLayout;
        SetCultureInfo(config.AdditionaParameters["cultureInfo"] as string);
    }

    public void SetCultureInfo(string name)
    {
        if (!string.IsNullOrEmpty(name))
            culture = new CultureInfo(name);
    }

    /// <summary>
    /// Starts the output document; docType is a DocumentType name.
    /// </summary>
    public void InitializeDocument(string docType)
    {
        documentType = docType;
        xml = new XmlDocument();
        string root = docType == "SaleInvoice" || docType == "PurchaseInvoice" ? "Invoice" :
            docType == "BankStatement" || docType == "CreditCardStatement" || docType == "AccountingEntries" ? docType : "Other";
        xml.AppendChild(xml.CreateElement(root));
        if (root == "Invoice")
            xml.DocumentElement.SetAttribute("invoiceType", docType == "SaleInvoice" ? "Sale" : "Purchase");
        // The profile's currency is the document's, unless a field of the layout gives another.
        string currency = config.AdditionaParameters["currency"] as string;
        if ((root == "Invoice" || root == "CreditCardStatement") && !string.IsNullOrEmpty(currency))
            WriteFieldToXml("currencyId", currency, null, null);
    }

    /// <summary>
    /// Extracts and writes every field of the layout page that applies to each page of the PDF.
    /// </summary>
    public void ExtractDataFromLayout()
    {
        if (layout == null)
        {
            report.InsertMessage(ReportXmlGenerator.EType.EError, "Extraction", "No layout", "The profile has no layout.");
            return;
        }
        ForEachPage(pageLayout =>
        {
            foreach (atDatatractLayoutField f in pageLayout.fields)
                ExtractField(f);
        });
    }

    /// <summary>
    /// Makes each page of the PDF that a layout page applies to current in turn, then the page
    /// that was current before.
    /// </summary>
    private void ForEachPage(Action<atDatatractLayoutPage> action)
    {
        int startPage = pdf.CurrentPage;
        for (int page = 1; page <= pdf.PageCount; page++)
        {
            atDatatractLayoutPage pageLayout = layout.getPageLayoutForPageNumber(page);
            if (pageLayout == null)
                continue;
            SetPage(page);
            action(pageLayout);
        }
        SetPage(startPage);
    }

    private void ExtractField(atDatatractLayoutField f)
    {
        field = f;
        fieldText = string.Empty;
        runDefaultHandler = true;
        // A Customize_<field> sub does the field's whole work.
        if (CallHook("Customize_" + f.name))
            return;
        if (f.type == "date")
            CallHook("ExtractDateWithSpecificFormat");
        if (!runDefaultHandler)
            return;

        ExtractTextFromFrame(f.l, f.t, f.r, f.b, -1, ref fieldText, f.extractOptions);
        if (fieldText.Length > 0)
            f.value = fieldText;
        if (f.type == "dateperiod" || string.Equals(f.name, "DatePeriod", StringComparison.OrdinalIgnoreCase))
        {
            string dateFrom = string.Empty, dateTo = string.Empty;
            ExtractDatePeriod(fieldText, ref dateFrom, ref dateTo, string.Empty);
            bool lower = documentType == "AccountingEntries";
            WriteFieldToXml(lower ? "startingDate" : "StartingDate", dateFrom, "type", "date");
            WriteFieldToXml(lower ? "endingDate" : "EndingDate", dateTo, "type", "date");
        }
        else
        {
            WriteFieldToXml(f.name, fieldText, "type", f.type);
        }
    }

    /// <summary>
    /// Calls the rule class's sub of that name when it has one.
    /// </summary>
    private bool CallHook(string name)
    {
        MethodInfo method = owner.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic |
            BindingFlags.Instance | BindingFlags.IgnoreCase, null, Type.EmptyTypes, null);
        if (method == null)
            return false;
        method.Invoke(owner, null);
        return true;
    }

    private void SetPage(int page)
    {
        if (page > 0)
            pdf.CurrentPage = page;
    }

    /// <summary>
    /// The text of the objects in the rectangle of the page (-1: the page being extracted).
    /// </summary>
    public void ExtractTextFromFrame(int l, int t, int r, int b, int page, ref string text, int extractOptions)
    {
        SetPage(page);
        text = string.Empty;
        atExtractHelper.ExtractText(pdf.Document, l, t, r, b, ref text, extractOptions);
        text = text.Trim();
    }

    /// <summary>
    /// The number in the text as an invariant number ("-1234.5"), or empty; the decimal separator
    /// is the last '.' or ',' followed by one or two digits.
    /// </summary>
    public void ExtractDouble(string text, bool keepNegativeSign, ref string outString)
    {
        outString = string.Empty;
        text = (text ?? string.Empty).Trim();
        bool negative = keepNegativeSign && (text.Contains("-") || text.StartsWith("(") || text.EndsWith(")"));
        string number = Regex.Replace(text, "[^0-9.,]", "");
        if (!Regex.IsMatch(number, "[0-9]"))
            return;
        Match decimals = Regex.Match(number, "[.,]([0-9]{1,2})$");
        string whole = decimals.Success ? number.Substring(0, decimals.Index) : number;
        whole = Regex.Replace(whole, "[.,]", "");
        outString = (negative ? "-" : "") + (whole.Length > 0 ? whole : "0") + (decimals.Success ? "." + decimals.Groups[1].Value : "");
    }

    /// <summary>
    /// A date with a year in the profile's culture's short date format; text without a year is
    /// kept as it is, for the plug-in to give it the statement's year.
    /// </summary>
    public string ExtractDate(string text)
    {
        text = (text ?? string.Empty).Trim();
        DateTime date;
        if (atExtractHelper.IsYearExisted(text) &&
            DateTime.TryParse(atExtractHelper.ShortMonthNameCorrection(text), culture, DateTimeStyles.AllowWhiteSpaces, out date))
            return date.ToString(culture.DateTimeFormat.ShortDatePattern, culture);
        return text;
    }

    /// <summary>
    /// A date read with the given format, in the culture's short date format; empty when it doesn't match.
    /// </summary>
    public string ExtractDate(string text, string format)
    {
        DateTime date;
        if (DateTime.TryParseExact((text ?? string.Empty).Trim(), format, culture, DateTimeStyles.AllowWhiteSpaces, out date))
            return date.ToString(culture.DateTimeFormat.ShortDatePattern, culture);
        return string.Empty;
    }

    /// <summary>
    /// Splits "from - to" at the delimiter (an empty one: " - ", " to ", " au ", "-") into two dates.
    /// </summary>
    public void ExtractDatePeriod(string text, ref string dateFrom, ref string dateTo, string delimiter)
    {
        dateFrom = dateTo = string.Empty;
        string[] delimiters = string.IsNullOrEmpty(delimiter) ? new[] { " - ", " to ", " au ", "-" } : new[] { delimiter };
        foreach (string d in delimiters)
        {
            int at = (text ?? string.Empty).IndexOf(d, StringComparison.OrdinalIgnoreCase);
            if (at > 0)
            {
                dateFrom = ExtractDate(text.Substring(0, at));
                dateTo = ExtractDate(text.Substring(at + d.Length));
                return;
            }
        }
    }

    /// <summary>
    /// The value as its type is written: "double" an invariant number, "int" and "long" an
    /// integer, "date" the culture's short date, other types the text.
    /// </summary>
    private string TypedValue(string value, string type)
    {
        value = (value ?? string.Empty).Trim();
        if (type == "double")
        {
            if (!Regex.IsMatch(value, @"^-?[0-9]+(\.[0-9]+)?$"))
                ExtractDouble(value, true, ref value);
        }
        else if (type == "int" || type == "long")
        {
            value = Regex.Replace(value, "[^0-9-]", "");
            if (!Regex.IsMatch(value, "^-?[0-9]+$"))
                value = string.Empty;
        }
        else if (type == "date")
        {
            value = ExtractDate(value);
        }
        return value;
    }

    private static bool IsNumeric(string type)
    {
        return type == "double" || type == "int" || type == "long";
    }

    /// <summary>
    /// Writes the field under the document's root, typed by the attribute "type". An empty value
    /// doesn't replace a value written before (a field of a layout used on several pages), and an
    /// empty number is left out.
    /// </summary>
    public void WriteFieldToXml(string name, string value, string attributeName, string attributeValue)
    {
        string type = attributeName == "type" ? attributeValue : string.Empty;
        value = TypedValue(value, type);
        string elementName = XmlConvert.EncodeLocalName(name);
        XmlElement element = xml.DocumentElement[elementName];
        if (value.Length == 0 && (element != null || IsNumeric(type)))
            return;
        if (element == null)
            element = (XmlElement)xml.DocumentElement.AppendChild(xml.CreateElement(elementName));
        element.InnerText = value;
        if (!string.IsNullOrEmpty(attributeName))
            element.SetAttribute(attributeName, attributeValue ?? string.Empty);
    }

    public void GetInvoiceItems() { GetTableItems(); }
    public void GetBankTransactionItems() { GetTableItems(); }
    public void GetCreditCardItems() { GetTableItems(); }
    public void GetAccoutingEntryItems() { GetTableItems(); }
    public void GetGenericTable() { GetTableItems(); }

    public void WriteInvoiceTableToXml() { WriteItems("Items", "Item"); }
    public void WriteBankTransactionsToXml() { WriteItems("Transactions", "Trans"); }
    public void WriteCreditCardTabularFieldsToXml() { WriteItems("Items", "Item"); }
    public void WriteAETabularFieldsToXml() { WriteItems("Items", "Item"); }
    public void WriteGenericTabularFieldsToXml() { WriteItems("Items", "Item"); }

    /// <summary>
    /// Reads the rows of every table of the layout pages, page after page: each row's text per
    /// column, typed by the column's type, with the rule class's column hooks.
    /// </summary>
    private void GetTableItems()
    {
        items.Clear();
        if (layout == null)
            return;
        ForEachPage(pageLayout =>
        {
            foreach (atDatatractLayoutTable table in pageLayout.tables)
            {
                List<atDatatractLayoutField> columns = Columns(table);
                endOfTable = false;
                foreach (int[] row in RowBands(table, columns))
                {
                    skipLine = false;
                    List<string[]> item = new List<string[]>();
                    foreach (atDatatractLayoutField c in columns)
                    {
                        string text = string.Empty;
                        ExtractTextFromFrame(c.l, row[0], c.r, row[1], -1, ref text, c.extractOptions);
                        c.value = text;
                        column = c;
                        CallHook("ReplaceTextInThisColumn");
                        CallHook("DoSkipLineOrEndOfTableCheck");
                        string name;
                        item.Add(new[] { elementNames.TryGetValue(c.name, out name) ? name : c.name, TypedValue(c.value, c.type), c.type });
                    }
                    if (endOfTable)
                        break;
                    if (!skipLine && item.Any(v => v[1].Length > 0))
                        items.Add(item);
                }
            }
        });
    }

    /// <summary>
    /// The table's columns; a table drawn without columns gets the ones atAutoTableHelper finds.
    /// </summary>
    private List<atDatatractLayoutField> Columns(atDatatractLayoutTable table)
    {
        List<atDatatractLayoutField> columns = table.fields.Cast<atDatatractLayoutField>().ToList();
        if (columns.Count == 0)
        {
            atAutoTableHelper helper = new atAutoTableHelper(pdf.Document, table);
            helper.autoGenerateColumns();
            foreach (atAutoTableHelper.column c in helper.columns)
                columns.Add(new atDatatractLayoutField { l = c.l, r = c.r, t = table.t, b = table.b, name = "Column" + (columns.Count + 1), type = "string" });
        }
        return columns;
    }

    /// <summary>
    /// The top and bottom of each row: a line with text in the key column starts a row and the
    /// lines below it belong to it; without a key column, the rows atAutoTableHelper finds when
    /// the table has line separators, else a row per rowHeight, else a row per line.
    /// </summary>
    private List<int[]> RowBands(atDatatractLayoutTable table, List<atDatatractLayoutField> columns)
    {
        atDatatractLayoutField key = columns.FirstOrDefault(c => !string.IsNullOrEmpty(table.keyColumnName) && c.name == table.keyColumnName);
        List<int[]> bands = new List<int[]>();
        if (key == null && table.hasRowLineseparators)
        {
            atAutoTableHelper helper = new atAutoTableHelper(pdf.Document, table);
            helper.autoGenerateRows();
            foreach (atAutoTableHelper.row r in helper.rows)
                bands.Add(new[] { r.t, r.b });
            if (bands.Count > 0)
                return bands;
        }

        // Lines of text: top, bottom and whether a word lies in the key column.
        List<int[]> lines = new List<int[]>();
        foreach (acObject o in atExtractHelper.GetTextObjectsInRectangle(pdf.Document, table.l, table.t, table.r, table.b, 0))
        {
            int l, t, r, b;
            o.Coordinates(out l, out t, out r, out b);
            int inKey = key != null && (l + r) / 2 >= key.l && (l + r) / 2 <= key.r ? 1 : 0;
            int[] last = lines.Count > 0 ? lines[lines.Count - 1] : null;
            if (last == null || (t + b) / 2 > last[1])
                lines.Add(new[] { t, b, inKey });
            else
            {
                last[1] = Math.Max(last[1], b);
                last[2] |= inKey;
            }
        }
        foreach (int[] line in lines)
        {
            int[] band = bands.Count > 0 ? bands[bands.Count - 1] : null;
            bool starts = key != null ? line[2] == 1 : table.rowHeight <= 0 || band == null || line[0] >= band[0] + table.rowHeight;
            if (starts)
                bands.Add(new[] { line[0], line[1] });
            else if (band != null)
                band[1] = line[1];
        }
        return bands;
    }

    private void WriteItems(string listName, string itemName)
    {
        XmlElement list = (XmlElement)xml.DocumentElement.AppendChild(xml.CreateElement(listName));
        foreach (List<string[]> item in items)
        {
            XmlElement element = (XmlElement)list.AppendChild(xml.CreateElement(itemName));
            // An empty number is written as 0, which XmlSerializer can read, so a row keeps every column.
            foreach (string[] value in item)
                element.AppendChild(xml.CreateElement(XmlConvert.EncodeLocalName(value[0]))).InnerText = value[1].Length > 0 || !IsNumeric(value[2]) ? value[1] : "0";
        }
    }

    /// <summary>
    /// The height of a text line in the rectangle: the distance between the tops of the first
    /// two lines, or the first line's height when there is only one.
    /// </summary>
    public void FindLineHeight(int l, int t, int r, int b, int page, ref int lineHeight)
    {
        SetPage(page);
        lineHeight = 0;
        int firstTop = -1, firstBottom = -1;
        foreach (acObject o in atExtractHelper.GetTextObjectsInRectangle(pdf.Document, l, t, r, b, 0))
        {
            int ol, ot, or, ob;
            o.Coordinates(out ol, out ot, out or, out ob);
            if (firstTop < 0)
            {
                firstTop = ot;
                firstBottom = ob;
                lineHeight = ob - ot;
            }
            else if ((ot + ob) / 2 > firstBottom)
            {
                lineHeight = ot - firstTop;
                return;
            }
        }
    }

    /// <summary>
    /// Writes the document to the config's output data file.
    /// </summary>
    public void FinalizeDocument()
    {
        xml.Save(config.OutputDataFilename);
    }
}
