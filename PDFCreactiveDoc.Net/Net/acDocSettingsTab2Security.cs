/*
 * Edits a PDF document's protection: the encryption level, owner and user passwords with
 * confirmation boxes, and four permission check boxes that each stand for one bit of an integer
 * mask. The Load handler fills the protection combo with StringsLinkedList items parsed from an
 * enum string, then calls UpdateData(false) to show the document's current Security,
 * OwnerPassword, UserPassword and Permissions attributes. UpdateData(true) compares the controls
 * with those attributes. Only when something differs does it apply the whole setting again through
 * one Encrypt or Encrypt128 call on m_pdf. The combo must be filled before reading back, or no
 * item can be matched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ACPDFCREACTIVEX;

namespace PDFCreactiveDoc.Net
{
	public class acDocSettingsTab2Security : acDocSettingsTab
	{
		private System.Windows.Forms.GroupBox groupBoxOwnerSettings;
		private System.Windows.Forms.Label labelDocumentProtection;
		private System.Windows.Forms.ComboBox comboBoxDocumentProtection;
		private System.Windows.Forms.Label labelOwnerPassword;
		private System.Windows.Forms.TextBox textBoxOwnerPassword;
		private System.Windows.Forms.TextBox textBoxOwnerPasswordConfirm;
		private System.Windows.Forms.Label labelOwnerPasswordConfirm;
		private System.Windows.Forms.GroupBox groupBoxUserSettings;
		private System.Windows.Forms.TextBox textBoxUserPasswordConfirm;
		private System.Windows.Forms.Label labelUserPasswordConfirm;
		private System.Windows.Forms.TextBox textBoxUserPassword;
		private System.Windows.Forms.Label labelUserPassword;
		private System.Windows.Forms.CheckBox checkBoxChanging;
		private System.Windows.Forms.CheckBox checkBoxPrinting;
		private System.Windows.Forms.CheckBox checkBoxCopying;
		private System.Windows.Forms.CheckBox checkBoxModifyingFields;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public acDocSettingsTab2Security()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.groupBoxOwnerSettings = new System.Windows.Forms.GroupBox();
			this.textBoxOwnerPasswordConfirm = new System.Windows.Forms.TextBox();
			this.labelOwnerPasswordConfirm = new System.Windows.Forms.Label();
			this.textBoxOwnerPassword = new System.Windows.Forms.TextBox();
			this.labelOwnerPassword = new System.Windows.Forms.Label();
			this.comboBoxDocumentProtection = new System.Windows.Forms.ComboBox();
			this.labelDocumentProtection = new System.Windows.Forms.Label();
			this.groupBoxUserSettings = new System.Windows.Forms.GroupBox();
			this.checkBoxModifyingFields = new System.Windows.Forms.CheckBox();
			this.checkBoxCopying = new System.Windows.Forms.CheckBox();
			this.checkBoxPrinting = new System.Windows.Forms.CheckBox();
			this.checkBoxChanging = new System.Windows.Forms.CheckBox();
			this.textBoxUserPasswordConfirm = new System.Windows.Forms.TextBox();
			this.labelUserPasswordConfirm = new System.Windows.Forms.Label();
			this.textBoxUserPassword = new System.Windows.Forms.TextBox();
			this.labelUserPassword = new System.Windows.Forms.Label();
			this.groupBoxOwnerSettings.SuspendLayout();
			this.groupBoxUserSettings.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxOwnerSettings
			// 
			this.groupBoxOwnerSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxOwnerSettings.Controls.Add(this.textBoxOwnerPasswordConfirm);
			this.groupBoxOwnerSettings.Controls.Add(this.labelOwnerPasswordConfirm);
			this.groupBoxOwnerSettings.Controls.Add(this.textBoxOwnerPassword);
			this.groupBoxOwnerSettings.Controls.Add(this.labelOwnerPassword);
			this.groupBoxOwnerSettings.Controls.Add(this.comboBoxDocumentProtection);
			this.groupBoxOwnerSettings.Controls.Add(this.labelDocumentProtection);
			this.groupBoxOwnerSettings.Location = new System.Drawing.Point(8, 8);
			this.groupBoxOwnerSettings.Name = "groupBoxOwnerSettings";
			this.groupBoxOwnerSettings.Size = new System.Drawing.Size(386, 78);
			this.groupBoxOwnerSettings.TabIndex = 0;
			this.groupBoxOwnerSettings.TabStop = false;
			this.groupBoxOwnerSettings.Text = "Owner Settings";
			// 
			// textBoxOwnerPasswordConfirm
			// 
			this.textBoxOwnerPasswordConfirm.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.textBoxOwnerPasswordConfirm.Location = new System.Drawing.Point(292, 47);
			this.textBoxOwnerPasswordConfirm.Name = "textBoxOwnerPasswordConfirm";
			this.textBoxOwnerPasswordConfirm.PasswordChar = '*';
			this.textBoxOwnerPasswordConfirm.Size = new System.Drawing.Size(87, 21);
			this.textBoxOwnerPasswordConfirm.TabIndex = 5;
			// 
			// labelOwnerPasswordConfirm
			// 
			this.labelOwnerPasswordConfirm.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelOwnerPasswordConfirm.Location = new System.Drawing.Point(234, 49);
			this.labelOwnerPasswordConfirm.Name = "labelOwnerPasswordConfirm";
			this.labelOwnerPasswordConfirm.Size = new System.Drawing.Size(46, 16);
			this.labelOwnerPasswordConfirm.TabIndex = 4;
			this.labelOwnerPasswordConfirm.Text = "Confirm";
			// 
			// textBoxOwnerPassword
			// 
			this.textBoxOwnerPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.textBoxOwnerPassword.Location = new System.Drawing.Point(137, 47);
			this.textBoxOwnerPassword.Name = "textBoxOwnerPassword";
			this.textBoxOwnerPassword.PasswordChar = '*';
			this.textBoxOwnerPassword.Size = new System.Drawing.Size(87, 21);
			this.textBoxOwnerPassword.TabIndex = 3;
			// 
			// labelOwnerPassword
			// 
			this.labelOwnerPassword.Location = new System.Drawing.Point(8, 49);
			this.labelOwnerPassword.Name = "labelOwnerPassword";
			this.labelOwnerPassword.Size = new System.Drawing.Size(105, 16);
			this.labelOwnerPassword.TabIndex = 2;
			this.labelOwnerPassword.Text = "&Owner Password";
			// 
			// comboBoxDocumentProtection
			// 
			this.comboBoxDocumentProtection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDocumentProtection.Location = new System.Drawing.Point(137, 18);
			this.comboBoxDocumentProtection.Name = "comboBoxDocumentProtection";
			this.comboBoxDocumentProtection.Size = new System.Drawing.Size(244, 21);
			this.comboBoxDocumentProtection.TabIndex = 1;
			// 
			// labelDocumentProtection
			// 
			this.labelDocumentProtection.Location = new System.Drawing.Point(8, 20);
			this.labelDocumentProtection.Name = "labelDocumentProtection";
			this.labelDocumentProtection.Size = new System.Drawing.Size(111, 16);
			this.labelDocumentProtection.TabIndex = 0;
			this.labelDocumentProtection.Text = "Document Protection";
			// 
			// groupBoxUserSettings
			// 
			this.groupBoxUserSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxUserSettings.Controls.Add(this.checkBoxModifyingFields);
			this.groupBoxUserSettings.Controls.Add(this.checkBoxCopying);
			this.groupBoxUserSettings.Controls.Add(this.checkBoxPrinting);
			this.groupBoxUserSettings.Controls.Add(this.checkBoxChanging);
			this.groupBoxUserSettings.Controls.Add(this.textBoxUserPasswordConfirm);
			this.groupBoxUserSettings.Controls.Add(this.labelUserPasswordConfirm);
			this.groupBoxUserSettings.Controls.Add(this.textBoxUserPassword);
			this.groupBoxUserSettings.Controls.Add(this.labelUserPassword);
			this.groupBoxUserSettings.Location = new System.Drawing.Point(8, 98);
			this.groupBoxUserSettings.Name = "groupBoxUserSettings";
			this.groupBoxUserSettings.Size = new System.Drawing.Size(386, 155);
			this.groupBoxUserSettings.TabIndex = 1;
			this.groupBoxUserSettings.TabStop = false;
			this.groupBoxUserSettings.Text = "User Settings";
			// 
			// checkBoxModifyingFields
			// 
			this.checkBoxModifyingFields.Location = new System.Drawing.Point(8, 128);
			this.checkBoxModifyingFields.Name = "checkBoxModifyingFields";
			this.checkBoxModifyingFields.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBoxModifyingFields.Size = new System.Drawing.Size(297, 19);
			this.checkBoxModifyingFields.TabIndex = 9;
			this.checkBoxModifyingFields.Text = "Enable modifying &form fields";
			this.checkBoxModifyingFields.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// checkBoxCopying
			// 
			this.checkBoxCopying.Location = new System.Drawing.Point(8, 103);
			this.checkBoxCopying.Name = "checkBoxCopying";
			this.checkBoxCopying.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBoxCopying.Size = new System.Drawing.Size(297, 19);
			this.checkBoxCopying.TabIndex = 8;
			this.checkBoxCopying.Text = "Enable copying text or &graphics from the document";
			this.checkBoxCopying.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// checkBoxPrinting
			// 
			this.checkBoxPrinting.Location = new System.Drawing.Point(8, 78);
			this.checkBoxPrinting.Name = "checkBoxPrinting";
			this.checkBoxPrinting.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBoxPrinting.Size = new System.Drawing.Size(297, 19);
			this.checkBoxPrinting.TabIndex = 7;
			this.checkBoxPrinting.Text = "Enable &printing of document";
			this.checkBoxPrinting.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// checkBoxChanging
			// 
			this.checkBoxChanging.Location = new System.Drawing.Point(8, 53);
			this.checkBoxChanging.Name = "checkBoxChanging";
			this.checkBoxChanging.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.checkBoxChanging.Size = new System.Drawing.Size(297, 19);
			this.checkBoxChanging.TabIndex = 6;
			this.checkBoxChanging.Text = "Enable &changing the document content";
			this.checkBoxChanging.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxUserPasswordConfirm
			// 
			this.textBoxUserPasswordConfirm.Location = new System.Drawing.Point(292, 19);
			this.textBoxUserPasswordConfirm.Name = "textBoxUserPasswordConfirm";
			this.textBoxUserPasswordConfirm.PasswordChar = '*';
			this.textBoxUserPasswordConfirm.Size = new System.Drawing.Size(87, 21);
			this.textBoxUserPasswordConfirm.TabIndex = 5;
			// 
			// labelUserPasswordConfirm
			// 
			this.labelUserPasswordConfirm.Location = new System.Drawing.Point(234, 21);
			this.labelUserPasswordConfirm.Name = "labelUserPasswordConfirm";
			this.labelUserPasswordConfirm.Size = new System.Drawing.Size(46, 16);
			this.labelUserPasswordConfirm.TabIndex = 4;
			this.labelUserPasswordConfirm.Text = "Confirm";
			// 
			// textBoxUserPassword
			// 
			this.textBoxUserPassword.Location = new System.Drawing.Point(137, 19);
			this.textBoxUserPassword.Name = "textBoxUserPassword";
			this.textBoxUserPassword.PasswordChar = '*';
			this.textBoxUserPassword.Size = new System.Drawing.Size(87, 21);
			this.textBoxUserPassword.TabIndex = 3;
			// 
			// labelUserPassword
			// 
			this.labelUserPassword.Location = new System.Drawing.Point(8, 21);
			this.labelUserPassword.Name = "labelUserPassword";
			this.labelUserPassword.Size = new System.Drawing.Size(105, 16);
			this.labelUserPassword.TabIndex = 2;
			this.labelUserPassword.Text = "&User Password";
			// 
			// acDocSettingsTab2Security
			// 
			this.Controls.Add(this.groupBoxUserSettings);
			this.Controls.Add(this.groupBoxOwnerSettings);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "acDocSettingsTab2Security";
			this.Size = new System.Drawing.Size(399, 260);
			this.Load += new System.EventHandler(this.acDocSettingsTab2Security_Load);
			this.groupBoxOwnerSettings.ResumeLayout(false);
			this.groupBoxOwnerSettings.PerformLayout();
			this.groupBoxUserSettings.ResumeLayout(false);
			this.groupBoxUserSettings.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Both directions read all four attributes first, so the write path has the current values
		/// to compare against. Convert.ToInt16 and Convert.ToInt32 turn a null value into 0.
		/// Returns false when a password confirmation fails or the encryption call throws;
		/// otherwise returns true.
		/// </summary>
		public override bool UpdateData(bool bFromControlToData)
		{
			IacObject doc = (IacObject)m_pdf.Document;
			IacAttribute attr;

			attr = (IacAttribute)doc.get_Evaluate("Security");
			short nSecurityType = System.Convert.ToInt16(attr.Value);

			attr = (IacAttribute)doc.get_Evaluate("OwnerPassword");
			string sOwnerPassword = (attr.Value != null) ? attr.Value.ToString() : "";

			attr = (IacAttribute)doc.get_Evaluate("UserPassword");
			string sUserPassword = (attr.Value != null) ? attr.Value.ToString() : "";

			attr = (IacAttribute)doc.get_Evaluate("Permissions");
			int permissions = System.Convert.ToInt32(attr.Value);

			if (bFromControlToData)
			{
				bool bChanged = false;
				short nComboSecurityType;
				int nUpdatedPermission;

				// update the document from the control values
				if (comboBoxDocumentProtection.SelectedIndex == -1)
				{
					// An empty selection maps to type 0, which the switch below handles as
					// removing encryption.
					nComboSecurityType = 0;
				}
				else
				{
					// Each combo item is a StringsLinkedList node added at load, so this cast
					// holds. theEnumVal carries the number parsed before the label, for example 2
					// for "128 bit encryption".
					StringsLinkedList enumSelected = (StringsLinkedList)comboBoxDocumentProtection.SelectedItem;
					nComboSecurityType = (short)enumSelected.theEnumVal;
				}
				if (nComboSecurityType != nSecurityType)
				{
					nSecurityType = nComboSecurityType;
					bChanged = true;
				}

				// Any difference marks a change, including clearing the box. An empty new password
				// skips the confirm check and is stored as empty.
				if (sOwnerPassword != textBoxOwnerPassword.Text)
				{
					bChanged = true;
					// A mismatch is rejected whenever the new password holds text, so an empty
					// confirm box does not let it through. Returning false here leaves the document
					// untouched, because Encrypt has not run yet.
					if (textBoxOwnerPassword.Text.Length > 0 && textBoxOwnerPassword.Text != textBoxOwnerPasswordConfirm.Text)
					{
						MessageBox.Show("Please the owner password.");
						textBoxOwnerPasswordConfirm.Focus();
						return false;
					}
					sOwnerPassword = textBoxOwnerPassword.Text;
				}
		
				if (sUserPassword != textBoxUserPassword.Text)
				{
					bChanged = true;
					// Follows the same rule as the owner password: an empty user password is
					// accepted without confirmation.
					if (textBoxUserPassword.Text.Length > 0 && textBoxUserPassword.Text != textBoxUserPasswordConfirm.Text)
					{
						MessageBox.Show("Please the user password.");
						textBoxUserPasswordConfirm.Focus();
						return false;
					}
					sUserPassword = textBoxUserPassword.Text;
				}

				// The mask is rebuilt from zero, so any bits in the document's value other than
				// these four are dropped, and that alone counts as a change. For example, checking
				// Printing and Copying gives 4 | 16 = 20.
				nUpdatedPermission = 0;			
				if (checkBoxChanging.Checked)
				{
					nUpdatedPermission |= 8;
				}
				if (checkBoxPrinting.Checked)
				{
					nUpdatedPermission |= 4;
				}
				if (checkBoxCopying.Checked)
				{
					nUpdatedPermission |= 16;
				}
				if (checkBoxModifyingFields.Checked)
				{
					nUpdatedPermission |= 32;
				}
				if (nUpdatedPermission != permissions)
				{
					bChanged = true;
					permissions = nUpdatedPermission;
				}

				// Nothing is written unless at least one of the four settings differs, so saving
				// an unchanged tab does not call Encrypt.
				if (bChanged)
				{
					try
					{
                        // Every path passes the passwords and the mask together. Type 0, or any
                        // value not listed, calls Encrypt with empty passwords and mask 0, which
                        // discards the entered passwords and permissions.
                        switch (nSecurityType)
                        {
                            case 1:
                                m_pdf.Encrypt(sOwnerPassword, sUserPassword, permissions);
                                break;
                            case 2:
                                m_pdf.Encrypt128(sOwnerPassword, sUserPassword, permissions);
                                break;
                            case 0:
                            default:
                                m_pdf.Encrypt("", "", 0);
                                break;
                        }
					}
					catch (Exception)
					{
						// Any exception from the encryption call is reported with this single
						// message, and the method returns false without further changes.
						MessageBox.Show("Document should be opened with owner password\nin order to modify the security settings");
						return false;
					}
				}
			}
			else
			{
				// update the control from the document values
				comboBoxDocumentProtection.SelectedIndex	= -1;

				/* search for the matched security type and select it */
				foreach (object item in comboBoxDocumentProtection.Items)
				{
					StringsLinkedList iItem = (StringsLinkedList)item;
					// The selection was cleared beforehand. A Security value with no matching
					// item, such as 3, therefore leaves the combo unselected, and a later write
					// reads that as type 0.
					if (iItem.theEnumVal == nSecurityType)
					{
						comboBoxDocumentProtection.SelectedItem = item;
						break;
					}
				}
				// Each confirm box is filled with the same stored value, so each pair starts out
				// matching.
				textBoxOwnerPassword.Text		= sOwnerPassword;
				textBoxOwnerPasswordConfirm.Text= sOwnerPassword;
		
				textBoxUserPassword.Text		= sUserPassword;
				textBoxUserPasswordConfirm.Text	= sUserPassword;
		
				/* check to see whether user is able to modify the objects */
				if ((permissions & 8) != 0)
				{
					// Each check box reflects one bit, the same bits the write path sets: 8 for
					// changing, 4 for printing, 16 for copying and 32 for form fields. For a mask
					// of 20, Printing and Copying are checked and the other two are cleared.
					checkBoxChanging.Checked = true;
				}
				else
				{
					checkBoxChanging.Checked = false;
				}
		
				/* check to see whether user is able to print the objects */
				if ((permissions & 4) != 0)
				{
					checkBoxPrinting.Checked = true;
				}
				else
				{
					checkBoxPrinting.Checked = false;
				}
		
				/* check to see whether user is able to extract text or graphics from document*/
				if ((permissions & 16) != 0)
				{
					checkBoxCopying.Checked = true;
				}
				else
				{
					checkBoxCopying.Checked = false;
				}
		
				/* check to see whether user is able to modify form-fields*/
				if ((permissions & 32) != 0)
				{
					checkBoxModifyingFields.Checked = true;
				}
				else
				{
					checkBoxModifyingFields.Checked = false;
				}
			}
			return true; // no error
		}

		private void acDocSettingsTab2Security_Load(object sender, System.EventArgs e)
		{
			m_formLoaded = true;
			if (m_pdf == null)
				return;

			// Clearing first keeps repeated loads from adding the three items a second time.
			comboBoxDocumentProtection.Items.Clear();
			StringsLinkedList strings = StringsLinkedList.ParseEnumsStringIntoStringsLinkedList("/0 None/1 40 bit encryption/2 128 bit encryption");
			if (strings != null)
			{
				// The walk stops at the first node with a null string as well as at the end of the
				// list. Only the nodes before that point become combo items.
				for (StringsLinkedList item = strings; (item != null) && (item.theString != null); item = item.next)
				{
					comboBoxDocumentProtection.Items.Add(item);
				}
			}

			// This runs only after the combo is filled, so the document's Security value can be
			// matched to an item.
			UpdateData(false);
		}
	}
}
