/*
 * Handles double-clicks on the bank statement grid, letting the user choose a ledger account or an
 * exchange rate for one statement line. Clicks outside the "Account Id" and "Exch. Rate" columns,
 * or on the header row, are ignored, and the accounting database is opened on demand. A chosen
 * account is written to the grid cell and the row's transaction, passed on as a preset to
 * UpdateBankAndCreditCardConditionsFile, and then copied to every row with the same description. A
 * chosen exchange rate updates only the clicked row and its transaction. Either change clears the
 * panel's statement-checked flag.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using fennoRel;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;

namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingDisplayPanel : UserControl
    {
        private void dgvBanksStmt_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvBanksStmt.Columns[e.ColumnIndex].HeaderText != "Account Id" && dgvBanksStmt.Columns[e.ColumnIndex].HeaderText != "Exch. Rate")
                return;

            // Row index -1 is the column header row, so returning here keeps the later
            // Rows[e.RowIndex] lookups in range.
            if (e.RowIndex == -1)
                return;

            // If the database is not open yet, one attempt is made to open it, and a failure ends
            // the click with no change.
            if (!controlPanel.DatabaseOpened)
                if (!AccessAccountingDatabase())
                    return;

            IatDatabase activeDatabase = controlPanel.ActiveDatabase;

            string companyName = activeDatabase.queryCompanyName();
            // Passed by ref so the query can fill it in. Only the returned code is used below,
            // where it is compared with the statement currency.
            IatDatabaseCurrencyId currencyId = IatDatabaseCurrencyId.Unknown;
            string currencyCode = activeDatabase.queryCurrencyCodeFromAccNum(dgvBanksStmt.Rows[e.RowIndex].Cells["bankItemAccNo"].Value.ToString(), ref currencyId);

            // Declared dynamic because the two form types are unrelated. Calls such as
            // SetQueryType and ShowDialog are bound at run time, so both types must offer every
            // member used below.
            dynamic queryForm;

            if (controlPanel.TestSageUS)
                queryForm = new atSageUsQueryResultForm(e.RowIndex, controlPanel, preselectAccountsFile, companyName);
            else
                queryForm = new FormQueryResultList2(e.RowIndex, controlPanel, preselectAccountsFile, companyName);

            string selectedAccount;

            if (dgvBanksStmt.Columns[e.ColumnIndex].HeaderText == "Account Id")
            {
                selectedAccount = "";
                if (dgvBanksStmt.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                {
                    selectedAccount = dgvBanksStmt.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    // Only the id part is passed on, since this cell holds text in the "id, name"
                    // form built further down.
                    queryForm.ExistingAccountNo = Helper.ExtractAccountId(selectedAccount);
                }

                queryForm.SetQueryType(QueryType.accountList);
                // The list is cached in a field, so it is queried only on the first double-click.
                // A null result abandons the click.
                if (accountList == null)
                    accountList = activeDatabase.queryAccountsList();

                if (accountList == null)
                    return;

                queryForm.AccList = accountList;

                // The Sage US form is given no currency filter.
                if (!controlPanel.TestSageUS)
                {
                    Currency activeCurrency = activeDatabase.queryCurrency(controlPanel.GetCurrency());
                    List<Currency> currencyList = activeDatabase.queryCurrencies();
                    bool showAllCurrencies = false;
                    queryForm.SetCurrencyFilter(activeCurrency, currencyList, showAllCurrencies);
                }

                if (queryForm.ShowDialog() != DialogResult.OK)
                    return;

                // The selection is applied only when id, name and currency name are all non-empty.
                // Otherwise the method ends without changing anything.
                if (queryForm.SelectedAccount != null &&
                    !string.IsNullOrEmpty(queryForm.SelectedAccount.id) &&
                    !string.IsNullOrEmpty(queryForm.SelectedAccount.name) &&
                    !string.IsNullOrEmpty(queryForm.SelectedAccount.currencyName))
                {
                    controlPanel.ResetImageOnCheckStatementButton();

                    // For example, id "4000" and name "Sales" give the cell text "4000, Sales".
                    selectedAccount = queryForm.SelectedAccount.id + ", " + queryForm.SelectedAccount.name;

                    PresetOptions preset = new PresetOptions();
                    preset.title = dgvBanksStmt.Rows[e.RowIndex].Cells["bankItemDescription"].Value.ToString();
                    preset.account = selectedAccount;
                    preset.currencyOption = controlPanel.GetCurrency();

                    UpdateBankAndCreditCardConditionsFile(preset, preselectAccountsFile);

                    // Transactions are found by grid row index, so the grid rows and the
                    // transactions list must stay in the same order and have the same count.
                    transaction t = controlPanel.BankStatementObj.transactionsList.transactions[e.RowIndex];
                    t.accountNumber = queryForm.SelectedAccount.id;
                    t.currency = queryForm.SelectedAccount.currencyName;

                    controlPanel.IsStatementChecked = false;

                    // The handler is detached so that writing the chosen account, and copying it
                    // to matching rows, does not fire dgvBanksStmt_CellValueChanged for each cell.
                    // It is reattached after the loop below.
                    dgvBanksStmt.CellValueChanged -= new DataGridViewCellEventHandler(dgvBanksStmt_CellValueChanged);
                    dgvBanksStmt.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = selectedAccount;

                    dgvBanksStmt.RefreshEdit();
                    // Every row whose description equals this row's gets the same account cell
                    // value, including this row. The transaction objects of those rows are
                    // updated to match.
                    foreach (DataGridViewRow dataRow in dgvBanksStmt.Rows)
                    {
                        // Descriptions are matched by exact string equality, and each match gets
                        // the same account id and currency name on its transaction.
                        if (dataRow.Cells["bankItemDescription"].Value.ToString() == dgvBanksStmt.Rows[e.RowIndex].Cells["bankItemDescription"].Value.ToString())
                        {
                            dataRow.Cells[e.ColumnIndex].Value = dgvBanksStmt.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                            transaction rowTransaction = controlPanel.BankStatementObj.transactionsList.transactions[dataRow.Index];
                            rowTransaction.accountNumber = queryForm.SelectedAccount.id;
                            rowTransaction.currency = queryForm.SelectedAccount.currencyName;
                        }
                    }
                    dgvBanksStmt.CellValueChanged += new DataGridViewCellEventHandler(dgvBanksStmt_CellValueChanged);
                    return;
                }
            }
            else if (e.ColumnIndex == 8 && !string.IsNullOrEmpty(currencyCode) && currencyCode != statementCurrency.sCurrCode)
            {
                // This branch requires the clicked column to be at index 8, and the row's account
                // currency to be known and to differ from the statement currency. A row whose
                // currency matches the statement's gets no rate form.
                FormExchangeRate exchangeRateForm = new FormExchangeRate(e.RowIndex, controlPanel, dgvBanksStmt.Rows[e.RowIndex], companyName, "");

                // The rate list is cached the same way as the account list, and a null result
                // abandons the click.
                if (exchangeRateList == null)
                    exchangeRateList = activeDatabase.queryExchangeRate();

                if (exchangeRateList == null)
                    return;

                exchangeRateForm.ExRateList = exchangeRateList;

                Currency foreignCurrency = activeDatabase.queryCurrency(currencyCode);
                exchangeRateForm.SetForeignCurrency(foreignCurrency);

                DialogResult result = exchangeRateForm.ShowDialog();
                // An empty selection is treated like a cancel. Otherwise the text is parsed into
                // the transaction's exchangeRate and also shown unchanged in the cell.
                if ((result == DialogResult.OK) && exchangeRateForm.SelectedString != string.Empty)
                {
                    controlPanel.BankStatementObj.transactionsList.transactions[e.RowIndex].exchangeRate = double.Parse(exchangeRateForm.SelectedString);
                    dgvBanksStmt.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = exchangeRateForm.SelectedString;
                    dgvBanksStmt.RefreshEdit();
                    controlPanel.IsStatementChecked = false;
                }

            }
        }
    }
}
