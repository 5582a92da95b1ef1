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
    /// Picker for an account, an inventory item or a tax code.
    /// </summary>
    public class FormQueryResultList2 : Form
    {
        public FormQueryResultList2(int rowIndex, acAccountingControlPanel controlPanel, string preselectAccountsFile, string companyName)
        {
            throw NotYetJoinedDialogs.Error("FormQueryResultList2");
        }

        public string ExistingAccountNo { get; set; }
        public AccountList AccList { get; set; }
        public InventoryList InventoryList { get; set; }
        public TaxCodeList TaxCodes { get; set; }
        public Account SelectedAccount { get; }

        public void SetQueryType(QueryType queryType)
        {
            throw NotYetJoinedDialogs.Error("FormQueryResultList2");
        }

        public void SetCurrencyFilter(Currency currency, List<Currency> currencies, bool disableFilter)
        {
            throw NotYetJoinedDialogs.Error("FormQueryResultList2");
        }
    }

    /// <summary>
    /// The picker for Sage US companies; its callers use it through dynamic with the members of
    /// FormQueryResultList2.
    /// </summary>
    public class atSageUsQueryResultForm : FormQueryResultList2
    {
        public atSageUsQueryResultForm(int rowIndex, acAccountingControlPanel controlPanel, string preselectAccountsFile, string companyName)
            : base(rowIndex, controlPanel, preselectAccountsFile, companyName)
        {
        }
    }

    /// <summary>
    /// Shows a configuration or work file, editable when modifyAllowed is true.
    /// </summary>
    public class FormWebBrowser : Form
    {
        public FormWebBrowser(string title, string fileName, bool modifyAllowed, acAccountingControlPanel controlPanel)
        {
            throw NotYetJoinedDialogs.Error("FormWebBrowser");
        }
    }

    public class FormUserPreferences : Form
    {
        public FormUserPreferences()
        {
            throw NotYetJoinedDialogs.Error("FormUserPreferences");
        }

        public IatDatabase db { get; set; }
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

    /// <summary>
    /// Changes the loaded profile's culture and currency.
    /// </summary>
    public class FormModifyProfile : Form
    {
        public FormModifyProfile(string currency, CultureInfo cultureInfo, string profileFileName)
        {
            throw NotYetJoinedDialogs.Error("FormModifyProfile");
        }

        public string NewCultureInfo { get; }
        public string NewCurrency { get; }
    }

    /// <summary>
    /// Document type, culture and currency of a new profile.
    /// </summary>
    public class FormDocSettings : Form
    {
        public FormDocSettings(acAccountingControlPanel controlPanel, StringCollection cultureInfos)
        {
            throw NotYetJoinedDialogs.Error("FormDocSettings");
        }
    }

    /// <summary>
    /// Shows a text in a window of its own.
    /// </summary>
    public class FormRichTextBox : Form
    {
        public FormRichTextBox()
        {
            throw NotYetJoinedDialogs.Error("FormRichTextBox");
        }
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
