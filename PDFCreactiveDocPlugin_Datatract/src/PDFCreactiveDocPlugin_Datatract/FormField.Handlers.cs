/*
 * Event handlers for a dialog that edits one layout item's extraction rule code and settings.
 * Script templates are inserted into rtbCode at the caret, and the radio button that picks the
 * target field is found from the document type. Three checkboxes are kept in step with the
 * extractOptions bit flags, and OK is enabled only while the page number text parses to a positive
 * integer. Most radio handlers act only when their control has focus, so changes made in code
 * don't re-run CustomizeRuleCode. Closing asks for confirmation when the trimmed code differs from
 * the code stored on any non-null layout field, column, table or page.
 */
using System;
using System.Windows.Forms;
using TelvaTra.Controls;
using fennoRel;
using System.Drawing.Text;
using System.Linq;

namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class FormField : Form
    {
         /// <summary>
         /// Picks a template by substring match on the combo text, so the order of the branches
         /// matters. The three specific templates insert their code, select their placeholder and
         /// return early; the Function, Sub and fallback branches build codeText and share the
         /// insertion tail at the end.
         /// </summary>
         private void cbbInsertSub_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a selection made by the user inserts code; a SelectedIndex set in code while
            // the combo lacks focus leaves rtbCode unchanged.
            if (!cbbInsertSub.Focused) return;

            string tab = "\t";
            string codeText = string.Empty;

            // The skip-row and end-of-table choices share one template; the end-of-table variant
            // differs only by the flag swapped in below.
            if (cbbInsertSub.Text.Contains("Insert Sub to check whether to skip table row depending on column content") || 
                cbbInsertSub.Text.Contains("Insert Sub to check whether end of table is reached depending on column content"))
            {
                // Partial is checked before the column test, so it stays checked even when the
                // method returns without inserting anything.
                cbExtractOptionPartial.Checked = true;

                if (layoutColumn == null || layoutColumn.name == string.Empty)
                    return;

                string strTmpl = "Sub DoSkipLineOrEndOfTableCheck\r\n    Dim c As atDatatractLayoutField = extractor.column\r\n    If c.name = \"<column_name>\" Then\r\n        If c.value <> String.Empty And c.value.Contains(\"<enter_text_here>\") Then\r\n            extractor.skipLine = True\r\n        End If\r\n    End If\r\nEnd Sub";

                // The column name placeholder takes selectedFieldTag when it is non-empty, else
                // the column's own name; a tag of "Amount" yields If c.name = "Amount".
                codeText = strTmpl.Replace("<column_name>",
                    (selectedFieldTag!= string.Empty)? selectedFieldTag : layoutColumn.name);

                // Swaps the assignment only, so the inserted Sub sets extractor.endOfTable instead
                // of extractor.skipLine.
                if (cbbInsertSub.Text.Contains("Insert Sub to check whether end of table is reached depending on column content"))
                    codeText = codeText.Replace("extractor.skipLine","extractor.endOfTable");

                // Assigning Text rewrites the whole box, so the tab stops (4 to 24 pixels, in
                // steps of 4) are reapplied to all text through SelectAll, and the selection is
                // then collapsed.
                rtbCode.Text = rtbCode.Text.Insert(rtbCode.SelectionStart, codeText);
                rtbCode.SelectAll();
                rtbCode.SelectionTabs = new int[] {4, 8, 12, 16, 20, 24};
                rtbCode.SelectionLength = 0;

                string forSearch = "<enter_text_here>";
                // Find searches the whole text, so if the same placeholder already appears earlier
                // in the box, that earlier one is selected.
                int pos = rtbCode.Find(forSearch);
                if (pos >= 0)
                {
                    // Selecting the placeholder lets the user's next typing replace it directly.
                    rtbCode.SelectionStart = pos;
                    rtbCode.SelectionLength = forSearch.Length;
                }
                rtbCode.Focus();
                return;
            }
            else if( cbbInsertSub.Text.Contains("Insert Sub to replace a column content") )
            {
                // The inserted Sub compares the column value with a placeholder and assigns a
                // second placeholder; only the first is selected afterwards.
                codeText = "Sub ReplaceTextInThisColumn\r\n\tIf extractor.column.value = \"<text to be replaced>\" Then\r\n\t\textractor.column.value = \"<new text>\"\r\n    End If\r\nEnd Sub";

                rtbCode.Text = rtbCode.Text.Insert(rtbCode.SelectionStart, codeText);
                rtbCode.SelectAll();
                rtbCode.SelectionTabs = new int[] {4, 8, 12, 16, 20, 24};
                rtbCode.SelectionLength = 0;

                string forSearch = "<text to be replaced>";
                int pos = rtbCode.Find(forSearch);
                if (pos >= 0)
                {
                    rtbCode.SelectionStart = pos;
                    rtbCode.SelectionLength = forSearch.Length;
                }
                rtbCode.Focus();
                return;
            }
            else if(cbbInsertSub.Text.Contains("Insert Sub to extract a date field using a specific date format"))
            {
                // The inserted script reads the field frame, passes the text to ExtractDate with a
                // placeholder format, writes the result itself and sets runDefaultHandler to
                // false.
                codeText = "Sub ExtractDateWithSpecificFormat\r\n" +
                    "\t\tExtractTextFromFrame( extractor.field.l, extractor.field.t, extractor.field.r, extractor.field.b, -1, extractor.fieldText, extractor.field.extractOptions )\r\n" +
                    "\t\tDim outString As String = String.Empty\r\n" +
                    "\t\toutString  = ExtractDate( extractor.fieldText,\"<specific date format>\")\r\n" +
                    "\t\tWriteFieldToXml( extractor.field.name, outString ,\"type\", extractor.field.type )\r\n" +
                    "\t\textractor.runDefaultHandler = false\r\n" +
                    "End Sub";

                rtbCode.Text = rtbCode.Text.Insert(rtbCode.SelectionStart, codeText);
                rtbCode.SelectAll();
                rtbCode.SelectionTabs = new int[] {4, 8, 12, 16, 20, 24};
                rtbCode.SelectionLength = 0;

                string forSearch = "<specific date format>";
                int pos = rtbCode.Find(forSearch);
                if (pos >= 0)
                {
                    rtbCode.SelectionStart = pos;
                    rtbCode.SelectionLength = forSearch.Length;
                }
                rtbCode.Focus();
                return;
            }
            else if (cbbInsertSub.Text.Contains("Insert Function"))
            {
                // The function skeleton has only commented body lines; it goes through the shared
                // tail, so no placeholder is selected.
                codeText  = "Function <enter name> As <enter return type>" + CR;
                codeText += (tab + "' <... body ...>" + CR);
                codeText += (tab + "' <Return value for function>" + CR);
                codeText += ("End Function" + CR);
            }
            else if (cbbInsertSub.Text.Contains("Insert Sub"))
            {
                // Without a layout field the name stays a placeholder; with one named
                // "InvoiceDate" the line becomes "Sub Customize_InvoiceDate".
                string subName = "Sub <enter name>";
                if (layoutField != null)
                    subName = string.Format("Sub Customize_{0}", layoutField.name);

                codeText = subName + CR;

                // The extract and write lines are added only for a layout field, wrapping the
                // comment line where custom code goes.
                if (layoutField != null)
                    codeText += (tab + string.Format("ExtractTextFromFrame( extractor.field.l, extractor.field.t, extractor.field.r, extractor.field.b, -1, extractor.fieldText, extractor.field.extractOptions)")+ CR);

                codeText += (tab + "' <... insert you customized code here ...>" + CR);

                if (layoutField != null)
                    codeText += (tab + string.Format("WriteFieldToXml( extractor.field.name, extractor.fieldText, \"type\", extractor.field.type )") + CR);

                codeText += ("End Sub" + CR);
            }
            else
            {
                // Fallback: the combo text itself becomes a code line, indented by one tab after a
                // declaration of outString.
                codeText = tab + "Dim outString As String = String.Empty" + CR;
                codeText += (tab + cbbInsertSub.Text);
            }

            // Shared tail for the Function, Sub and fallback branches: the code is inserted and
            // tab stops reapplied, but nothing is selected.
            rtbCode.Text = rtbCode.Text.Insert(rtbCode.SelectionStart, codeText);
            rtbCode.SelectAll();
            rtbCode.SelectionTabs = new int[] {4, 8, 12, 16, 20, 24};
            rtbCode.SelectionLength = 0;
            rtbCode.Focus();
        }

        /// <summary>
        /// Returns the first checked CyritraRadioButton among the controls GetAll yields for the
        /// container, or null when none is checked.
        /// </summary>
        private CyritraRadioButton GetCheckedRadioButton(Control containerControl)
        {
            return (CyritraRadioButton)GetAll(containerControl, typeof(CyritraRadioButton))
                .FirstOrDefault(r => ((CyritraRadioButton)r).Checked);
        }

        /// <summary>
        /// Chooses the panel by document type, then by whether a non-tabular field or a tabular
        /// column is being edited; layoutField is tested first. Returns null when neither is set,
        /// when the type matches no branch, or when nothing is checked.
        /// </summary>
        CyritraRadioButton GetSelectedRadioButton()
        {
            CyritraRadioButton selectedRadioButton = null;
            if (docType == DocumentType.BankStatement)
            {
                if (layoutField != null)
                    selectedRadioButton = GetCheckedRadioButton(panelBankStatementNonTabular);
                else if (layoutColumn != null)
                    selectedRadioButton = GetCheckedRadioButton(panelBankStatementTabular);
            }
            else if (docType == DocumentType.SaleInvoice || docType == DocumentType.PurchaseInvoice)
            {
                if (layoutField != null)
                    selectedRadioButton = GetCheckedRadioButton(panelInvoiceNonTabular);
                else if (layoutColumn != null)
                    selectedRadioButton = GetCheckedRadioButton(panelInvoiceTabular);
            }
            else if (docType == DocumentType.CreditCardStatement)
            {
                if (layoutField != null)
                    selectedRadioButton = GetCheckedRadioButton(panelCreditCardNonTabular);
                else if (layoutColumn != null)
                    selectedRadioButton = GetCheckedRadioButton(panelCreditCardTabular);
            }
            else if (docType == DocumentType.AccountingEntries)
            {
                if (layoutField != null)
                    selectedRadioButton = GetCheckedRadioButton(panelAccEntriesNonTabular);
                else if (layoutColumn != null)
                    selectedRadioButton = GetCheckedRadioButton(panelAccEntriesTabular);
            }
            else if (docType == DocumentType.Other)
            {
                // For Other, the customized group is searched whether a field or a column is being
                // edited.
                selectedRadioButton = GetCheckedRadioButton(gbCustomized);
            }
            return selectedRadioButton;
        }

        private void tbCustomFieldName_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Turns a custom name into the field tag and rule names; "Due Date" gives tag "Due_Date"
        /// and rule "Extract_Due_Date".
        /// </summary>
        private void rbCustomedFieldName_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbCustomFieldName.Focused)
                return;

            if (rbCustomFieldName.Checked)
            {
                // With an empty name a message is shown and the method returns, leaving the radio
                // checked and the tag unchanged.
                if (tbCustomFieldName.Text == string.Empty)
                {
                    MessageBox.Show(string.Format(Properties.Resources.DIA_INPUT_REQUIRED, "field name"));
                    tbCustomFieldName.Focus();
                    return;
                }
                selectedFieldTag = tbCustomFieldName.Text.Replace(" ", "_");
                tbRuleName.Text = "Extract_" + selectedFieldTag;
                tbRuleMethod.Text = tbRuleName.Text;
                // The tag is stored on the radio button itself, as HightlightFieldsDone reads tags
                // from radio buttons.
                rbCustomFieldName.Tag = selectedFieldTag;
                cbbFieldType.SelectedIndex = 0;
            }
            else
            {
                // Unchecking clears the custom name text.
                tbCustomFieldName.Text = string.Empty;
            }
        }

        private void tbCol1_TextChanged(object sender, EventArgs e)
        {
        }

        private void tbCol2_TextChanged(object sender, EventArgs e)
        {
        }

        private void tbCol3_TextChanged(object sender, EventArgs e)
        {
        }

        private void tbCol4_TextChanged(object sender, EventArgs e)
        {
        }

        private void chkbJoinedAccount_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the field type selection before regenerating the rule code.
        /// </summary>
        private void rbReferenceNo_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as RadioButton).Focused)
                return;

            cbbFieldType.SelectedIndex = -1;
            CustomizeRuleCode();
        }

        /// <summary>
        /// Has no focus guard: any change, even one made in code, clears rtbCode, including user
        /// edits, before the code is regenerated.
        /// </summary>
        private void chkbCCLineSeparator_CheckedChanged(object sender, EventArgs e)
        {
            rtbCode.Clear();
            CustomizeRuleCode();
        }


        /// <summary>
        /// Shared handler for the page-scope radios. Both page boxes are disabled first, and only
        /// the box belonging to the checked sender is re-enabled. An empty box is prefilled with
        /// the current page number.
        /// </summary>
        private void appliesTo_CheckedChanged(object sender, EventArgs e)
        {
            tbPageNumber.Enabled = false;
            tbSpecificPageAndOn.Enabled = false;

            if (sender == rbPage)
            {
                if (rbPage.Checked)
                {
                    int n = 0;
                    if (tbPageNumber.Text.Length == 0)
                        tbPageNumber.Text = currPageNum.ToString();

                    try
                    {
                        // A parse failure leaves n at 0, so "abc" or "0" disables OK while "3"
                        // enables it.
                        n = Convert.ToInt32(tbPageNumber.Text);
                    }
                    catch { }

                    btOK.Enabled = (n > 0);
                    tbPageNumber.Enabled = true;
                }
                else
                {
                    // When a page radio becomes unchecked, OK is enabled again without any number
                    // check.
                    btOK.Enabled = true;
                }
            }
            else if (sender == rbSpecificPageAndOn)
            {
                if (rbSpecificPageAndOn.Checked)
                {
                    int n = 0;
                    if (tbSpecificPageAndOn.Text.Length == 0)
                        tbSpecificPageAndOn.Text = currPageNum.ToString();

                    try
                    {
                        n = Convert.ToInt32(tbSpecificPageAndOn.Text);
                    }
                    catch { }

                    btOK.Enabled = (n > 0);
                    tbSpecificPageAndOn.Enabled = true;
                }
                else
                {
                    btOK.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Keeps OK in step with edits: Convert.ToInt32 throws on non-numeric or out-of-range text
        /// such as "99999999999", the exception is swallowed, and n stays 0, which disables OK.
        /// </summary>
        private void tbPageNumber_TextChanged(object sender, EventArgs e)
        {
            int n = 0;
            try
            {
                n = Convert.ToInt32(tbPageNumber.Text);
            }
            catch { }
            btOK.Enabled = (n > 0);
        }

        /// <summary>
        /// Same rule as for the single page box, applied to the start page box.
        /// </summary>
        private void tbSpecificPageAndOn_TextChanged(object sender, EventArgs e)
        {
            int n = 0;
            try
            {
                n = Convert.ToInt32(tbSpecificPageAndOn.Text);
            }
            catch { }
            btOK.Enabled = (n > 0);
        }




        /// <summary>
        /// Marks each radio button whose Tag maps to a non-null fieldNamesMap entry: both images
        /// become the accepted icon and the button is disabled. Buttons with no tag are skipped.
        /// </summary>
        public void HightlightFieldsDone(Control containerCtrl)
        {
            string tag = string.Empty;
            if (fieldNamesMap != null && fieldNamesMap.Count > 0)
            {
                foreach (var ctrl in GetAll(containerCtrl, typeof(CyritraRadioButton)).ToList())
                {
                    tag = ctrl.Tag != null ? ctrl.Tag.ToString() : string.Empty;
                    if (tag != "" && fieldNamesMap[tag] != null)
                    {
                        ((ICyritraControl)ctrl).ImageAsChecked = Properties.Resources.accepted_16x;
                        ((ICyritraControl)ctrl).ImageAsUnChecked = Properties.Resources.accepted_16x;
                        ctrl.Enabled = false;
                    }
                }
            }
        }

       
        /// <summary>
        /// Bit 4 means partial extraction (clear means full), and bit 16 means OCR. Unchecking Full
        /// or Partial leaves the flags as they are, and the refresh re-checks one of them, so one
        /// of the two always ends up checked. From 0, checking Partial gives 4 and checking OCR
        /// then gives 20.
        /// </summary>
        private void cbExtractOptionAny_CheckedChanged(object sender, EventArgs e)
        {
            // Set while the refresh below changes the boxes, which stops it from feeding back into
            // extractOptions.
            if (cbExtractOptionAnyInternalEvent)
                return;

            if (sender == cbExtractOptionFull)
            {
                if (cbExtractOptionFull.Checked)
                    extractOptions &= ~4;
            }
            else if (sender == cbExtractOptionPartial)
            {
                if (cbExtractOptionPartial.Checked)
                    extractOptions |= 4;
            }
            else if (sender == cbExtractOptionOCR)
            {
                if (cbExtractOptionOCR.Checked)
                    extractOptions |= 16;
                else
                    extractOptions &= ~16;
            }
            udpateExtractOptionsCheckboxes();
        }

        /// <summary>
        /// Writes the flags back to the boxes. The flag stays raised for the whole update so the
        /// CheckedChanged events it triggers return at once.
        /// </summary>
        void udpateExtractOptionsCheckboxes()
        {
            cbExtractOptionAnyInternalEvent = true;
            if ((extractOptions & 4) != 0)
            {
                cbExtractOptionFull.Checked = false;
                cbExtractOptionPartial.Checked = true;
            }
            else
            {
                cbExtractOptionFull.Checked = true;
                cbExtractOptionPartial.Checked = false;
            }
            if ((extractOptions & 16) != 0)
            {
                cbExtractOptionOCR.Checked = true;
            }
            else
            {
                cbExtractOptionOCR.Checked = false;
            }
            cbExtractOptionAnyInternalEvent = false;
        }

        /// <summary>
        /// Null stored code counts as empty. Any non-null layout object whose code differs from the
        /// trimmed text triggers the prompt.
        /// </summary>
        private void FormField_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Trimming rewrites the box even if closing is then cancelled.
            rtbCode.Text = rtbCode.Text.Trim();
            if ((layoutField != null && (layoutField.code??"") != rtbCode.Text) ||
                (layoutColumn != null && (layoutColumn.code??"") != rtbCode.Text) ||
                (layoutTable != null && (layoutTable.code??"") != rtbCode.Text) ||
                (layoutPage != null && (layoutPage.code??"") != rtbCode.Text))
            {
                // Cancel is the default button; any answer other than OK keeps the dialog open.
                if (System.Windows.Forms.DialogResult.OK != MessageBox.Show(Properties.Resources.DIA_CONFIRM_CHANGES_LOST,
                       "Confirmation",
                       MessageBoxButtons.OKCancel,
                       MessageBoxIcon.Question,
                       MessageBoxDefaultButton.Button2))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Reads and writes the line separator checkbox directly; no other state is kept.
        /// </summary>
        public bool TableHasLineSeparators
        {
            get
            {
                return cbTableHasLineSeperator.Checked;
            }

            set
            {
                cbTableHasLineSeperator.Checked = value;
            }
        }

        /// <summary>
        /// Document break radios set field type index 0 and then regenerate the rule code.
        /// </summary>
        private void rbDocumentBreak_CreditCard_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as RadioButton).Focused)
                return;

            cbbFieldType.SelectedIndex = 0;
            CustomizeRuleCode();
        }

        /// <summary>
        /// Same behaviour as the credit card document break handler, for invoices.
        /// </summary>
        private void rbDocumentBreak_Invoice_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as RadioButton).Focused)
                return;

            cbbFieldType.SelectedIndex = 0;
            CustomizeRuleCode();
        }

        /// <summary>
        /// Same behaviour as the credit card document break handler, for accounting entries.
        /// </summary>
        private void rbDocumentBreak_AccEntries_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as RadioButton).Focused)
                return;

            cbbFieldType.SelectedIndex = 0;
            CustomizeRuleCode();
        }

        /// <summary>
        /// Same behaviour as the credit card document break handler, for bank statements.
        /// </summary>
        private void rbDocumentBreak_BankStatement_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as RadioButton).Focused)
                return;

            cbbFieldType.SelectedIndex = 0;
            CustomizeRuleCode();
        }

        /// <summary>
        /// Balance radios set field type index 1 and then regenerate.
        /// </summary>
        private void rbStartBalance_CheckedChanged_1(object sender, EventArgs e)
        {
            if (!(sender as RadioButton).Focused)
                return;

            cbbFieldType.SelectedIndex = 1;
            CustomizeRuleCode();
        }

        /// <summary>
        /// Same as the start balance handler.
        /// </summary>
        private void rbEndBalance_CheckedChanged_1(object sender, EventArgs e)
        {
            if (!(sender as RadioButton).Focused)
                return;

            cbbFieldType.SelectedIndex = 1;
            CustomizeRuleCode();
        }

        /// <summary>
        /// Date radios set field type index 4 and check Partial before regenerating, so the partial
        /// option is in place when the code is rebuilt.
        /// </summary>
        private void rbCcStartDate_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as RadioButton).Focused)
                return;

            cbbFieldType.SelectedIndex = 4;
            cbExtractOptionPartial.Checked = true;
            CustomizeRuleCode();
        }

        /// <summary>
        /// Same as the start date handler.
        /// </summary>
        private void rvCcEndDate_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as RadioButton).Focused)
                return;

            cbbFieldType.SelectedIndex = 4;
            cbExtractOptionPartial.Checked = true;
            CustomizeRuleCode();
        }

        /// <summary>
        /// Same as the start date handler, for accounting entries.
        /// </summary>
        private void rbAEStartDate_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as RadioButton).Focused)
                return;

            cbbFieldType.SelectedIndex = 4;
            cbExtractOptionPartial.Checked = true;
            CustomizeRuleCode();
        }

        /// <summary>
        /// Same as the start date handler, for accounting entries.
        /// </summary>
        private void rbAEEndDate_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as RadioButton).Focused)
                return;

            cbbFieldType.SelectedIndex = 4;
            cbExtractOptionPartial.Checked = true;
            CustomizeRuleCode();
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
