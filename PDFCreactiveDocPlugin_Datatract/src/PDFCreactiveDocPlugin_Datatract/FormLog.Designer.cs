namespace PDFCreactiveDocPlugin_Datatract
{
    partial class FormLog
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLog));
            this.panel3 = new System.Windows.Forms.Panel();
            this.rtbLog = new System.Windows.Forms.RichTextBox();
            this.pnFooter = new System.Windows.Forms.Panel();
            this.btReloadLogFile = new TelvaTra.Controls.CyritraButton();
            this.btClearLog = new TelvaTra.Controls.CyritraButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkBoxExpandLog = new TelvaTra.Controls.CyritraCheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.btDockUnDock = new TelvaTra.Controls.CyritraButton();
            this.chkbShowDebugLog = new TelvaTra.Controls.CyritraCheckBox();
            this.panel3.SuspendLayout();
            this.pnFooter.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(2, 138, 190);
            this.panel3.Controls.Add(this.rtbLog);
            this.panel3.Controls.Add(this.pnFooter);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(3);
            this.panel3.Size = new System.Drawing.Size(477, 300);
            this.panel3.TabIndex = 10;
            // 
            // rtbLog
            // 
            this.rtbLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbLog.HideSelection = false;
            this.rtbLog.Location = new System.Drawing.Point(3, 3);
            this.rtbLog.Margin = new System.Windows.Forms.Padding(5);
            this.rtbLog.Name = "rtbLog";
            this.rtbLog.Size = new System.Drawing.Size(471, 238);
            this.rtbLog.TabIndex = 32;
            this.rtbLog.Text = "";
            // 
            // pnFooter
            // 
            this.pnFooter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnFooter.Controls.Add(this.tbSearch);
            this.pnFooter.Controls.Add(this.btReloadLogFile);
            this.pnFooter.Controls.Add(this.btClearLog);
            this.pnFooter.Controls.Add(this.flowLayoutPanel1);
            this.pnFooter.Controls.Add(this.label1);
            this.pnFooter.Controls.Add(this.btDockUnDock);
            this.pnFooter.Controls.Add(this.chkbShowDebugLog);
            this.pnFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnFooter.Location = new System.Drawing.Point(3, 241);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new System.Drawing.Size(471, 56);
            this.pnFooter.TabIndex = 36;
            // 
            // btReloadLogFile
            // 
            this.btReloadLogFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btReloadLogFile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btReloadLogFile.BackColorSameAsParent = false;
            this.btReloadLogFile.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.btReloadLogFile.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.btReloadLogFile.BackgroundImageLayout = null;
            this.btReloadLogFile.BorderSize = 0;
            this.btReloadLogFile.DistanceBetweenImageAndText = 2;
            this.btReloadLogFile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btReloadLogFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.btReloadLogFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btReloadLogFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btReloadLogFile.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178, 255, 255, 255);
            this.btReloadLogFile.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.btReloadLogFile.Image = null;
            this.btReloadLogFile.ImageAsChecked = null;
            this.btReloadLogFile.ImageAsDefault = null;
            this.btReloadLogFile.ImageAsUnChecked = null;
            this.btReloadLogFile.Location = new System.Drawing.Point(307, -2);
            this.btReloadLogFile.Margin = new System.Windows.Forms.Padding(0);
            this.btReloadLogFile.MouseDownBackColor = System.Drawing.Color.Black;
            this.btReloadLogFile.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.btReloadLogFile.Name = "btReloadLogFile";
            this.btReloadLogFile.OpacityWhenDisabled = 0.6F;
            this.btReloadLogFile.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btReloadLogFile.Size = new System.Drawing.Size(50, 56);
            this.btReloadLogFile.TabIndex = 46;
            this.btReloadLogFile.Text = "Reload full log file";
            this.btReloadLogFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btReloadLogFile.UseVisualStyleBackColor = false;
            this.btReloadLogFile.Visible = false;
            this.btReloadLogFile.Click += new System.EventHandler(this.BtReloadLogFile_Click);
            // 
            // btClearLog
            // 
            this.btClearLog.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btClearLog.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btClearLog.BackColorSameAsParent = false;
            this.btClearLog.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.btClearLog.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.btClearLog.BackgroundImageLayout = null;
            this.btClearLog.BorderSize = 0;
            this.btClearLog.DistanceBetweenImageAndText = 2;
            this.btClearLog.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btClearLog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.btClearLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btClearLog.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178, 255, 255, 255);
            this.btClearLog.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.btClearLog.Image = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.clean_16x;
            this.btClearLog.ImageAsChecked = null;
            this.btClearLog.ImageAsDefault = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.clean_16x;
            this.btClearLog.ImageAsUnChecked = null;
            this.btClearLog.Location = new System.Drawing.Point(371, 2);
            this.btClearLog.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btClearLog.MouseDownBackColor = System.Drawing.Color.Black;
            this.btClearLog.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.btClearLog.Name = "btClearLog";
            this.btClearLog.OpacityWhenDisabled = 0F;
            this.btClearLog.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btClearLog.Size = new System.Drawing.Size(63, 50);
            this.btClearLog.TabIndex = 40;
            this.btClearLog.Text = "Clear log";
            this.btClearLog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btClearLog.UseVisualStyleBackColor = false;
            this.btClearLog.Click += new System.EventHandler(this.BtClearLog_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.chkBoxExpandLog);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(440, 11);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(26, 24);
            this.flowLayoutPanel1.TabIndex = 45;
            // 
            // chkBoxExpandLog
            // 
            this.chkBoxExpandLog.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkBoxExpandLog.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBoxExpandLog.BackColorSameAsParent = false;
            this.chkBoxExpandLog.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.chkBoxExpandLog.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.chkBoxExpandLog.BackgroundImageLayout = null;
            this.chkBoxExpandLog.BorderSize = 0;
            this.chkBoxExpandLog.CheckedBackColor = System.Drawing.Color.FromArgb(2, 138, 190);
            this.chkBoxExpandLog.DistanceBetweenImageAndText = 2;
            this.chkBoxExpandLog.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.chkBoxExpandLog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chkBoxExpandLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkBoxExpandLog.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178, 255, 255, 255);
            this.chkBoxExpandLog.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.chkBoxExpandLog.Image = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.swap_horizontal;
            this.chkBoxExpandLog.ImageAsChecked = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.swap_horizontal;
            this.chkBoxExpandLog.ImageAsDefault = ((System.Drawing.Image)(resources.GetObject("chkBoxExpandLog.ImageAsDefault")));
            this.chkBoxExpandLog.ImageAsUnChecked = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.swap_horizontal;
            this.chkBoxExpandLog.Location = new System.Drawing.Point(0, 0);
            this.chkBoxExpandLog.Margin = new System.Windows.Forms.Padding(0);
            this.chkBoxExpandLog.MouseDownBackColor = System.Drawing.Color.Black;
            this.chkBoxExpandLog.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.chkBoxExpandLog.Name = "chkBoxExpandLog";
            this.chkBoxExpandLog.OpacityWhenDisabled = 0F;
            this.chkBoxExpandLog.Size = new System.Drawing.Size(26, 24);
            this.chkBoxExpandLog.TabIndex = 42;
            this.chkBoxExpandLog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBoxExpandLog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkBoxExpandLog.UseVisualStyleBackColor = false;
            this.chkBoxExpandLog.CheckedChanged += new System.EventHandler(this.ChkBoxExpandLog_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.Window;
            this.label1.Location = new System.Drawing.Point(204, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 44;
            this.label1.Text = "Search";
            this.label1.Visible = false;
            // 
            // tbSearch
            // 
            this.tbSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.tbSearch.Location = new System.Drawing.Point(190, 27);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(70, 20);
            this.tbSearch.TabIndex = 11;
            this.tbSearch.Visible = false;
            this.tbSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TbSearch_KeyPress);
            // 
            // btDockUnDock
            // 
            this.btDockUnDock.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btDockUnDock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btDockUnDock.BackColorSameAsParent = false;
            this.btDockUnDock.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.btDockUnDock.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.btDockUnDock.BackgroundImageLayout = null;
            this.btDockUnDock.BorderSize = 0;
            this.btDockUnDock.DistanceBetweenImageAndText = 2;
            this.btDockUnDock.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btDockUnDock.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.btDockUnDock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDockUnDock.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178, 255, 255, 255);
            this.btDockUnDock.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.btDockUnDock.Image = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.undock_16x;
            this.btDockUnDock.ImageAsChecked = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.dock;
            this.btDockUnDock.ImageAsDefault = global::PDFCreactiveDocPlugin_Datatract.Properties.Resources.undock_16x;
            this.btDockUnDock.ImageAsUnChecked = null;
            this.btDockUnDock.Location = new System.Drawing.Point(6, 6);
            this.btDockUnDock.Margin = new System.Windows.Forms.Padding(0);
            this.btDockUnDock.MouseDownBackColor = System.Drawing.Color.Black;
            this.btDockUnDock.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.btDockUnDock.Name = "btDockUnDock";
            this.btDockUnDock.OpacityWhenDisabled = 0F;
            this.btDockUnDock.Padding = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.btDockUnDock.Size = new System.Drawing.Size(52, 40);
            this.btDockUnDock.TabIndex = 41;
            this.btDockUnDock.Text = "UnDock";
            this.btDockUnDock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btDockUnDock.UseVisualStyleBackColor = false;
            this.btDockUnDock.Click += new System.EventHandler(this.BtDockUnDock_Click);
            // 
            // chkbShowDebugLog
            // 
            this.chkbShowDebugLog.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chkbShowDebugLog.BackColorSameAsParent = false;
            this.chkbShowDebugLog.BackColorWhenDisabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.chkbShowDebugLog.BackColorWhenEnabled = System.Drawing.Color.FromArgb(2, 138, 190);
            this.chkbShowDebugLog.BackgroundImageLayout = null;
            this.chkbShowDebugLog.BorderSize = 1;
            this.chkbShowDebugLog.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkbShowDebugLog.CheckedBackColor = System.Drawing.Color.FromArgb(52, 58, 65);
            this.chkbShowDebugLog.DistanceBetweenImageAndText = 2;
            this.chkbShowDebugLog.FlatAppearance.BorderSize = 0;
            this.chkbShowDebugLog.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.chkbShowDebugLog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.chkbShowDebugLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkbShowDebugLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkbShowDebugLog.ForeColorWhenDisabled = System.Drawing.Color.FromArgb(178, 255, 255, 255);
            this.chkbShowDebugLog.ForeColorWhenEnabled = System.Drawing.Color.White;
            this.chkbShowDebugLog.Image = null;
            this.chkbShowDebugLog.ImageAsChecked = ((System.Drawing.Image)(resources.GetObject("chkbShowDebugLog.ImageAsChecked")));
            this.chkbShowDebugLog.ImageAsDefault = ((System.Drawing.Image)(resources.GetObject("chkbShowDebugLog.ImageAsDefault")));
            this.chkbShowDebugLog.ImageAsUnChecked = ((System.Drawing.Image)(resources.GetObject("chkbShowDebugLog.ImageAsUnChecked")));
            this.chkbShowDebugLog.Location = new System.Drawing.Point(77, 0);
            this.chkbShowDebugLog.Margin = new System.Windows.Forms.Padding(0);
            this.chkbShowDebugLog.MouseDownBackColor = System.Drawing.Color.Black;
            this.chkbShowDebugLog.MouseOverBackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            this.chkbShowDebugLog.Name = "chkbShowDebugLog";
            this.chkbShowDebugLog.OpacityWhenDisabled = 0F;
            this.chkbShowDebugLog.Size = new System.Drawing.Size(64, 54);
            this.chkbShowDebugLog.TabIndex = 43;
            this.chkbShowDebugLog.Text = "Include debug info                                              ";
            this.chkbShowDebugLog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkbShowDebugLog.UseVisualStyleBackColor = false;
            this.chkbShowDebugLog.CheckedChanged += new System.EventHandler(this.ChkbShowDebugLog_CheckedChanged);
            // 
            // FormLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(477, 300);
            this.ControlBox = false;
            this.Controls.Add(this.panel3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Log";
            this.Load += new System.EventHandler(this.FormLog_Load);
            this.ResizeEnd += new System.EventHandler(this.FormLog_ResizeEnd);
            this.LocationChanged += new System.EventHandler(this.FormLog_LocationChanged);
            this.panel3.ResumeLayout(false);
            this.pnFooter.ResumeLayout(false);
            this.pnFooter.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RichTextBox rtbLog;
        private System.Windows.Forms.Panel pnFooter;
        private TelvaTra.Controls.CyritraCheckBox chkbShowDebugLog;
        private TelvaTra.Controls.CyritraCheckBox chkBoxExpandLog;
        private TelvaTra.Controls.CyritraButton btDockUnDock;
        private TelvaTra.Controls.CyritraButton btClearLog;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbSearch;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private TelvaTra.Controls.CyritraButton btReloadLogFile;
    }
}
