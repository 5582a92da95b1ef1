namespace PDFCreactiveDocPlugin_Datatract.Properties {

    /// <summary>
    /// The plug-in's user settings (user.config). Defaults: empty paths (the log and output folder
    /// then fall back to the application data folder), sizes of -1 (a form keeps its own size).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AdvancedMode {
            get {
                return ((bool)(this["AdvancedMode"]));
            }
            set {
                this["AdvancedMode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CheckAllLinesByDefault {
            get {
                return ((bool)(this["CheckAllLinesByDefault"]));
            }
            set {
                this["CheckAllLinesByDefault"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<ArrayOfString xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
  <string>en-US</string>
  <string>en-CA</string>
  <string>fr-CA</string>
  <string>en-GB</string>
  <string>fr-FR</string>
</ArrayOfString>")]
        public System.Collections.Specialized.StringCollection CultureInfos {
            get {
                return ((System.Collections.Specialized.StringCollection)(this["CultureInfos"]));
            }
            set {
                this["CultureInfos"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CurrentLogFile {
            get {
                return ((string)(this["CurrentLogFile"]));
            }
            set {
                this["CurrentLogFile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CurrentOutputFolder {
            get {
                return ((string)(this["CurrentOutputFolder"]));
            }
            set {
                this["CurrentOutputFolder"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DeleteDataOnExit {
            get {
                return ((bool)(this["DeleteDataOnExit"]));
            }
            set {
                this["DeleteDataOnExit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FloatLogFromBeforeCheckingStatement {
            get {
                return ((bool)(this["FloatLogFromBeforeCheckingStatement"]));
            }
            set {
                this["FloatLogFromBeforeCheckingStatement"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public System.Drawing.Point FormDataGridViewLocation {
            get {
                return ((System.Drawing.Point)(this["FormDataGridViewLocation"]));
            }
            set {
                this["FormDataGridViewLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1, -1")]
        public System.Drawing.Size FormDataGridViewSize {
            get {
                return ((System.Drawing.Size)(this["FormDataGridViewSize"]));
            }
            set {
                this["FormDataGridViewSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public System.Drawing.Point FormExchangeRateLocation {
            get {
                return ((System.Drawing.Point)(this["FormExchangeRateLocation"]));
            }
            set {
                this["FormExchangeRateLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1, -1")]
        public System.Drawing.Size FormExchangeRateSize {
            get {
                return ((System.Drawing.Size)(this["FormExchangeRateSize"]));
            }
            set {
                this["FormExchangeRateSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public System.Drawing.Point FormLogLocation {
            get {
                return ((System.Drawing.Point)(this["FormLogLocation"]));
            }
            set {
                this["FormLogLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1, -1")]
        public System.Drawing.Size FormLogSize {
            get {
                return ((System.Drawing.Size)(this["FormLogSize"]));
            }
            set {
                this["FormLogSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public System.Drawing.Point FormModifyDynamicConditionsLocation {
            get {
                return ((System.Drawing.Point)(this["FormModifyDynamicConditionsLocation"]));
            }
            set {
                this["FormModifyDynamicConditionsLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1, -1")]
        public System.Drawing.Size FormModifyDynamicConditionsSize {
            get {
                return ((System.Drawing.Size)(this["FormModifyDynamicConditionsSize"]));
            }
            set {
                this["FormModifyDynamicConditionsSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public System.Drawing.Point FormQueryWindowLocation {
            get {
                return ((System.Drawing.Point)(this["FormQueryWindowLocation"]));
            }
            set {
                this["FormQueryWindowLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1, -1")]
        public System.Drawing.Size FormQueryWindowSize {
            get {
                return ((System.Drawing.Size)(this["FormQueryWindowSize"]));
            }
            set {
                this["FormQueryWindowSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public System.Drawing.Point FormRichTextBoxLocation {
            get {
                return ((System.Drawing.Point)(this["FormRichTextBoxLocation"]));
            }
            set {
                this["FormRichTextBoxLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1, -1")]
        public System.Drawing.Size FormRichTextBoxSize {
            get {
                return ((System.Drawing.Size)(this["FormRichTextBoxSize"]));
            }
            set {
                this["FormRichTextBoxSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public System.Drawing.Point FormUserPreferencesLocation {
            get {
                return ((System.Drawing.Point)(this["FormUserPreferencesLocation"]));
            }
            set {
                this["FormUserPreferencesLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1, -1")]
        public System.Drawing.Size FormUserPreferencesSize {
            get {
                return ((System.Drawing.Size)(this["FormUserPreferencesSize"]));
            }
            set {
                this["FormUserPreferencesSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public System.Drawing.Point FormWebBrowserLocation {
            get {
                return ((System.Drawing.Point)(this["FormWebBrowserLocation"]));
            }
            set {
                this["FormWebBrowserLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1, -1")]
        public System.Drawing.Size FormWebBrowserSize {
            get {
                return ((System.Drawing.Size)(this["FormWebBrowserSize"]));
            }
            set {
                this["FormWebBrowserSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DatatractLog.txt")]
        public string LogFile {
            get {
                return ((string)(this["LogFile"]));
            }
            set {
                this["LogFile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public System.Drawing.Point MainApplicationWindowLocation {
            get {
                return ((System.Drawing.Point)(this["MainApplicationWindowLocation"]));
            }
            set {
                this["MainApplicationWindowLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1, -1")]
        public System.Drawing.Size MainApplicationWindowSize {
            get {
                return ((System.Drawing.Size)(this["MainApplicationWindowSize"]));
            }
            set {
                this["MainApplicationWindowSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public System.Windows.Forms.FormWindowState MainformWindowState {
            get {
                return ((System.Windows.Forms.FormWindowState)(this["MainformWindowState"]));
            }
            set {
                this["MainformWindowState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(".\\tesseract305\\")]
        public string OCRDataFilesLocation305 {
            get {
                return ((string)(this["OCRDataFilesLocation305"]));
            }
            set {
                this["OCRDataFilesLocation305"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OdbcDSN {
            get {
                return ((string)(this["OdbcDSN"]));
            }
            set {
                this["OdbcDSN"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OdbcUserName {
            get {
                return ((string)(this["OdbcUserName"]));
            }
            set {
                this["OdbcUserName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OdbcPwd {
            get {
                return ((string)(this["OdbcPwd"]));
            }
            set {
                this["OdbcPwd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PDFTextExtractorLib.xml")]
        public string PDFTextExtractorLibConfigFile {
            get {
                return ((string)(this["PDFTextExtractorLibConfigFile"]));
            }
            set {
                this["PDFTextExtractorLibConfigFile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PathOutput {
            get {
                return ((string)(this["PathOutput"]));
            }
            set {
                this["PathOutput"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PathPDF {
            get {
                return ((string)(this["PathPDF"]));
            }
            set {
                this["PathPDF"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PathProfiles {
            get {
                return ((string)(this["PathProfiles"]));
            }
            set {
                this["PathProfiles"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PathSage {
            get {
                return ((string)(this["PathSage"]));
            }
            set {
                this["PathSage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PreselectAccountsFile {
            get {
                return ((string)(this["PreselectAccountsFile"]));
            }
            set {
                this["PreselectAccountsFile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ReconcileRelatedJouranlEntry {
            get {
                return ((bool)(this["ReconcileRelatedJouranlEntry"]));
            }
            set {
                this["ReconcileRelatedJouranlEntry"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RememberOdbcPwd {
            get {
                return ((bool)(this["RememberOdbcPwd"]));
            }
            set {
                this["RememberOdbcPwd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RememberSageDatabasePwd {
            get {
                return ((bool)(this["RememberSageDatabasePwd"]));
            }
            set {
                this["RememberSageDatabasePwd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SageDatabasePwd {
            get {
                return ((string)(this["SageDatabasePwd"]));
            }
            set {
                this["SageDatabasePwd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("yyyy-MM-dd")]
        public string SageDateFormat {
            get {
                return ((string)(this["SageDateFormat"]));
            }
            set {
                this["SageDateFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SageLastDatafileName {
            get {
                return ((string)(this["SageLastDatafileName"]));
            }
            set {
                this["SageLastDatafileName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SageLastUserName {
            get {
                return ((string)(this["SageLastUserName"]));
            }
            set {
                this["SageLastUserName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public int SagePasswordMaxLen {
            get {
                return ((int)(this["SagePasswordMaxLen"]));
            }
            set {
                this["SagePasswordMaxLen"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public int SearchMinusNDays {
            get {
                return ((int)(this["SearchMinusNDays"]));
            }
            set {
                this["SearchMinusNDays"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowDEBUGLogMessages {
            get {
                return ((bool)(this["ShowDEBUGLogMessages"]));
            }
            set {
                this["ShowDEBUGLogMessages"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TestSageUS {
            get {
                return ((bool)(this["TestSageUS"]));
            }
            set {
                this["TestSageUS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public double ToleranceInCents {
            get {
                return ((double)(this["ToleranceInCents"]));
            }
            set {
                this["ToleranceInCents"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseOCR {
            get {
                return ((bool)(this["UseOCR"]));
            }
            set {
                this["UseOCR"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseSystemFonts {
            get {
                return ((bool)(this["UseSystemFonts"]));
            }
            set {
                this["UseSystemFonts"] = value;
            }
        }
    }
}
