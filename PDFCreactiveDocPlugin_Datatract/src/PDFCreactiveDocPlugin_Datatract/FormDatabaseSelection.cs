/*
 * Lets the user pick an accounting data file, matches it to an installed SDK implementation and
 * opens it through the shared control panel, closing with OK once the attempt ends. The
 * constructor fills the fields from saved preferences, the Load handler fills the SDK list and
 * either opens over ODBC at once or selects the SDK that fits the file's data version. Browse and
 * SetSDKVersion keep the data version, SDK text box and combo selection in step, downloading a
 * package when no entry matches. OK sets the active database from the combo and runs
 * OpenAccountingDatabase2 on a worker thread, which writes connection state and settings back into
 * the control panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;


namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class FormDatabaseSelection : Form
    {
        /// <summary>
        /// Shared state holder: its DatabasesManager, PanelLog, DisplayPanel and flags are read and
        /// written by every method here.
        /// </summary>
        private acAccountingControlPanel controlPanel = null;
        /// <summary>
        /// Captured once in the constructor; InitializeAccountingDatabases later replaces
        /// controlPanel.DatabasesManager, so the other methods read controlPanel.DatabasesManager
        /// directly.
        /// </summary>
        private atDatabasesManager dbManager = null;
        /// <summary>
        /// Friendly name to DLL name; kept across calls so repeated initialisation only adds new
        /// keys.
        /// </summary>
        private Dictionary<string, string> sageSDKComboSource = new Dictionary<string, string>();
        string lastOpenDatafileName = "";
        //Function to Show Database Select Form
        public FormDatabaseSelection(acAccountingControlPanel pluginControlPanel,List<string> prefList,bool rememberSagePwd)
        {
            InitializeComponent();

            this.controlPanel = pluginControlPanel;
            dbManager = this.controlPanel.DatabasesManager;
            // prefList layout: [0] data file path, [1] user name, [2] password max length, [3] SDK
            // version text; missing entries fall back to defaults, e.g. a two-item list gives
            // MaxLength 8 and an empty SDK box.
            lastOpenDatafileName = prefList.Count>0?  prefList[0]:string.Empty;
            // The full path lives in Tag while Text shows only the bare name, so
            // "D:\\Data\\Books.SAI" displays as "Books".
            tbCompany.Tag = lastOpenDatafileName;
            tbCompany.Text = Path.GetFileNameWithoutExtension(lastOpenDatafileName);
            tbUser.Text = prefList.Count > 1 ? prefList[1] : string.Empty;
            // prefList[2] must parse as an integer, or int.Parse throws here.
            tbPwd.MaxLength = prefList.Count>2? int.Parse(prefList[2]):8;
            tbDataVersion.Text = Helper.GetDataFileVersion(tbCompany.Tag.ToString());
            tbSdkVersion.Text = prefList.Count > 3 ? prefList[3] : string.Empty;

            // Green marks a company that is already open before the dialog shows.
            if (dbManager != null && dbManager.ActiveDatabase != null && dbManager.ActiveDatabase.isOpen)
            {
                tbCompany.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                tbCompany.BackColor = System.Drawing.SystemColors.Control;
            }

            chkbRememberMe.Checked = rememberSagePwd;
        }

        private void FormDatabaseSelection_Load(object sender, EventArgs e)
        {
            // Must run first: both branches below rely on the combo being bound to
            // sageSDKComboSource.
            InitializeAccountingDatabases();

            if (controlPanel.TestSageUS)
            {
                // Selects the first bound entry without checking that any exist; the range test
                // below handles the empty case.
                cbbAccountingSystem.SelectedIndex = 0;

                var activedatabaseManager = controlPanel.DatabasesManager;
                if (activedatabaseManager != null)
                {
                    string databaseName = "";
                    if (cbbAccountingSystem.SelectedIndex != -1 && cbbAccountingSystem.SelectedIndex < cbbAccountingSystem.Items.Count)
                    {
                        databaseName = ((KeyValuePair<string, string>)cbbAccountingSystem.SelectedItem).Value;
                        controlPanel.DatabasesManager.setActiveDatabase(databaseName);
                    }
                    else
                    {
                        MessageBox.Show(PDFCreactiveDocPlugin_Datatract.Properties.Resources.MSG_DATABASE_SELECTION_ERROR);
                        return;
                    }

                    // Connection string is built from stored ODBC settings, not from the text
                    // boxes.
                    string odbcConnectionString = string.Format("dsn={0};UID={1};PWD={2}", Properties.Settings.Default.OdbcDSN, Properties.Settings.Default.OdbcUserName, Properties.Settings.Default.OdbcPwd);

                    // Only a successful open closes the dialog; on failure it stays up for manual
                    // use.
                    if (controlPanel.DatabasesManager.ActiveDatabase.open(controlPanel, odbcConnectionString, Properties.Settings.Default.RememberOdbcPwd))
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
            }
            else
            {
                // An empty data version skips matching, leaving the combo with no selection.
                if (tbDataVersion.Text != "")
                    SetSDKVersion(tbDataVersion.Text);

                // Focus goes to the first field that still needs input: user name when blank,
                // otherwise password.
                if (tbUser.Text == "")
                    this.ActiveControl = tbUser;
                else
                    this.ActiveControl = tbPwd;
            }
        }

        private void btBrowse_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.InitialDirectory = controlPanel.PathSage;
            this.openFileDialog1.FileName = tbCompany.Tag as string;
            this.openFileDialog1.Filter = "sai files (*.sai)|*.sai|All files (*.*)|*.*";
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Remembering the folder makes the next Browse start where this file was found.
                controlPanel.PathSage = Path.GetDirectoryName(this.openFileDialog1.FileName);
                tbCompany.Tag = this.openFileDialog1.FileName;
                tbCompany.Text = Path.GetFileNameWithoutExtension(this.openFileDialog1.FileName);
                var version = Helper.GetDataFileVersion(openFileDialog1.FileName);
                tbDataVersion.Text = version;
                
                SetSDKVersion(version);
            }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            string databaseName = "";
            // A missing selection stops here with a message, before any thread starts.
            if (cbbAccountingSystem.SelectedIndex != -1 && cbbAccountingSystem.SelectedIndex < cbbAccountingSystem.Items.Count)
            {
                databaseName = ((KeyValuePair<string, string>)cbbAccountingSystem.SelectedItem).Value;
                controlPanel.DatabasesManager.setActiveDatabase(databaseName);
            }
            else
            {
                MessageBox.Show(PDFCreactiveDocPlugin_Datatract.Properties.Resources.MSG_DATABASE_SELECTION_ERROR);
                return;
            }

            progressBar1.Visible = true;

            // Opening runs on a worker thread while the marquee bar shows. DialogResult is OK
            // whatever the open outcome. DialogResult and Close are marshalled to the UI thread.
            string dataFile = tbCompany.Tag.ToString();
            // Text is read on the UI thread so the worker never touches these controls.
            string userName = tbUser.Text;
            string pwd = tbPwd.Text;
            Thread thread = new Thread(new ThreadStart(() =>
            {
                OpenAccountingDatabase2(dataFile, userName, pwd);
                if (InvokeRequired)
                    this.BeginInvoke(new Action(() => { this.DialogResult = DialogResult.OK; this.Close(); }));
                else
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }));
            thread.Start();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        public void SetSDKVersion(string datafileVersion)
        {
            // Empty input returns before any download or selection change.
            if (datafileVersion == string.Empty)
                return;

            bool versionFound = false;
            // ToString of a KeyValuePair is "[Key, Value]", so the version can match either the
            // friendly name or the DLL name.
            foreach (var item in cbbAccountingSystem.Items)
            {
                if (item.ToString().Contains(datafileVersion))
                {
                    versionFound = true;
                    break;
                }
                else if (datafileVersion == "23202")
                {
                    if (item.ToString().Contains("23201"))
                    {
                        versionFound = true;
                        break;
                    }
                }
            }
            if (!versionFound)
            {
                try
                {
                    // The form hides while the package download runs and reappears afterwards
                    // whatever the outcome; exceptions from the download or reinitialisation are
                    // dropped.
                    this.Hide();
                    if (Helper.downloadPackage(datafileVersion))
                    {
                        InitializeAccountingDatabases();
                    }
                }
                catch (Exception) { }
                this.Show();
            }

            // Selection pass repeats the same rules without a break, so when several entries
            // match, the last one ends up selected.
            foreach (var item in cbbAccountingSystem.Items)
            {
                if (item.ToString().Contains(datafileVersion))
                {
                    cbbAccountingSystem.SelectedIndex = cbbAccountingSystem.Items.IndexOf(item);
                }
                else if (datafileVersion == "23202")
                {
                    if (item.ToString().Contains("23201"))
                    {
                        cbbAccountingSystem.SelectedIndex = cbbAccountingSystem.Items.IndexOf(item);
                    }
                }
            }

            // Still no match after the download attempt leads to the error message and an
            // unchanged SDK text box.
            if (cbbAccountingSystem.SelectedIndex != -1 && cbbAccountingSystem.SelectedIndex < cbbAccountingSystem.Items.Count)
            {
                tbSdkVersion.Text = ((KeyValuePair<string, string>)cbbAccountingSystem.SelectedItem).Key;
            }
            else
            {
                MessageBox.Show(PDFCreactiveDocPlugin_Datatract.Properties.Resources.MSG_DATABASE_SELECTION_ERROR);
                return;
            }
        }

        //Function to Initialize Accounting Database Types
        public void InitializeAccountingDatabases()
        {
            try
            {
                //Refresh accounting system associations
                controlPanel.ResetDatabases();
                // A fresh manager supplies the implementation lists read below.
                controlPanel.DatabasesManager = new atDatabasesManager();

                // The binding is removed before Items.Clear because a bound ComboBox's items can't
                // be modified.
                cbbAccountingSystem.DataSource = null;
                cbbAccountingSystem.Items.Clear();

                //Select avaible accounting systems
                for (int i = 0; i < controlPanel.DatabasesManager.DatabaseImplementations.Count; i++)
                {
                    string databaseDLLName = controlPanel.DatabasesManager.DatabaseImplementations[i];
                    // Both lists are read with the same index, so they are expected to be the same
                    // length and in the same order.
                    string databaseFriendlyName = controlPanel.DatabasesManager.DatabaseApplicationsFriendlyNames[i];

                    //Display as selectable accounting system
                    if (!sageSDKComboSource.ContainsKey(databaseFriendlyName))
                        sageSDKComboSource.Add(databaseFriendlyName, databaseDLLName);
                }

                // Binding over the dictionary makes each item a KeyValuePair<string,string>, which
                // is why other methods cast SelectedItem to that type; DisplayMember shows the
                // friendly name.
                cbbAccountingSystem.DataSource = new BindingSource(sageSDKComboSource, null);
                cbbAccountingSystem.DisplayMember = "Key";
                // No entry is selected after a refresh; SetSDKVersion or the Load handler choose
                // one.
                cbbAccountingSystem.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                Helper.WriteLogForm(1, ex.Message);
            }

            // Runs even after a caught exception, so an empty implementation list is logged in red
            // to the panel log.
            if (controlPanel.DatabasesManager != null && controlPanel.DatabasesManager.DatabaseImplementations.Count == 0)
            {
                Helper.WriteLogForm(1, PDFCreactiveDocPlugin_Datatract.Properties.Resources.MSG_DATABASE_IMPLEMENTATION_NOT_FOUND,
                     Color.Red, controlPanel.PanelLog);
            }
        }

        //Function to Open Accounting Database
        public void OpenAccountingDatabase2(string dataFile, string userName, string pwd)
        {
            if (controlPanel.DatabasesManager == null)
                return;

            // An already opened database makes the whole method a no-op, settings included.
            if (!controlPanel.DatabaseOpened)
            {
                Helper.WriteLogForm(1, "Connecting to accounting database ...",
                    Color.Black, controlPanel.PanelLog);
                Cursor.Current = Cursors.WaitCursor;


                controlPanel.DisplayPanel.ClearCurrentAccountList();
                controlPanel.DisplayPanel.ClearDisableItemsList();

                // open is called only when the active database isn't open yet; its state is then
                // read back through isOpen and name.
                if (!controlPanel.DatabasesManager.ActiveDatabase.isOpen)
                    controlPanel.DatabasesManager.ActiveDatabase.open(dataFile, userName, pwd);


                var openSuccess = controlPanel.DatabasesManager.ActiveDatabase.openMessage;

                // DatabaseOpened mirrors isOpen so later calls see the new state.
                controlPanel.DatabaseOpened = controlPanel.DatabasesManager.ActiveDatabase.isOpen;

                if (controlPanel.DatabasesManager.ActiveDatabase != null)
                    controlPanel.DatabaseName = controlPanel.DatabasesManager.ActiveDatabase.name;




                if (controlPanel.DatabaseOpened)
                {
                    Helper.WriteLogForm(1, string.Format(Properties.Resources.MSG_DATABASE_OPENED, controlPanel.DatabaseName), Color.DarkGreen,
                        controlPanel.PanelLog);
                    // The combo is read only through BeginInvoke when called off the UI thread; on
                    // the UI thread this log line is not written.
                    if (cbbAccountingSystem.InvokeRequired)
                        cbbAccountingSystem.BeginInvoke(new Action(() => {
                            if (cbbAccountingSystem.SelectedIndex != -1 && cbbAccountingSystem.SelectedIndex < cbbAccountingSystem.Items.Count)
                            {
                                Helper.WriteLogForm(1, ((KeyValuePair<string, string>)cbbAccountingSystem.SelectedItem).Key,
                        Color.Black, controlPanel.PanelLog);
                            }
                        }));



                    // The active database is handed the display panel and log container so it can
                    // write output itself.
                    controlPanel.DatabasesManager.ActiveDatabase.displayPanel = controlPanel.DisplayPanel;
                    controlPanel.DatabasesManager.ActiveDatabase.logFormContainer = controlPanel.PanelLog;
                    controlPanel.CompanyDataFile = dataFile;
                }

                //Update User Settings
                Properties.Settings settings = Properties.Settings.Default;
                settings.SageLastDatafileName = dataFile;
                settings.SageLastUserName = userName;
                // The password is stored only when RememberSageDatabasePwd is set; otherwise an
                // empty string overwrites any saved one.
                settings.SageDatabasePwd = settings.RememberSageDatabasePwd ? pwd : "";
                settings.Save();

                //Clear interface after connection atempt
                Cursor.Current = Cursors.Default;
            }
        }

        private void cbbAccountingSystem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made in code, such as setting SelectedIndex, leave the combo unfocused and
            // are ignored here; only user picks proceed.
            if (!cbbAccountingSystem.Focused)
                return;

            // Matches on the "[Key, Value]" text, so either part containing "atSageUS" triggers
            // the ODBC path.
            if (cbbAccountingSystem.SelectedItem.ToString().Contains("atSageUS"))
            {
                var activeDatabaseManager = controlPanel.DatabasesManager;
                if (activeDatabaseManager != null)
                {
                    string databaseName = "";
                    if (cbbAccountingSystem.SelectedIndex != -1 && cbbAccountingSystem.SelectedIndex < cbbAccountingSystem.Items.Count)
                    {
                        databaseName = ((KeyValuePair<string, string>)cbbAccountingSystem.SelectedItem).Value;
                        controlPanel.DatabasesManager.setActiveDatabase(databaseName);
                    }
                    else
                    {
                        MessageBox.Show(PDFCreactiveDocPlugin_Datatract.Properties.Resources.MSG_DATABASE_SELECTION_ERROR);
                        return;
                    }

                    string odbcConnectionString = string.Format("dsn={0};UID={1};PWD={2}", Properties.Settings.Default.OdbcDSN, Properties.Settings.Default.OdbcUserName, Properties.Settings.Default.OdbcPwd);

                    if (controlPanel.DatabasesManager.ActiveDatabase.open(controlPanel, odbcConnectionString, Properties.Settings.Default.RememberOdbcPwd))
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
            }
        }

        private void chkbRememberMe_CheckedChanged(object sender, EventArgs e)
        {
            // Only the control panel flag changes here; the saved setting is not touched.
            controlPanel.RememberSagePwd = chkbRememberMe.Checked;
        }
    }
}
