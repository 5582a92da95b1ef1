/*
 * Hosts the plugin's log box, which sits either docked inside a parent control or as a separate
 * top-level window. The dock button's caption is the only record of which mode is active. Docking
 * and undocking swap which footer controls are visible, and both keep the box's RTF so coloured
 * text survives. The expand toggle asks the main form to switch its side panel between two widths.
 * The debug-log checkbox, window position and window size are stored in the application settings.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Configuration;
using System.Collections.Generic;
using PDFCreactiveDocPlugin_Datatract.Properties;

namespace PDFCreactiveDocPlugin_Datatract
{
    public partial class FormLog : System.Windows.Forms.Form
    {
        /// <summary>
        /// The control the form is added to when docked, and the starting point for finding the
        /// panel whose width becomes the collapsed width.
        /// </summary>
        private Control parentControl;
        private int minWidth;
        private int currentWidth;

        /// <summary>
        /// Start of the last search match. It is static, so every FormLog instance shares one
        /// search position.
        /// </summary>
        private static int currSelectedIndex = 0;
        private PDFCreactiveDoc.Net.MainForm mainForm;
        private PDFCreactiveDocPlugin_Datatract.Properties.Settings pluginSettings;

        public delegate void SendEvent();
        /// <summary>
        /// Callback run by BtClose_Click just before the form hides.
        /// </summary>
        public SendEvent sendEvent;

        public RichTextBox RtbLog
        {
            get { return rtbLog; }
            set { rtbLog = value; }
        }

        public FormLog(Control dockControl)
        {
            InitializeComponent();
            Helper.KeepDistancesToTheRight(this);

            this.parentControl = dockControl;
            Control c = dockControl;
            while(c is acAccountingControlPanel)
            {
                c = c.Parent;
            }

            Control controlPanel;
            if (this.parentControl != null)
            {
                // The search starts at the parent, not at dockControl itself, and needs an exact
                // type match. If no such panel is found, both widths stay 0.
                controlPanel = FindControlPanel(this.parentControl, typeof(acAccountingControlPanel));
                if(controlPanel != null)
                {
                    this.currentWidth = controlPanel.Width;
                    this.minWidth = controlPanel.Width;
                }
            }

            // The first open form is taken as the host; if it is not a MainForm, mainForm is null
            // and the expand toggle does nothing.
            var parentForm = System.Windows.Forms.Application.OpenForms[0];
            this.mainForm = parentForm as PDFCreactiveDoc.Net.MainForm;

            this.pluginSettings = PDFCreactiveDocPlugin_Datatract.Properties.Settings.Default;
            pluginSettings.SettingChanging += PluginSettings_SettingChanging;
        }

        private void PluginSettings_SettingChanging(object sender, SettingChangingEventArgs e)
        {
            
        }

        /// <summary>
        /// Walks up the Parent chain recursively and returns the first ancestor whose runtime type
        /// equals controlType exactly, so subclasses don't match. Returns null when the top of the
        /// chain is reached.
        /// </summary>
        private static Control FindControlPanel(Control theControl, Type controlType)
        {
            Control res = null;

            if (theControl.Parent != null)
            {
                if(theControl.Parent.GetType()==controlType)
                {
                    res = theControl.Parent;
                }
                else
                {
                    res = FindControlPanel(theControl.Parent, controlType);
                }
            }
            else
            {
                return null;
            }

            return res;
        }

        private void BtClose_Click(object sender, EventArgs e)
        {
            if (sendEvent != null)
            {
                sendEvent();
            }

            this.Hide();
        }

        private void BtClearLog_Click(object sender, EventArgs e)
        {
            rtbLog.Clear();
        }

        private void BtDockUnDock_Click(object sender, EventArgs e)
        {
            // Mono makes new windows for the log either way, and its text would lose its colours.
            string rtf = rtbLog.Rtf;
            // The caption doubles as the mode flag: "UnDock" means docked now, so a click undocks.
            if (this.btDockUnDock.Text == "UnDock")
            {
                this.btDockUnDock.ChangeImage(true);
                UndockForm();
            }
            else if (parentControl != null)
            {
                // WinForms refuses to add a top-level form to another control's Controls
                // collection, so TopLevel must be cleared before the Add below.
                TopLevel = false;
                // Mono hides a form when TopLevel goes false, and lays it out again for its new
                // border only when asked (PerformLayout below).
                Show();
                FormBorderStyle = FormBorderStyle.None;
                parentControl.Controls.Add(this);
                this.Dock = DockStyle.Fill;
                this.BringToFront();
                PerformLayout();
                this.btDockUnDock.ResetImage();
                this.btDockUnDock.Text = "UnDock";
                chkBoxExpandLog.Visible = true;

                chkbShowDebugLog.Visible = true;

                tbSearch.Visible = false;
                label1.Visible = false;

                btReloadLogFile.Visible = false;
                pnFooter.BorderStyle = BorderStyle.None;
            }
            rtbLog.Rtf = rtf;
        }

        public void UndockForm()
        {
            if (parentControl != null)
            {
                // With a parent set but not holding this form, the form is already undocked and
                // nothing is changed.
                if (parentControl.Contains(this))
                {
                    parentControl.Controls.Remove(this);
                }
                else
                {
                    return;
                }
            }

            FormBorderStyle = FormBorderStyle.Sizable;
            MaximizeBox = false;
            MinimizeBox = false;
            ControlBox = false;
            this.Dock = DockStyle.None;

            PDFCreactiveDocPlugin_Datatract.Helper.RestoreSizeAndLocation(this);

            this.btDockUnDock.Text = "Dock";

            // TopLevel is set only after the form has been removed from its parent; a top-level
            // form cannot be a child control.
            TopLevel = true;
            // Mono leaves the window it made for the docked form under a hidden parent: a new
            // one is made as a top-level window.
            RecreateHandle();
            this.BringToFront();

            chkBoxExpandLog.Visible = false;

            chkbShowDebugLog.Visible = true;

            tbSearch.Visible = true;
            label1.Visible = true;
            tbSearch.Focus();

            btReloadLogFile.Visible = true;
            pnFooter.BorderStyle = BorderStyle.FixedSingle;
        }

        private void FormLog_Load(object sender, EventArgs e)
        {
            Helper.RestoreSizeAndLocation(this);
            rtbLog.AddContextMenu();

            // If the stored value differs, this assignment raises CheckedChanged, which saves the
            // settings once more.
            this.chkbShowDebugLog.Checked = this.pluginSettings.ShowDEBUGLogMessages;
        }

        private void ChkBoxExpandLog_CheckedChanged(object sender, EventArgs e)
        {
            // Scales the constant by the form's DPI against 96: at 144 DPI the width is multiplied
            // by 1.5.
            int newWidth = (int)(Constants.EXPANDED_LOG_WIDTH * this.AutoScaleDimensions.Width / 96);

            if (mainForm == null)
            {
                return;
            }

            // Toggles between the two widths. For example, with minWidth 200 and newWidth 600: at
            // 200 the panel grows to 600; at 600, which is above 300, it shrinks back to 200.
            if(currentWidth == minWidth || currentWidth < newWidth / 2)
            {
                mainForm.SetVerticalPanelWidth(newWidth);
                currentWidth = newWidth;
            }
            else if(currentWidth == newWidth || currentWidth > newWidth / 2)
            {
                mainForm.SetVerticalPanelWidth(minWidth);
                currentWidth = minWidth;
            }
        }

        private void ChkbShowDebugLog_CheckedChanged(object sender, EventArgs e)
        {
            this.pluginSettings.ShowDEBUGLogMessages = chkbShowDebugLog.Checked;
            // Saving writes the whole settings object, so the location and size stored by the
            // handlers below are persisted here too.
            pluginSettings.Save();
        }

        private void TbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar=='\r')
            {
                string searchedText = tbSearch.Text;
                // Searching starts one past the previous match and wraps to 0 at the end. With
                // TextLength 100 and a previous match at 99, the search starts at 0.
                int selectionStart = currSelectedIndex + 1 < rtbLog.TextLength ? currSelectedIndex + 1 : 0;
                int nextFoundIndex = this.rtbLog.Find(searchedText, selectionStart, RichTextBoxFinds.None);
                if (nextFoundIndex == -1)
                {
                    currSelectedIndex = 0;
                }

                // On a miss the selection collapses to 0 and currSelectedIndex ends as -1, so the
                // next Enter searches from 0.
                if (nextFoundIndex < this.rtbLog.TextLength)
                {
                    this.rtbLog.SelectionStart = nextFoundIndex == -1 ? 0 : nextFoundIndex;
                    this.rtbLog.SelectionLength = nextFoundIndex == -1 ? 0 : searchedText.Length;
                    currSelectedIndex = nextFoundIndex;
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.F | Keys.Control))
            {
                this.tbSearch.Focus();
            }
            // The key is still passed to the base class, so Ctrl+F keeps any default handling
            // after focus moves.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void BtReloadLogFile_Click(object sender, EventArgs e)
        {
            // Read log file.
            string logFilePath = Settings.Default.CurrentLogFile;
            // Plain text replaces the RTF content, so colours in the box are lost.
            rtbLog.Text = File.ReadAllText(logFilePath);
        }

        private void FormLog_LocationChanged(object sender, EventArgs e)
        {
            // The value is only kept in memory here; it is written out when the settings are next
            // saved.
            Settings.Default.FormLogLocation = this.Location;
        }

        private void FormLog_ResizeEnd(object sender, EventArgs e)
        {
            Settings.Default.FormLogSize = this.Size;
        }
    }
}
