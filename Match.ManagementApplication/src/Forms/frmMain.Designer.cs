namespace Match.ManagementApplication.Forms
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.programmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemeinstellungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rohdatenabgleichToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.datenverwaltungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.starterverwaltungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.orgBüroModusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vorangemeldeteStarterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wettkampfstreckenStartklassenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.auswertungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.starterlistenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ergebnislisteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.starterauswertungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.urkundenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sonderberichteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rundengeschwindigkeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alleRegistriertenZeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.schnellstenRundenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.datenimportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programmToolStripMenuItem,
            this.datenverwaltungToolStripMenuItem,
            this.auswertungToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(792, 24);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip1";
            // 
            // programmToolStripMenuItem
            // 
            this.programmToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.systemeinstellungToolStripMenuItem,
            this.rohdatenabgleichToolStripMenuItem,
            this.datenimportToolStripMenuItem,
            this.beendenToolStripMenuItem});
            this.programmToolStripMenuItem.Name = "programmToolStripMenuItem";
            this.programmToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.programmToolStripMenuItem.Text = "Programm";
            // 
            // systemeinstellungToolStripMenuItem
            // 
            this.systemeinstellungToolStripMenuItem.Image = global::Match.ManagementApplication.Properties.Resources.repair_0000;
            this.systemeinstellungToolStripMenuItem.Name = "systemeinstellungToolStripMenuItem";
            this.systemeinstellungToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.systemeinstellungToolStripMenuItem.Text = "Systemeinstellung";
            this.systemeinstellungToolStripMenuItem.Click += new System.EventHandler(this.systemeinstellungToolStripMenuItem_Click);
            // 
            // rohdatenabgleichToolStripMenuItem
            // 
            this.rohdatenabgleichToolStripMenuItem.Image = global::Match.ManagementApplication.Properties.Resources.Alert_03_0000;
            this.rohdatenabgleichToolStripMenuItem.Name = "rohdatenabgleichToolStripMenuItem";
            this.rohdatenabgleichToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.rohdatenabgleichToolStripMenuItem.Text = "Rohdatenabgleich";
            this.rohdatenabgleichToolStripMenuItem.Click += new System.EventHandler(this.rohdatenabgleichToolStripMenuItem_Click);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Image = global::Match.ManagementApplication.Properties.Resources.Alert_05_0000;
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.beendenToolStripMenuItem.Text = "Beenden";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // datenverwaltungToolStripMenuItem
            // 
            this.datenverwaltungToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.starterverwaltungToolStripMenuItem,
            this.orgBüroModusToolStripMenuItem,
            this.wettkampfstreckenStartklassenToolStripMenuItem});
            this.datenverwaltungToolStripMenuItem.Name = "datenverwaltungToolStripMenuItem";
            this.datenverwaltungToolStripMenuItem.Size = new System.Drawing.Size(102, 20);
            this.datenverwaltungToolStripMenuItem.Text = "Datenverwaltung";
            // 
            // starterverwaltungToolStripMenuItem
            // 
            this.starterverwaltungToolStripMenuItem.Image = global::Match.ManagementApplication.Properties.Resources.User_02_0000;
            this.starterverwaltungToolStripMenuItem.Name = "starterverwaltungToolStripMenuItem";
            this.starterverwaltungToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.starterverwaltungToolStripMenuItem.Text = "Starterverwaltung";
            this.starterverwaltungToolStripMenuItem.Click += new System.EventHandler(this.starterverwaltungToolStripMenuItem_Click);
            // 
            // orgBüroModusToolStripMenuItem
            // 
            this.orgBüroModusToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vorangemeldeteStarterToolStripMenuItem});
            this.orgBüroModusToolStripMenuItem.Image = global::Match.ManagementApplication.Properties.Resources.C_M_16_0000;
            this.orgBüroModusToolStripMenuItem.Name = "orgBüroModusToolStripMenuItem";
            this.orgBüroModusToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.orgBüroModusToolStripMenuItem.Text = "Startnummernausgabe";
            // 
            // vorangemeldeteStarterToolStripMenuItem
            // 
            this.vorangemeldeteStarterToolStripMenuItem.Name = "vorangemeldeteStarterToolStripMenuItem";
            this.vorangemeldeteStarterToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.vorangemeldeteStarterToolStripMenuItem.Text = "Vorangemeldete Starter";
            this.vorangemeldeteStarterToolStripMenuItem.Click += new System.EventHandler(this.vorangemeldeteStarterToolStripMenuItem_Click);
            // 
            // wettkampfstreckenStartklassenToolStripMenuItem
            // 
            this.wettkampfstreckenStartklassenToolStripMenuItem.Image = global::Match.ManagementApplication.Properties.Resources.Window_35_0000;
            this.wettkampfstreckenStartklassenToolStripMenuItem.Name = "wettkampfstreckenStartklassenToolStripMenuItem";
            this.wettkampfstreckenStartklassenToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.wettkampfstreckenStartklassenToolStripMenuItem.Text = "Wettkampfstrecken / Startklassen";
            this.wettkampfstreckenStartklassenToolStripMenuItem.Click += new System.EventHandler(this.wettkampfstreckenStartklassenToolStripMenuItem_Click);
            // 
            // auswertungToolStripMenuItem
            // 
            this.auswertungToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.starterlistenToolStripMenuItem,
            this.ergebnislisteToolStripMenuItem,
            this.starterauswertungToolStripMenuItem,
            this.urkundenToolStripMenuItem,
            this.sonderberichteToolStripMenuItem});
            this.auswertungToolStripMenuItem.Name = "auswertungToolStripMenuItem";
            this.auswertungToolStripMenuItem.Size = new System.Drawing.Size(77, 20);
            this.auswertungToolStripMenuItem.Text = "Auswertung";
            // 
            // starterlistenToolStripMenuItem
            // 
            this.starterlistenToolStripMenuItem.Image = global::Match.ManagementApplication.Properties.Resources.User_01_0000;
            this.starterlistenToolStripMenuItem.Name = "starterlistenToolStripMenuItem";
            this.starterlistenToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.starterlistenToolStripMenuItem.Text = "Starterlisten";
            this.starterlistenToolStripMenuItem.Click += new System.EventHandler(this.starterlistenToolStripMenuItem_Click);
            // 
            // ergebnislisteToolStripMenuItem
            // 
            this.ergebnislisteToolStripMenuItem.Image = global::Match.ManagementApplication.Properties.Resources.Window_11_0000;
            this.ergebnislisteToolStripMenuItem.Name = "ergebnislisteToolStripMenuItem";
            this.ergebnislisteToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.ergebnislisteToolStripMenuItem.Text = "Ergebnislisten";
            this.ergebnislisteToolStripMenuItem.Click += new System.EventHandler(this.ergebnislisteToolStripMenuItem_Click);
            // 
            // starterauswertungToolStripMenuItem
            // 
            this.starterauswertungToolStripMenuItem.Image = global::Match.ManagementApplication.Properties.Resources.Window_09_0000;
            this.starterauswertungToolStripMenuItem.Name = "starterauswertungToolStripMenuItem";
            this.starterauswertungToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.starterauswertungToolStripMenuItem.Text = "Starter Einzelauswertung";
            this.starterauswertungToolStripMenuItem.Click += new System.EventHandler(this.starterauswertungToolStripMenuItem_Click);
            // 
            // urkundenToolStripMenuItem
            // 
            this.urkundenToolStripMenuItem.Image = global::Match.ManagementApplication.Properties.Resources.User_07_0000;
            this.urkundenToolStripMenuItem.Name = "urkundenToolStripMenuItem";
            this.urkundenToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.urkundenToolStripMenuItem.Text = "Urkunden";
            this.urkundenToolStripMenuItem.Click += new System.EventHandler(this.urkundenToolStripMenuItem_Click);
            // 
            // sonderberichteToolStripMenuItem
            // 
            this.sonderberichteToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rundengeschwindigkeitenToolStripMenuItem,
            this.alleRegistriertenZeitenToolStripMenuItem,
            this.schnellstenRundenToolStripMenuItem});
            this.sonderberichteToolStripMenuItem.Image = global::Match.ManagementApplication.Properties.Resources.Alert_02_0000;
            this.sonderberichteToolStripMenuItem.Name = "sonderberichteToolStripMenuItem";
            this.sonderberichteToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.sonderberichteToolStripMenuItem.Text = "Sonderberichte";
            // 
            // rundengeschwindigkeitenToolStripMenuItem
            // 
            this.rundengeschwindigkeitenToolStripMenuItem.Name = "rundengeschwindigkeitenToolStripMenuItem";
            this.rundengeschwindigkeitenToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.rundengeschwindigkeitenToolStripMenuItem.Text = "Rundengeschwindigkeiten";
            this.rundengeschwindigkeitenToolStripMenuItem.Click += new System.EventHandler(this.rundengeschwindigkeitenToolStripMenuItem_Click);
            // 
            // alleRegistriertenZeitenToolStripMenuItem
            // 
            this.alleRegistriertenZeitenToolStripMenuItem.Name = "alleRegistriertenZeitenToolStripMenuItem";
            this.alleRegistriertenZeitenToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.alleRegistriertenZeitenToolStripMenuItem.Text = "Alle registrierten Zeiten";
            this.alleRegistriertenZeitenToolStripMenuItem.Click += new System.EventHandler(this.alleRegistriertenZeitenToolStripMenuItem_Click);
            // 
            // schnellstenRundenToolStripMenuItem
            // 
            this.schnellstenRundenToolStripMenuItem.Name = "schnellstenRundenToolStripMenuItem";
            this.schnellstenRundenToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.schnellstenRundenToolStripMenuItem.Text = "Schnellsten Runden";
            this.schnellstenRundenToolStripMenuItem.Click += new System.EventHandler(this.schnellstenRundenToolStripMenuItem_Click);
            // 
            // datenimportToolStripMenuItem
            // 
            this.datenimportToolStripMenuItem.Image = global::Match.ManagementApplication.Properties.Resources.Sign_18_0000;
            this.datenimportToolStripMenuItem.Name = "datenimportToolStripMenuItem";
            this.datenimportToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.datenimportToolStripMenuItem.Text = "Datenimport";
            this.datenimportToolStripMenuItem.Click += new System.EventHandler(this.datenimportToolStripMenuItem_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmMain";
            this.Text = "MaTCH - Smart Timing Solution ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem programmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem datenverwaltungToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem starterverwaltungToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systemeinstellungToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem orgBüroModusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vorangemeldeteStarterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem auswertungToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem starterlistenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ergebnislisteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem urkundenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sonderberichteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rundengeschwindigkeitenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alleRegistriertenZeitenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wettkampfstreckenStartklassenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem starterauswertungToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem schnellstenRundenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rohdatenabgleichToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem datenimportToolStripMenuItem;
    }
}
