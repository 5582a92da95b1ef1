/*
 * Keeps a loaded bank statement's total withdrawals and closing balance in step with their text
 * boxes, and lets a button show the output data file as a tree. Each edit is parsed as a number;
 * bad text is replaced by the stored value, and any changed value resets the statement's checked
 * flag.
 */
using System;
using System.Windows.Forms;
using System.Resources;


namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class acAccountingDisplayPanel : UserControl
    {
        private void tbTotalWithdrawals_TextChanged(object sender, EventArgs e)
        {
            // With no statement loaded, edits are ignored and the typed text stays.
            if (controlPanel.BankStatementObj == null)
                return;

            Double total = 0;
            if (!Double.TryParse(tbTotalWithdrawals.Text, out total))
            {
                // Unparsable text such as "12a" is replaced by the stored value in N2 format, e.g.
                // 1234.5 as "1,234.50" in en-US, or cleared when nothing is stored.
                tbTotalWithdrawals.Text = controlPanel.BankStatementObj.totalWithdrawals == null ? ""
                 : ((double)controlPanel.BankStatementObj.totalWithdrawals).ToString("N2", System.Globalization.CultureInfo.CurrentCulture);
                return;
            }
            if (controlPanel.BankStatementObj.totalWithdrawals != total || controlPanel.BankStatementObj.totalWithdrawals == null)
            {
                // A new value means the statement must be checked again.
                controlPanel.BankStatementObj.totalWithdrawals = total;
                controlPanel.IsStatementChecked = false;
                controlPanel.IsStatementChecked = false;
            }
        }

        private void tbClosingBal_TextChanged(object sender, EventArgs e)
        {
            if (controlPanel.BankStatementObj == null)
                return;

            Double total = 0;
            if (!Double.TryParse(tbClosingBal.Text, out total))
            {
                // Restores the stored closing balance, as for withdrawals.
                tbClosingBal.Text = controlPanel.BankStatementObj.closingBalance == null ? ""
                 : ((double)controlPanel.BankStatementObj.closingBalance).ToString("N2", System.Globalization.CultureInfo.CurrentCulture);
                return;
            }
            if (controlPanel.BankStatementObj.closingBalance != total || controlPanel.BankStatementObj.closingBalance == null)
            {
                controlPanel.BankStatementObj.closingBalance = total;
                controlPanel.IsStatementChecked = false;
            }
        }

        private void btCreditCardDetails_Click(object sender, EventArgs e)
        {
            // The tree view panel is raised before it is filled with the XML.
            controlPanel.PanelTreeViewObject.BringToFront();
            Helper.ShowXmlInTreeView(controlPanel.OutputDataFileName, controlPanel.tvResult, null);
        }
    }
}
