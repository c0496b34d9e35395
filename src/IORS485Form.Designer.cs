namespace IO_RS485
{
    partial class IORS485Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IORS485Form));
            this.IORS485TSC = new System.Windows.Forms.ToolStripContainer();
            this.IORS485SC = new IO_RS485.Extends.SplitContainerExtend();
            this.LeftPanel = new IO_RS485.Extends.PanelExtend();
            this.RightPanel = new IO_RS485.Extends.PanelExtend();
            this.LeftTS = new System.Windows.Forms.ToolStrip();
            this.ConnectionTSB = new System.Windows.Forms.ToolStripButton();
            this.CommunicationLogTSB = new System.Windows.Forms.ToolStripButton();
            this.MainMS = new System.Windows.Forms.MenuStrip();
            this.FileTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.UserGuideTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.TopTS = new System.Windows.Forms.ToolStrip();
            this.CzechTSB = new System.Windows.Forms.ToolStripButton();
            this.EnglishTSB = new System.Windows.Forms.ToolStripButton();
            this.StatusTSL = new System.Windows.Forms.ToolStripLabel();
            this.StatusValueTSL = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ProgressTSPB = new System.Windows.Forms.ToolStripProgressBar();
            this.ClearLogCMS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ClearLogTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.IORS485TSC.ContentPanel.SuspendLayout();
            this.IORS485TSC.LeftToolStripPanel.SuspendLayout();
            this.IORS485TSC.TopToolStripPanel.SuspendLayout();
            this.IORS485TSC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IORS485SC)).BeginInit();
            this.IORS485SC.Panel1.SuspendLayout();
            this.IORS485SC.Panel2.SuspendLayout();
            this.IORS485SC.SuspendLayout();
            this.LeftTS.SuspendLayout();
            this.MainMS.SuspendLayout();
            this.TopTS.SuspendLayout();
            this.ClearLogCMS.SuspendLayout();
            this.SuspendLayout();
            // 
            // IORS485TSC
            // 
            // 
            // IORS485TSC.ContentPanel
            // 
            this.IORS485TSC.ContentPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IORS485TSC.ContentPanel.Controls.Add(this.IORS485SC);
            this.IORS485TSC.ContentPanel.Size = new System.Drawing.Size(1552, 812);
            this.IORS485TSC.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // IORS485TSC.LeftToolStripPanel
            // 
            this.IORS485TSC.LeftToolStripPanel.Controls.Add(this.LeftTS);
            this.IORS485TSC.Location = new System.Drawing.Point(0, 0);
            this.IORS485TSC.Name = "IORS485TSC";
            this.IORS485TSC.RightToolStripPanelVisible = false;
            this.IORS485TSC.Size = new System.Drawing.Size(1584, 861);
            this.IORS485TSC.TabIndex = 0;
            this.IORS485TSC.Text = "toolStripContainer1";
            // 
            // IORS485TSC.TopToolStripPanel
            // 
            this.IORS485TSC.TopToolStripPanel.Controls.Add(this.MainMS);
            this.IORS485TSC.TopToolStripPanel.Controls.Add(this.TopTS);
            this.IORS485TSC.BottomToolStripPanelVisible = false;
            // 
            // IORS485SC
            // 
            this.IORS485SC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IORS485SC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IORS485SC.Location = new System.Drawing.Point(0, 0);
            this.IORS485SC.Name = "IORS485SC";
            // 
            // IORS485SC.Panel1
            // 
            this.IORS485SC.Panel1.Controls.Add(this.LeftPanel);
            // 
            // IORS485SC.Panel2
            // 
            this.IORS485SC.Panel2.Controls.Add(this.RightPanel);
            this.IORS485SC.Size = new System.Drawing.Size(1550, 810);
            this.IORS485SC.SplitterDistance = 511;
            this.IORS485SC.TabIndex = 0;
            // 
            // LeftPanel
            // 
            this.LeftPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LeftPanel.Location = new System.Drawing.Point(0, 0);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.Size = new System.Drawing.Size(509, 808);
            this.LeftPanel.TabIndex = 0;
            // 
            // RightPanel
            // 
            this.RightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RightPanel.Location = new System.Drawing.Point(0, 0);
            this.RightPanel.Name = "RightPanel";
            this.RightPanel.Size = new System.Drawing.Size(1033, 808);
            this.RightPanel.TabIndex = 0;
            // 
            // LeftTS
            // 
            this.LeftTS.Dock = System.Windows.Forms.DockStyle.None;
            this.LeftTS.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.LeftTS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ConnectionTSB,
            this.CommunicationLogTSB});
            this.LeftTS.Location = new System.Drawing.Point(0, 3);
            this.LeftTS.Name = "LeftTS";
            this.LeftTS.Size = new System.Drawing.Size(32, 250);
            this.LeftTS.TabIndex = 0;
            // 
            // ConnectionTSB
            // 
            this.ConnectionTSB.Image = global::IO_RS485.Properties.Resources.ArrowRight_icon;
            this.ConnectionTSB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ConnectionTSB.Name = "ConnectionTSB";
            this.ConnectionTSB.Size = new System.Drawing.Size(30, 89);
            this.ConnectionTSB.Tag = "Close";
            this.ConnectionTSB.Text = "Connection";
            this.ConnectionTSB.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            this.ConnectionTSB.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ConnectionTSB.Click += new System.EventHandler(this.LoadConnection);
            // 
            // CommunicationLogTSB
            // 
            this.CommunicationLogTSB.Image = global::IO_RS485.Properties.Resources.ArrowRight_icon;
            this.CommunicationLogTSB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CommunicationLogTSB.Name = "CommunicationLogTSB";
            this.CommunicationLogTSB.Size = new System.Drawing.Size(30, 134);
            this.CommunicationLogTSB.Tag = "Close";
            this.CommunicationLogTSB.Text = "Communication log";
            this.CommunicationLogTSB.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            this.CommunicationLogTSB.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.CommunicationLogTSB.Click += new System.EventHandler(this.LoadCommunicationLog);
            // 
            // MainMS
            // 
            this.MainMS.Dock = System.Windows.Forms.DockStyle.None;
            this.MainMS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileTSMI,
            this.HelpTSMI});
            this.MainMS.Location = new System.Drawing.Point(0, 0);
            this.MainMS.Name = "MainMS";
            this.MainMS.Size = new System.Drawing.Size(1584, 24);
            this.MainMS.TabIndex = 1;
            this.MainMS.Text = "menuStrip1";
            // 
            // FileTSMI
            // 
            this.FileTSMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AboutTSMI,
            this.ExitTSMI});
            this.FileTSMI.Name = "FileTSMI";
            this.FileTSMI.Size = new System.Drawing.Size(37, 20);
            this.FileTSMI.Text = "File";
            // 
            // AboutTSMI
            // 
            this.AboutTSMI.Name = "AboutTSMI";
            this.AboutTSMI.Size = new System.Drawing.Size(107, 22);
            this.AboutTSMI.Text = "About";
            this.AboutTSMI.Visible = false;
            this.AboutTSMI.Click += new System.EventHandler(this.AboutClick);
            // 
            // ExitTSMI
            // 
            this.ExitTSMI.Name = "ExitTSMI";
            this.ExitTSMI.Size = new System.Drawing.Size(107, 22);
            this.ExitTSMI.Text = "Exit";
            this.ExitTSMI.Click += new System.EventHandler(this.Exit);
            // 
            // HelpTSMI
            // 
            this.HelpTSMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UserGuideTSMI});
            this.HelpTSMI.Name = "HelpTSMI";
            this.HelpTSMI.Size = new System.Drawing.Size(44, 20);
            this.HelpTSMI.Text = "Help";
            this.HelpTSMI.Visible = false;
            // 
            // UserGuideTSMI
            // 
            this.UserGuideTSMI.Name = "UserGuideTSMI";
            this.UserGuideTSMI.Size = new System.Drawing.Size(130, 22);
            this.UserGuideTSMI.Text = "User guide";
            // 
            // TopTS
            // 
            this.TopTS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TopTS.Dock = System.Windows.Forms.DockStyle.None;
            this.TopTS.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.TopTS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CzechTSB,
            this.EnglishTSB,
            this.StatusTSL,
            this.StatusValueTSL,
            this.toolStripSeparator1,
            this.ProgressTSPB});
            this.TopTS.Location = new System.Drawing.Point(0, 24);
            this.TopTS.Name = "TopTS";
            this.TopTS.Size = new System.Drawing.Size(1584, 25);
            this.TopTS.Stretch = true;
            this.TopTS.TabIndex = 0;
            // 
            // CzechTSB
            // 
            this.CzechTSB.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.CzechTSB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CzechTSB.Image = global::IO_RS485.Properties.Resources.cz;
            this.CzechTSB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CzechTSB.Name = "CzechTSB";
            this.CzechTSB.Size = new System.Drawing.Size(23, 22);
            this.CzechTSB.Tag = "1";
            this.CzechTSB.Text = "Czech Republic";
            this.CzechTSB.Click += new System.EventHandler(this.SetLanguageClick);
            // 
            // EnglishTSB
            // 
            this.EnglishTSB.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.EnglishTSB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EnglishTSB.Image = global::IO_RS485.Properties.Resources.en;
            this.EnglishTSB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EnglishTSB.Name = "EnglishTSB";
            this.EnglishTSB.Size = new System.Drawing.Size(23, 22);
            this.EnglishTSB.Tag = "0";
            this.EnglishTSB.Text = "English";
            this.EnglishTSB.Click += new System.EventHandler(this.SetLanguageClick);
            // 
            // StatusTSL
            // 
            this.StatusTSL.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.StatusTSL.Margin = new System.Windows.Forms.Padding(30, 1, 0, 2);
            this.StatusTSL.Name = "StatusTSL";
            this.StatusTSL.Size = new System.Drawing.Size(54, 22);
            this.StatusTSL.Text = "Status: ";
            // 
            // StatusValueTSL
            // 
            this.StatusValueTSL.AutoSize = false;
            this.StatusValueTSL.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.StatusValueTSL.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.StatusValueTSL.Name = "StatusValueTSL";
            this.StatusValueTSL.Size = new System.Drawing.Size(600, 22);
            this.StatusValueTSL.Text = "-";
            this.StatusValueTSL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // ProgressTSPB
            // 
            this.ProgressTSPB.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ProgressTSPB.AutoSize = false;
            this.ProgressTSPB.Name = "ProgressTSPB";
            this.ProgressTSPB.Size = new System.Drawing.Size(400, 22);
            this.ProgressTSPB.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // ClearLogCMS
            // 
            this.ClearLogCMS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ClearLogTSMI});
            this.ClearLogCMS.Name = "ClearLogCMS";
            this.ClearLogCMS.Size = new System.Drawing.Size(136, 26);
            this.ClearLogCMS.Click += new System.EventHandler(this.ClearLog);
            // 
            // ClearLogTSMI
            // 
            this.ClearLogTSMI.Name = "ClearLogTSMI";
            this.ClearLogTSMI.Size = new System.Drawing.Size(135, 22);
            this.ClearLogTSMI.Text = "Clear logs...";
            // 
            // IORS485Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1584, 861);
            this.Controls.Add(this.IORS485TSC);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MainMS;
            this.Name = "IORS485Form";
            this.Text = "IO RS485 TERM";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IORS485FormClosing);
            this.IORS485TSC.ContentPanel.ResumeLayout(false);
            this.IORS485TSC.LeftToolStripPanel.ResumeLayout(false);
            this.IORS485TSC.LeftToolStripPanel.PerformLayout();
            this.IORS485TSC.TopToolStripPanel.ResumeLayout(false);
            this.IORS485TSC.TopToolStripPanel.PerformLayout();
            this.IORS485TSC.ResumeLayout(false);
            this.IORS485TSC.PerformLayout();
            this.IORS485SC.Panel1.ResumeLayout(false);
            this.IORS485SC.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IORS485SC)).EndInit();
            this.IORS485SC.ResumeLayout(false);
            this.LeftTS.ResumeLayout(false);
            this.LeftTS.PerformLayout();
            this.MainMS.ResumeLayout(false);
            this.MainMS.PerformLayout();
            this.TopTS.ResumeLayout(false);
            this.TopTS.PerformLayout();
            this.ClearLogCMS.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer IORS485TSC;
        private System.Windows.Forms.ToolStrip LeftTS;
        private System.Windows.Forms.ToolStrip TopTS;
        private System.Windows.Forms.ToolStripButton EnglishTSB;
        private System.Windows.Forms.ToolStripButton CzechTSB;
        private System.Windows.Forms.ToolStripButton CommunicationLogTSB;
        private IO_RS485.Extends.SplitContainerExtend IORS485SC;
        private IO_RS485.Extends.PanelExtend LeftPanel;
        private IO_RS485.Extends.PanelExtend RightPanel;
        private System.Windows.Forms.ToolStripButton ConnectionTSB;
        private System.Windows.Forms.MenuStrip MainMS;
        private System.Windows.Forms.ToolStripMenuItem FileTSMI;
        private System.Windows.Forms.ToolStripMenuItem AboutTSMI;
        private System.Windows.Forms.ToolStripMenuItem ExitTSMI;
        private System.Windows.Forms.ToolStripMenuItem HelpTSMI;
        private System.Windows.Forms.ToolStripMenuItem UserGuideTSMI;
        private System.Windows.Forms.ContextMenuStrip ClearLogCMS;
        private System.Windows.Forms.ToolStripMenuItem ClearLogTSMI;
        private System.Windows.Forms.ToolStripLabel StatusTSL;
        private System.Windows.Forms.ToolStripProgressBar ProgressTSPB;
        private System.Windows.Forms.ToolStripLabel StatusValueTSL;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
