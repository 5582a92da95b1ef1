/*
 * Lets the user pick a linked account by double-clicking the linked-account box, opening the
 * accounting database first if needed. A picker dialog is shown, and a selection is applied only
 * if its id, name and currency name are all filled in. When the account's currency differs from
 * the document's, the user must agree to the change or nothing further is applied. Applying a
 * selection writes it to the box, updates the saved conditions when a card name is present, links
 * the statement to the account and marks the statement unchecked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PDFCreactiveDoc.Net;

namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingDisplayPanel : UserControl
    {
        private void tbLinkAccNo_DoubleClick(object sender, EventArgs e)
        {
            // Database access is attempted only when none is open; if opening fails, the handler
            // stops.
            if (!controlPanel.DatabaseOpened && !AccessAccountingDatabase())
                return;

            IatDatabase iatDB = controlPanel.ActiveDatabase;
            String companyName = iatDB.queryCompanyName();

            // The dynamic cast lets both form types take the same calls below, bound at run time.
            var queryForm = controlPanel.TestSageUS ? (dynamic)new atSageUsQueryResultForm(-1, controlPanel,preselectAccountsFile,companyName)
                : new FormQueryResultList2(-1, controlPanel, preselectAccountsFile, companyName);
            queryForm.ExistingAccountNo = Helper.ExtractAccountId(tbLinkAccNo.Text);

            queryForm.Text = "Select Linked Account";
            queryForm.SetQueryType(QueryType.accountList);
            // The list is queried once and kept for later double-clicks; if the query returns
            // null, the dialog is not shown.
            if (accountList == null)
                accountList = iatDB.queryAccountsList();
            if (accountList == null)
                return;
            queryForm.AccList = accountList;

            // fill Currency filter
            Currency filteredCurr = iatDB.queryCurrency(controlPanel.GetCurrency());
            List<Currency> allCurrList = iatDB.queryCurrencies();
            bool showAllCurrencies = true;
            // Only the non-Sage US form gets a currency filter.
            if (!controlPanel.TestSageUS)
                queryForm.SetCurrencyFilter(filteredCurr, allCurrList, showAllCurrencies);

            if (queryForm.ShowDialog() != DialogResult.OK)
                return;

            if (queryForm.SelectedAccount != null
                && !String.IsNullOrEmpty(queryForm.SelectedAccount.id)
                && !String.IsNullOrEmpty(queryForm.SelectedAccount.name)
                && !String.IsNullOrEmpty(queryForm.SelectedAccount.currencyName))
            {
                // change the Doc Currency??
                controlPanel.ResetImageOnCheckStatementButton();
                String currency = controlPanel.GetCurrency();
                String foundCurrency = iatDB.queryCurrencyCode(queryForm.SelectedAccount.currencyId);
                // If the user declines the currency change, the box and statement stay unchanged,
                // though the button image was already reset.
                if (foundCurrency != currency)
                {
                    if (!RequestToChangeDocCurrency(currency, foundCurrency, queryForm.SelectedAccount.name, queryForm.SelectedAccount.id))
                        return;
                }

                // For example, id "1200" and name "Bank" give "1200, Bank".
                String selectedAccount = queryForm.SelectedAccount.id + ", " + queryForm.SelectedAccount.name;

                tbLinkAccNo.Text = selectedAccount;

                // update the analysis conditions
                if (tbCardName.Text != "")
                {
                   var options = new PresetOptions();
                   options.title = tbCardName.Text;
                   options.account = selectedAccount;
                   // Uses the linked account's currency, which the document now carries.
                   options.currencyOption = foundCurrency;
                   UpdateBankAndCreditCardConditionsFile(options, preselectAccountsFile);
                }

                CreditCardStatement ccStatement = controlPanel.CreditCardObj;
                ccStatement.LinkedAccountNumber = (String)queryForm.SelectedAccount.id;
                controlPanel.IsStatementChecked = false;
                // if currency has been changed
                if (foundCurrency != currency)
                {
                    // The grid is refilled only after a currency change.
                    FillCreditCardGridView(controlPanel.CreditCardObj,true);
                }
            }
        }
    }
}
