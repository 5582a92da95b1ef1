/*
 * Lets the user pick a bank account for the current bank statement by double-clicking the account
 * box. It opens the accounting database if needed, shows a selection dialog over a cached account
 * list, and checks the chosen account. On a currency mismatch it asks to change the document
 * currency and stops if declined. It then writes the account into the text box, the conditions
 * file and the statement object.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Xml.XPath;
using fennoRel;
using PDFCreactiveDoc.Net;


namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingDisplayPanel : UserControl
    {
        private void tbBankAccId_DoubleClick(object sender, EventArgs e)
        {
            // Short-circuit: the database is only opened when not already open; the handler quits
            // if that fails.
            if (!controlPanel.DatabaseOpened && !AccessAccountingDatabase()) {
                return; 
            }
            IatDatabase database = controlPanel.ActiveDatabase;


            // dynamic lets either dialog type share the calls below; members resolve at runtime.
            dynamic frmResult;
            string companyName = database.queryCompanyName();
            if (controlPanel.TestSageUS)
                frmResult = new atSageUsQueryResultForm(-1, controlPanel, preselectAccountsFile, companyName);
            else
                frmResult = new FormQueryResultList2(-1, controlPanel, preselectAccountsFile, companyName);
            frmResult.ExistingAccountNo = Helper.ExtractAccountId(tbBankAccId.Text);
            frmResult.Text = "Select Bank Account ID";

            frmResult.SetQueryType(QueryType.accountList);
            // The account list is queried once and cached in the field; a null result ends the
            // handler without a dialog.
            if (accountList == null)
                accountList = database.queryAccountsList();
            if (accountList == null)
                return;
            frmResult.AccList = accountList;
            Currency curr = database.queryCurrency(controlPanel.GetCurrency());
            List<Currency> currs = database.queryCurrencies();
            bool showAllCurrencies = true;
            // Only the non-Sage US dialog gets a currency filter.
            if (!controlPanel.TestSageUS)
            {
                frmResult.SetCurrencyFilter(curr, currs, showAllCurrencies);
            }
            if (frmResult.ShowDialog() != DialogResult.OK)
                return;
            // The selection must have an id, name and currency name.
            if (!(frmResult.SelectedAccount != null
                && !string.IsNullOrEmpty(frmResult.SelectedAccount.id)
                && !string.IsNullOrEmpty(frmResult.SelectedAccount.name)
                && !string.IsNullOrEmpty(frmResult.SelectedAccount.currencyName)))
                return;
            controlPanel.ResetImageOnCheckStatementButton();
            string curr1 = controlPanel.GetCurrency();
            string str = database.queryCurrencyCode(frmResult.SelectedAccount.currencyId);
            // For example, a document in USD and an account in EUR triggers the prompt.
            if (str != curr1)
            {
                if (!RequestToChangeDocCurrency(curr1, str, frmResult.SelectedAccount.name, frmResult.SelectedAccount.id))
                    return;
            }
            string accountText = frmResult.SelectedAccount.id + ", " + frmResult.SelectedAccount.name;
            tbBankAccId.Text = accountText;

            // A preset is saved only when a bank name is entered.
            if (tbBankName.Text != "")
            {
                var preset = new PresetOptions
                {
                    title = tbBankName.Text,
                    account = accountText,
                    currencyOption = str
                };
                UpdateBankAndCreditCardConditionsFile(preset, preselectAccountsFile);
            }

            BankStatement bankStatementObj = controlPanel.BankStatementObj;
            bankStatementObj.bankAccountId = (string)frmResult.SelectedAccount.id;

            // The statement is marked unchecked because its account changed.
            controlPanel.IsStatementChecked = false;

            if (str != curr1)
            {
                FillBankStatementGridView(controlPanel.BankStatementObj, true);
            }
        }
    }
}
