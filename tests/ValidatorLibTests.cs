/*
 * Tests that the validator library saves and reloads three things: a rules profile with extra XML
 * supplied by a plug-in, the configuration with its resolved file paths, and the XML validation
 * report. Each test instance gets its own temp folder, created in the constructor and deleted with
 * its contents in Dispose. xUnit calls Dispose after every test, so files never collide between
 * tests.
 */
using System;
using System.IO;
using System.Xml;
using Cyritra.PDFValidatorLib;
using Xunit;

namespace Tests
{
    public class ValidatorLibTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, which keeps the folder name unique
        /// and free of separators.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "ValidatorLibTests-" + Guid.NewGuid().ToString("N"));

        public ValidatorLibTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void RulesFileSavedAndLoadedBackWithItsExtraElements()
        {
            var rules = new RulesMgr();
            rules.StartElementAttributes.Add(new AttributeValuePair("documentType", "Invoice"));
            rules.AddRule("Do_InitializeDocument", "Do_InitializeDocument", "Dim a As Integer = 1 < 2");
            rules.AddRule("Do_DataExtraction", "Do_DataExtraction", "");
            // The plug-in writes its layout into the profile through this event.
            rules.SaveAdditionalElementsEvent += writer => writer.WriteElementString("layout", "page 1");
            string file = Path.Combine(folder, "invoice.profile");
            Assert.True(rules.Save(file));

            var loaded = new RulesMgr();
            string layout = null;
            // The handler reads the extra element back from the loaded document at /rules/layout,
            // where the save event wrote it.
            loaded.LoadAdditionalElementsEvent += doc => layout = doc.SelectSingleNode("/rules/layout").InnerText;
            Assert.True(loaded.Load(file));

            Assert.Equal("page 1", layout);
            Assert.Equal("documentType=Invoice", loaded.StartElementAttributes[0].Name + "=" + loaded.StartElementAttributes[0].Value);
            Assert.Equal(2, loaded.PdfRules.Count);
            var first = (PdfRule)loaded.PdfRules[0];
            // Comparing tuples checks name, method and code in one assertion.
            Assert.Equal(("Do_InitializeDocument", "Do_InitializeDocument", "Dim a As Integer = 1 < 2"), (first.Name, first.Method, first.Code));
            Assert.Equal("Do_DataExtraction", ((PdfRule)loaded.PdfRules[1]).Name);
        }

        [Fact]
        public void RulesFileWithoutRulesLoadsAsFalseWithoutTheEvent()
        {
            var rules = new RulesMgr();
            string file = Path.Combine(folder, "empty.profile");
            Assert.True(rules.Save(file));
            bool raised = false;
            rules.LoadAdditionalElementsEvent += doc => raised = true;
            // A profile saved with no rules loads as false, and the extra-elements event is not
            // raised.
            Assert.False(rules.Load(file));
            Assert.False(raised);
        }

        [Fact]
        public void ConfigSavedAndLoadedBackResolvesItsFileNames()
        {
            var config = new Config();
            config.OutputFolder = folder;
            config.OutputDataFilename = "data.xml";
            config.TemplateFileName = "_PDFTextExtractorLib.vb";
            config.TemplateClassName = "_PDFTextExtractorLib";
            config.UseTempFolder = false;
            config.ValidationReportFilename = "report.xml";
            config.AdditionalAssemblies.Add("fennoRel.dll");
            string file = Path.Combine(folder, "config.xml");
            // Only the bare file names are saved. The assertions below show how load turns each
            // one into a full path.
            Assert.True(Config.save(config, file));

            Config loaded = Config.load(file);

            // Relative data and report names are combined with OutputFolder on load.
            Assert.Equal(Path.Combine(folder, "data.xml"), loaded.OutputDataFilename);
            Assert.Equal("_PDFTextExtractorLib", loaded.TemplateClassName);
            // The template file is resolved against the library assembly's own directory instead
            // of the output folder.
            Assert.Equal(Path.Combine(Path.GetDirectoryName(typeof(Config).Assembly.Location), "_PDFTextExtractorLib.vb"), loaded.TemplateFileName);
            Assert.Equal(Path.Combine(folder, "report.xml"), loaded.ValidationReportFilename);
            // The compiler report name was never set, yet it loads as compiler_report.xml inside
            // the output folder.
            Assert.Equal(Path.Combine(folder, "compiler_report.xml"), loaded.CompilerReportFilename);
            // Assert.Single fails unless exactly one entry exists, and it returns that entry.
            Assert.Equal("fennoRel.dll", Assert.Single(loaded.AdditionalAssemblies));
            Assert.Contains("PDFValidatorLib.dll", loaded.Assemblies.ToArray());
            // A missing config file makes load return null rather than throw.
            Assert.Null(Config.load(Path.Combine(folder, "missing.xml")));
        }

        [Fact]
        public void ReportWithAnErrorAndAWarningIsWrittenAndReadBack()
        {
            string file = Path.Combine(folder, "report.xml");
            var report = new ReportXmlGenerator(file, "/images");
            report.Initialize();
            report.InsertMessage(ReportXmlGenerator.EType.EError, "Totals", "Total differs", "10.00 <> 12.00");
            report.InsertMessage(ReportXmlGenerator.EType.EWarning, "Dates", "Date in the future", "2031-01-01");
            report.InsertMessage(ReportXmlGenerator.EType.EWarning, "Totals", "Rounded", "0.01");
            // Errors and warnings are counted separately, and MessageCount is their total.
            Assert.Equal((1, 2, 3), (report.NumErrors, report.NumWarnings, report.MessageCount));
            report.Close("Validation", "Invoice 42", "invoice.pdf");

            var doc = new XmlDocument();
            doc.Load(file);
            Assert.Equal("Invoice 42", doc.SelectSingleNode("report/header/caption").InnerText);
            // Messages are grouped under a category element selected by its type child, so both
            // Totals messages appear together.
            XmlNodeList totals = doc.SelectNodes("report/messages/categories/category[type='Totals']/message");
            Assert.Equal(2, totals.Count);
            Assert.Equal(("EError", "Total differs", "10.00 <> 12.00"), (totals[0]["type"].InnerText, totals[0]["title"].InnerText, totals[0]["description"].InnerText));
            Assert.Equal(Path.Combine("/images", "error.gif"), totals[0]["icon"].InnerText);
            XmlNode date = doc.SelectSingleNode("report/messages/categories/category[type='Dates']/message");
            Assert.Equal("EWarning", date["type"].InnerText);
            string[] ids = { totals[0].Attributes["id"].Value, date.Attributes["id"].Value, totals[1].Attributes["id"].Value };
            // Ids follow insertion order across all categories, not within each one: the second
            // Totals message was inserted third, so it gets "2".
            Assert.Equal(new[] { "0", "1", "2" }, ids);
        }
    }
}
