/*
 * Connects the PDF viewer control's events to the layout tree and turns the layout into a saved
 * extraction profile. SubscribeToPdfEvents attaches the handlers. Selection, activation and
 * new-frame events are matched to tree nodes through fieldNamesMap and passed on as layout
 * commands, while Application_Idle carries out redraws that other code schedules through
 * m_idleAction. SaveProfile checks for required names, fills a RulesMgr with VB Sub text from the
 * BUILDVBCODE methods, and saves it with the layout XML that rulesMgr_SaveAdditionalElementsEvent
 * appends. buildDataExtractorLib compiles _dataExtraction.cs into a temporary assembly, and
 * currentDomain_AssemblyResolve later loads that assembly by name.
 */
namespace PDFCreactiveDocPlugin_Datatract
{
    using TelvaTra.Controls;
    using fennoRel;
    using Microsoft.CSharp;
    using Microsoft.VisualBasic;
    using PDFCreactiveDoc.Net;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    public partial class acAccountingControlPanel : UserControl
    {
        /// <summary>
        /// Always detaches every handler first and reattaches them only when enabled is true, so
        /// calling this twice with true leaves each handler subscribed once rather than twice.
        /// btGotoLayoutEditor follows the same on/off state.
        /// </summary>
        private void SubscribeToPdfEvents(bool enabled)
        {
            // Detaching happens inside an empty catch. If one removal throws, the removals after
            // it and the disabling of btGotoLayoutEditor are skipped, but the method still goes on
            // to the attach step.
            try
            {
                Application.Idle -= new EventHandler(this.Application_Idle);
                pdf.RefreshEvent -= pdf_RefreshEvent;
                pdf.NewObject -= new AxACPDFCREACTIVEX._IPDFCreactiveXEvents_NewObjectEventHandler(this.pdf_NewObjectEvent);
                pdf.ActivateObjectEvent -= new AxACPDFCREACTIVEX._IPDFCreactiveXEvents_ActivateObjectEventHandler(this.pdf_ActivateObjectEvent);
                pdf.SelectedObjectChange -= new EventHandler(pdf_SelectedObjectChange);
                pdf.MouseRightButtonDown -= new AxACPDFCREACTIVEX._IPDFCreactiveXEvents_MouseRightButtonDownEventHandler(pdf_MouseRightButtonDown);
                pdf.ContextSensitiveMenu -= new AxACPDFCREACTIVEX._IPDFCreactiveXEvents_ContextSensitiveMenuEventHandler(pdf_ContextSensitiveMenu);
                pdf.ContextSensitiveMenu2 -= new AxACPDFCREACTIVEX._IPDFCreactiveXEvents_ContextSensitiveMenu2EventHandler(pdf_ContextSensitiveMenu2);
                pdf.BeforeDelete -= new AxACPDFCREACTIVEX._IPDFCreactiveXEvents_BeforeDeleteEventHandler(pdf_BeforeDelete);
                btGotoLayoutEditor.Enabled = false;
            }
            catch { }
            if (enabled)
            {
                Application.Idle += new EventHandler(this.Application_Idle);
                pdf.RefreshEvent += pdf_RefreshEvent;
                pdf.NewObject += new AxACPDFCREACTIVEX._IPDFCreactiveXEvents_NewObjectEventHandler(this.pdf_NewObjectEvent);
                pdf.ActivateObjectEvent += new AxACPDFCREACTIVEX._IPDFCreactiveXEvents_ActivateObjectEventHandler(this.pdf_ActivateObjectEvent);
                pdf.SelectedObjectChange += new EventHandler(pdf_SelectedObjectChange);
                pdf.MouseRightButtonDown += new AxACPDFCREACTIVEX._IPDFCreactiveXEvents_MouseRightButtonDownEventHandler(pdf_MouseRightButtonDown);
                pdf.ContextSensitiveMenu += new AxACPDFCREACTIVEX._IPDFCreactiveXEvents_ContextSensitiveMenuEventHandler(pdf_ContextSensitiveMenu);
                pdf.ContextSensitiveMenu2 += new AxACPDFCREACTIVEX._IPDFCreactiveXEvents_ContextSensitiveMenu2EventHandler(pdf_ContextSensitiveMenu2);
                pdf.BeforeDelete += new AxACPDFCREACTIVEX._IPDFCreactiveXEvents_BeforeDeleteEventHandler(pdf_BeforeDelete);
                btGotoLayoutEditor.Enabled = true;
            }
        }

        /// <summary>
        /// Runs when the message loop goes idle and performs at most one pending action. Any action
        /// is then cleared, so a redraw requested several times before idle runs only once.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e) {
            int oldAutoRefresh;

            switch (m_idleAction) {
                case onIdleActions.redraw:
                    // AutoRefresh is set to 0 for the call and the old value is restored
                    // afterwards. internalRefresh is true only around pdf.Refresh, so code that
                    // reads it can tell this refresh came from here.
                    oldAutoRefresh = pdf.AutoRefresh;
                    pdf.AutoRefresh = 0;
                    internalRefresh = true;
                    pdf.Refresh();
                    internalRefresh = false;
                    pdf.AutoRefresh = oldAutoRefresh;
                    break;
            }
            m_idleAction = onIdleActions.none;
        }

        private void pdf_BeforeDelete(object sender, AxACPDFCREACTIVEX._IPDFCreactiveXEvents_BeforeDeleteEvent e)
        {
            // Sets the event's continue flag to 0 on every call, whatever object is about to be
            // deleted.
            e.@continue = 0;
        }

        private void pdf_ContextSensitiveMenu(object sender, AxACPDFCREACTIVEX._IPDFCreactiveXEvents_ContextSensitiveMenuEvent e)
        {
            // Sets the continue flag to 0 for every context menu request of this kind.
            e.@continue = 0;
        }

        private void pdf_ContextSensitiveMenu2(object sender, AxACPDFCREACTIVEX._IPDFCreactiveXEvents_ContextSensitiveMenu2Event e)
        {
            // Same as pdf_ContextSensitiveMenu, for the second context-menu event.
            e.@continue = 0;
        }

        void pdf_MouseRightButtonDown(object sender, AxACPDFCREACTIVEX._IPDFCreactiveXEvents_MouseRightButtonDownEvent e)
        {
            // The continue flag is cleared only when the click hit an object. The text preview
            // command below runs for every right click, including clicks on empty space.
            if (e.pObject != null)
            {
                e.@continue = 0;
            }
            doLayoutCommand(layoutCommands.showTextUnderSelectedFields);
        }

        private void pdf_NewObjectEvent(object sender, AxACPDFCREACTIVEX._IPDFCreactiveXEvents_NewObjectEvent e)
        {
            // The continue flag is cleared before any filtering, so objects that are filtered out
            // below are treated the same way.
            e.@continue = 0;
            ACPDFCREACTIVEX.acObject obj = e.pObject;
            // Only objects whose ObjectType is 2 and whose FrameType is at most 1 go on.
            // Everything else, including a null object, is ignored here.
            if (obj == null || (Int32)obj["ObjectType"] != 2 || (Int32)obj["FrameType"] > 1) {
                return;
            }

            // A frame drawn while no creation mode is active produces no layout command.
            if (m_creatingFrameType == frameTypes.none) {
                return;
            }

            // The frame's bounds are kept in fields because doLayoutCommand is given only a
            // command value. They must be set before that call.
            this.newObjectLeft = (Int32)obj["left"];
            this.newObjectTop = (Int32)obj["top"];
            this.newObjectRight = (Int32)obj["right"];
            this.newObjectBottom = (Int32)obj["bottom"];
            // A table creation mode adds a table. Every other active mode adds a field.
            if (m_creatingFrameType == frameTypes.table) {
                doLayoutCommand(layoutCommands.addTable);
            }else {
                doLayoutCommand(layoutCommands.addField);
            }
        }

        private void pdf_ActivateObjectEvent(object sender, AxACPDFCREACTIVEX._IPDFCreactiveXEvents_ActivateObjectEvent e)
        {
            // Uses the same continue-flag clearing and the same ObjectType/FrameType filter as
            // pdf_NewObjectEvent.
            e.@continue = 0;
            ACPDFCREACTIVEX.acObject obj = e.pObject as ACPDFCREACTIVEX.acObject;
            if (obj == null || (Int32)obj["ObjectType"] != 2 || (Int32)obj["FrameType"] > 1) {
                return;
            }

            acAccountingControlPanel.layoutsCurrentNodeInfo cni = getLayoutsCurrentNodeInfo();
            string objectName = obj.Name;
            // The object's name is the key into fieldNamesMap. A frame whose name has no tree node
            // is removed from the document instead of being edited.
            TreeNode tn = fieldNamesMap[objectName] as TreeNode;
            if (tn == null)
            {
                // The delete runs with alternate licence 1 and then switches back to 0. Modified
                // is reset to 0 afterwards, so removing this orphan frame does not leave the
                // document marked as changed.
                pdf.UseAlternateLicense(1);
                pdf.DeleteObject(objectName);
                pdf.UseAlternateLicense(0);
                pdf.Modified = 0;
                return;
            }
            // When the tree shows a different node, the matching node is selected and the current
            // node info is read again. If the selection did not end up on that node, the edit is
            // skipped.
            if (cni.tn != tn)
            {
                cni.tv.SelectedNode = tn;
                cni = this.getLayoutsCurrentNodeInfo();
                if (cni.tn != tn)
                {
                    return;
                }
            }
            doLayoutCommand(layoutCommands.edit);
        }


        /// <summary>
        /// Classifies a frame by where its tree node sits. A field node whose parent holds a table
        /// is a column, with the page two levels up. A field node whose parent holds a page is a
        /// field. An unmapped name, or a node that does not hold a field, gives none with all out
        /// values null.
        /// </summary>
        private frameTypes getFrameType(
            ACPDFCREACTIVEX.acObject obj,
            out atDatatractLayoutPage pageLayout,
            out atDatatractLayoutTable table,
            out atDatatractLayoutField fieldOrColumn)
        {
            frameTypes t = frameTypes.none;
            pageLayout = null;
            table = null;
            fieldOrColumn = null;
            TreeNode tn = fieldNamesMap[obj.Name] as TreeNode;
            if (tn != null)
            {
                atDatatractLayoutField fld = tn.Tag as atDatatractLayoutField;
                if (fld != null)
                {
                    fieldOrColumn = fld;
                    // A field node is expected to have a parent here. The table-versus-page test
                    // relies only on the parent's Tag type.
                    if (tn.Parent.Tag is atDatatractLayoutTable)
                    {
                        pageLayout = tn.Parent.Parent.Tag as atDatatractLayoutPage;
                        table = tn.Parent.Tag as atDatatractLayoutTable;
                        t = frameTypes.column;
                    }
                    else
                    {
                        pageLayout = tn.Parent.Tag as atDatatractLayoutPage;
                        table = null;
                        t = frameTypes.field;
                    }
                }
            }
            return t;
        }

        /// <summary>
        /// Returns the selected frames on page 0, reduced to one group of the same frame type, the
        /// same page layout and, for columns, the same table. When a selected frame does not match
        /// the group collected so far, that group is deselected and dropped and a new group starts.
        /// Later frames in the array therefore win. Example: selected fields A and B on page P,
        /// then column C: C's type differs, so A and B are deselected and the result is [C].
        /// </summary>
        private IList<ACPDFCREACTIVEX.acObject> getSelectedObjects()
        {
            bool sawOutOfSelectionFrames = false;
            int oldAutoRefresh = pdf.AutoRefresh;
            // AutoRefresh is turned off while Selected flags are changed, and it is restored
            // before the method returns.
            pdf.AutoRefresh = 0;
            atDatatractLayoutPage pageLayout;
            atDatatractLayoutPage referencePageLayout = null;
            atDatatractLayoutTable table;
            atDatatractLayoutTable referenceTable = null;
            atDatatractLayoutField fieldOrColumn;
            frameTypes ft, referenceFrameType = frameTypes.none;
            IList<ACPDFCREACTIVEX.acObject> selectedObjects = new List<ACPDFCREACTIVEX.acObject>();

            Array objs = pdf["Pages[0]", "Objects"] as Array;
            if (objs != null) {
                foreach (object o in objs) {
                    ACPDFCREACTIVEX.acObject obj = o as ACPDFCREACTIVEX.acObject;
                    if (obj.Selected != 0) {
                        bool unselect = false;
                        ft = getFrameType(obj, out pageLayout, out table, out fieldOrColumn);
                        // Once the frame type matches, page and table are compared. The table is
                        // compared only for columns, so two fields on the same page stay together
                        // whatever table value they have.
                        if (referenceFrameType != frameTypes.none && ft != referenceFrameType) {
                            unselect = true;
                        }else if (referencePageLayout != null && pageLayout != referencePageLayout ||
                                  ft == frameTypes.column && referenceTable != null && table != referenceTable) 
                        {
                            unselect = true;
                        }

                        if (unselect)
                        {
                            // internalSelectedObjectChange is true while frames are deselected, so
                            // any SelectedObjectChange raised meanwhile returns at once in
                            // pdf_SelectedObjectChange instead of re-entering this method.
                            internalSelectedObjectChange = true;
                            foreach (ACPDFCREACTIVEX.acObject a in selectedObjects)
                            {
                                a.Selected = 0;
                                // The flag is set only when at least one frame was actually
                                // deselected. A mismatch with an empty list schedules no redraw.
                                sawOutOfSelectionFrames = true;
                            }
                            selectedObjects.Clear();
                            internalSelectedObjectChange = false;
                        }
                        selectedObjects.Add(obj);
                        referenceFrameType = ft;
                        referencePageLayout = pageLayout;
                        referenceTable = table;
                    }
                }
            }

            pdf.AutoRefresh = oldAutoRefresh;
            if (sawOutOfSelectionFrames) {
                // The redraw is not done here. It is deferred to Application_Idle, which runs it
                // once with AutoRefresh off.
                this.m_idleAction = onIdleActions.redraw;
            }
            return selectedObjects;
        }

        /// <summary>
        /// Rebuilds the list of tree nodes that match the selected frames and enables the remove
        /// button only if that list is not empty. Changes made by getSelectedObjects itself are
        /// ignored through internalSelectedObjectChange.
        /// </summary>
        private void pdf_SelectedObjectChange(object sender, EventArgs e)
        {
            if (internalSelectedObjectChange) {
                return;
            }

            btRemove.Enabled = false;

            List<TreeNode> selectedNodes = null;
            // The node list lives in treeViewLayout.Tag and is created on first use. After that
            // the same list object is cleared and refilled, so code holding a reference to it sees
            // the new contents.
            if (treeViewLayout.Tag == null) {
                treeViewLayout.Tag = selectedNodes = new List<TreeNode>();
            }else {
                selectedNodes = treeViewLayout.Tag as List<TreeNode>;
                selectedNodes.Clear();
            }

            IList<ACPDFCREACTIVEX.acObject> selectedObjects = getSelectedObjects();
            foreach (ACPDFCREACTIVEX.acObject o in selectedObjects) {
                // Selected frames with no entry in fieldNamesMap are skipped. They do not enable
                // btRemove.
                TreeNode tn = fieldNamesMap[o["Name"]] as TreeNode;
                if (tn != null)
                {
                    selectedNodes.Add(tn);
                }
            }

            if (selectedNodes.Count > 0) {
                btRemove.Enabled = true;
            }
            treeViewLayout.Refresh();
            treeViewLayout.Focus();

            // Any selection change sets the preview area back to its prompt text and default font.
            gbExtractedText.Text = "Preview of extracted text";
            lbExtractedText.BringToFront();
            lbExtractedText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbExtractedText.Text = "Right-click a frame for a preview of extracted text";
        }

        /// <summary>
        /// Returns the configured OCR data folder in lower case. An empty setting, or one starting
        /// with ".\", is replaced by a tesseract305 folder under the running assembly's directory.
        /// Example: ".\data" yields "&lt;assembly dir&gt;\tesseract305\"; the rest of the setting
        /// is dropped, and this replacement path keeps its case.
        /// </summary>
        private string getOCRDataFileLocation()
        {
            string dir = pluginSettings.OCRDataFilesLocation305;
            dir = dir.ToLower();
            if (dir.Length == 0 || dir.StartsWith(".\\")) {
                dir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                dir += "\\tesseract305\\";
            }
            return dir;
        }

        /// <summary>
        /// Returns whatever areFieldsAndColumnsPresent reports for the current document type.
        /// SaveProfile treats any non-empty result as a comma-separated list of missing names. With
        /// no layout, or with a document type that has no case here, the result is empty and
        /// nothing is reported missing.
        /// </summary>
        string verifyRequiredFieldsAndColumns() {
            if (datatractLayout == null) {
                return "";
            }
            switch (docType) {
                case DocumentType.AccountingEntries:
                    return datatractLayout.areFieldsAndColumnsPresent(new string[] { "sourceOfTransaction" },
                                                                        new string[] {
                                                                            "group", "entryDate", "name", "accNo"
                                                                        });

                case DocumentType.BankStatement:
                    return datatractLayout.areFieldsAndColumnsPresent(new string[] { "BankName", "StartingDate", "EndingDate" },
                                                                        new string[] {
                                                                            "TransDate", "Description", "Withdrawal", "Deposit"
                                                                        });

                case DocumentType.CreditCardStatement:
                    return datatractLayout.areFieldsAndColumnsPresent(new string[] { "CardName", "StartingDate", "EndingDate" },
                                                                        new string[] {
                                                                            "TransactionDate", "CreditCardDescription", "CreditCardAmount"
                                                                        });

                // Sale and purchase invoices check the same two name lists.
                case DocumentType.SaleInvoice:
                case DocumentType.PurchaseInvoice:
                    return datatractLayout.areFieldsAndColumnsPresent(new string[] { "VendorName", "InvoiceNo", "Date" },
                                                                        new string[] {
                                                                            "Quantity", "ItemDescription", "Price"
                                                                        });
                default:
                    return "";
            }
        }

        /// <summary>
        /// Builds and saves a profile in a fixed order: check required names, rebuild the rules,
        /// ask for a file name, save with the layout attached, then refresh the display. It returns
        /// false when the layout is missing or empty, when the user declines after the
        /// missing-names warning, when the file dialog is cancelled, or when the save fails. The
        /// dirty flag is cleared only after a successful save.
        /// </summary>
        private bool SaveProfile()
        {
            bool additionalTableColumns = false;
            bool saved = false;

            if (datatractLayout == null || !datatractLayout.hasFieldsOrTableColumns())
            {
                return false;
            }

            string missingColumns = verifyRequiredFieldsAndColumns();
            if (missingColumns != string.Empty) {
                // Turns the missing-name list into bullet lines for the message. Example:
                // "BankName, Deposit" becomes "\r\n - BankName\r\n - Deposit\r\n".
                String missedColumns = "\r\n - " +
                                            missingColumns.Replace(",", "\r\n -") +
                                            "\r\n";
                // No is the default button, so pressing Enter cancels the save.
                if (DialogResult.No == MessageBox.Show(
                                            string.Format(Properties.Resources.DIA_CONFIRM_MISSING_COLUMNS, docType, missedColumns),
                                            "Confirmation",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button2)) {
                    return false;
                }
            }

            this.ResetImageOnExtractButton();

            if (rulesMgr != null)
            {
                // The previous rules manager is reset before it is replaced, so rules from an
                // earlier save do not carry over.
                rulesMgr.Reset();
            }
            rulesMgr = new Cyritra.PDFValidatorLib.RulesMgr();
            rulesMgr.AddRule("Do_InitializeDocument", "Do_InitializeDocument", this.BUILDVBCODE_InitializeDocument(this.docType.ToString()));

            string ocrDataFileLocation = getOCRDataFileLocation();
            // The OCR rule is added only when the folder exists. Otherwise the profile has no
            // Do_InitOCRInfo Sub.
            if (System.IO.Directory.Exists(ocrDataFileLocation))
            {
                rulesMgr.AddRule("Do_InitOCRInfo", "Do_InitOCRInfo", this.BUILDVBCODE_InitOCRInfo(ocrDataFileLocation));
            }

            rulesMgr.AddRule("Do_DataExtraction", "Do_DataExtraction", this.BUILDVBCODE_ExtractDataFromLayout());

            additionalTableColumns = datatractLayout.hasTableColumns();

            // HandleTabularFields is added only when the layout has table columns. It runs between
            // data extraction and finalization.
            if (additionalTableColumns)
            {
                rulesMgr.AddRule("HandleTabularFields", "HandleTabularFields",
                    this.BUILDVBCODE_HandleTabularFields());
            }

            rulesMgr.AddRule("Do_FinalizeDocument", "Do_FinalizeDocument",
                this.BUILDVBCODE_FinalizeDocument());

            saveFileDialog1.InitialDirectory = PathProfiles;
            saveFileDialog1.Filter = "profile files (*.profile)|*.profile|All files (*.*)|*.*";
            saveFileDialog1.FileName = Path.GetFileNameWithoutExtension(LoadedProfileFile);

            DialogResult result = saveFileDialog1.ShowDialog();
            // A cancelled dialog returns false with the new rules already built.
            // LoadedProfileFile, the name box and PathProfiles are updated only when the user
            // confirms.
            if (result == DialogResult.OK)
            {
                profileNameToSave = saveFileDialog1.FileName;
                this.LoadedProfileFile = profileNameToSave;
                tbTemplateSaveName.Text = Path.GetFileName(profileNameToSave);
                this.PathProfiles = Path.GetDirectoryName(profileNameToSave);
            }
            else
            {
                return false;
            }

            displayPanel.RtbProfile.Text = string.Empty;

            // These pairs are added to the list before Save, so they are part of what is written
            // to the file.
            rulesMgr.StartElementAttributes.Add(new Cyritra.PDFValidatorLib.AttributeValuePair("assemblyName", plugin.getAssemblyName()));
            rulesMgr.StartElementAttributes.Add(new Cyritra.PDFValidatorLib.AttributeValuePair("assemblyVersion", plugin.getAssemblyVersion()));
            rulesMgr.StartElementAttributes.Add(new Cyritra.PDFValidatorLib.AttributeValuePair("assemblyFileVersion", plugin.getAssemblyFileVersion()));
            rulesMgr.StartElementAttributes.Add(new Cyritra.PDFValidatorLib.AttributeValuePair("documentType", this.docType.ToString()));
            rulesMgr.StartElementAttributes.Add(new Cyritra.PDFValidatorLib.AttributeValuePair("useOCR", this.useOCR.ToString()));
            rulesMgr.StartElementAttributes.Add(new Cyritra.PDFValidatorLib.AttributeValuePair("useSystemFonts", pluginSettings.UseSystemFonts.ToString()));
            rulesMgr.StartElementAttributes.Add(new Cyritra.PDFValidatorLib.AttributeValuePair("cultureInfo", GetCultureInfo()));
            rulesMgr.StartElementAttributes.Add(new Cyritra.PDFValidatorLib.AttributeValuePair("currency", GetCurrency()));

            // The handler is attached only for this one Save call, so the layout XML is added to
            // this profile only and not to any later use of rulesMgr.
            rulesMgr.SaveAdditionalElementsEvent += this.rulesMgr_SaveAdditionalElementsEvent;
            saved = rulesMgr.Save(profileNameToSave);
            rulesMgr.SaveAdditionalElementsEvent -= this.rulesMgr_SaveAdditionalElementsEvent;

            if (saved)
            {
                // Runs only after a successful write. The profile file is then read back into the
                // display panel, so what is shown is the saved file.
                this.generateRulesFromCustomCodeInDatatractLayoutTree();
                displayPanel.UpdateLoadedProfileName(profileNameToSave);
                // The display panel is shown before the profile text goes into it: Mono's
                // RichTextBox throws when its text is coloured at a height of 0.
                mainForm.SetHorizonalPanelHeight(Constants.DISPLAY_PANEL_DEFAULT_HEIGHT);
                mainForm.ShowHorizontalPanel();
                Helper.ReadXmlFileToRichTextBox(profileNameToSave, displayPanel.RtbProfile);
                btExtractData.Enabled = true;
                // The report state is reset to 0 after each successful save.
                pdf.ReportState = (ACPDFCREACTIVEX.ReportStateConstants)0;
                displayPanel.chkbShowProfile.Enabled = saved;
                displayPanel.PanelXml.BringToFront();
                displayPanel.ShowRightPanel(false);
                displayPanel.chkbShowProfile.Checked = true;
                Helper.WriteLogForm(3, string.Format(Properties.Resources.MSG_PROFILE_SAVED_AT, profileNameToSave, this.tbDocType.Text));
            }
            else
            {
                // On failure extraction is disabled and the error is logged at level 1, against
                // level 3 for success.
                btExtractData.Enabled = false;
                saved = false;
                Helper.WriteLogForm(1, string.Format(Properties.Resources.MSG_PROFILE_SAVE_ERROR, profileNameToSave));
            }

            if (saved)
            {
                setDirty(false);
            }
            return saved;
        }

        /// <summary>
        /// Appends the current layout, saved as XML, to the profile being written. Field and column
        /// values are reset first. The bytes are copied one by one, each byte becoming one char,
        /// and passed to WriteRaw, which writes them without escaping. If the layout fails to save,
        /// nothing is appended, but the stream is still closed.
        /// </summary>
        void rulesMgr_SaveAdditionalElementsEvent(XmlTextWriter xmlWriter)
        {
            if (this.datatractLayout != null)
            {
                this.datatractLayout.resetFieldAndColumnValues();
                MemoryStream layoutBuff = new MemoryStream();
                if (datatractLayout.save(layoutBuff, true))
                {
                    layoutBuff.Seek(0, SeekOrigin.Begin);	//Set the MemoryStream position to the beginning
                    Int32 byteRead;
                    int bufferIndex = 0;
                    int bufferSize = (int)layoutBuff.Length;
                    char[] tempBuffer = new char[bufferSize];

                    // The loop stops at the end of the stream or when the buffer is full, which it
                    // is when all bytes have been read.
                    while ((byteRead = layoutBuff.ReadByte()) != -1 && bufferIndex < bufferSize)
                    {
                        tempBuffer[bufferIndex++] = (char)byteRead;
                    }
                    bufferIndex = 0;
                    // Every char before the first '<' is overwritten with a newline. A byte-order
                    // mark or other leading bytes therefore end up as blank lines, and the raw
                    // output starts at the XML markup.
                    while (bufferIndex < bufferSize && tempBuffer[bufferIndex] != '<')
                    {
                        tempBuffer[bufferIndex++] = '\n';
                    }
                    xmlWriter.WriteRaw(tempBuffer, 0, bufferSize);
                    xmlWriter.WriteString("\n\n");
                    xmlWriter.Flush();
                }
                layoutBuff.Close();
            }
        }

        /// <summary>
        /// Returns VB source for the Do_InitializeDocument Sub, which passes the document type to
        /// the extractor. The type text is inserted between quotes exactly as given.
        /// </summary>
        public string BUILDVBCODE_InitializeDocument(string documentType)
        {
            string stmt =   "\t Sub Do_InitializeDocument\n" +
                            string.Format("\t\t extractor.InitializeDocument(\"{0}\")\n", documentType) +
                            "\t End Sub\n";
            return stmt;
        }

        /// <summary>
        /// Returns VB source for the Do_DataExtraction Sub, a single extractor call. SaveProfile
        /// adds it after initialization and before tabular handling.
        /// </summary>
        public string BUILDVBCODE_ExtractDataFromLayout()
        {
            string stmt = "\t Sub Do_DataExtraction\n" +
                          "\t\t extractor.ExtractDataFromLayout()\n" +
                          "\t End Sub\n";
            return stmt;
        }

        /// <summary>
        /// Returns VB source for the Do_FinalizeDocument Sub. SaveProfile always adds it as the
        /// last rule.
        /// </summary>
        public string BUILDVBCODE_FinalizeDocument()
        {
            string stmt =   "\t Sub Do_FinalizeDocument\n" +
                            "\t\t extractor.FinalizeDocument()\n" +
                            "\t End Sub\n";
            return stmt;
        }

        /// <summary>
        /// Returns VB source that turns on OCR with Tesseract 3.05 for the document and sets its
        /// data folder. The path goes into a VB string literal without any escaping.
        /// </summary>
        public string BUILDVBCODE_InitOCRInfo(string ocrDataFilesLocation) {
            string stmt = "\t Sub Do_InitOCRInfo\n" +
                          string.Format("\t\t document.ObjectAttributeLong(\"Document\", \"OCRWithTesseract305\", 1)\n") +
                          string.Format("\t\t document.ObjectAttributeStr(\"Document\", \"OCRDataFilesLocation305\", \"{0}\")\n", ocrDataFilesLocation) +
                          "\t End Sub\n";
            return stmt;
        }

        /// <summary>
        /// Returns VB source for HandleTabularFields with a pair of extractor calls, to read the
        /// items and then write them to XML, chosen by document type. A type with no case here
        /// gives a Sub with an empty body.
        /// </summary>
        public string BUILDVBCODE_HandleTabularFields()
        {
            string func = "\t Sub HandleTabularFields\n";

            switch (docType)
            {
                case DocumentType.BankStatement:
                    func += "\t\t extractor.GetBankTransactionItems()\n";
                    func += "\t\t extractor.WriteBankTransactionsToXml()\n";
                    break;
                case DocumentType.SaleInvoice:
                case DocumentType.PurchaseInvoice:
                    func += "\t\t extractor.GetInvoiceItems()\n";
                    func += "\t\t extractor.WriteInvoiceTableToXml()\n";
                    break;

                case DocumentType.CreditCardStatement:
                    func += "\t\t extractor.GetCreditCardItems()\n";
                    func += "\t\t extractor.WriteCreditCardTabularFieldsToXml()\n";
                    break;

                case DocumentType.AccountingEntries:
                    func += "\t\t extractor.GetAccoutingEntryItems()\n";
                    func += "\t\t extractor.WriteAETabularFieldsToXml()\n";
                    break;

                case DocumentType.Other:
                    func += "\t\t extractor.GetGenericTable()\n";
                    func += "\t\t extractor.WriteGenericTabularFieldsToXml()\n";
                    break;
            }
            func += "\t End Sub\n";
            return func;
        }

        /// <summary>
        /// Shows a text file in the result box line by line. If no line was appended, because the
        /// file is empty or could not be read, the box shows "No errors" instead. Read errors go
        /// only to the console.
        /// </summary>
        private void OpenOutput(String filename)
        {
            displayPanel.RtbResult.Text = string.Empty;
            displayPanel.RtbResult.BringToFront();
            bool flag = false;
            try
            {
                using (StreamReader sr = new StreamReader(filename))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        displayPanel.RtbResult.AppendText(line + Environment.NewLine);
                        flag = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error in XmlUtils.ReadUInt32Property(): " + ex.Message);
            }
            finally
            {
                if (!flag)
                {
                    displayPanel.RtbResult.Text = "No errors";
                }
            }
        }

        /// <summary>
        /// Compiles _dataExtraction.cs from the application base directory into a randomly named
        /// assembly in a temporary folder. It then registers the assembly with the rules config and
        /// with currentDomain_AssemblyResolve. Any compiler exception or compile error is gathered
        /// into a single PDFValidatioMgrCompileException, and in that case nothing is registered.
        /// </summary>
        private void buildDataExtractorLib(Cyritra.PDFValidatorLib.Config config)
        {
            CompilerResults compileResults = null;
            ArrayList compileErrors = new ArrayList();

            CodeDomProvider cp = new CSharpCodeProvider();
            CompilerParameters cpSettings = new CompilerParameters();
            cpSettings.ReferencedAssemblies.Add("System.dll");
            cpSettings.ReferencedAssemblies.Add("System.Core.dll");
            cpSettings.ReferencedAssemblies.Add("System.Data.dll");
            cpSettings.ReferencedAssemblies.Add("System.Drawing.dll");
            cpSettings.ReferencedAssemblies.Add("System.Windows.Forms.dll");
            cpSettings.ReferencedAssemblies.Add("System.Xml.dll");
            cpSettings.ReferencedAssemblies.Add("System.Xml.Linq.dll");
            cpSettings.ReferencedAssemblies.Add("Microsoft.CSharp.dll");
            cpSettings.ReferencedAssemblies.Add("PDFValidatorLib.dll");
            cpSettings.ReferencedAssemblies.Add("ACPDFCREACTIVEX.dll");
            cpSettings.ReferencedAssemblies.Add("fennoRel.dll");
            cpSettings.GenerateExecutable = false;
            cpSettings.GenerateInMemory = true;
            cpSettings.IncludeDebugInformation = true;

            // The folder is reused between builds and emptied first. Files or folders that cannot
            // be deleted are left in place without an error, and the random file name keeps the
            // new output from clashing with them.
            string tempDir = System.IO.Path.GetTempPath() + "\\_atDatatract";
            if (!Directory.Exists(tempDir))
            {
                Directory.CreateDirectory(tempDir);
            }else
            {
                // delete dirs, files from tempDir
                try
                {
                    DirectoryInfo dir = new DirectoryInfo(tempDir);

                    foreach (FileInfo file in dir.GetFiles()) file.Delete();
                    foreach (DirectoryInfo subDir in dir.GetDirectories()) subDir.Delete(true);
                }catch(Exception){}
            }

            String dllName = System.IO.Path.Combine(tempDir, System.IO.Path.GetRandomFileName());

            cpSettings.OutputAssembly = dllName;
            try
            {
                // The source file name is relative, so the process's current directory is changed
                // to the base directory before compiling. This change remains for the whole
                // process after the method returns.
                System.Environment.CurrentDirectory = System.AppDomain.CurrentDomain.BaseDirectory;
                compileResults = cp.CompileAssemblyFromFile(cpSettings, new string[] { "_dataExtraction.cs" });
            }
            catch (Exception e)
            {
                compileErrors.Add(e.Message);
            }

            if (compileResults != null && compileResults.Errors.HasErrors)
            {
                using (StreamReader sr = new StreamReader("_dataExtraction.cs"))
                {
                    ArrayList lines = new ArrayList();
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        lines.Add(line);
                    }
                    line = string.Empty;
                    foreach (CompilerError err in compileResults.Errors)
                    {
                        string code = (err.Line > 0 && err.Line <= lines.Count) ? ((String)lines[err.Line - 1]).Trim() : string.Empty;
                        line = "Line: " + err.Line.ToString() + " Error Number: " + err.ErrorNumber.ToString() + " Message: " + err.ErrorText + " Code: " + code;
                        compileErrors.Add(line);
                    }
                }
            }
            if (compileErrors.Count > 0)
            {
                throw new Cyritra.PDFValidatorLib.PDFValidatioMgrCompileException(compileErrors);
            }
            // The path is added to both lists only when there were no errors.
            config.AdditionalAssemblies.Add(dllName);
            assembliesToResolve.Add(dllName);
        }

        Assembly currentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            foreach (string dllName in assembliesToResolve) {
                string name = args.Name;
                name = name.Substring(0, name.IndexOf(','));
                if (String.Equals(System.IO.Path.GetFileNameWithoutExtension(dllName), name)) {
                    Assembly assembly = Assembly.LoadFrom(dllName);
                    return assembly;
                }
            }
            return null;
        }
    }
}
