using System;
using System.Drawing;
using System.Windows.Forms;
using TelvaTra.Controls;
using PDFCreactiveDocPlugin_Datatract.Properties;

namespace PDFCreactiveDocPlugin_Datatract
{
	public partial class FormField : Form
	{
		private void rbOpening_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 1;
			CustomizeRuleCode();
		}

		private void rbTotalDeposits_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 1;
			CustomizeRuleCode();
		}

		private void rbTotalWithdrawals_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 1;
			CustomizeRuleCode();
		}

		private void rbClosing_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 1;
			CustomizeRuleCode();
		}

		private void rBtnDates_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rBtnDescriptions_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rBtnWithdrawals_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rBtnDeposits_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rBtnBalances_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rbAllTransactions_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rbOther_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			tbOther.Text = "Enter customized name ...";
			tbOther.Focus();
			CustomizeRuleCode();
		}

		private void rbIssueDate_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 4;
			CustomizeRuleCode();
		}

		private void rbDueDate_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 4;
			CustomizeRuleCode();
		}

		private void rbInvoiceId_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 0;
			CustomizeRuleCode();
		}

		private void rbPO_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 0;
			CustomizeRuleCode();
		}

		private void rbSubtotal_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 1;
			CustomizeRuleCode();
		}

		private void rbDiscount_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 1;
			CustomizeRuleCode();
		}

		private void rbTax1_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rbTax2_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rbTaxCode_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rbCustomerName_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 0;
			CustomizeRuleCode();
		}

		private void rbCustomerAdd_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 0;
			CustomizeRuleCode();
		}

		private void rbShippingAdd_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 0;
			CustomizeRuleCode();
		}

		private void rbVendorName_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 0;
			CustomizeRuleCode();
		}

		private void rbVendorAdd_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 0;
			CustomizeRuleCode();
		}

		private void rbItemName_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rbDesc_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rbQuantity_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rbItemDiscountPercent_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rbUnitPrice_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rbAmount_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rbFreight_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 0;
			CustomizeRuleCode();
		}

		private void rbFreightTaxCode_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 0;
			CustomizeRuleCode();
		}

		private void rbShipping_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 1;
			CustomizeRuleCode();
		}

		private void rbInvoiceTotalTax1_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 1;
			CustomizeRuleCode();
		}

		private void rbInvoiceTotalTax2_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 1;
			CustomizeRuleCode();
		}

		private void rbInvoiceTotal_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 1;
			CustomizeRuleCode();
		}

		private void rdInvoiceOther_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			tbInvoiceOther.Text = "Enter customized name ...";
			tbInvoiceOther.Focus();
			CustomizeRuleCode();
		}

		private void rbTaxAmount_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rbCreditCardTransDate_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rbCreditCardPostingDate_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rbCreditCardDetails_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rbCreditCardAmount_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rbAccNo_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 0;
			CustomizeRuleCode();
		}

		private void rbAccName_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 0;
			cbExtractOptionPartial.Checked = true;
			CustomizeRuleCode();
		}

		private void rbTotalOfPayments_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 1;
			CustomizeRuleCode();
		}

		private void rbStartBalance_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 1;
			CustomizeRuleCode();
		}

		private void rbEndBalance_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 1;
			CustomizeRuleCode();
		}

		private void rbAECompany_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 0;
			CustomizeRuleCode();
		}

		private void rbAEEndFiscalYear_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 0;
			CustomizeRuleCode();
		}

		private void rbAEDatePeriod_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 0;
			CustomizeRuleCode();
		}

		private void rbAESourceOfTransaction_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = 0;
			CustomizeRuleCode();
		}

		private void rbAENumber_CheckedChanged(object sender, EventArgs e)
		{
			rbAEGroupDesc.ResetImages();
			if (!rbAEGroupDesc.Checked && !rbAENumber.Checked)
			{
				rbAEGroupDesc.ImageAsUnChecked = Resources.required;
				rbAENumber.ImageAsUnChecked = Resources.required;
			}
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rbAEDate_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rbAEGroupDesc_CheckedChanged(object sender, EventArgs e)
		{
			rbAENumber.ResetImages();
			if (!rbAEGroupDesc.Checked && !rbAENumber.Checked)
			{
				rbAEGroupDesc.ImageAsUnChecked = Resources.required;
				rbAENumber.ImageAsUnChecked = Resources.required;
			}
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			cbExtractOptionPartial.Checked = true;
			CustomizeRuleCode();
		}

		private void rbAEName_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rbAEAccNo_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rbAEDebit_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void rbAECredit_CheckedChanged(object sender, EventArgs e)
		{
			if (!(sender as RadioButton).Focused)
			{
				return;
			}
			cbbFieldType.SelectedIndex = -1;
			CustomizeRuleCode();
		}

		private void SetFieldCode(RadioButton rb)
		{
			if (rb == null || !rb.Focused)
			{
				return;
			}
			selectedFieldTag = rb.Text.Replace(" ", "_");
			tbRuleName.Text = (tbRuleMethod.Text = "Extract_" + selectedFieldTag);
			cbbFieldType.SelectedIndex = 0;
			CustomizeRuleCode();
		}

		private void rbCol1_CheckedChanged(object sender, EventArgs e)
		{
			if (!rbCol1.Focused)
			{
				return;
			}
			selectedFieldTag = tbCol1.Text.Replace(" ", "_");
			tbRuleName.Text = (tbRuleMethod.Text = "Extract_" + selectedFieldTag);
			rbCol1.BackColor = Color.LightGreen;
			lbCol1.BackColor = Color.LightGreen;
			cbbFieldType.SelectedIndex = 0;
			CustomizeTabularFieldRuleCode();
		}

		private void rbCol2_CheckedChanged(object sender, EventArgs e)
		{
			if (!rbCol2.Focused)
			{
				return;
			}
			selectedFieldTag = tbCol2.Text.Replace(" ", "_");
			tbRuleName.Text = (tbRuleMethod.Text = "Extract_" + selectedFieldTag);
			rbCol2.BackColor = Color.LightGreen;
			lbCol2.BackColor = Color.LightGreen;
			cbbFieldType.SelectedIndex = 0;
			CustomizeTabularFieldRuleCode();
		}

		private void rbCol3_CheckedChanged(object sender, EventArgs e)
		{
			if (!rbCol3.Focused)
			{
				return;
			}
			selectedFieldTag = tbCol3.Text.Replace(" ", "_");
			tbRuleName.Text = (tbRuleMethod.Text = "Extract_" + selectedFieldTag);
			rbCol3.BackColor = Color.LightGreen;
			lbCol3.BackColor = Color.LightGreen;
			cbbFieldType.SelectedIndex = 0;
			CustomizeTabularFieldRuleCode();
		}

		private void rbCol4_CheckedChanged(object sender, EventArgs e)
		{
			if (!rbCol4.Focused)
			{
				return;
			}
			selectedFieldTag = tbCol4.Text.Replace(" ", "_");
			tbRuleName.Text = (tbRuleMethod.Text = "Extract_" + selectedFieldTag);
			rbCol4.BackColor = Color.LightGreen;
			lbCol4.BackColor = Color.LightGreen;
			cbbFieldType.SelectedIndex = 0;
			CustomizeTabularFieldRuleCode();
		}

		private void rbCol5_CheckedChanged(object sender, EventArgs e)
		{
			if (!rbCol5.Focused)
			{
				return;
			}
			selectedFieldTag = tbCol5.Text.Replace(" ", "_");
			tbRuleName.Text = (tbRuleMethod.Text = "Extract_" + selectedFieldTag);
			rbCol5.BackColor = Color.LightGreen;
			lbCol5.BackColor = Color.LightGreen;
			cbbFieldType.SelectedIndex = 0;
			CustomizeTabularFieldRuleCode();
		}

		private void rbCustomBoundingBox_CheckedChanged(object sender, EventArgs e)
		{
			if (!rbCustomBoundingBox.Focused)
			{
				return;
			}
			selectedFieldTag = rbCustomBoundingBox.Tag.ToString();
			tbRuleName.Text = (tbRuleMethod.Text = "Extract_" + selectedFieldTag);
			lbBB.BackColor = Color.LightGreen;
			cbbFieldType.SelectedIndex = 0;
			CustomizeTabularFieldRuleCode();
		}

		private string BUILDVBCODE_HandleCustomTables(int colIndex, string fieldName, int l, int t, int r, int b, int pageNum)
		{
			string str = "           ";
			tbRuleName.Text = (tbRuleMethod.Text = $"Set_{fieldName}Box_{pageNum}");
			string str2 = $"Sub {tbRuleMethod.Text}" + CR;
			str2 = str2 + str + "Dim currTable As Table = Nothing" + CR;
			str2 = str2 + str + $"GetTableOnPage({pageNum}, currTable)" + CR;
			switch (colIndex)
			{
			case 1:
				str2 = str2 + str + $"currTable.column1 = {{{l}, {t}, {r}, {b}, {pageNum}}}" + CR;
				break;
			case 2:
				str2 = str2 + str + $"currTable.column2 = {{{l}, {t}, {r}, {b}, {pageNum}}}" + CR;
				break;
			case 3:
				str2 = str2 + str + $"currTable.column3 = {{{l}, {t}, {r}, {b}, {pageNum}}}" + CR;
				break;
			case 4:
				str2 = str2 + str + $"currTable.column4 = {{{l}, {t}, {r}, {b}, {pageNum}}}" + CR;
				break;
			case 5:
				str2 = str2 + str + $"currTable.column5 = {{{l}, {t}, {r}, {b}, {pageNum}}}" + CR;
				break;
			case -1:
				str2 = str2 + str + $"currTable.boundingBox = {{{l}, {t}, {r}, {b}, {pageNum}}}" + CR;
				str2 = str2 + str + "Dim lineHeight As Integer = 0" + CR;
				str2 = str2 + str + $"FindLineHeight({l}, {t}, {r}, {b}, {pageNum}, lineHeight)" + CR;
				str2 = str2 + str + "currTable.lineHeight = lineHeight" + CR;
				break;
			}
			return str2 + str + "End Sub" + CR;
		}

		private string BUILDVBCODE_ExtractText(string fieldName, string fieldType, string strDelimiter, int pageNum)
		{
			string str = "           ";
			tbRuleName.Text = (tbRuleMethod.Text = $"Extract_{fieldName}");
			string str2 = $"Sub {tbRuleName.Text}" + CR;
			string str3 = "0";
			if (fieldName == "endOfFiscalYear" || fieldName == "CardName")
			{
				str3 = "4";
			}
			string str4 = $"extractor.ExtractTextFromFrame(<frame>, {pageNum}, fieldText, {str3})";
			str2 = str2 + str + str4 + CR;
			if (fieldName == string.Empty)
			{
				MessageBox.Show(string.Format(PDFCreactiveDocPlugin_Datatract.Properties.Resources.DIA_SELECTION_REQUIRED, "field name"));
				return "";
			}
			if (fieldName == "DatePeriod" && docType != DocumentType.CreditCardStatement && docType != DocumentType.AccountingEntries)
			{
				str2 = str2 + str + "Dim dateFrom As String = String.Empty" + CR;
				str2 = str2 + str + "Dim dateTo As String = String.Empty" + CR;
				str2 = str2 + str + $"extractor.ExtractDatePeriod( fieldText, dateFrom, dateTo, \"{strDelimiter}\")" + CR;
				str2 = str2 + str + "extractor.WriteFieldToXml(\"StartingDate\", dateFrom, \"type\", \"date\")" + CR;
				str2 = str2 + str + "extractor.WriteFieldToXml(\"EndingDate\", dateTo, \"type\", \"date\")" + CR;
			}
			else if (fieldType == "double")
			{
				str2 = str2 + str + "Dim outString As String = String.Empty" + CR;
				str2 = str2 + str + "extractor.ExtractDouble ( fieldText, true, outString)" + CR;
				str2 = str2 + str + $"WriteFieldToXml(\"{fieldName}\", outString, \"type\", \"{fieldType}\")" + CR;
			}
			else
			{
				string text3 = $"WriteFieldToXml(\"{fieldName}\", fieldText, \"type\", \"{fieldType}\")";
				str2 = str2 + str + text3 + CR;
			}
			return str2 + "End Sub" + CR;
		}

		private void tbOther_TextChanged(object sender, EventArgs e)
		{
			_ = tbOther.Focused;
		}

		private void tbInvoiceOther_TextChanged(object sender, EventArgs e)
		{
			if (!tbInvoiceOther.Focused)
			{
				return;
			}
			if (tbInvoiceOther.Text == string.Empty)
			{
				rbInvoiceOther.Checked = false;
			}
			else
			{
				rbInvoiceOther.Checked = true;
			}
			selectedFieldTag = tbInvoiceOther.Text.Replace(" ", "_");
			tbRuleName.Text = (tbRuleMethod.Text = "Extract_" + selectedFieldTag);
			cbbFieldType.SelectedIndex = 0;
			CustomizeRuleCode();
		}

		private void cbbFieldType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbbFieldType.SelectedItem == null)
			{
				return;
			}
			switch (cbbFieldType.SelectedIndex)
			{
			case 0:
				fieldType = "string";
				break;
			case 1:
				fieldType = "double";
				break;
			case 2:
				fieldType = "int";
				break;
			case 3:
				fieldType = "long";
				break;
			case 4:
				fieldType = "date";
				break;
			case 5:
				fieldType = "dateperiod";
				break;
			default:
				fieldType = "string";
				break;
			}
		}

		private void tbOther_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Return)
			{
				cbbFieldType.Focus();
			}
		}

		private void tbInvoiceOther_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Return)
			{
				cbbFieldType.Focus();
			}
		}
	}
}
