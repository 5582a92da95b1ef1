using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Cyritra.PDFValidatorLib;
using fennoRel;
using PDFCreactiveDoc.Net;
using PDFCreactiveDocPlugin_Datatract.Properties;
using Microsoft.VisualBasic.Devices;
using Microsoft.VisualBasic.FileIO;

namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingControlPanel : UserControl
    {
        #region Event action methods


        private void btExtractData_Click(object sender, EventArgs e)
        {
            // If data was already extracted, the user must confirm first. No is the default
            // button, so pressing Enter keeps the current result.
            if (displayPanel.IsDataExtracted() && DialogResult.No == MessageBox.Show(Resources.DIA_CONFIRM_RE_EXTRACT, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                return;

            displayPanel.RtbResult.Clear();
            displayPanel.DisableAllShowingCheckboxes();
            displayPanel.chkbShowProfile.Checked = true;
            displayPanel.chkbShowProfile.Enabled = true;

            displayPanel.ClearDisableItemsList();
            btCheckStatement.ResetImage();
            btExtractData.ResetImage();
            isStatementChecked = false;
            Helper.AddLogSeparator(true);

            // A missing source PDF is logged but extraction still goes ahead.
            if (!File.Exists(sourceFile))
            {
                Helper.WriteLogForm(1, string.Format(Resources.MSG_PDF_FILE_NOT_EXIST, sourceFile), Color.Red, this.pnLog, true, null);
            }

            string fileName = this.OutputDataFileName;

            // The previous output file is deleted so that a file left over from an earlier run
            // cannot be taken as this run's result by the File.Exists checks below. A failed
            // delete is logged and the run continues.
            if (File.Exists(fileName))
            {
                try
                {
                    FileSystem.DeleteFile(fileName, UIOption.OnlyErrorDialogs, RecycleOption.DeletePermanently);
                }
                catch (Exception ex)
                {
                    Helper.WriteLogForm(1, "Errro deleting output data file: " + fileName + "\r\n" + ex.Message, Color.Red, null, true, null);
                }
            }
            // The report file path is saved for the viewer combo box, because validationMgr is set
            // to null later in this handler.
            validationMgr = GetValidatorManager();
            this.validationReportFilePath = validationMgr.config.ValidationReportFilename;
            Helper.WriteLogForm(3, "DEBUG: Start compiling " + this.LoadedProfileFile, null, null, true, null);
            // Apply profile
            
            bool extractionResult = ApplyRules();

            // The horizontal panel is enlarged only when it is shorter than 357, and then it is
            // set to 363.
            if (displayPanel.Height < 357)
            {
                mainForm.SetHorizonalPanelHeight(Constants.DISPLAY_PANEL_DEFAULT_HEIGHT);
            }

            btExtractData.ChangeImage(extractionResult);
            displayPanel.chkbShowTabular.Enabled = extractionResult;
            if (extractionResult)
            {
                displayPanel.ShowRightPanel(true);
                displayPanel.PanelXml.BringToFront();
                displayPanel.RtbResult.Text = "Result data:  " + fileName;
                displayPanel.PanelXml.BringToFront();
                displayPanel.chkbShowResullXml.Enabled = true;
                displayPanel.chkbShowResullXml.Checked = true;
                // The extraction can report success without writing the output file. In that case
                // the validation report is shown in its place and the handler stops here.
                if (File.Exists(fileName))
                {
                    Helper.WriteLogForm(1, Resources.MSG_PROFILE_APPLY_SUCCESS, Color.DarkGreen, this.pnLog, true, null);
                }
                else
                {
                    Helper.WriteLogForm(1, Resources.MSG_PROFILE_OUTPUT_ERROR, Color.Red, this.pnLog, true, null);
                    displayPanel.CollapseProfilePanel(true);
                    fileName = validationMgr.config.ValidationReportFilename;
                    displayPanel.PanelXml.BringToFront();
                    displayPanel.chkbShowResullXml.Enabled = true;
                    displayPanel.chkbShowResullXml.Checked = true;
                    displayPanel.UpdateResultFileName("Error(s) ", Path.GetFileName(fileName));
                    Helper.ShowXmlFile(fileName, displayPanel.WebBrowserResult);
                    btExtractData.ChangeImage(false);
                    return;
                }
            }
            else
            {
                displayPanel.chkbShowResullXml.Enabled = false;
                displayPanel.chkbShowResullXml.Checked = false;
            }

            if (validationMgr != null)
            {
                // These counts are read from the same table that GetValidatorManager seeded with
                // zeros, so the cast does not meet a missing key.
                int LogWarnings = (int)validationMgr.config.AdditionaParameters["Report_LogWarnings"];
                int LogErrors = (int)validationMgr.config.AdditionaParameters["Report_LogErrors"];

                // Any logged error turns the run into a failure display, even when
                // extractionResult was true.
                if (LogErrors > 0)
                {
                    Helper.WriteLogForm(1, Resources.MSG_EXTRACTOR_ERROR, Color.Red, this.pnLog, true, null);
                    displayPanel.CollapseProfilePanel(true);
                    fileName = validationMgr.config.ValidationReportFilename;
                    displayPanel.PanelXml.BringToFront();
                    displayPanel.chkbShowResullXml.Enabled = true;
                    displayPanel.chkbShowResullXml.Checked = true;
                    displayPanel.UpdateResultFileName("Error(s) ", Path.GetFileName(fileName));
                    Helper.ShowXmlFile(fileName, displayPanel.WebBrowserResult);
                    btExtractData.ChangeImage(false);
                }
                else if (File.Exists(fileName))
                {
                    // Successful! Show the content of the output file in the result tab
                    Helper.ReadXmlFileToRichTextBox(fileName, displayPanel.RtbResult);
                    displayPanel.UpdateResultFileName("Result data xml ", Path.GetFileName(fileName));
                    displayPanel.SetDetailButtonAvailability(true);
                }
            }

            validationMgr = null;

            // Reset layout to remove composed field and table column values
            if (this.datatractLayout != null)
            {
                // Composed field and column values are cleared after the run, so the next drawing
                // or extraction starts from an empty layout.
                this.datatractLayout.resetFieldAndColumnValues();
            }

            displayPanel.cyritraBtShowBoth.Enabled = extractionResult;

            if (extractionResult) // Enable statement checking button after correct data was output
            {
                if (this.Width < 440)
                {
                    // The 440-pixel minimum is scaled by the form's DPI. For example,
                    // AutoScaleDimensions.Width 144 gives a target width of 660.
                    int targetWidth = (int)(440.0f * this.AutoScaleDimensions.Width / 96.0f);
                    this.mainForm.SetVerticalPanelWidth(targetWidth);
                }
                // Statement checking is enabled only if the extracted XML loads into an object.
                btCheckStatement.Enabled = LoadObject(false);
                if (btCheckStatement.Enabled) //load object correctly and enable btedit
                {
                    this.mainForm.SetHorizonalPanelHeight(this.Parent.Height);
                    displayPanel.CheckAllRow();

                    // Check if data was properly extracted
                    if (displayPanel.IsDateColumnEmpty())
                    {
                        Helper.WriteLogForm(1, string.Format("No Dates are extracted. Please verify if the current setting of Language and Region ({0}) are correct.", this.requestedCultureInfo), Color.Red, null, true, null);
                        return;
                    }

                    Helper.WriteLogForm(2, Resources.MSG_STATEMENT_CHECK_NOTICE, Color.Blue, this.pnLog, true, null);
                }
            }
        }

        /// <summary>
        /// Configures and returns a validation manager using current values from the form.
        /// </summary>
        Cyritra.PDFValidatorLib.ValidationMgr GetValidatorManager()
        {
            String appPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            ValidationMgr vMgr = null;
            try
            {
                // Combine the loaded objects into a validation configuration object
                string PDFTextExtractorLibConfigPath = System.IO.Path.Combine(appPath, pluginSettings.PDFTextExtractorLibConfigFile);
                vMgr = new ValidationMgr(PDFTextExtractorLibConfigPath);

                vMgr.config.OutputFolder = this.PathOutput;
                vMgr.config.OutputDataFilename = this.OutputDataFileName;

                // Get the parameters that will be passed to the 305 extraction script
                vMgr.config.AdditionaParameters.Clear();
                vMgr.config.AdditionaParameters["cultureInfo"] = GetCultureInfo();
                vMgr.config.AdditionaParameters["currency"] = GetCurrency();
                // A relative OCR data location is resolved against the plugin assembly folder. A
                // rooted path is passed on unchanged.
                if (!Path.IsPathRooted(pluginSettings.OCRDataFilesLocation305))
                {
                    vMgr.config.AdditionaParameters["OCRDataFilesLocation305"] = System.IO.Path.Combine(appPath, pluginSettings.OCRDataFilesLocation305);
                }
                else
                {
                    vMgr.config.AdditionaParameters["OCRDataFilesLocation305"] = pluginSettings.OCRDataFilesLocation305;
                }
                vMgr.config.AdditionaParameters["UseOCR"] = useOCR;
                vMgr.config.AdditionaParameters["UseSystemFonts"] = useSystemFonts;

                // The report counters start at zero. The extract handler casts Report_LogErrors
                // and Report_LogWarnings back to int after the run, so these entries must exist
                // and must stay ints.
                vMgr.config.AdditionaParameters["Report_LogErrors"] = 0;
                vMgr.config.AdditionaParameters["Report_LogWarnings"] = 0;
                vMgr.config.AdditionaParameters["Report_LogMessages"] = 0;
                vMgr.config.AdditionaParameters["Report_LogFixits"] = 0;

                // Reset before each use, reset can't be done at completion in case the reference to datatractLayout is lost after.
                datatractLayout.resetFieldAndColumnValues();
                // The extraction script reads the layout through this entry, so the reset above
                // must happen before the layout is handed over.
                vMgr.config.AdditionaParameters["atDatatractLayout_instance"] = datatractLayout;
            }
            catch (Exception ex)
            {
                Helper.WriteLogForm(1, Resources.IDS_APPLICATION_EXCEPTION + Environment.NewLine + "Exception received: " + ex.Message, Color.Red, this.pnLog, true, null);
                // The exception is rethrown after it is logged, so the extract handler receives
                // the failure and no null manager is returned.
                throw ex;
            }

            return vMgr;
        }

        private void btOpenProfile_Click(object sender, EventArgs e)
        {
            // Validation before load
            if (string.IsNullOrEmpty(sourceFile))
            {
                MessageBox.Show(Resources.DIA_OPEN_PDF_FIRST_NOTICE, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                OpenFileDialog fOpenPdfFile = new OpenFileDialog();
                fOpenPdfFile.InitialDirectory = PathPdf;
                fOpenPdfFile.Filter = "PDF, XPS or OXPS files (*.pdf;*.xps;*.oxps)|*.pdf;*xps;*.oxps|All files (*.*)|*.*";
                if (fOpenPdfFile.ShowDialog() != DialogResult.OK)
                    return;

                plugin.NotifyOpenDocPre();
                pdf.Open(fOpenPdfFile.FileName, "");
                this.SourceFile = fOpenPdfFile.FileName;
            }

            // Unsaved profile changes need confirmation before another profile replaces them.
            // Cancelling leaves the current profile loaded.
            if (dirty && !ConfirmProfileSaving())
                return;

            // Configuring the openFileDialog initial directory and file name
            openFileDialog1.InitialDirectory = PathProfiles;

            // If a profile named after the source document exists in the profile folder, it is
            // preselected in the dialog.
            string newProfilePath = Path.Combine(PathProfiles, Path.GetFileNameWithoutExtension(sourceFile) + ".profile");
            if (File.Exists(newProfilePath))
            {
                openFileDialog1.ShowHelp = true;
                openFileDialog1.FileName = Path.Combine(openFileDialog1.InitialDirectory, Path.GetFileNameWithoutExtension(sourceFile) + ".profile");
            }

            openFileDialog1.Filter = "Datatract profiles (*.profile)|*.profile|All files (*.*)|*.*";

            // Only files with the exact lowercase extension .profile are accepted. Any other file
            // selected through the All files filter is ignored.
            if (openFileDialog1.ShowDialog() != DialogResult.OK || Path.GetExtension(openFileDialog1.FileName) != ".profile")
                return;
           
            this.LoadedProfileFile = openFileDialog1.FileName;

            this.btCheckStatement.Enabled = false;
            this.PathProfiles = Path.GetDirectoryName(LoadedProfileFile);
            Helper.AddLogSeparator(true);

            // Patch for demo. Because "number" type is not supported in 12.15. Change the name="number" to name="group"
            Helper.FindAndReplace("name=\"number\"", "name=\"group\"", LoadedProfileFile);

            LoadProfile(LoadedProfileFile);
        }

        public void DisableCheckStatementFunction()
        {
            this.btCheckStatement.Enabled = false;
        }

        public void DisableExportFuntion()
        {
            this.btExport.Enabled = false;
        }

        public void ChangeCheckStatementImage(bool val)
        {
            this.btCheckStatement.ChangeImage(val);
        }

        /// <summary>
        /// 1. Load the profile and layout
        /// 2. Update UI
        /// </summary>
        /// <param name="newProfileFile"></param>
        public void LoadProfile(string newProfileFile)
        {
            // Clear plugin state
            ResetPlugin();

            // ResetPlugin runs first so that the profile path, save name and event subscriptions
            // set below belong only to the new profile.
            this.LoadedProfileFile = newProfileFile;

            this.profileNameToSave = newProfileFile;
            this.tbTemplateSaveName.Text = Path.GetFileName(newProfileFile);

            // Subscribe pdf events for drawing layout
            SubscribeToPdfEvents(true);

            bool result = LoadProfileAndDrawFrames(newProfileFile);

            if (result)
            {
                Helper.WriteLogForm(1, string.Format(Resources.MSG_PROFILE_OPENED, newProfileFile, this.tbDocType.Text), null, null, true, null);
                // The preselected accounts file is expected to sit next to the profile, and the
                // setting is saved only after a successful load.
                pluginSettings.PreselectAccountsFile = Path.Combine(Path.GetDirectoryName(newProfileFile), "PreselectAccounts.xml");
                pluginSettings.Save();
            }
            else
            {
                Helper.WriteLogForm(1, string.Format(Resources.MSG_PROFILE_OPEN_ERROR, newProfileFile), Color.Red, this.pnLog, true, null);
                return;
            }

            if (databasesManager != null && databasesManager.ActiveDatabase != null)
            {
                databasesManager.ActiveDatabase.cultureInfo = this.GetCultureInfo();
                databasesManager.ActiveDatabase.currency = this.GetCurrency();
            }

            displayPanel.ShowRightPanel(false);
            displayPanel.chkbShowProfile.Enabled = result;
            displayPanel.chkbShowProfile.Checked = result;
            mainForm.ShowHorizontalPanel();
            mainForm.SetHorizonalPanelHeight(Constants.DISPLAY_PANEL_MIN_HEIGHT);
            displayPanel.BringToFront();
            this.setDirty(false);
        }

        /// <summary>
        /// Generates rules from custom codes that are stored in the datatractLayout tree.
        /// These rules are not generated at the rulesMgr.Load call, 
        /// because the XML code fragments (pages, fields, tables, columns) containing the "code" attribute are not supported/loaded in the default PDF Validator code.
        /// </summary>
        private void generateRulesFromCustomCodeInDatatractLayoutTree()
        {
            if (this.datatractLayout != null && this.rulesMgr != null)
            {
                atDatatractLayoutPage layoutPage;
                atDatatractLayoutTable layoutTable;

                // Loop through pages
                foreach (object layoutPageObj in this.datatractLayout.pageLayouts)
                {
                    layoutPage = (atDatatractLayoutPage)layoutPageObj;

                    // Custom code is compared with "", so a null code would be added as a rule.
                    if (layoutPage.code != "")
                    {
                        rulesMgr.AddRule("", "", layoutPage.code);
                    }

                    // Loop through page fields
                    foreach (atDatatractLayoutField layoutField in layoutPage.fields)
                    {
                        if (layoutField.code != "")
                        {
                            rulesMgr.AddRule("", "", layoutField.code);
                        }
                    }
                    
                    foreach (atDatatractLayoutTable layoutTableObj in layoutPage.tables)
                    {
                        layoutTable = (atDatatractLayoutTable)layoutTableObj;

                        if (layoutTable.code != "")
                        {
                            rulesMgr.AddRule("", "", layoutTable.code);
                        }

                        // Loop through table fields
                        foreach (atDatatractLayoutField layoutField in layoutTable.fields)
                        {
                            if (layoutField.code != "")
                            {
                                rulesMgr.AddRule("", "", layoutField.code);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 1. Load the establish fields with the profile
        /// 2. Load the "layout" tag in the profile
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool LoadProfileAndDrawFrames(string fileName)
        {
            if (!File.Exists(fileName))
            {
                Helper.WriteLogForm(1, string.Format(Resources.MSG_PROFILE_NOT_EXIST, fileName), Color.Red, this.pnLog, true, null);
                return false;
            }

            // Creating profile related resources
            if (rulesMgr == null)
            {
                rulesMgr = new Cyritra.PDFValidatorLib.RulesMgr();
            }
            if (this.fieldNamesMap == null)
            {
                this.fieldNamesMap = new Hashtable();
            }

            subscribeToEventsDatatractLayout(true);
            // The handler is attached only for the duration of Load so that it builds
            // datatractLayout from this profile's layout tag. It is removed on both the success
            // path and the failure path.
            rulesMgr.LoadAdditionalElementsEvent += new RulesMgr.loadAdditionalElementsDelegate(rulesMgr_LoadAdditionalElementsEvent);

            //load profile
            if (!rulesMgr.Load(fileName))
            {
                rulesMgr.LoadAdditionalElementsEvent -= new RulesMgr.loadAdditionalElementsDelegate(rulesMgr_LoadAdditionalElementsEvent);
                Helper.WriteLogForm(1, string.Format(Resources.MSG_PROFILE_LOADING_ERROR, fileName), Color.Red, this.pnLog, true, null);
                return false;
            }
            rulesMgr.LoadAdditionalElementsEvent -= new RulesMgr.loadAdditionalElementsDelegate(rulesMgr_LoadAdditionalElementsEvent);

            // This needs datatractLayout, which the handler above assigned during Load.
            this.generateRulesFromCustomCodeInDatatractLayoutTree();

            this.loadFieldsTreeView();
            displayPanel.PanelXml.BringToFront();

            // Applying profile attributes
            this.useOCR = pluginSettings.UseOCR;
            this.useSystemFonts = pluginSettings.UseSystemFonts;

            String assemblyName = String.Empty;
            String assemblyVersion = String.Empty;
            String assemblyFileVersion = String.Empty;
            String documentType = String.Empty;

            foreach (AttributeValuePair sAttVal in rulesMgr.StartElementAttributes)
            {
                if (sAttVal.Name == "assemblyName")
                {
                    assemblyName = sAttVal.Value;
                }
                else if (sAttVal.Name == "assemblyVersion")
                {
                    assemblyVersion = sAttVal.Value;
                }
                else if (sAttVal.Name == "assemblyFileVersion")
                {
                    assemblyFileVersion = sAttVal.Value;
                }
                else if (sAttVal.Name == "documentType")
                {
                    documentType = sAttVal.Value;
                }
                else if (sAttVal.Name == "useOCR")
                {
                    // Convert.ToBoolean throws on any value other than true or false, in any
                    // letter case.
                    this.useOCR = Convert.ToBoolean(sAttVal.Value);
                }
                else if (sAttVal.Name == "useSystemFonts")
                {
                    this.useSystemFonts = Convert.ToBoolean(sAttVal.Value);
                }
                else if (sAttVal.Name == "cultureInfo")
                {
                    SetCultureInfo(sAttVal.Value);
                }
                else if (sAttVal.Name == "currency")
                {
                    SetCurrency(sAttVal.Value);
                }
            }

            // A profile that fails the assembly compatibility check is rejected after its
            // attributes have already been applied.
            if(!verifyCompatibilityWithProfile(assemblyName, assemblyVersion, assemblyFileVersion))
            {
                Helper.WriteLogForm(1, string.Format(Resources.MSG_PROFILE_LOADING_ERROR, fileName), Color.Red, this.pnLog, true, null);
                return false;
            }

            this.tbDocType.Text = documentType;
            try
            {
                // An absent or unknown documentType falls back to Other. With that type Export
                // sends nothing.
                this.docType = (DocumentType)Enum.Parse(typeof(DocumentType), documentType);
            }
            catch  // in case Document Type is not specified in profile. Like annual report v1.00
            {
                this.docType = DocumentType.Other;
            }
            
            // Draw the page layout of current page (since only one page, so it is actually drawing all)
            drawPageLayout(this.datatractLayout.getPageLayoutForPageNumber(pdf.CurrentPage));
            
            displayPanel.UpdateLoadedProfileName(fileName);
            // The display panel is shown before the profile text goes into it, as SaveProfile does:
            // Mono's RichTextBox throws when its text is coloured at a height of 0.
            mainForm.SetHorizonalPanelHeight(Constants.DISPLAY_PANEL_DEFAULT_HEIGHT);
            mainForm.ShowHorizontalPanel();
            Helper.ReadXmlFileToRichTextBox(fileName, displayPanel.RtbProfile);
            btExtractData.Enabled = true;
            setDirty(false);
            return true;
        }

        void rulesMgr_LoadAdditionalElementsEvent(System.Xml.XmlDocument xmlDocument)
        {
            System.Xml.XmlNodeList layoutTagNodes = xmlDocument.SelectNodes("/rules/layout");

            // Getting the layout
            if (layoutTagNodes.Count > 0)
            {
                // Only the first /rules/layout node is used. A profile without one gets an empty
                // layout, so datatractLayout is never null after a load that raises this event.
                MemoryStream stream = new MemoryStream();
                System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(stream, UTF8Encoding.UTF8);
                xmlWriter.Formatting = System.Xml.Formatting.Indented;

                layoutTagNodes[0].WriteTo(xmlWriter);
                xmlWriter.Flush();
                stream.Seek(0, SeekOrigin.Begin);
                this.datatractLayout = atDatatractLayout.load(stream);
                stream.Close();
            }
            else
            {
                this.datatractLayout = new atDatatractLayout();
            }
        }

        private void cbbOpenFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool modifyAllowed = false;
            string targetFilePath = string.Empty;
           
            string executablePath = AppDomain.CurrentDomain.BaseDirectory;
            String appPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // A new manager is created on every selection and replaces validationMgr.
            validationMgr = new ValidationMgr(System.IO.Path.Combine(appPath, pluginSettings.PDFTextExtractorLibConfigFile));

            switch (cbbOpenFile.SelectedIndex)
            {
                // Show Plugin Settings in a Web Browser                    
                case 0:
                    targetFilePath = Path.Combine(executablePath, "PDFCreactiveDocPlugin_Datatract.dll.config");
                    break;

                // Show PDF Text Extractor Config File in a Web Browser
                case 1:
                    targetFilePath = Path.Combine(executablePath, pluginSettings.PDFTextExtractorLibConfigFile);
                    break;

                // Show Report in the Web Browser
                case 2:
                    targetFilePath = this.validationReportFilePath;
                    break;

                // Show Profile Content in a Web Browser
                case 3:
                    targetFilePath = LoadedProfileFile;
                    modifyAllowed = true;
                    break;

                // Show PDF Text Extractor File
                case 4:
                    targetFilePath = Path.Combine(executablePath, "_PDFTextExtractorLib.vb");
                    modifyAllowed = true;
                    break;

                // Show Generated PDF Text Extractor File in output folder
                case 5:
                    targetFilePath = Path.Combine(this.PathOutput, "__PDFTextExtractorLib.vb");
                    break;

                // Show Data File
                case 6:
                    targetFilePath = this.OutputDataFileName;
                    break;

                // Show the "PreselectAccounts" file
                case 7:
                    targetFilePath = Path.Combine(this.PathProfiles, "PreselectAccounts.xml");
                    modifyAllowed = true;
                    break;

                // Show plugin Log file
                case 8:
                    targetFilePath = pluginSettings.CurrentLogFile;
                    break;
                default:
                    break;
            }

            // Entries whose file does not exist do nothing. This includes the report entry before
            // any extraction has run, when the path is unset.
            if (!System.IO.File.Exists(targetFilePath))
            {
                return;
            }
            // show the file content in web browser
            if (cbbOpenFile.SelectedIndex != 8)
            {
                FormWebBrowser webBrowserForm = new FormWebBrowser(cbbOpenFile.Text, targetFilePath, modifyAllowed, this);
                webBrowserForm.Show();
            }                      
        }

        private void PreferredAccountListAction(bool dirty)
        {
            if (dirty)
            {
                string fileName = this.OutputDataFileName;

                // The form is refilled from the output file only when it exists.
                if (!File.Exists(fileName))
                {
                    return;
                }

                ConvertXmlToObjectAndFillForm(fileName, false);   
            }
        }

        private void btCloseTreeResult_Click(object sender, EventArgs e)
        {
            this.pnAllControls.BringToFront();
        }

        private void btExport_Click(object sender, EventArgs e)
        {
            Export();
        }
        /// <summary>
        /// Checks the type of the document and call the right method to put the data.
        /// </summary>
        private void Export()
        {
            // Check for database connector existance.
            if (databasesManager == null || databasesManager.ActiveDatabase == null)
                return;

            // Update de los parámetros del manejador de base de datos activo

            //EL gestor de base de datos es el encargado de exportar los datos extraidos a los programas
            if (databasesManager.ActiveDatabase != null)
            {
                databasesManager.ActiveDatabase.cultureInfo = this.GetCultureInfo();
                databasesManager.ActiveDatabase.currency = this.GetCurrency();
            }

            //set an area in the log for the export 
            Helper.AddLogSeparator(true);

            //Checkbox method to deside if reconcile or not ** when document is a creditcard statement or is only an accouting entry or a bank statement
            bool doReconciliation = displayPanel.RequestToReconcile;

            //Exporting a Purchase invoice to the database
            if ((this.docType == DocumentType.PurchaseInvoice) && (InvoiceObj != null))
            {
                ExportPurchaseInvoice();

            }
            //exporting a Sale invoice to the database
            else if ((this.docType == DocumentType.SaleInvoice) && (InvoiceObj != null))
            {
                ExportSaleInvoice();
            }
            //exporting a CreditCard Statement to the database
            else if ((this.docType == DocumentType.CreditCardStatement) && (CreditCardObj != null))
            {
                ExportCreditCardStatement(doReconciliation);
            }
            //exporting a Accounting Entries to the database
            else if ((this.docType == DocumentType.AccountingEntries) && (AccountingEntryObj != null))
            {
                ExportAccountingEntries();
            }
            //exporting a BankStatement to the database
            else if ((this.docType == DocumentType.BankStatement) && (BankStatementObj != null))
            {
                ExportBankStatement(doReconciliation);
            }         
        }

        //method to export a Accounting Entries to the database and outputs a log message
        public void ExportAccountingEntries()
        {
            Helper.WriteLogForm(1, Resources.MSG_EXPORT_AE_START, null, null, true, null);

            //checks if Accounting Entries object exists and if it works correctly, then writes and error log
            if ((AccountingEntryObj == null) || (AccountingEntryObj.itemsList.items.Count < 1))
            {
                Helper.WriteLogForm(1, Resources.MSG_TABLE_HAS_NO_ENTRY, Color.Red, this.pnLog, true, null);
                return;
            }

            //checks the table of extracted data has selected a entry, when no selection writes a log warning

            if (displayPanel.ListViewFinalDataAEItems.CheckedItems.Count == 0)
            {
                Helper.WriteLogForm(2, Resources.MSG_NO_SELECTED_ENTRY, Color.Blue, this.pnLog, true, null);
                return;
            }

            //Call the method exportm and write a error log in case
            databasesManager.ActiveDatabase.exportAccountingEntries(AccountingEntryObj, pluginSettings.SearchMinusNDays, OdbcConnectionString);
        }

        //method to export a CreditCard Statement to the database and outputs a message log
        public void ExportCreditCardStatement(bool reconcileOption)
        {
            Helper.WriteLogForm(1, Resources.MSG_EXPORT_CC_START, null, null, true, null);

            //checks if a extracted creditcard statemen exist else writes and error log
            if ((CreditCardObj == null) || (CreditCardObj.itemsList.items.Count < 1))
            {
                Helper.WriteLogForm(2, Resources.MSG_TABLE_HAS_NO_ENTRY, Color.Red, this.pnLog, true, null);
                return;
            }

            //Call the exporter method
            databasesManager.ActiveDatabase.exportCreditCardStatement(CreditCardObj, reconcileOption, pluginSettings.SearchMinusNDays, pluginSettings.SageDateFormat, OdbcConnectionString, pluginSettings.ReconcileRelatedJouranlEntry);
        }

        //method to export a Purchase Invoice to the database and outputs a log message
        public void ExportPurchaseInvoice()
        {
            Helper.WriteLogForm(1, Resources.MSG_EXPORT_PI_START, null, null, true, null);

            //Call the exporter method
            databasesManager.ActiveDatabase.exportPurchaseInvoice(InvoiceObj, pluginSettings.SearchMinusNDays);
        }

        //method to export a Sale Invoice to the database and outputs a log message
        public void ExportSaleInvoice()
        {
            Helper.WriteLogForm(1, Resources.MSG_EXPORT_SI_START, null, null, true, null);


            //Call the exporter method
            databasesManager.ActiveDatabase.exportSaleInvoice(InvoiceObj, pluginSettings.SearchMinusNDays);
        }

        //Method to export a Bank Statement to the database and outputs a log message
        public void ExportBankStatement(bool doReconciliation)
        {
            Helper.WriteLogForm(1, Resources.MSG_EXPORT_BANK_START, null, null, true, null);

            //checks if a bank statement exist and it is full, else write and error log
            if ((BankStatementObj == null) || (BankStatementObj.transactionsList.transactions.Count < 1))
            {
                Helper.WriteLogForm(2, Resources.MSG_TABLE_HAS_NO_ENTRY, Color.Red, this.pnLog, true, null);
                return;
            }

            //Call the exporter method
            databasesManager.ActiveDatabase.exportBankStatement(BankStatementObj, doReconciliation, pluginSettings.SearchMinusNDays, pluginSettings.SageDateFormat, OdbcConnectionString, pluginSettings.ReconcileRelatedJouranlEntry);

          
        }

        //method to remove blank items in a invoice object
        public void RemoveEmptyItem(Invoice sageObj)
        {
            //gets the count of items
            int count = sageObj.itemsList.item.Count;

            //if count is 0, nothing to do
            if (count == 0)
                return;

            //remove the items with blank values from the Invoice object itemsList
            for (int x = (count - 1); x > -1; x--)
            {
                Invoice.Item item = sageObj.itemsList.item[x];
                // Only items with zero quantity, amount and price and an empty description are
                // removed.
                if (item.Quantity == 0 && item.Amount == 0 && item.Price == 0 && item.Description == string.Empty)
                {
                    sageObj.itemsList.item.RemoveAt(x);

                }
               
                
            }
        }

        //method to find the tax code used in a invoice object
        public string FindTaxCode(double taxAmount, double amount)
        {
            double totalTaxCodePercentage;
           //checks the params, return empty if subtotal is 0
            if (taxAmount == 0 || amount == 0)
                return "";
            //calculates the percentage
            totalTaxCodePercentage = Math.Round((taxAmount * 100) / amount, 2);

            // Ranges are open at both ends and the rate is rounded to two decimals first, so a
            // rate of exactly 5.00 maps to G but 4.90 or 5.10 match nothing. Example: tax 12.50 on
            // 250.00 gives 5.00, which returns G.
            if (totalTaxCodePercentage > 4.9f && totalTaxCodePercentage < 5.1f)
            {
                return "G";
            }
            else if (totalTaxCodePercentage > 9.8f && totalTaxCodePercentage < 10.0)
            {
                return "Q";
            }
            else if (totalTaxCodePercentage > 14.8f && totalTaxCodePercentage < 15.0)
            {
                return "GQ";
            }
            else if (totalTaxCodePercentage > 6.9 && totalTaxCodePercentage < 7.1)
            {
                return "EP";
            }
            else if (totalTaxCodePercentage > 12.9 && totalTaxCodePercentage < 13.1)
            {
                return "GP";
            }
            else if (totalTaxCodePercentage > 6.9 && totalTaxCodePercentage < 7.1)
            {
                return "E";
            }
            else if (totalTaxCodePercentage > 5.9 && totalTaxCodePercentage < 6.1 && docType == DocumentType.PurchaseInvoice)
            {
                return "G0";            
            }
            else if (totalTaxCodePercentage > 5.9 && totalTaxCodePercentage < 6.1)
            {
                return "G";
            }
            else
            {
                // Callers receive this sentence in place of a code, so a non-empty result does not
                // mean a code was found.
                return "TaxCode not found. Current tax percentage is " + totalTaxCodePercentage;
            }

        }
       
        #endregion

        #region Treeview mouse event action method
        private void treeViewResult_MouseUp(object sender, MouseEventArgs e)
        {
            // A right click or other mouse-up selects the node under the cursor, which a plain
            // click does not do for every button.
            treeViewResult.SelectedNode = treeViewResult.GetNodeAt(e.X, e.Y);
        }

        private void treeViewResult_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            treeViewResult.SelectedNode = e.Node;
            // Only the Transactions and Items nodes open the tabular view. The tabular list views are
            // cleared before they are refilled from the output file (the accounting entries' one by
            // FillTabularFielsListViewWithXml).
            if (e.Node.Text == "Transactions" || e.Node.Text == "Items")
            {
                this.displayPanel.PanelTabularItems.BringToFront();
                this.displayPanel.ListViewBankStatementItems.Items.Clear();
                this.displayPanel.ListViewInvoiceItems.Items.Clear();
                this.displayPanel.ListViewCreditCardItems.Items.Clear();

                this.displayPanel.FillTabularFielsListViewWithXml(this.OutputDataFileName);
                displayPanel.chkbShowTabular.Enabled = true;
                displayPanel.chkbShowTabular.Checked = true;
            }
        }
        #endregion
    }
}
