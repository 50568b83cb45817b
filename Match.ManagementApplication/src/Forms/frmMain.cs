/*
 * The main window of the management application holds the menu and acts as an MDI container. Each
 * menu item's Click handler asks the FormManager singleton to show one child form, identified by a
 * FormName value, and passes this window along. On load it checks that the configured database
 * file exists, and it shuts the application down if it does not. Closing the window asks the user
 * for confirmation unless the close was started by Application.Exit.
 */
using System;
using System.Windows.Forms;

namespace Match.ManagementApplication.Forms
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
            // InitializeComponent sets the base title, so the entry assembly's version has to be
            // appended after that call.
            this.Text += " Version: " + System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString();
        }

        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so leaving through this menu item still goes through the
            // confirmation prompt in frmMain_FormClosing.
            Close();
        }

        private void starterverwaltungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each handler only maps its menu item to a FormName value. Which form appears, and
            // whether an open one is reused, is decided inside FormManager.ShowForm.
            Classes.FormManager.getInstance().ShowForm(Classes.FormName.ParticipantListing, this);
        }

        /// <summary>
        /// Runs on every close of this window, both from the Beenden menu item and from the title
        /// bar. Setting Cancel keeps the application open. The exit that frmMain_Load calls for a
        /// missing database is not asked.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Sicherheitsabfrage vor dem beenden
            if (e.CloseReason != CloseReason.ApplicationExitCall && MessageBox.Show("Möchten Sie die MaTCH-Starterverwaltung wirklich beenden?", "Beenden", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                e.Cancel = true;
        }

        private void systemeinstellungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Classes.FormManager.getInstance().ShowForm(Classes.FormName.AppConfig, this);
        }

        private void vorangemeldeteStarterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Classes.FormManager.getInstance().ShowForm(Classes.FormName.StartNumberHandout , this);
        }

        private void eventdatenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Classes.FormManager.getInstance().ShowForm(Classes.FormName.EventConfig, this);
        }

        private void wettkampfstreckenStartklassenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Classes.FormManager.getInstance().ShowForm(Classes.FormName.RaceList, this);
        }

        private void starterlistenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Classes.FormManager.getInstance().ShowForm(Classes.FormName.ParticipantList, this);
        }

        private void ergebnislisteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Classes.FormManager.getInstance().ShowForm(Classes.FormName.ResultList, this);
        }

        private void rundengeschwindigkeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Classes.FormManager.getInstance().ShowForm(Classes.FormName.RoundInformationList, this);
        }

        private void urkundenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Classes.FormManager.getInstance().ShowForm(Classes.FormName.CertificatePrint, this);
        }

        private void alleRegistriertenZeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Classes.FormManager.getInstance().ShowForm(Classes.FormName.AllRegistredTimes, this);
        }

        private void starterauswertungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Classes.FormManager.getInstance().ShowForm(Classes.FormName.RoundInfoForParticipant, this);
        }

        private void schnellstenRundenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Classes.FormManager.getInstance().ShowForm(Classes.FormName.FastesRound, this);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // The DatabasePath setting is read here and again for the message text. File.Exists
            // returns false for an empty or null path, so a blank setting also leads to the exit.
            if (!System.IO.File.Exists(Match.ApplicationControl.MatchAppControl.GetInstance().GetStringConfig(Match.ApplicationControl.ConfigEntry.DatabasePath)))
            {
                MessageBox.Show("Die angegebene Datenbank " + Match.ApplicationControl.MatchAppControl.GetInstance().GetStringConfig(Match.ApplicationControl.ConfigEntry.DatabasePath) + " ist nicht vorhanden! die anwendung wird beendet!");
                // Application.Exit closes this form with CloseReason.ApplicationExitCall.
                // frmMain_FormClosing lets that reason through without prompting, so the user is
                // not asked to confirm after the error message.
                Application.Exit();
            }
        }

        private void rohdatenabgleichToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Classes.FormManager.getInstance().ShowForm(Classes.FormName.DataCheck, this);
        }

        private void datenimportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Classes.FormManager.getInstance().ShowForm(Classes.FormName.DataImport, this);
        }
    }
}
