/*
 * Handles a double-click on the credit card grid. For the account column it opens an account
 * picker, writes the chosen account to every row whose details text matches the clicked row,
 * updates the matching statement items and saves the choice as a preset. For the currency column
 * it opens an exchange rate picker and stores the chosen rate on that row's item. The database is
 * opened first if needed, and the account and exchange rate lists are cached in fields after their
 * first load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using fennoRel;


namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingDisplayPanel : UserControl
    {
        /// <summary>
        /// Only columns 5 and 6 of data rows go on; a header click has RowIndex -1.
        /// </summary>
        private void dgvCreditCard_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {   
            // 5 Account name
            // 6 Currency
            if ((e.ColumnIndex != 5 && e.ColumnIndex != 6) || (e.RowIndex == -1)) return;
            if (!this.controlPanel.DatabaseOpened){
                // If the database can't be opened, the click does nothing.
                if (!this.AccessAccountingDatabase()) return;
            }
            IatDatabase activeDatabase = this.controlPanel.ActiveDatabase;
            string companyName = activeDatabase.queryCompanyName();
            IatDatabaseCurrencyId currencyIdentifiedByAccountNumber = IatDatabaseCurrencyId.Unknown;
            // The row's account number decides the currency code, which only the currency branch
            // below uses.
            string currencyIso = activeDatabase.queryCurrencyCodeFromAccNum(this.dgvCreditCard.Rows[e.RowIndex].Cells["creditColAccountNumber"].Value.ToString(), ref currencyIdentifiedByAccountNumber);
            // Declared dynamic so either form type can be driven through the same member names,
            // resolved at run time.
            dynamic queryForm;
            if(this.controlPanel.TestSageUS)
            {
                queryForm = new atSageUsQueryResultForm(e.RowIndex, this.controlPanel, preselectAccountsFile, companyName);
            }else
            {
                queryForm = new FormQueryResultList2(e.RowIndex, this.controlPanel, preselectAccountsFile, companyName);
            }

            
            // The branch is picked by header text, not by index, so a column 5 click whose header
            // differs reaches the index 6 check below and does nothing.
            if (this.dgvCreditCard.Columns[e.ColumnIndex].HeaderText == "Account Id")
            {
                string accountName = "";
                if (dgvCreditCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                {
                     accountName = this.dgvCreditCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    queryForm.ExistingAccountNo = Helper.ExtractAccountId(accountName);
                }

                queryForm.SetQueryType(QueryType.accountList);
                // The account list is loaded once into a field and reused; if it is still null, no
                // dialog is shown.
                if (this.accountList == null) this.accountList = activeDatabase.queryAccountsList();
                if (this.accountList == null) return;
                queryForm.AccList = this.accountList;
                // The currency filter is set only on the non-Sage US form, with showAllCurrencies
                // off.
                if (!this.controlPanel.TestSageUS)
                {
                    Currency currency = activeDatabase.queryCurrency(this.controlPanel.GetCurrency());
                    List<Currency> listOfCurrencies = activeDatabase.queryCurrencies();
                    bool showAllCurrencies = false;
                    queryForm.SetCurrencyFilter(currency, listOfCurrencies, showAllCurrencies);
                }
                if (queryForm.ShowDialog() != DialogResult.OK) return;
                // Id, name and currency name must all be non-empty, otherwise nothing is changed.
                if (queryForm.SelectedAccount != null && !String.IsNullOrEmpty(queryForm.SelectedAccount.id) && !String.IsNullOrEmpty(queryForm.SelectedAccount.name) && !String.IsNullOrEmpty(queryForm.SelectedAccount.currencyName))
                {
                    this.controlPanel.ResetImageOnCheckStatementButton();

                    // The cell text is id and name joined by a comma, e.g. id "1200" and name
                    // "Visa" give "1200, Visa".
                    string s = queryForm.SelectedAccount.id+", "+queryForm.SelectedAccount.name;

                    PresetOptions preselectAccountsObj = new PresetOptions();
                    // The preset is keyed by the row's details text and saved to
                    // preselectAccountsFile.
                    preselectAccountsObj.title = this.dgvCreditCard.Rows[e.RowIndex].Cells["creditColDetails"].Value.ToString();
                    preselectAccountsObj.account = s;
                    preselectAccountsObj.currencyOption = this.controlPanel.GetCurrency();
                    this.UpdateBankAndCreditCardConditionsFile(preselectAccountsObj, preselectAccountsFile);

                    // Need this because the account name is not emitted the first time the account is edited
                    CreditCardStatement.Item itm = this.controlPanel.CreditCardObj.itemsList.items[e.RowIndex];
                    itm.AccountNumber = queryForm.SelectedAccount.id;
                    itm.currency = queryForm.SelectedAccount.currencyName;

                    // Any account change marks the statement as unchecked again.
                    this.controlPanel.IsStatementChecked = false;
                    // Detached so the cell writes below don't run the change handler; it is
                    // reattached after the loop.
                    this.dgvCreditCard.CellValueChanged -= dgvCreditCard_CellValueChanged;
                    
                    this.dgvCreditCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = s;
                    this.dgvCreditCard.RefreshEdit();

                    // Handle duplicate entries
                    foreach (DataGridViewRow row in this.dgvCreditCard.Rows)
                    {
                        // Every row whose details text matches gets the same account value,
                        // including the clicked row itself, and its item gets the account too. The
                        // preset saved above is also keyed by that details text.
                        if (row.Cells["creditColDetails"].Value.ToString() == this.dgvCreditCard.Rows[e.RowIndex].Cells["creditColDetails"].Value.ToString())
                        {
                            row.Cells[e.ColumnIndex].Value = this.dgvCreditCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                            CreditCardStatement.Item rowItem = this.controlPanel.CreditCardObj.itemsList.items[row.Index];
                            rowItem.AccountNumber = queryForm.SelectedAccount.id;
                            rowItem.currency = queryForm.SelectedAccount.currencyName;
                        }
                    }
                    this.dgvCreditCard.CellValueChanged += dgvCreditCard_CellValueChanged;
                    return;
                }
            }
            else if (e.ColumnIndex == 6) // Currency Column
            {
                // No exchange rate dialog when the account's currency is unknown or equals the
                // statement currency.
                if (string.IsNullOrEmpty(currencyIso) || currencyIso == this.statementCurrency.sCurrCode) return;
                // Shows the Exchange Rate List
                FormExchangeRate formCurrency = new FormExchangeRate(e.RowIndex, this.controlPanel, this.dgvCreditCard.Rows[e.RowIndex], companyName, "");
                if (this.exchangeRateList == null) this.exchangeRateList = activeDatabase.queryExchangeRate();
                // The exchange rate list is cached like the account list, and a null result ends
                // the click.
                if (this.exchangeRateList == null) return;
                formCurrency.ExRateList = this.exchangeRateList;
                Currency tempCurrency = activeDatabase.queryCurrency(currencyIso);
                formCurrency.SetForeignCurrency(tempCurrency);
                DialogResult resultOfDialog = formCurrency.ShowDialog();
                if (resultOfDialog == DialogResult.OK && formCurrency.SelectedString != String.Empty)
                {
                    // The chosen text is parsed with Double.Parse, so it must be a number in the
                    // current culture's format.
                    this.controlPanel.CreditCardObj.itemsList.items[e.RowIndex].exchangeRate = Double.Parse(formCurrency.SelectedString);
                    // The currency cell now shows the rate itself, not a currency code.
                    this.dgvCreditCard.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = formCurrency.SelectedString; // set the exchange right there
                    this.dgvCreditCard.RefreshEdit();
                    this.controlPanel.IsStatementChecked = false;
                }
            }
        }

    }
}
