/*
 * Edits two settings, the database path and the log level, through the MatchAppControl instance.
 * The constructor fills the level list with the LogLevel enum names and preselects both stored
 * values. Saving writes both values via SaveConfig, tells the user a restart is needed, then
 * closes; cancelling closes without writing anything.
 */
namespace Match.TimingApplication.Forms {
    using System;
    using System.Windows.Forms;
    using Match.ApplicationControl;
    using WelviNia.Foundation.Interfaces;

    public partial class frmProgrammConfig : Form
    {
        #region Constructors (1) 

        public frmProgrammConfig()
        {
            InitializeComponent();

            // The entries are plain name strings, so a stored level is selected only if it matches
            // a name exactly; otherwise the list stays unselected.
            comboBoxLogLevel.Items.AddRange(Enum.GetNames(typeof(LogLevel)));

            textBoxDatabasePath.Text = MatchAppControl.GetInstance().GetStringConfig(ConfigEntry.DatabasePath);
            // This must follow AddRange, since the item can only be selected once it is in the
            // list.
            comboBoxLogLevel.SelectedItem = MatchAppControl.GetInstance().GetStringConfig(ConfigEntry.LogLevel);
        }

        #endregion Constructors 

        #region Methods (4) 

        // Public Methods (1) 

        /// <summary>
        /// Schreibt Datenbankpfad und Protokollstufe in die Konfiguration.
        /// </summary>
        public void SaveConfig(string DatabasePath, string LogLevel)
        {
            MatchAppControl.GetInstance().SetConfigValue(ConfigEntry.DatabasePath, DatabasePath);
            MatchAppControl.GetInstance().SetConfigValue(ConfigEntry.LogLevel, LogLevel);
        }

        // Private Methods (3) 

        private void buttonBrowseDatabase_Click(object sender, EventArgs e)
        {
            // Starting the dialog at the current path lets the user browse from the configured
            // database.
            openFileDialogDatabase.FileName = textBoxDatabasePath.Text;
            if (openFileDialogDatabase.ShowDialog() == DialogResult.OK)
            {
                textBoxDatabasePath.Text = openFileDialogDatabase.FileName;
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Convert.ToString maps a null SelectedItem to an empty string, so saving with no
            // level selected stores an empty level.
            SaveConfig(textBoxDatabasePath.Text, Convert.ToString(comboBoxLogLevel.SelectedItem));

            // The data access keeps the connection it was started with, so a new database path
            // is fully used only after a restart.
            MessageBox.Show("Die Einstellungen wurden gespeichert. Sie werden nach einem Neustart des Programms vollständig wirksam.",
                "Systemeinstellungen", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        #endregion Methods 
    }
}
