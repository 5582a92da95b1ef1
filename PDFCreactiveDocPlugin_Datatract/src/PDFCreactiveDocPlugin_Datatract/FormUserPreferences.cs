/*
 * Edits the plug-in's user settings. The constructor copies Settings.Default into the controls. OK
 * first validates the tolerance, and on bad input nothing is written. It then passes each value
 * through SetIfChanged and saves all settings at once. Cancel leaves Settings untouched, except
 * for the window size and location, which the move and resize handlers keep writing.
 */
#region

using TelvaTra.Controls;
using PDFCreactiveDocPlugin_Datatract.Properties;
using System;
using System.Globalization;
using System.Windows.Forms;

#endregion

namespace PDFCreactiveDocPlugin_Datatract
{
    /// <summary>
    /// The user settings the plug-in offers a user. OK writes them to Settings and saves them;
    /// the settings' change handlers of the control panel pass OCR, system fonts and the
    /// preselect file on, and the caller applies AdvancedMode.
    /// </summary>
    public class FormUserPreferences : Form
    {
        /// <summary>
        /// The active database of the control panel, set by the caller.
        /// </summary>
        public IatDatabase db { get; set; }

        #region Constructors

        public FormUserPreferences()
        {
            InitializeComponent();

            Settings settings = Settings.Default;
            tbPreselectAccountsFile.Text = settings.PreselectAccountsFile;
            tbOutputFolder.Text = settings.PathOutput;
            // The NumericUpDown Value setter throws for values outside Minimum..Maximum, which the
            // designer sets to 0..365. The stored value is therefore clamped first: 400 shows as
            // 365, and -5 as 0.
            nudSearchMinusNDays.Value = Math.Max(nudSearchMinusNDays.Minimum, Math.Min(nudSearchMinusNDays.Maximum, settings.SearchMinusNDays));
            tbDateFormat.Text = settings.SageDateFormat;
            // Shown in the current culture so the parse in btOK_Click reads it back; 0.5 appears
            // as "0,5" under a comma-decimal culture.
            tbTolerance.Text = settings.ToleranceInCents.ToString(CultureInfo.CurrentCulture);
            chkbUseOCR.Checked = settings.UseOCR;
            chkbUseSystemFonts.Checked = settings.UseSystemFonts;
            chkbReconcileRelatedEntries.Checked = settings.ReconcileRelatedJouranlEntry;
            chkbCheckAllLines.Checked = settings.CheckAllLinesByDefault;
            chkbDeleteDataOnExit.Checked = settings.DeleteDataOnExit;
            chkbShowDebugLog.Checked = settings.ShowDEBUGLogMessages;
            chkbAdvancedMode.Checked = settings.AdvancedMode;
        }

        #endregion

        private void btOK_Click(object sender, EventArgs e)
        {
            double tolerance;
            // NumberStyles.Float allows a sign, a decimal point and an exponent but no group
            // separators. So "1,000" fails under a dot-decimal culture, and negative values are
            // rejected as well.
            if (!double.TryParse(tbTolerance.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out tolerance) || tolerance < 0)
            {
                MessageBox.Show(Resources.DIA_INVALID_TOLERANCE_INPUT);
                // Focus moves to the bad entry, and the form stays open with no setting written.
                ActiveControl = tbTolerance;
                return;
            }

            // nameof gives the property name, which is also the key into the settings indexer used
            // by SetIfChanged.
            SetIfChanged(nameof(Settings.PreselectAccountsFile), tbPreselectAccountsFile.Text);
            SetIfChanged(nameof(Settings.PathOutput), tbOutputFolder.Text);
            // The cast matters because a boxed decimal never Equals a boxed int, so comparing the
            // raw Value would count as a change every time.
            SetIfChanged(nameof(Settings.SearchMinusNDays), (int)nudSearchMinusNDays.Value);
            SetIfChanged(nameof(Settings.SageDateFormat), tbDateFormat.Text);
            SetIfChanged(nameof(Settings.ToleranceInCents), tolerance);
            SetIfChanged(nameof(Settings.UseOCR), chkbUseOCR.Checked);
            SetIfChanged(nameof(Settings.UseSystemFonts), chkbUseSystemFonts.Checked);
            SetIfChanged(nameof(Settings.ReconcileRelatedJouranlEntry), chkbReconcileRelatedEntries.Checked);
            SetIfChanged(nameof(Settings.CheckAllLinesByDefault), chkbCheckAllLines.Checked);
            SetIfChanged(nameof(Settings.DeleteDataOnExit), chkbDeleteDataOnExit.Checked);
            SetIfChanged(nameof(Settings.ShowDEBUGLogMessages), chkbShowDebugLog.Checked);
            SetIfChanged(nameof(Settings.AdvancedMode), chkbAdvancedMode.Checked);
            // This one save also persists the window location and size written by the handlers
            // below.
            Settings.Default.Save();

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Only a changed value is written, so the control panel's settings handlers (OCR, fonts,
        /// preselect file) run for real changes alone.
        /// </summary>
        private static void SetIfChanged(string settingName, object value)
        {
            // The static Equals handles null on either side and compares boxed values by value, so
            // an unchanged true or 5 is not reassigned.
            if (!Equals(Settings.Default[settingName], value))
                Settings.Default[settingName] = value;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btBrowsePreselect_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // The dialog starts from the current file, and its name is kept if the user only
            // confirms.
            dialog.FileName = tbPreselectAccountsFile.Text;
            dialog.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
            // The preselect file may not exist yet; it is created when first written.
            dialog.CheckFileExists = false;
            if (dialog.ShowDialog() == DialogResult.OK)
                tbPreselectAccountsFile.Text = dialog.FileName;
        }

        private void btBrowseOutput_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            // The browser starts from the current folder.
            dialog.SelectedPath = tbOutputFolder.Text;
            if (dialog.ShowDialog() == DialogResult.OK)
                tbOutputFolder.Text = dialog.SelectedPath;
        }

        private void FormUserPreferences_Load(object sender, EventArgs e)
        {
            // StartPosition is Manual, so the restored settings decide where the window opens.
            Helper.RestoreSizeAndLocation(this);
        }

        private void FormUserPreferences_LocationChanged(object sender, EventArgs e)
        {
            // Held in memory until OK calls Save.
            Settings.Default.FormUserPreferencesLocation = Location;
        }

        private void FormUserPreferences_ResizeEnd(object sender, EventArgs e)
        {
            Settings.Default.FormUserPreferencesSize = Size;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnFooter;
        private TelvaTra.Controls.CyritraButton btCancel;
        private TelvaTra.Controls.CyritraButton btOK;
        private TelvaTra.Controls.CyritraLabel lbPreselectAccountsFile;
        private System.Windows.Forms.TextBox tbPreselectAccountsFile;
        private TelvaTra.Controls.CyritraButton btBrowsePreselect;
        private TelvaTra.Controls.CyritraLabel lbOutputFolder;
        private System.Windows.Forms.TextBox tbOutputFolder;
        private TelvaTra.Controls.CyritraButton btBrowseOutput;
        private TelvaTra.Controls.CyritraLabel lbSearchMinusNDays;
        private System.Windows.Forms.NumericUpDown nudSearchMinusNDays;
        private TelvaTra.Controls.CyritraLabel lbDateFormat;
        private System.Windows.Forms.TextBox tbDateFormat;
        private TelvaTra.Controls.CyritraLabel lbTolerance;
        private System.Windows.Forms.TextBox tbTolerance;
        private TelvaTra.Controls.CyritraCheckBox chkbUseOCR;
        private TelvaTra.Controls.CyritraCheckBox chkbUseSystemFonts;
        private TelvaTra.Controls.CyritraCheckBox chkbReconcileRelatedEntries;
        private TelvaTra.Controls.CyritraCheckBox chkbCheckAllLines;
        private TelvaTra.Controls.CyritraCheckBox chkbDeleteDataOnExit;
        private TelvaTra.Controls.CyritraCheckBox chkbShowDebugLog;
        private TelvaTra.Controls.CyritraCheckBox chkbAdvancedMode;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnFooter = new System.Windows.Forms.Panel();
            this.btCancel = new TelvaTra.Controls.CyritraButton();
            this.btOK = new TelvaTra.Controls.CyritraButton();
            this.lbPreselectAccountsFile = new TelvaTra.Controls.CyritraLabel();
            this.tbPreselectAccountsFile = new System.Windows.Forms.TextBox();
            this.btBrowsePreselect = new TelvaTra.Controls.CyritraButton();
            this.lbOutputFolder = new TelvaTra.Controls.CyritraLabel();
            this.tbOutputFolder = new System.Windows.Forms.TextBox();
            this.btBrowseOutput = new TelvaTra.Controls.CyritraButton();
            this.lbSearchMinusNDays = new TelvaTra.Controls.CyritraLabel();
            this.nudSearchMinusNDays = new System.Windows.Forms.NumericUpDown();
            this.lbDateFormat = new TelvaTra.Controls.CyritraLabel();
            this.tbDateFormat = new System.Windows.Forms.TextBox();
            this.lbTolerance = new TelvaTra.Controls.CyritraLabel();
            this.tbTolerance = new System.Windows.Forms.TextBox();
            this.chkbUseOCR = new TelvaTra.Controls.CyritraCheckBox();
            this.chkbUseSystemFonts = new TelvaTra.Controls.CyritraCheckBox();
            this.chkbReconcileRelatedEntries = new TelvaTra.Controls.CyritraCheckBox();
            this.chkbCheckAllLines = new TelvaTra.Controls.CyritraCheckBox();
            this.chkbDeleteDataOnExit = new TelvaTra.Controls.CyritraCheckBox();
            this.chkbShowDebugLog = new TelvaTra.Controls.CyritraCheckBox();
            this.chkbAdvancedMode = new TelvaTra.Controls.CyritraCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudSearchMinusNDays)).BeginInit();
            this.pnFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnFooter
            // 
            this.pnFooter.BackColor = System.Drawing.Color.FromArgb(2, 138, 190);
            this.pnFooter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnFooter.Controls.Add(this.btCancel);
            this.pnFooter.Controls.Add(this.btOK);
            this.pnFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnFooter.Location = new System.Drawing.Point(0, 310);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new System.Drawing.Size(514, 42);
            this.pnFooter.TabIndex = 19;
            // 
            // btCancel
            // 
            this.btCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancel.Location = new System.Drawing.Point(422, 6);
            this.btCancel.Name = "btCancel";
            this.btCancel.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btCancel.Size = new System.Drawing.Size(80, 28);
            this.btCancel.TabIndex = 1;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOK
            // 
            this.btOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOK.Location = new System.Drawing.Point(332, 6);
            this.btOK.Name = "btOK";
            this.btOK.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btOK.Size = new System.Drawing.Size(80, 28);
            this.btOK.TabIndex = 0;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // lbPreselectAccountsFile
            // 
            this.lbPreselectAccountsFile.AutoSize = true;
            this.lbPreselectAccountsFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbPreselectAccountsFile.Location = new System.Drawing.Point(17, 18);
            this.lbPreselectAccountsFile.Name = "lbPreselectAccountsFile";
            this.lbPreselectAccountsFile.Size = new System.Drawing.Size(140, 16);
            this.lbPreselectAccountsFile.TabIndex = 0;
            this.lbPreselectAccountsFile.Text = "Preselect accounts file";
            // 
            // tbPreselectAccountsFile
            // 
            this.tbPreselectAccountsFile.Location = new System.Drawing.Point(170, 15);
            this.tbPreselectAccountsFile.Name = "tbPreselectAccountsFile";
            this.tbPreselectAccountsFile.Size = new System.Drawing.Size(250, 20);
            this.tbPreselectAccountsFile.TabIndex = 1;
            // 
            // btBrowsePreselect
            // 
            this.btBrowsePreselect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btBrowsePreselect.Location = new System.Drawing.Point(428, 12);
            this.btBrowsePreselect.Name = "btBrowsePreselect";
            this.btBrowsePreselect.Size = new System.Drawing.Size(70, 26);
            this.btBrowsePreselect.TabIndex = 2;
            this.btBrowsePreselect.Text = "Browse";
            this.btBrowsePreselect.UseVisualStyleBackColor = true;
            this.btBrowsePreselect.Click += new System.EventHandler(this.btBrowsePreselect_Click);
            // 
            // lbOutputFolder
            // 
            this.lbOutputFolder.AutoSize = true;
            this.lbOutputFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbOutputFolder.Location = new System.Drawing.Point(17, 50);
            this.lbOutputFolder.Name = "lbOutputFolder";
            this.lbOutputFolder.Size = new System.Drawing.Size(140, 16);
            this.lbOutputFolder.TabIndex = 3;
            this.lbOutputFolder.Text = "Output folder";
            // 
            // tbOutputFolder
            // 
            this.tbOutputFolder.Location = new System.Drawing.Point(170, 47);
            this.tbOutputFolder.Name = "tbOutputFolder";
            this.tbOutputFolder.Size = new System.Drawing.Size(250, 20);
            this.tbOutputFolder.TabIndex = 4;
            // 
            // btBrowseOutput
            // 
            this.btBrowseOutput.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btBrowseOutput.Location = new System.Drawing.Point(428, 44);
            this.btBrowseOutput.Name = "btBrowseOutput";
            this.btBrowseOutput.Size = new System.Drawing.Size(70, 26);
            this.btBrowseOutput.TabIndex = 5;
            this.btBrowseOutput.Text = "Browse";
            this.btBrowseOutput.UseVisualStyleBackColor = true;
            this.btBrowseOutput.Click += new System.EventHandler(this.btBrowseOutput_Click);
            // 
            // lbSearchMinusNDays
            // 
            this.lbSearchMinusNDays.AutoSize = true;
            this.lbSearchMinusNDays.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbSearchMinusNDays.Location = new System.Drawing.Point(17, 82);
            this.lbSearchMinusNDays.Name = "lbSearchMinusNDays";
            this.lbSearchMinusNDays.Size = new System.Drawing.Size(140, 16);
            this.lbSearchMinusNDays.TabIndex = 6;
            this.lbSearchMinusNDays.Text = "Search back (days)";
            // 
            // nudSearchMinusNDays
            // 
            this.nudSearchMinusNDays.Location = new System.Drawing.Point(170, 79);
            this.nudSearchMinusNDays.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.nudSearchMinusNDays.Name = "nudSearchMinusNDays";
            this.nudSearchMinusNDays.Size = new System.Drawing.Size(80, 20);
            this.nudSearchMinusNDays.TabIndex = 7;
            // 
            // lbDateFormat
            // 
            this.lbDateFormat.AutoSize = true;
            this.lbDateFormat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbDateFormat.Location = new System.Drawing.Point(17, 114);
            this.lbDateFormat.Name = "lbDateFormat";
            this.lbDateFormat.Size = new System.Drawing.Size(140, 16);
            this.lbDateFormat.TabIndex = 8;
            this.lbDateFormat.Text = "Date format";
            // 
            // tbDateFormat
            // 
            this.tbDateFormat.Location = new System.Drawing.Point(170, 111);
            this.tbDateFormat.Name = "tbDateFormat";
            this.tbDateFormat.Size = new System.Drawing.Size(80, 20);
            this.tbDateFormat.TabIndex = 9;
            // 
            // lbTolerance
            // 
            this.lbTolerance.AutoSize = true;
            this.lbTolerance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbTolerance.Location = new System.Drawing.Point(17, 146);
            this.lbTolerance.Name = "lbTolerance";
            this.lbTolerance.Size = new System.Drawing.Size(140, 16);
            this.lbTolerance.TabIndex = 10;
            this.lbTolerance.Text = "Tolerance (cents)";
            // 
            // tbTolerance
            // 
            this.tbTolerance.Location = new System.Drawing.Point(170, 143);
            this.tbTolerance.Name = "tbTolerance";
            this.tbTolerance.Size = new System.Drawing.Size(80, 20);
            this.tbTolerance.TabIndex = 11;
            // 
            // chkbUseOCR
            // 
            this.chkbUseOCR.AutoSize = true;
            this.chkbUseOCR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkbUseOCR.Location = new System.Drawing.Point(17, 180);
            this.chkbUseOCR.Name = "chkbUseOCR";
            this.chkbUseOCR.Size = new System.Drawing.Size(200, 22);
            this.chkbUseOCR.TabIndex = 12;
            this.chkbUseOCR.Text = "Use OCR";
            this.chkbUseOCR.UseVisualStyleBackColor = false;
            // 
            // chkbUseSystemFonts
            // 
            this.chkbUseSystemFonts.AutoSize = true;
            this.chkbUseSystemFonts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkbUseSystemFonts.Location = new System.Drawing.Point(260, 180);
            this.chkbUseSystemFonts.Name = "chkbUseSystemFonts";
            this.chkbUseSystemFonts.Size = new System.Drawing.Size(200, 22);
            this.chkbUseSystemFonts.TabIndex = 13;
            this.chkbUseSystemFonts.Text = "Use system fonts";
            this.chkbUseSystemFonts.UseVisualStyleBackColor = false;
            // 
            // chkbReconcileRelatedEntries
            // 
            this.chkbReconcileRelatedEntries.AutoSize = true;
            this.chkbReconcileRelatedEntries.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkbReconcileRelatedEntries.Location = new System.Drawing.Point(17, 210);
            this.chkbReconcileRelatedEntries.Name = "chkbReconcileRelatedEntries";
            this.chkbReconcileRelatedEntries.Size = new System.Drawing.Size(200, 22);
            this.chkbReconcileRelatedEntries.TabIndex = 14;
            this.chkbReconcileRelatedEntries.Text = "Reconcile related entries";
            this.chkbReconcileRelatedEntries.UseVisualStyleBackColor = false;
            // 
            // chkbCheckAllLines
            // 
            this.chkbCheckAllLines.AutoSize = true;
            this.chkbCheckAllLines.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkbCheckAllLines.Location = new System.Drawing.Point(260, 210);
            this.chkbCheckAllLines.Name = "chkbCheckAllLines";
            this.chkbCheckAllLines.Size = new System.Drawing.Size(200, 22);
            this.chkbCheckAllLines.TabIndex = 15;
            this.chkbCheckAllLines.Text = "Check all lines by default";
            this.chkbCheckAllLines.UseVisualStyleBackColor = false;
            // 
            // chkbDeleteDataOnExit
            // 
            this.chkbDeleteDataOnExit.AutoSize = true;
            this.chkbDeleteDataOnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkbDeleteDataOnExit.Location = new System.Drawing.Point(17, 240);
            this.chkbDeleteDataOnExit.Name = "chkbDeleteDataOnExit";
            this.chkbDeleteDataOnExit.Size = new System.Drawing.Size(200, 22);
            this.chkbDeleteDataOnExit.TabIndex = 16;
            this.chkbDeleteDataOnExit.Text = "Delete data on exit";
            this.chkbDeleteDataOnExit.UseVisualStyleBackColor = false;
            // 
            // chkbShowDebugLog
            // 
            this.chkbShowDebugLog.AutoSize = true;
            this.chkbShowDebugLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkbShowDebugLog.Location = new System.Drawing.Point(260, 240);
            this.chkbShowDebugLog.Name = "chkbShowDebugLog";
            this.chkbShowDebugLog.Size = new System.Drawing.Size(200, 22);
            this.chkbShowDebugLog.TabIndex = 17;
            this.chkbShowDebugLog.Text = "Show debug log messages";
            this.chkbShowDebugLog.UseVisualStyleBackColor = false;
            // 
            // chkbAdvancedMode
            // 
            this.chkbAdvancedMode.AutoSize = true;
            this.chkbAdvancedMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkbAdvancedMode.Location = new System.Drawing.Point(17, 270);
            this.chkbAdvancedMode.Name = "chkbAdvancedMode";
            this.chkbAdvancedMode.Size = new System.Drawing.Size(200, 22);
            this.chkbAdvancedMode.TabIndex = 18;
            this.chkbAdvancedMode.Text = "Advanced mode";
            this.chkbAdvancedMode.UseVisualStyleBackColor = false;
            // 
            // FormUserPreferences
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(2, 138, 190);
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(514, 352);
            this.Controls.Add(this.chkbAdvancedMode);
            this.Controls.Add(this.chkbShowDebugLog);
            this.Controls.Add(this.chkbDeleteDataOnExit);
            this.Controls.Add(this.chkbCheckAllLines);
            this.Controls.Add(this.chkbReconcileRelatedEntries);
            this.Controls.Add(this.chkbUseSystemFonts);
            this.Controls.Add(this.chkbUseOCR);
            this.Controls.Add(this.tbTolerance);
            this.Controls.Add(this.lbTolerance);
            this.Controls.Add(this.tbDateFormat);
            this.Controls.Add(this.lbDateFormat);
            this.Controls.Add(this.nudSearchMinusNDays);
            this.Controls.Add(this.lbSearchMinusNDays);
            this.Controls.Add(this.btBrowseOutput);
            this.Controls.Add(this.tbOutputFolder);
            this.Controls.Add(this.lbOutputFolder);
            this.Controls.Add(this.btBrowsePreselect);
            this.Controls.Add(this.tbPreselectAccountsFile);
            this.Controls.Add(this.lbPreselectAccountsFile);
            this.Controls.Add(this.pnFooter);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUserPreferences";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "User preferences";
            this.Load += new System.EventHandler(this.FormUserPreferences_Load);
            this.ResizeEnd += new System.EventHandler(this.FormUserPreferences_ResizeEnd);
            this.LocationChanged += new System.EventHandler(this.FormUserPreferences_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.nudSearchMinusNDays)).EndInit();
            this.pnFooter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Windows Designer generated code
    }
}
