namespace ELBETEC
{
    using System;
    using System.Windows.Forms;

    public partial class frmMain : Form
    {
        private System.ComponentModel.IContainer components;

        private CheckBox cbReport;
        public ComboBox cbDifficulty;
        public ComboBox cbExe;
        public Label Label11;
        public Label Label3;
        public Label Label4;
        public Label Label5;
        public Label Label8;
        public TextBox txtAdminPwd;
        public TextBox txtServerName;
        public TextBox txtSessionPwd;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            clbMaps = new System.Windows.Forms.CheckedListBox();
            cbDifficulty = new System.Windows.Forms.ComboBox();
            ttGC = new System.Windows.Forms.ToolTip(components);
            txtFiles = new System.Windows.Forms.TextBox();
            Label11 = new System.Windows.Forms.Label();
            cbKickDup = new System.Windows.Forms.CheckBox();
            cbEqualMod = new System.Windows.Forms.CheckBox();
            txtPort = new System.Windows.Forms.TextBox();
            cbDPlay = new System.Windows.Forms.CheckBox();
            cbExe = new System.Windows.Forms.ComboBox();
            txtSessionPwd = new System.Windows.Forms.TextBox();
            txtAdminPwd = new System.Windows.Forms.TextBox();
            txtThreshold = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            Label8 = new System.Windows.Forms.Label();
            btnAddFiles = new System.Windows.Forms.Button();
            btnViewFiles = new System.Windows.Forms.Button();
            btnViewMes = new System.Windows.Forms.Button();
            Label3 = new System.Windows.Forms.Label();
            Label4 = new System.Windows.Forms.Label();
            Label5 = new System.Windows.Forms.Label();
            txtServerName = new System.Windows.Forms.TextBox();
            lblPort = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            lblVersion = new System.Windows.Forms.Label();
            btnClearMOTD = new System.Windows.Forms.Button();
            btnClearChecked = new System.Windows.Forms.Button();
            cbReport = new System.Windows.Forms.CheckBox();
            txtMOTD = new System.Windows.Forms.TextBox();
            btnAddMOTD = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            btnStart = new System.Windows.Forms.Button();
            label2 = new System.Windows.Forms.Label();
            txtMOTDInterval = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            txtVMP = new System.Windows.Forms.TextBox();
            panel1 = new System.Windows.Forms.Panel();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            cbBeta = new System.Windows.Forms.CheckBox();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // clbMaps
            // 
            clbMaps.CheckOnClick = true;
            clbMaps.Cursor = System.Windows.Forms.Cursors.Default;
            clbMaps.FormattingEnabled = true;
            clbMaps.Location = new System.Drawing.Point(30, 143);
            clbMaps.Name = "clbMaps";
            clbMaps.Size = new System.Drawing.Size(760, 184);
            clbMaps.TabIndex = 0;
            ttGC.SetToolTip(clbMaps, "Maps that will be cycled through.");
            // 
            // cbDifficulty
            // 
            cbDifficulty.BackColor = System.Drawing.SystemColors.Window;
            cbDifficulty.Cursor = System.Windows.Forms.Cursors.Default;
            cbDifficulty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbDifficulty.ForeColor = System.Drawing.SystemColors.WindowText;
            cbDifficulty.Items.AddRange(new object[] { "Veteran", "Cadet" });
            cbDifficulty.Location = new System.Drawing.Point(130, 466);
            cbDifficulty.Name = "cbDifficulty";
            cbDifficulty.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cbDifficulty.Size = new System.Drawing.Size(157, 21);
            cbDifficulty.TabIndex = 6;
            // 
            // txtFiles
            // 
            txtFiles.Location = new System.Drawing.Point(130, 415);
            txtFiles.Name = "txtFiles";
            txtFiles.Size = new System.Drawing.Size(425, 20);
            txtFiles.TabIndex = 4;
            ttGC.SetToolTip(txtFiles, "Files which are checked for changes when any client connects. When any of those files is different, a message is shown both on the chat and and on the server console.");
            // 
            // Label11
            // 
            Label11.AutoSize = true;
            Label11.BackColor = System.Drawing.SystemColors.Control;
            Label11.Cursor = System.Windows.Forms.Cursors.Default;
            Label11.ForeColor = System.Drawing.SystemColors.ControlText;
            Label11.Location = new System.Drawing.Point(51, 568);
            Label11.Name = "Label11";
            Label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Label11.Size = new System.Drawing.Size(72, 13);
            Label11.TabIndex = 44;
            Label11.Text = "Server Name:";
            // 
            // cbKickDup
            // 
            cbKickDup.AutoSize = true;
            cbKickDup.Location = new System.Drawing.Point(543, 525);
            cbKickDup.Name = "cbKickDup";
            cbKickDup.Size = new System.Drawing.Size(100, 17);
            cbKickDup.TabIndex = 13;
            cbKickDup.Text = "Kick Duplicates";
            ttGC.SetToolTip(cbKickDup, "When set a second user with the same ID attemps to connect, he is kicked immediatelly (same ID means one or both users do not have a valid license for the game).");
            cbKickDup.UseVisualStyleBackColor = true;
            // 
            // cbEqualMod
            // 
            cbEqualMod.AutoSize = true;
            cbEqualMod.Location = new System.Drawing.Point(543, 579);
            cbEqualMod.Name = "cbEqualMod";
            cbEqualMod.Size = new System.Drawing.Size(123, 17);
            cbEqualMod.TabIndex = 15;
            cbEqualMod.Text = "Equal Mod Required";
            ttGC.SetToolTip(cbEqualMod, "When set, all connecting users need to use the same -mod command line option as used on the server and visible in the ingame browser.");
            cbEqualMod.UseVisualStyleBackColor = true;
            // 
            // txtPort
            // 
            txtPort.AcceptsTab = true;
            txtPort.Location = new System.Drawing.Point(572, 458);
            txtPort.MaxLength = 5;
            txtPort.Name = "txtPort";
            txtPort.Size = new System.Drawing.Size(36, 20);
            txtPort.TabIndex = 11;
            txtPort.Text = "2302";
            ttGC.SetToolTip(txtPort, "Port to run the Server on.");
            // 
            // cbDPlay
            // 
            cbDPlay.AutoSize = true;
            cbDPlay.Location = new System.Drawing.Point(543, 496);
            cbDPlay.Name = "cbDPlay";
            cbDPlay.Size = new System.Drawing.Size(99, 17);
            cbDPlay.TabIndex = 12;
            cbDPlay.Text = "Use Direct Play";
            ttGC.SetToolTip(cbDPlay, "Select DirectPlay implementation. Sockets implementation is used when this argument is not provided.");
            cbDPlay.UseVisualStyleBackColor = true;
            // 
            // cbExe
            // 
            cbExe.BackColor = System.Drawing.SystemColors.Window;
            cbExe.Cursor = System.Windows.Forms.Cursors.Default;
            cbExe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbExe.ForeColor = System.Drawing.SystemColors.WindowText;
            cbExe.Location = new System.Drawing.Point(130, 537);
            cbExe.Name = "cbExe";
            cbExe.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cbExe.Size = new System.Drawing.Size(264, 21);
            cbExe.TabIndex = 9;
            ttGC.SetToolTip(cbExe, "The EXE file you wish to run the Dedicated Server from. This app needs to be in the Armed Assault directory.");
            // 
            // txtSessionPwd
            // 
            txtSessionPwd.AcceptsReturn = true;
            txtSessionPwd.BackColor = System.Drawing.SystemColors.Window;
            txtSessionPwd.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtSessionPwd.ForeColor = System.Drawing.SystemColors.WindowText;
            txtSessionPwd.Location = new System.Drawing.Point(130, 490);
            txtSessionPwd.MaxLength = 0;
            txtSessionPwd.Name = "txtSessionPwd";
            txtSessionPwd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtSessionPwd.Size = new System.Drawing.Size(157, 20);
            txtSessionPwd.TabIndex = 7;
            ttGC.SetToolTip(txtSessionPwd, "Password required to connect to server.");
            // 
            // txtAdminPwd
            // 
            txtAdminPwd.AcceptsReturn = true;
            txtAdminPwd.BackColor = System.Drawing.SystemColors.Window;
            txtAdminPwd.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtAdminPwd.ForeColor = System.Drawing.SystemColors.WindowText;
            txtAdminPwd.Location = new System.Drawing.Point(130, 514);
            txtAdminPwd.MaxLength = 0;
            txtAdminPwd.Name = "txtAdminPwd";
            txtAdminPwd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtAdminPwd.Size = new System.Drawing.Size(157, 20);
            txtAdminPwd.TabIndex = 8;
            ttGC.SetToolTip(txtAdminPwd, "Password required to administrate the server.");
            // 
            // txtThreshold
            // 
            txtThreshold.Location = new System.Drawing.Point(130, 441);
            txtThreshold.Name = "txtThreshold";
            txtThreshold.Size = new System.Drawing.Size(34, 20);
            txtThreshold.TabIndex = 5;
            ttGC.SetToolTip(txtThreshold, "More than voteThreshold players must agree when voting for some action. Default: 0.5 (more than half required). ");
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(12, 418);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(109, 13);
            label7.TabIndex = 57;
            label7.Text = "Files To Be Checked:";
            // 
            // Label8
            // 
            Label8.BackColor = System.Drawing.SystemColors.Control;
            Label8.Cursor = System.Windows.Forms.Cursors.Default;
            Label8.ForeColor = System.Drawing.SystemColors.ControlText;
            Label8.Location = new System.Drawing.Point(4, 541);
            Label8.Name = "Label8";
            Label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Label8.Size = new System.Drawing.Size(121, 13);
            Label8.TabIndex = 43;
            Label8.Text = "Server executable:";
            Label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnAddFiles
            // 
            btnAddFiles.Location = new System.Drawing.Point(574, 414);
            btnAddFiles.Name = "btnAddFiles";
            btnAddFiles.Size = new System.Drawing.Size(45, 23);
            btnAddFiles.TabIndex = 56;
            btnAddFiles.Text = "Add";
            btnAddFiles.UseVisualStyleBackColor = true;
            btnAddFiles.Click += new System.EventHandler(btnAddFiles_Click);
            // 
            // btnViewFiles
            // 
            btnViewFiles.Location = new System.Drawing.Point(644, 415);
            btnViewFiles.Name = "btnViewFiles";
            btnViewFiles.Size = new System.Drawing.Size(75, 23);
            btnViewFiles.TabIndex = 58;
            btnViewFiles.Text = "View Files";
            btnViewFiles.UseVisualStyleBackColor = true;
            btnViewFiles.Click += new System.EventHandler(btnViewFiles_Click);
            // 
            // btnViewMes
            // 
            btnViewMes.Location = new System.Drawing.Point(642, 341);
            btnViewMes.Name = "btnViewMes";
            btnViewMes.Size = new System.Drawing.Size(105, 23);
            btnViewMes.TabIndex = 59;
            btnViewMes.Text = "View Messages";
            btnViewMes.UseVisualStyleBackColor = true;
            btnViewMes.Click += new System.EventHandler(btnViewMes_Click);
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.BackColor = System.Drawing.SystemColors.Control;
            Label3.Cursor = System.Windows.Forms.Cursors.Default;
            Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            Label3.Location = new System.Drawing.Point(27, 494);
            Label3.Name = "Label3";
            Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Label3.Size = new System.Drawing.Size(96, 13);
            Label3.TabIndex = 41;
            Label3.Text = "Session Password:";
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.BackColor = System.Drawing.SystemColors.Control;
            Label4.Cursor = System.Windows.Forms.Cursors.Default;
            Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            Label4.Location = new System.Drawing.Point(36, 517);
            Label4.Name = "Label4";
            Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Label4.Size = new System.Drawing.Size(88, 13);
            Label4.TabIndex = 40;
            Label4.Text = "Admin Password:";
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.BackColor = System.Drawing.SystemColors.Control;
            Label5.Cursor = System.Windows.Forms.Cursors.Default;
            Label5.ForeColor = System.Drawing.SystemColors.ControlText;
            Label5.Location = new System.Drawing.Point(47, 471);
            Label5.Name = "Label5";
            Label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Label5.Size = new System.Drawing.Size(75, 13);
            Label5.TabIndex = 39;
            Label5.Text = "Difficulty level:";
            // 
            // txtServerName
            // 
            txtServerName.AcceptsReturn = true;
            txtServerName.AccessibleDescription = "How many players must connect to the server for mission selection voting to start automatically. Default = 1.";
            txtServerName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            txtServerName.BackColor = System.Drawing.SystemColors.Window;
            txtServerName.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtServerName.ForeColor = System.Drawing.SystemColors.WindowText;
            txtServerName.Location = new System.Drawing.Point(130, 565);
            txtServerName.MaxLength = 0;
            txtServerName.Name = "txtServerName";
            txtServerName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtServerName.Size = new System.Drawing.Size(157, 20);
            txtServerName.TabIndex = 10;
            ttGC.SetToolTip(txtServerName, "Server name displayed in session overview.");
            // 
            // lblPort
            // 
            lblPort.AutoSize = true;
            lblPort.Location = new System.Drawing.Point(540, 461);
            lblPort.Name = "lblPort";
            lblPort.Size = new System.Drawing.Size(29, 13);
            lblPort.TabIndex = 63;
            lblPort.Text = "Port:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(37, 445);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(82, 13);
            label9.TabIndex = 67;
            label9.Text = "Vote Threshold:";
            // 
            // lblVersion
            // 
            lblVersion.AutoSize = true;
            lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblVersion.Location = new System.Drawing.Point(788, 3);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new System.Drawing.Size(39, 13);
            lblVersion.TabIndex = 68;
            lblVersion.Text = "v0.78";
            // 
            // btnClearMOTD
            // 
            btnClearMOTD.Location = new System.Drawing.Point(754, 341);
            btnClearMOTD.Name = "btnClearMOTD";
            btnClearMOTD.Size = new System.Drawing.Size(55, 23);
            btnClearMOTD.TabIndex = 69;
            btnClearMOTD.Text = "Clear";
            btnClearMOTD.UseVisualStyleBackColor = true;
            btnClearMOTD.Click += new System.EventHandler(btnClearMOTD_Click);
            // 
            // btnClearChecked
            // 
            btnClearChecked.Location = new System.Drawing.Point(754, 414);
            btnClearChecked.Name = "btnClearChecked";
            btnClearChecked.Size = new System.Drawing.Size(55, 23);
            btnClearChecked.TabIndex = 70;
            btnClearChecked.Text = "Clear";
            btnClearChecked.UseVisualStyleBackColor = true;
            btnClearChecked.Click += new System.EventHandler(btnClearChecked_Click);
            // 
            // cbReport
            // 
            cbReport.AutoSize = true;
            cbReport.Location = new System.Drawing.Point(543, 553);
            cbReport.Name = "cbReport";
            cbReport.Size = new System.Drawing.Size(132, 17);
            cbReport.TabIndex = 14;
            cbReport.Text = "Inform GameSpy of IP.";
            ttGC.SetToolTip(cbReport, "IP address of the master server to which this server is reporting its state. Use \"\" to disable reporting. Default: \"master.gamespy.com\".");
            cbReport.UseVisualStyleBackColor = true;
            // 
            // txtMOTD
            // 
            txtMOTD.Location = new System.Drawing.Point(130, 341);
            txtMOTD.Name = "txtMOTD";
            txtMOTD.Size = new System.Drawing.Size(425, 20);
            txtMOTD.TabIndex = 1;
            ttGC.SetToolTip(txtMOTD, "Message of the day (MOTD). This message may consist of several lines. Each player is shown this text when  connected to the server.");
            // 
            // btnAddMOTD
            // 
            btnAddMOTD.Location = new System.Drawing.Point(572, 341);
            btnAddMOTD.Name = "btnAddMOTD";
            btnAddMOTD.Size = new System.Drawing.Size(47, 23);
            btnAddMOTD.TabIndex = 48;
            btnAddMOTD.Text = "Add";
            btnAddMOTD.UseVisualStyleBackColor = true;
            btnAddMOTD.Click += new System.EventHandler(btnAddMOTD_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(78, 344);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(42, 13);
            label1.TabIndex = 49;
            label1.Text = "MOTD:";
            // 
            // btnStart
            // 
            btnStart.Location = new System.Drawing.Point(734, 593);
            btnStart.Name = "btnStart";
            btnStart.Size = new System.Drawing.Size(75, 23);
            btnStart.TabIndex = 16;
            btnStart.Text = "Run Server";
            btnStart.UseVisualStyleBackColor = true;
            btnStart.Click += new System.EventHandler(btnStart_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(41, 371);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(80, 13);
            label2.TabIndex = 51;
            label2.Text = "MOTD Interval:";
            // 
            // txtMOTDInterval
            // 
            txtMOTDInterval.Location = new System.Drawing.Point(130, 366);
            txtMOTDInterval.MaxLength = 2;
            txtMOTDInterval.Name = "txtMOTDInterval";
            txtMOTDInterval.Size = new System.Drawing.Size(34, 20);
            txtMOTDInterval.TabIndex = 2;
            ttGC.SetToolTip(txtMOTDInterval, "Interval in which subsequent lines of MOTD appear. Default: 5 seconds.");
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(13, 394);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(107, 13);
            label6.TabIndex = 53;
            label6.Text = "Vote Mission Players:";
            // 
            // txtVMP
            // 
            txtVMP.AcceptsTab = true;
            txtVMP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            txtVMP.Location = new System.Drawing.Point(130, 391);
            txtVMP.MaxLength = 2;
            txtVMP.Name = "txtVMP";
            txtVMP.Size = new System.Drawing.Size(34, 20);
            txtVMP.TabIndex = 3;
            ttGC.SetToolTip(txtVMP, "How many players must connect to the server for mission selection voting to start automatically.");
            ttGC.Tag = "How many players must connect to the server for mission selection voting to start automatically.";
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            panel1.Controls.Add(pictureBox2);
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(lblVersion);
            panel1.Location = new System.Drawing.Point(-4, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(839, 137);
            panel1.TabIndex = 71;
            // 
            // pictureBox2
            // 
            pictureBox2.Image = ELBETEC.Properties.Resources.Selrira_productions_logo;
            pictureBox2.Location = new System.Drawing.Point(5, 3);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(174, 137);
            pictureBox2.TabIndex = 70;
            pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Properties.Resources.Arma;
            pictureBox1.Location = new System.Drawing.Point(274, -66);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(359, 203);
            pictureBox1.TabIndex = 69;
            pictureBox1.TabStop = false;
            // 
            // cbBeta
            // 
            cbBeta.AutoSize = true;
            cbBeta.Location = new System.Drawing.Point(700, 553);
            cbBeta.Name = "cbBeta";
            cbBeta.Size = new System.Drawing.Size(109, 17);
            cbBeta.TabIndex = 72;
            cbBeta.Text = "Run Beta Version";
            cbBeta.UseVisualStyleBackColor = true;
            // 
            // frmMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(834, 628);
            Controls.Add(cbBeta);
            Controls.Add(panel1);
            Controls.Add(btnClearChecked);
            Controls.Add(btnClearMOTD);
            Controls.Add(label9);
            Controls.Add(txtThreshold);
            Controls.Add(cbDPlay);
            Controls.Add(txtPort);
            Controls.Add(lblPort);
            Controls.Add(cbEqualMod);
            Controls.Add(cbKickDup);
            Controls.Add(btnViewMes);
            Controls.Add(btnViewFiles);
            Controls.Add(label7);
            Controls.Add(btnAddFiles);
            Controls.Add(txtFiles);
            Controls.Add(txtVMP);
            Controls.Add(label6);
            Controls.Add(txtMOTDInterval);
            Controls.Add(label2);
            Controls.Add(btnStart);
            Controls.Add(label1);
            Controls.Add(btnAddMOTD);
            Controls.Add(txtMOTD);
            Controls.Add(cbReport);
            Controls.Add(txtServerName);
            Controls.Add(cbExe);
            Controls.Add(txtSessionPwd);
            Controls.Add(txtAdminPwd);
            Controls.Add(cbDifficulty);
            Controls.Add(Label11);
            Controls.Add(Label8);
            Controls.Add(Label3);
            Controls.Add(Label4);
            Controls.Add(Label5);
            Controls.Add(clbMaps);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(842, 662);
            MinimumSize = new System.Drawing.Size(842, 662);
            Name = "frmMain";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Selrira Armed Assault Dedicated Server Tool";
            Load += new System.EventHandler(frmMain_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        private CheckedListBox clbMaps;

        private TextBox txtFiles;

        private CheckBox cbKickDup;
        private CheckBox cbEqualMod;

        private TextBox txtPort;
        private CheckBox cbDPlay;

        private TextBox txtThreshold;
        private Label label7;
        private Button btnAddFiles;
        private Button btnViewFiles;
        private Button btnViewMes;
        private Label lblPort;
        private Label label9;
        private Label lblVersion;
        private Button btnClearMOTD;
        private Button btnClearChecked;
        private Panel panel1;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private TextBox txtMOTD;
        private Button btnAddMOTD;
        private Label label1;
        private Button btnStart;
        private Label label2;
        private TextBox txtMOTDInterval;
        private Label label6;
        private TextBox txtVMP;
        private ToolTip ttGC;
        private CheckBox cbBeta;
    }
}
