using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml;
using AxACPDFCREACTIVEX;
using Cyritra.PDFValidatorLib;
using fennoRel;
using Microsoft.CSharp;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The extraction run as the plug-in drives it: a profile's rules (as BUILDVBCODE_* write
    /// them) with a layout, the extractor compiled from _dataExtraction.cs the way
    /// buildDataExtractorLib does, a PDF open in the control, ValidationMgr.Run, the output XML.
    /// </summary>
    public class ExtractionTests
    {
        static readonly string Folder = Path.Combine(FindRoot(), "007_PDFCreactiveDocPluginDatatract", "src", "PDFCreactiveDocPlugin_Datatract");
        static readonly Lazy<string> Extractor = new Lazy<string>(BuildExtractor);

        static string FindRoot([CallerFilePath] string testFile = "")
        {
            return Path.GetDirectoryName(Path.GetDirectoryName(testFile));
        }

        /// <summary>As buildDataExtractorLib, with its references (System.Xml.dll spelt as the file is on Linux).</summary>
        static string BuildExtractor()
        {
            CompilerParameters settings = new CompilerParameters(new[] { "System.dll", "System.Core.dll", "System.Data.dll",
                "System.Drawing.dll", "System.Windows.Forms.dll", "System.Xml.dll", "System.Xml.Linq.dll", "Microsoft.CSharp.dll",
                "PDFValidatorLib.dll", "ACPDFCREACTIVEX.dll", "fennoRel.dll" });
            settings.GenerateInMemory = true;
            settings.OutputAssembly = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromFile(settings, Path.Combine(Folder, "_dataExtraction.cs"));
            Assert.False(results.Errors.HasErrors, string.Join("\n", results.Output.Cast<string>()));
            AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
                args.Name.StartsWith(Path.GetFileNameWithoutExtension(settings.OutputAssembly) + ",") ? Assembly.LoadFrom(settings.OutputAssembly) : null;
            return settings.OutputAssembly;
        }

        /// <summary>Text lines of each page: x and y from the top in points, then the text.</summary>
        static AxPDFCreactiveX OpenPdf(params object[][][] pages)
        {
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            PdfDocumentBuilder.AddedFont font = builder.AddStandard14Font(Standard14Font.Helvetica);
            foreach (object[][] lines in pages)
            {
                PdfPageBuilder page = builder.AddPage(PageSize.A4);
                foreach (object[] line in lines)
                    page.AddText((string)line[2], 10, new PdfPoint((int)line[0], 842 - (int)line[1]), font);
            }
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pdf");
            File.WriteAllBytes(file, builder.Build());
            AxPDFCreactiveX pdf = new AxPDFCreactiveX();
            pdf.Open(file, "");
            return pdf;
        }

        /// <summary>A frame around the text lines from top to bottom (points from the top), in twips.</summary>
        static string Frame(string element, int left, int right, int top, int bottom, string attributes)
        {
            return string.Format("<{0} l='{1}' t='{2}' r='{3}' b='{4}' {5}", element, left * 20, (top - 12) * 20, right * 20, (bottom + 4) * 20, attributes);
        }

        /// <summary>The manager as GetValidatorManager sets it up, with the extractor added as buildDataExtractorLib adds it.</summary>
        static ValidationMgr Manager(string layout)
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            ValidationMgr vMgr = new ValidationMgr(Path.Combine(Folder, "PDFTextExtractorLib.xml"));
            vMgr.config.TemplateFileName = Path.Combine(Folder, "_PDFTextExtractorLib.vb");
            vMgr.config.OutputFolder = folder;
            vMgr.config.OutputDataFilename = Path.Combine(folder, "doc_outputData.xml");
            vMgr.config.AdditionaParameters["cultureInfo"] = "en-US";
            vMgr.config.AdditionaParameters["atDatatractLayout_instance"] = atDatatractLayout.load(new MemoryStream(Encoding.UTF8.GetBytes(layout)));
            vMgr.config.AdditionalAssemblies.Add(Extractor.Value);
            return vMgr;
        }

        /// <summary>The rules SaveProfile builds for the document type, then the custom code as a rule without method.</summary>
        static RulesMgr Rules(string docType, string customCode)
        {
            RulesMgr rules = new RulesMgr();
            rules.AddRule("Do_InitializeDocument", "Do_InitializeDocument", "\t Sub Do_InitializeDocument\n\t\t extractor.InitializeDocument(\"" + docType + "\")\n\t End Sub\n");
            rules.AddRule("Do_DataExtraction", "Do_DataExtraction", "\t Sub Do_DataExtraction\n\t\t extractor.ExtractDataFromLayout()\n\t End Sub\n");
            string table = docType == "BankStatement" ? "extractor.GetBankTransactionItems()\n\t\t extractor.WriteBankTransactionsToXml()"
                : "extractor.GetInvoiceItems()\n\t\t extractor.WriteInvoiceTableToXml()";
            rules.AddRule("HandleTabularFields", "HandleTabularFields", "\t Sub HandleTabularFields\n\t\t " + table + "\n\t End Sub\n");
            rules.AddRule("Do_FinalizeDocument", "Do_FinalizeDocument", "\t Sub Do_FinalizeDocument\n\t\t extractor.FinalizeDocument()\n\t End Sub\n");
            if (customCode != null)
                rules.AddRule("", "", customCode);
            return rules;
        }

        static XmlDocument Extract(AxPDFCreactiveX pdf, string docType, string layout, string customCode)
        {
            ValidationMgr vMgr = Manager(layout);
            Assert.True(vMgr.Run(pdf, Rules(docType, customCode)));
            Assert.Equal(0, (int)vMgr.config.AdditionaParameters["Report_LogErrors"]);
            XmlDocument output = new XmlDocument();
            output.Load(vMgr.config.OutputDataFilename);
            return output;
        }

        static AxPDFCreactiveX InvoicePdf()
        {
            return OpenPdf(new[] {
                new object[] { 50, 100, "Invoice" }, new object[] { 200, 100, "INV-1001" },
                new object[] { 50, 120, "Date" }, new object[] { 200, 120, "03/15/2024" },
                new object[] { 50, 140, "Vendor" }, new object[] { 200, 140, "Acme Supplies" },
                new object[] { 50, 200, "Qty" }, new object[] { 100, 200, "Description" }, new object[] { 320, 200, "Price" },
                new object[] { 50, 220, "2" }, new object[] { 100, 220, "Widget" }, new object[] { 320, 220, "12.50" }, new object[] { 420, 220, "25.00" },
                new object[] { 50, 240, "1" }, new object[] { 100, 240, "Gadget" }, new object[] { 320, 240, "1,100.00" }, new object[] { 420, 240, "1,100.00" },
                new object[] { 50, 300, "Total" }, new object[] { 200, 300, "$1,125.00" },
            });
        }

        static readonly string InvoiceLayout = "<layout><page applyTo='all'>" +
            Frame("field", 190, 400, 100, 100, "name='InvoiceNo' type='string'/>") +
            Frame("field", 190, 400, 120, 120, "name='Date' type='date'/>") +
            Frame("field", 190, 400, 140, 140, "name='VendorName' type='string'/>") +
            Frame("field", 190, 400, 300, 300, "name='Total' type='double'/>") +
            Frame("table", 40, 500, 220, 240, "name='items' hasRowLineseparators='true'>") +
            Frame("field", 40, 90, 220, 240, "name='Quantity' type='int'/>") +
            Frame("field", 90, 300, 220, 240, "name='ItemDescription' type='string'/>") +
            Frame("field", 300, 400, 220, 240, "name='Price' type='double'/>") +
            Frame("field", 400, 500, 220, 240, "name='LineAmount' type='double'/>") +
            "</table></page></layout>";

        [Fact]
        public void InvoiceProfileGivesHeaderFieldsAndTwoItems()
        {
            XmlDocument invoice = Extract(InvoicePdf(), "PurchaseInvoice", InvoiceLayout, null);

            Assert.Equal("Purchase", invoice.SelectSingleNode("/Invoice/@invoiceType").Value);
            Assert.Equal("INV-1001", invoice.SelectSingleNode("/Invoice/InvoiceNo").InnerText);
            Assert.Equal("3/15/2024", invoice.SelectSingleNode("/Invoice/Date").InnerText);
            Assert.Equal("Acme Supplies", invoice.SelectSingleNode("/Invoice/VendorName").InnerText);
            Assert.Equal("1125.00", invoice.SelectSingleNode("/Invoice/Total").InnerText);
            XmlNodeList items = invoice.SelectNodes("/Invoice/Items/Item");
            Assert.Equal(2, items.Count);
            Assert.Equal("2|Widget|12.50|25.00", Row(items[0], "Quantity", "Description", "Price", "Amount"));
            Assert.Equal("1|Gadget|1100.00|1100.00", Row(items[1], "Quantity", "Description", "Price", "Amount"));
        }

        static string Row(XmlNode item, params string[] names)
        {
            List<string> values = new List<string>();
            foreach (string name in names)
                values.Add(item[name] == null ? "-" : item[name].InnerText);
            return string.Join("|", values);
        }

        [Fact]
        public void BankStatementTableOverTwoPagesGivesAllTransactions()
        {
            AxPDFCreactiveX pdf = OpenPdf(new[] {
                new object[] { 50, 60, "First Bank" }, new object[] { 200, 80, "01/01/2024 - 01/31/2024" },
                new object[] { 50, 200, "01/05" }, new object[] { 100, 200, "Coffee shop" }, new object[] { 320, 200, "4.50" },
                new object[] { 50, 220, "01/07" }, new object[] { 100, 220, "Salary" }, new object[] { 420, 220, "2,000.00" },
            }, new[] {
                new object[] { 50, 200, "01/15" }, new object[] { 100, 200, "Rent" }, new object[] { 320, 200, "800.00" },
                new object[] { 50, 220, "01/20" }, new object[] { 100, 220, "Groceries" }, new object[] { 320, 220, "55.20" },
                new object[] { 100, 235, "Store #12" },
            });
            string layout = "<layout><page applyTo='all'>" +
                Frame("field", 40, 300, 60, 60, "name='BankName' type='string'/>") +
                Frame("field", 190, 400, 80, 80, "name='DatePeriod' type='dateperiod'/>") +
                Frame("table", 40, 500, 200, 240, "name='transactions' keyColumnName='TransDate'>") +
                Frame("field", 40, 90, 200, 240, "name='TransDate' type='date'/>") +
                Frame("field", 90, 300, 200, 240, "name='Description' type='string'/>") +
                Frame("field", 300, 400, 200, 240, "name='Withdrawal' type='double'/>") +
                Frame("field", 400, 500, 200, 240, "name='Deposit' type='double'/>") +
                "</table></page></layout>";

            XmlDocument statement = Extract(pdf, "BankStatement", layout, null);

            Assert.Equal("First Bank", statement.SelectSingleNode("/BankStatement/BankName").InnerText);
            Assert.Equal("1/1/2024", statement.SelectSingleNode("/BankStatement/StartingDate").InnerText);
            Assert.Equal("1/31/2024", statement.SelectSingleNode("/BankStatement/EndingDate").InnerText);
            XmlNodeList transactions = statement.SelectNodes("/BankStatement/Transactions/Trans");
            Assert.Equal(4, transactions.Count);
            string[] names = { "Date", "Description", "Withdrawal", "Deposit" };
            Assert.Equal("01/05|Coffee shop|4.50|-", Row(transactions[0], names));
            Assert.Equal("01/07|Salary|-|2000.00", Row(transactions[1], names));
            Assert.Equal("01/15|Rent|800.00|-", Row(transactions[2], names));
            Assert.Equal("01/20|Groceries Store #12|55.20|-", Row(transactions[3], names));
        }

        [Fact]
        public void CustomizeSubOfAFieldChangesWhatIsWritten()
        {
            // The "Insert Sub" template of FormField for the field VendorName, filled in.
            string code = "Sub Customize_VendorName\r\n" +
                "\tExtractTextFromFrame( extractor.field.l, extractor.field.t, extractor.field.r, extractor.field.b, -1, extractor.fieldText, extractor.field.extractOptions)\r\n" +
                "\textractor.fieldText = extractor.fieldText.ToUpper()\r\n" +
                "\tWriteFieldToXml( extractor.field.name, extractor.fieldText, \"type\", extractor.field.type )\r\n" +
                "End Sub\r\n";

            XmlDocument invoice = Extract(InvoicePdf(), "PurchaseInvoice", InvoiceLayout, code);

            Assert.Equal("ACME SUPPLIES", invoice.SelectSingleNode("/Invoice/VendorName").InnerText);
            Assert.Equal("INV-1001", invoice.SelectSingleNode("/Invoice/InvoiceNo").InnerText);
        }

        [Fact]
        public void RuleWithSyntaxErrorGivesCompileExceptionWithItsLine()
        {
            string code = "Sub Customize_Total\r\n\tDim x As = 1\r\nEnd Sub\r\n";

            ValidationMgr vMgr = Manager(InvoiceLayout);

            PDFValidatioMgrCompileException ex = Assert.Throws<PDFValidatioMgrCompileException>(() =>
                vMgr.Run(InvoicePdf(), Rules("PurchaseInvoice", code)));

            int line = Array.FindIndex(File.ReadAllLines(vMgr.config.TemplateGeneratedFilename), l => l.Contains("Dim x As = 1")) + 1;
            Assert.Contains("Line: " + line + " ", ex.Message);
            Assert.False(File.Exists(vMgr.config.OutputDataFilename));
            Assert.Contains("Code: Dim x As = 1", ex.Message);
        }
    }
}
