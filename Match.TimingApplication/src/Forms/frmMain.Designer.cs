namespace Match.TimingApplication.Forms {
    partial class frmMain {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf mit dem Code-Editor nicht geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStripMainMenu = new System.Windows.Forms.MenuStrip();
            this.programmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemeinstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extrasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wettkampfstartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.datenaustauschToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.datenexportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.datenimportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.labelTime = new System.Windows.Forms.Label();
            this.pictureBoxOffline = new System.Windows.Forms.PictureBox();
            this.pictureBoxOnline = new System.Windows.Forms.PictureBox();
            this.timerOnlineCheck = new System.Windows.Forms.Timer(this.components);
            this.groupBoxTiming = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.labelQueueCount = new System.Windows.Forms.Label();
            this.textBoxStartNumber = new System.Windows.Forms.TextBox();
            this.buttonRegister = new System.Windows.Forms.Button();
            this.groupBoxTimes = new System.Windows.Forms.GroupBox();
            this.listViewTimes = new System.Windows.Forms.ListView();
            this.columnHeaderTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStartNumber = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderWettkampf = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStartClass = new System.Windows.Forms.ColumnHeader();
            this.groupBoxActualTime = new System.Windows.Forms.GroupBox();
            this.labelActualDate = new System.Windows.Forms.Label();
            this.labelActualTime = new System.Windows.Forms.Label();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.buttonDeleteCheckedTimes = new System.Windows.Forms.Button();
            this.menuStripMainMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOffline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOnline)).BeginInit();
            this.groupBoxTiming.SuspendLayout();
            this.groupBoxTimes.SuspendLayout();
            this.groupBoxActualTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMainMenu
            // 
            this.menuStripMainMenu.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.menuStripMainMenu.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.menuStripMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programmToolStripMenuItem,
            this.extrasToolStripMenuItem,
            this.datenaustauschToolStripMenuItem});
            this.menuStripMainMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuStripMainMenu.Location = new System.Drawing.Point(0, 0);
            this.menuStripMainMenu.Name = "menuStripMainMenu";
            this.menuStripMainMenu.Size = new System.Drawing.Size(888, 24);
            this.menuStripMainMenu.TabIndex = 0;
            this.menuStripMainMenu.Text = "menuStrip1";
            // 
            // programmToolStripMenuItem
            // 
            this.programmToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.systemeinstellungenToolStripMenuItem,
            this.beendenToolStripMenuItem});
            this.programmToolStripMenuItem.Image = global::Match.TimingApplication.Properties.Resources.Window_30_0000;
            this.programmToolStripMenuItem.Name = "programmToolStripMenuItem";
            this.programmToolStripMenuItem.Size = new System.Drawing.Size(95, 20);
            this.programmToolStripMenuItem.Text = "Programm";
            // 
            // systemeinstellungenToolStripMenuItem
            // 
            this.systemeinstellungenToolStripMenuItem.Image = global::Match.TimingApplication.Properties.Resources.Window_35_0000;
            this.systemeinstellungenToolStripMenuItem.Name = "systemeinstellungenToolStripMenuItem";
            this.systemeinstellungenToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.systemeinstellungenToolStripMenuItem.Text = "Systemeinstellungen";
            this.systemeinstellungenToolStripMenuItem.Click += new System.EventHandler(this.systemeinstellungenToolStripMenuItem_Click);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Image = global::Match.TimingApplication.Properties.Resources.Alert_05_0000;
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.beendenToolStripMenuItem.Text = "Beenden";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // extrasToolStripMenuItem
            // 
            this.extrasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wettkampfstartToolStripMenuItem});
            this.extrasToolStripMenuItem.Image = global::Match.TimingApplication.Properties.Resources.Alert_03_0000;
            this.extrasToolStripMenuItem.Name = "extrasToolStripMenuItem";
            this.extrasToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.extrasToolStripMenuItem.Text = "Extras";
            // 
            // wettkampfstartToolStripMenuItem
            // 
            this.wettkampfstartToolStripMenuItem.Image = global::Match.TimingApplication.Properties.Resources.Clock_03_0000;
            this.wettkampfstartToolStripMenuItem.Name = "wettkampfstartToolStripMenuItem";
            this.wettkampfstartToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.wettkampfstartToolStripMenuItem.Text = "Wettkampfstart";
            this.wettkampfstartToolStripMenuItem.Click += new System.EventHandler(this.wettkampfstartToolStripMenuItem_Click);
            // 
            // datenaustauschToolStripMenuItem
            // 
            this.datenaustauschToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.datenexportToolStripMenuItem,
            this.datenimportToolStripMenuItem});
            this.datenaustauschToolStripMenuItem.Image = global::Match.TimingApplication.Properties.Resources.DD_02_0000;
            this.datenaustauschToolStripMenuItem.Name = "datenaustauschToolStripMenuItem";
            this.datenaustauschToolStripMenuItem.Size = new System.Drawing.Size(126, 20);
            this.datenaustauschToolStripMenuItem.Text = "Datenaustausch";
            // 
            // datenexportToolStripMenuItem
            // 
            this.datenexportToolStripMenuItem.Image = global::Match.TimingApplication.Properties.Resources.Sign_17_0000;
            this.datenexportToolStripMenuItem.Name = "datenexportToolStripMenuItem";
            this.datenexportToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.datenexportToolStripMenuItem.Text = "Datenexport";
            this.datenexportToolStripMenuItem.Click += new System.EventHandler(this.datenexportToolStripMenuItem_Click);
            // 
            // datenimportToolStripMenuItem
            // 
            this.datenimportToolStripMenuItem.Image = global::Match.TimingApplication.Properties.Resources.DD_02_0000;
            this.datenimportToolStripMenuItem.Name = "datenimportToolStripMenuItem";
            this.datenimportToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.datenimportToolStripMenuItem.Text = "Datenimport";
            this.datenimportToolStripMenuItem.Click += new System.EventHandler(this.datenimportToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.labelTime);
            this.panel1.Controls.Add(this.pictureBoxOffline);
            this.panel1.Controls.Add(this.pictureBoxOnline);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(0, 479);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(888, 15);
            this.panel1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(30, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(133, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Datenbankverbindung";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelTime.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTime.Location = new System.Drawing.Point(884, 0);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(0, 13);
            this.labelTime.TabIndex = 3;
            this.labelTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBoxOffline
            // 
            this.pictureBoxOffline.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxOffline.Image = global::Match.TimingApplication.Properties.Resources.Alert_14_0000;
            this.pictureBoxOffline.Location = new System.Drawing.Point(15, 0);
            this.pictureBoxOffline.Name = "pictureBoxOffline";
            this.pictureBoxOffline.Size = new System.Drawing.Size(15, 11);
            this.pictureBoxOffline.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxOffline.TabIndex = 2;
            this.pictureBoxOffline.TabStop = false;
            this.pictureBoxOffline.Visible = false;
            // 
            // pictureBoxOnline
            // 
            this.pictureBoxOnline.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxOnline.Image = global::Match.TimingApplication.Properties.Resources.Alert_13_0000;
            this.pictureBoxOnline.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxOnline.Name = "pictureBoxOnline";
            this.pictureBoxOnline.Size = new System.Drawing.Size(15, 11);
            this.pictureBoxOnline.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxOnline.TabIndex = 2;
            this.pictureBoxOnline.TabStop = false;
            this.pictureBoxOnline.Visible = false;
            // 
            // timerOnlineCheck
            // 
            this.timerOnlineCheck.Enabled = true;
            this.timerOnlineCheck.Interval = 500;
            this.timerOnlineCheck.Tick += new System.EventHandler(this.timerOnlineCheck_Tick);
            // 
            // groupBoxTiming
            // 
            this.groupBoxTiming.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxTiming.Controls.Add(this.label9);
            this.groupBoxTiming.Controls.Add(this.labelQueueCount);
            this.groupBoxTiming.Controls.Add(this.textBoxStartNumber);
            this.groupBoxTiming.Controls.Add(this.buttonRegister);
            this.groupBoxTiming.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxTiming.Location = new System.Drawing.Point(12, 38);
            this.groupBoxTiming.Name = "groupBoxTiming";
            this.groupBoxTiming.Size = new System.Drawing.Size(342, 144);
            this.groupBoxTiming.TabIndex = 2;
            this.groupBoxTiming.TabStop = false;
            this.groupBoxTiming.Text = "Startnummernerfassung";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(39, 108);
            this.label9.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(125, 15);
            this.label9.TabIndex = 0;
            this.label9.Text = "Times in Queue:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelQueueCount
            // 
            this.labelQueueCount.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelQueueCount.Location = new System.Drawing.Point(161, 108);
            this.labelQueueCount.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.labelQueueCount.Name = "labelQueueCount";
            this.labelQueueCount.Size = new System.Drawing.Size(42, 15);
            this.labelQueueCount.TabIndex = 0;
            this.labelQueueCount.Text = "0";
            this.labelQueueCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxStartNumber
            // 
            this.textBoxStartNumber.Font = new System.Drawing.Font("Verdana", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxStartNumber.Location = new System.Drawing.Point(6, 20);
            this.textBoxStartNumber.Name = "textBoxStartNumber";
            this.textBoxStartNumber.Size = new System.Drawing.Size(330, 85);
            this.textBoxStartNumber.TabIndex = 1;
            this.textBoxStartNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxStartNumber_KeyDown);
            // 
            // buttonRegister
            // 
            this.buttonRegister.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRegister.Location = new System.Drawing.Point(229, 111);
            this.buttonRegister.Name = "buttonRegister";
            this.buttonRegister.Size = new System.Drawing.Size(107, 26);
            this.buttonRegister.TabIndex = 0;
            this.buttonRegister.Text = "Speichern";
            this.buttonRegister.UseVisualStyleBackColor = true;
            this.buttonRegister.Click += new System.EventHandler(this.buttonRegister_Click);
            // 
            // groupBoxTimes
            // 
            this.groupBoxTimes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxTimes.Controls.Add(this.listViewTimes);
            this.groupBoxTimes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxTimes.Location = new System.Drawing.Point(12, 188);
            this.groupBoxTimes.Name = "groupBoxTimes";
            this.groupBoxTimes.Size = new System.Drawing.Size(864, 257);
            this.groupBoxTimes.TabIndex = 3;
            this.groupBoxTimes.TabStop = false;
            this.groupBoxTimes.Text = "Erfasste Zeiten";
            // 
            // listViewTimes
            // 
            this.listViewTimes.BackColor = System.Drawing.Color.LightGray;
            this.listViewTimes.CheckBoxes = true;
            this.listViewTimes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderTime,
            this.columnHeaderStartNumber,
            this.columnHeaderName,
            this.columnHeaderWettkampf,
            this.columnHeaderStartClass});
            this.listViewTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewTimes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewTimes.Location = new System.Drawing.Point(3, 16);
            this.listViewTimes.MultiSelect = false;
            this.listViewTimes.Name = "listViewTimes";
            this.listViewTimes.Size = new System.Drawing.Size(858, 238);
            this.listViewTimes.TabIndex = 23;
            this.listViewTimes.UseCompatibleStateImageBehavior = false;
            this.listViewTimes.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderTime
            // 
            this.columnHeaderTime.Text = "Erfasste Zeit";
            this.columnHeaderTime.Width = 200;
            // 
            // columnHeaderStartNumber
            // 
            this.columnHeaderStartNumber.Text = "Startnummer";
            this.columnHeaderStartNumber.Width = 90;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Name";
            this.columnHeaderName.Width = 200;
            // 
            // columnHeaderWettkampf
            // 
            this.columnHeaderWettkampf.Text = "Strecke";
            this.columnHeaderWettkampf.Width = 150;
            // 
            // columnHeaderStartClass
            // 
            this.columnHeaderStartClass.Text = "Startklasse";
            this.columnHeaderStartClass.Width = 150;
            // 
            // groupBoxActualTime
            // 
            this.groupBoxActualTime.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxActualTime.Controls.Add(this.labelActualDate);
            this.groupBoxActualTime.Controls.Add(this.labelActualTime);
            this.groupBoxActualTime.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxActualTime.Location = new System.Drawing.Point(360, 38);
            this.groupBoxActualTime.Name = "groupBoxActualTime";
            this.groupBoxActualTime.Size = new System.Drawing.Size(516, 144);
            this.groupBoxActualTime.TabIndex = 4;
            this.groupBoxActualTime.TabStop = false;
            this.groupBoxActualTime.Text = "Aktuelle Zeit";
            // 
            // labelActualDate
            // 
            this.labelActualDate.BackColor = System.Drawing.SystemColors.Info;
            this.labelActualDate.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelActualDate.Location = new System.Drawing.Point(6, 29);
            this.labelActualDate.Name = "labelActualDate";
            this.labelActualDate.Size = new System.Drawing.Size(504, 33);
            this.labelActualDate.TabIndex = 0;
            this.labelActualDate.Text = "Time";
            this.labelActualDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelActualTime
            // 
            this.labelActualTime.BackColor = System.Drawing.SystemColors.Info;
            this.labelActualTime.Font = new System.Drawing.Font("Verdana", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelActualTime.Location = new System.Drawing.Point(6, 90);
            this.labelActualTime.Name = "labelActualTime";
            this.labelActualTime.Size = new System.Drawing.Size(504, 33);
            this.labelActualTime.TabIndex = 0;
            this.labelActualTime.Text = "Time";
            this.labelActualTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // buttonDeleteCheckedTimes
            // 
            this.buttonDeleteCheckedTimes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonDeleteCheckedTimes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDeleteCheckedTimes.Location = new System.Drawing.Point(12, 451);
            this.buttonDeleteCheckedTimes.Name = "buttonDeleteCheckedTimes";
            this.buttonDeleteCheckedTimes.Size = new System.Drawing.Size(185, 24);
            this.buttonDeleteCheckedTimes.TabIndex = 0;
            this.buttonDeleteCheckedTimes.Text = "Markierte Zeiten löschen";
            this.buttonDeleteCheckedTimes.UseVisualStyleBackColor = true;
            this.buttonDeleteCheckedTimes.Click += new System.EventHandler(this.buttonDeleteCheckedTimes_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(888, 494);
            this.Controls.Add(this.groupBoxActualTime);
            this.Controls.Add(this.groupBoxTimes);
            this.Controls.Add(this.groupBoxTiming);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonDeleteCheckedTimes);
            this.Controls.Add(this.menuStripMainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMainMenu;
            this.Name = "frmMain";
            this.Text = "MaTCH - Zeitmessung und Startererfassung";
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.menuStripMainMenu.ResumeLayout(false);
            this.menuStripMainMenu.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOffline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOnline)).EndInit();
            this.groupBoxTiming.ResumeLayout(false);
            this.groupBoxTiming.PerformLayout();
            this.groupBoxTimes.ResumeLayout(false);
            this.groupBoxActualTime.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStripMainMenu;
        private System.Windows.Forms.ToolStripMenuItem programmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systemeinstellungenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extrasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wettkampfstartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem datenaustauschToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem datenexportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem datenimportToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBoxOffline;
        private System.Windows.Forms.PictureBox pictureBoxOnline;
        private System.Windows.Forms.Timer timerOnlineCheck;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelTime;
        private System.Windows.Forms.GroupBox groupBoxTiming;
        private System.Windows.Forms.TextBox textBoxStartNumber;
        private System.Windows.Forms.Button buttonRegister;
        private System.Windows.Forms.GroupBox groupBoxTimes;
        private System.Windows.Forms.ListView listViewTimes;
        private System.Windows.Forms.ColumnHeader columnHeaderTime;
        private System.Windows.Forms.ColumnHeader columnHeaderStartNumber;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.GroupBox groupBoxActualTime;
        private System.Windows.Forms.Label labelActualTime;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Label labelActualDate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelQueueCount;
        private System.Windows.Forms.Button buttonDeleteCheckedTimes;
        private System.Windows.Forms.ColumnHeader columnHeaderWettkampf;
        private System.Windows.Forms.ColumnHeader columnHeaderStartClass;
    }
}
