using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.VisualBasic;

namespace Cyritra.PDFValidatorLib
{
    /// <summary>
    /// Runs a set of rules against a document: the rules' code is pasted into the VB template of
    /// the config, compiled in memory, and each rule's method is called on an instance of the
    /// template class in the rules' order.
    /// </summary>
    public class ValidationMgr
    {
        /// <summary>
        /// Where the template takes the rules' code.
        /// </summary>
        public const string RulesPlaceholder = "'<rules/>";

        private Config m_config;

        /// <summary>
        /// Loads the config file; a file that can't be read or parsed throws.
        /// </summary>
        public ValidationMgr(string configFilePath)
        {
            m_config = Config.load(configFilePath);
            if (m_config == null)
                throw new ApplicationException(Resources.IDS_FAILED_TO_PARSE_CONFIGFILE + " " + configFilePath);
        }

        public Config config
        {
            get { return m_config; }
        }

        /// <summary>
        /// Compiles the rules into the template class, creates it with (document, config, report)
        /// and calls each rule's method. A compile error throws PDFValidatioMgrCompileException
        /// after the errors were written to the compiler report. Other failures go into the
        /// validation report, whose counts are stored in AdditionaParameters "Report_Log*".
        /// Returns true when every rule ran.
        /// </summary>
        public bool Run(object document, RulesMgr rules)
        {
            Assembly assembly = Compile(rules);

            string imagePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            ReportXmlGenerator report = new ReportXmlGenerator(m_config.ValidationReportFilename, imagePath);
            report.Initialize();

            bool success = true;
            object instance = null;
            Type type = assembly.GetType(m_config.TemplateClassName, false, true);
            try
            {
                instance = Activator.CreateInstance(type, document, m_config, report);
            }
            catch (Exception ex)
            {
                report.InsertMessage(ReportXmlGenerator.EType.EError, m_config.TemplateClassName,
                    Resources.IDS_CANNOT_CREATE_INSTANCE, Inner(ex).Message);
                success = false;
            }

            foreach (PdfRule rule in rules.PdfRules)
            {
                // Rules without a method only add shared code to the class.
                if (!success || rule.Method.Length == 0)
                    continue;
                try
                {
                    type.InvokeMember(rule.Method, BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.NonPublic |
                        BindingFlags.Instance | BindingFlags.IgnoreCase, null, instance, null);
                }
                catch (Exception ex)
                {
                    report.InsertMessage(ReportXmlGenerator.EType.EError, rule.Name,
                        Resources.IDS_CANNOT_INVOKE_METHOD + " " + rule.Method, Inner(ex).Message);
                    success = false;
                }
            }

            m_config.AdditionaParameters["Report_LogErrors"] = report.NumErrors;
            m_config.AdditionaParameters["Report_LogWarnings"] = report.NumWarnings;
            m_config.AdditionaParameters["Report_LogFixits"] = report.NumFixits;
            try
            {
                report.Close(Resources.IDS_PRODUCT_NAME, m_config.TemplateClassName, m_config.OutputDataFilename);
                XmlDocument doc = new XmlDocument();
                doc.Load(m_config.ValidationReportFilename);
                m_config.AdditionaParameters["Report_LogMessages"] = doc.SelectNodes("//message[type='EInformation']").Count;
            }
            catch (Exception ex)
            {
                throw new ApplicationException(Resources.IDS_CANNOT_CLOSE_REPORT + " " + ex.Message, ex);
            }
            return success;
        }

        /// <summary>
        /// The exception a rule threw, out of the invocation wrappers (a hook the extractor called
        /// is wrapped twice).
        /// </summary>
        private static Exception Inner(Exception ex)
        {
            while (ex is TargetInvocationException && ex.InnerException != null)
                ex = ex.InnerException;
            return ex;
        }

        /// <summary>
        /// Writes the template with the rules' code to TemplateGeneratedFilename and compiles it
        /// against config.Assemblies; the errors, with their line in the generated file, go to
        /// CompilerReportFilename and into the thrown exception.
        /// </summary>
        private Assembly Compile(RulesMgr rules)
        {
            System.Text.StringBuilder code = new System.Text.StringBuilder();
            foreach (PdfRule rule in rules.PdfRules)
                code.AppendLine(rule.Code);

            string source = File.ReadAllText(m_config.TemplateFileName).Replace(RulesPlaceholder, code.ToString());
            File.WriteAllText(m_config.TemplateGeneratedFilename, source);

            // vbc references these two by itself.
            List<MetadataReference> references = new List<MetadataReference>();
            references.Add(MetadataReference.CreateFromFile(typeof(object).Assembly.Location));
            references.Add(MetadataReference.CreateFromFile(FindAssembly("Microsoft.VisualBasic.dll")));
            foreach (string name in m_config.Assemblies)
                references.Add(MetadataReference.CreateFromFile(FindAssembly(name)));

            SyntaxTree tree = VisualBasicSyntaxTree.ParseText(source, path: m_config.TemplateGeneratedFilename);
            VisualBasicCompilation compilation = VisualBasicCompilation.Create(
                Path.GetFileNameWithoutExtension(Path.GetRandomFileName()), new SyntaxTree[] { tree }, references,
                new VisualBasicCompilationOptions(OutputKind.DynamicallyLinkedLibrary));

            using (MemoryStream image = new MemoryStream())
            {
                Microsoft.CodeAnalysis.Emit.EmitResult result = compilation.Emit(image);
                if (result.Success)
                    return Assembly.Load(image.ToArray());

                string[] lines = source.Split('\n');
                ArrayList errorLines = new ArrayList();
                errorLines.Add(Resources.IDS_CANNOT_COMPILE_CLASS + " " + m_config.TemplateClassName);
                ReportXmlGenerator compilerReport = new ReportXmlGenerator(m_config.CompilerReportFilename,
                    Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
                compilerReport.Initialize();
                foreach (Diagnostic diagnostic in result.Diagnostics)
                {
                    if (diagnostic.Severity != DiagnosticSeverity.Error)
                        continue;
                    int line = diagnostic.Location.GetLineSpan().StartLinePosition.Line + 1;
                    string text = (line > 0 && line <= lines.Length) ? lines[line - 1].Trim() : string.Empty;
                    string error = "Line: " + line + " Error Number: " + diagnostic.Id + " Message: " + diagnostic.GetMessage() + " Code: " + text;
                    errorLines.Add(error);
                    compilerReport.InsertMessage(ReportXmlGenerator.EType.EError, Resources.IDS_CODE_NOT_COMPILED, "Line: " + line, error);
                }
                compilerReport.Close(Resources.IDS_CANNOT_COMPILE_CLASS, m_config.TemplateClassName, m_config.TemplateGeneratedFilename);
                throw new PDFValidatioMgrCompileException(errorLines);
            }
        }

        /// <summary>
        /// A name with a folder is used as it is; a bare name is looked for, whatever its case,
        /// beside the application, beside this library and in the framework's folder, and last
        /// loaded by its name.
        /// </summary>
        private static string FindAssembly(string name)
        {
            if (Path.IsPathRooted(name) && File.Exists(name))
                return name;
            string[] folders = {
                AppDomain.CurrentDomain.BaseDirectory,
                Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                RuntimeEnvironment.GetRuntimeDirectory()
            };
            foreach (string folder in folders)
            {
                foreach (string file in Directory.GetFiles(folder))
                {
                    if (string.Equals(Path.GetFileName(file), Path.GetFileName(name), StringComparison.OrdinalIgnoreCase))
                        return file;
                }
            }
            return Assembly.Load(Path.GetFileNameWithoutExtension(name)).Location;
        }
    }
}
