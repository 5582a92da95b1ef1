/*
 * Holds the validator's settings as a serializable data tree and a wrapper that persists it as XML
 * and turns stored names into full paths. ConfigData and its nested template and report sections
 * are what XmlSerializer writes and reads; Config owns one ConfigData plus an in-memory parameter
 * table that is never saved. `load` builds a fresh Config around the deserialized tree, and `save`
 * writes only that tree. Most path getters share one rule: an empty name comes back empty, a name
 * with a directory part comes back unchanged, and a bare file name is joined to a base folder.
 */
using System;
using System.IO;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection;

namespace Cyritra.PDFValidatorLib
{
    /// <summary>
    /// Names the template source file, the class name and the file the generated code is written
    /// to; the defaults apply to any element missing from a loaded file.
    /// </summary>
    public class ConfigTemplate
    {
        [XmlElement(typeof(string))]
        public string filename;

        [XmlElement(typeof(string))]
        public string className;
        
        [XmlElement(typeof(string))]
        public string generatedFilename;

        public ConfigTemplate()
        {
            filename            = "_PDFValidatorLib.vb";
            className           = "_PDFValidatorLib";
            generatedFilename   = "__PDFValidatorLib.vb";
        }
    }

    /// <summary>
    /// Decides where the validation report goes and names the compiler report file; `useTempPath`
    /// takes precedence over `path` when Config resolves the report location.
    /// </summary>
    public class ConfigReport
    {
        [XmlElement(typeof(bool))]
        public bool useTempPath;

        [XmlElement(typeof(string))]
        public string path;

        [XmlElement(typeof(string))]
        public string filename;

        [XmlElement(typeof(string))]
        public string compilerFilename;

        public ConfigReport()
        {
            useTempPath     = true;
            path            = String.Empty;
            filename        = String.Empty;
            compilerFilename = "compiler_report.xml";
        }
    }

    /// <summary>
    /// Root of the persisted settings, serialized as the PDFValidatorLibConfig element.
    /// </summary>
    [XmlRoot("PDFValidatorLibConfig")]
    public class ConfigData
    {
        [XmlElement(typeof(string))]
        public string outputFolder;

        [XmlElement(typeof(string))]
        public string outputDataFilename;

        [XmlElement(typeof(ConfigTemplate))]
        public ConfigTemplate template;
        
        [XmlElement(typeof(ConfigReport))]
        public ConfigReport report;

        /// <summary>
        /// Builds a new list on every call, core assemblies first and then additional ones, so
        /// adding to the result changes nothing stored.
        /// </summary>
        [XmlIgnore]
        public ArrayList assemblies
        {
            get
            {
                ArrayList arRes = new ArrayList();
                foreach (object obj in coreAssemblies)
                {
                    arRes.Add(obj);

                }
                foreach (object obj in additionalAssemblies)
                {
                    arRes.Add(obj);

                }

                return arRes;
            }
        }

        /// <summary>
        /// Private, so XmlSerializer neither writes nor reads it; the constructor refills it each
        /// time, including during deserialization, which calls the parameterless constructor.
        /// </summary>
        private ArrayList coreAssemblies = new ArrayList();

        /// <summary>
        /// Serialized as repeated additionalAssembly elements holding strings; on load the
        /// serializer adds them to the empty list the constructor creates.
        /// </summary>
        [XmlElement(typeof(string), ElementName = "additionalAssembly")]
        public ArrayList additionalAssemblies = new ArrayList();

        public ConfigData()
        {

            outputFolder                = String.Empty;
            outputDataFilename          = String.Empty;
            template                    = new ConfigTemplate();
            report                      = new ConfigReport();
            coreAssemblies.Add("System.dll");
            coreAssemblies.Add("System.Data.dll");
            coreAssemblies.Add("System.Drawing.dll");
            coreAssemblies.Add("System.Windows.Forms.dll");
            coreAssemblies.Add("System.XML.dll");
            // Adds the running library's own file name, taken from its location, to the fixed
            // framework references.
            coreAssemblies.Add(Path.GetFileName(Assembly.GetExecutingAssembly().Location));
            additionalAssemblies        = new ArrayList();
        }
    }

    public class Config
    {
        private ConfigData m_configData;
        private Hashtable m_additionalParams;

        public Config()
        {
            m_configData = new ConfigData();
            m_additionalParams = new Hashtable();
        }

        /// <summary>
        /// Returns false on any exception instead of throwing; only the ConfigData tree is written,
        /// so the additional parameters table is not persisted.
        /// </summary>
        public static bool save(Config obj, string filename)
        {
            try
            {
                XmlSerializer ser = new XmlSerializer(typeof(ConfigData));
                TextWriter writer = new StreamWriter(filename);
                ser.Serialize(writer, obj.m_configData);
                writer.Close();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns null when the file cannot be opened or parsed, because every exception is
        /// swallowed; callers must check for null rather than expect a default Config.
        /// </summary>
        public static Config load(string filename)
        {
            ConfigData objNew = null;
            Config conf = null;
            try
            {
                using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(ConfigData));
                    XmlReaderSettings settings = new XmlReaderSettings();
                    // DTDs are skipped and, with no resolver, no external resources are fetched
                    // while reading.
                    settings.DtdProcessing = DtdProcessing.Ignore;
                    settings.XmlResolver = null;
                    objNew = (ConfigData)ser.Deserialize(XmlReader.Create(fs, settings));
                }
            }
            catch(Exception)
            { 
            }
            if (objNew != null)
            {
                conf = new Config();
                conf.m_configData = objNew;
            }
            return conf;
        }

        /// <summary>
        /// A bare name resolves against the folder holding the executing assembly; for example,
        /// with the library at C:\app\lib.dll, the default "_PDFValidatorLib.vb" becomes
        /// C:\app\_PDFValidatorLib.vb.
        /// </summary>
        [XmlIgnore]
        public string TemplateFileName
        {
            get 
            {
                if (m_configData.template.filename.Length == 0)
                    return m_configData.template.filename;

                if (Path.GetDirectoryName(m_configData.template.filename).Length > 0)
                    return m_configData.template.filename;

                return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), m_configData.template.filename);
            }
            set 
            {
                m_configData.template.filename = value;
            }
        }

        /// <summary>
        /// Unlike the template source, a bare generated-file name resolves against outputFolder
        /// rather than the assembly folder.
        /// </summary>
        public string TemplateGeneratedFilename
        {
            get
            {
                if (m_configData.template.generatedFilename.Length == 0)
                    return m_configData.template.generatedFilename;

                if (Path.GetDirectoryName(m_configData.template.generatedFilename).Length > 0)
                    return m_configData.template.generatedFilename;

                return Path.Combine(m_configData.outputFolder, m_configData.template.generatedFilename);
            }
            set
            {
                m_configData.template.generatedFilename = value;
            }
        }

        public string TemplateClassName
        {
            get
            {
                return m_configData.template.className;
            }
            set
            {
                m_configData.template.className = value;
            }
        }

        /// <summary>
        /// Checks in a fixed order: empty, explicit directory, TEMP when useTempPath is set,
        /// report.path when it is non-empty, and finally outputFolder. For example, "r.xml" with
        /// useTempPath false and an empty path becomes outputFolder\r.xml.
        /// </summary>
        public string ValidationReportFilename
        {
            get 
            {
                if (m_configData.report.filename.Length == 0)
                    return m_configData.report.filename;

                if (Path.GetDirectoryName(m_configData.report.filename).Length > 0)
                    return m_configData.report.filename;

                if (m_configData.report.useTempPath)
                    return Path.Combine(Environment.GetEnvironmentVariable("TEMP"), m_configData.report.filename);

                if (m_configData.report.path.Length > 0)
                    return Path.Combine(m_configData.report.path, m_configData.report.filename); 

                return Path.Combine(m_configData.outputFolder, m_configData.report.filename);
            }
            set 
            {
                m_configData.report.filename = value;
            }
        }

        /// <summary>
        /// When useTempPath is false this returns report.path as stored, even when empty; it does
        /// not fall back to outputFolder as ValidationReportFilename does.
        /// </summary>
        public string ValidationReportFolder
        {
            get 
            {
                if (m_configData.report.useTempPath)
                    return Environment.GetEnvironmentVariable("TEMP");

                return m_configData.report.path;
            }
            set 
            {
                m_configData.report.path = value;
            }
        }

        public bool UseTempFolder
        {
            get 
            {
                return m_configData.report.useTempPath;
            }
            set 
            {
                m_configData.report.useTempPath = value;
            }
        }

        /// <summary>
        /// The default "compiler_report.xml" has no directory, so it normally resolves inside
        /// outputFolder.
        /// </summary>
        public string CompilerReportFilename
        {
            get 
            {
                if (m_configData.report.compilerFilename.Length == 0)
                    return m_configData.report.compilerFilename;

                if (Path.GetDirectoryName(m_configData.report.compilerFilename).Length > 0)
                    return m_configData.report.compilerFilename;

                return Path.Combine(m_configData.outputFolder, m_configData.report.compilerFilename);
            }
            set 
            {
                m_configData.report.compilerFilename = value;
            }
        }

        public string OutputFolder
        {
            get 
            {
                return m_configData.outputFolder;
            }
            set 
            {
                m_configData.outputFolder = value;
            }
        }

        public string OutputDataFilename
        {
            get 
            {
                if (m_configData.outputDataFilename.Length == 0)
                    return m_configData.outputDataFilename;

                if (Path.GetDirectoryName(m_configData.outputDataFilename).Length > 0)
                    return m_configData.outputDataFilename;

                return Path.Combine(m_configData.outputFolder, m_configData.outputDataFilename);
            }
            set 
            {
                m_configData.outputDataFilename = value;                
            }
        }
    
        /// <summary>
        /// Returns the merged copy from ConfigData, so entries must be added through
        /// AdditionalAssemblies to take effect.
        /// </summary>
        public ArrayList Assemblies
        {
            get 
            {
                return m_configData.assemblies;
            }
        }

        /// <summary>
        /// Returns the live serialized list; additions here are saved and appear in Assemblies.
        /// </summary>
        public ArrayList AdditionalAssemblies
        {
            get 
            {
                return m_configData.additionalAssemblies;
            }
        }

        /// <summary>
        /// Runtime-only key/value store kept across the Config's lifetime; a Config returned by
        /// load starts with an empty table.
        /// </summary>
        public Hashtable AdditionaParameters
        {
            get 
            {
                return m_additionalParams;
            }
        }
    }
}
