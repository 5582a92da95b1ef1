// Placeholders until issue [DIALOGS]: the plug-in's dialogs, with only the members their callers
// use. Each constructor throws, so none of them opens yet. Issue [DIALOGS] replaces this file.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Windows.Forms;

namespace PDFCreactiveDocPlugin_Datatract
{
    static class NotYetJoinedDialogs
    {
        public static NotImplementedException Error(string dialogName)
        {
            return new NotImplementedException(dialogName + " is not yet joined: issue [DIALOGS].");
        }
    }

    /// <summary>
    /// Edits the invoice conditions of the preselect file.
    /// </summary>
    public class FormModifyDynamicConditions : Form
    {
        public FormModifyDynamicConditions(string preselectAccountsFile, Invoice invoice, acAccountingDisplayPanel displayPanel)
        {
            throw NotYetJoinedDialogs.Error("FormModifyDynamicConditions");
        }

        public Action<bool> FileChangedCallback { get; set; }
    }

}

namespace PDFCreactiveDocPlugin_Datatract.Forms.Pre_Select_Accounts
{
    /// <summary>
    /// Edits the bank statement and credit card conditions of the preselect file.
    /// </summary>
    public class FormDataGridView : Form
    {
        public FormDataGridView(acAccountingControlPanel controlPanel, string name, string preselectAccountsFile, AccountList accountList)
        {
            throw NotYetJoinedDialogs.Error("FormDataGridView");
        }

        public Action<bool> FileChangedCallback { get; set; }
    }
}
