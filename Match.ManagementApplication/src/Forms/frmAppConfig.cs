/*
 * Shows and edits three configuration entries: database path, log level and start class
 * assignment. The constructor fills both drop-down lists before reading the stored values, because
 * a selection can only land on an item already in the list. The save button hands the current
 * texts to SaveConfig, which writes them through MatchAppControl, then informs the user.
 */
using System;
using System.Windows.Forms;
using Match.ApplicationControl;
using Match.ManagementApplication.AbstractClasses;
using Match.ManagementApplication.Classes;
using WelviNia.Foundation.Interfaces;

namespace Match.ManagementApplication.Forms
{
    public partial class frmAppConfig : MatchForm
    {
        public frmAppConfig(FormName FormName, string Title, string HelpText) : base(FormName, Title, HelpText)
        {
            InitializeComponent();

            // Items are the LogLevel member names, so a stored level must be spelled exactly as
            // one of them to show as selected.
            comboBoxLogLevel.Items.AddRange(Enum.GetNames(typeof(LogLevel)));
            FormHelper.getInstance().FillComoboxWithAutoStartClassSelection(comboBoxAutoStartClassSelection);

            textBoxDatabasePath.Text = MatchAppControl.GetInstance().GetStringConfig(ConfigEntry.DatabasePath);
            comboBoxLogLevel.SelectedItem = MatchAppControl.GetInstance().GetStringConfig(ConfigEntry.LogLevel);
            comboBoxAutoStartClassSelection.SelectedItem = MatchAppControl.GetInstance().GetStringConfig(ConfigEntry.AutoStartClassSelection);
        }

        /// <summary>
        /// Schreibt Datenbankpfad, Protokollstufe und Startklassenzuordnung in die Konfiguration.
        /// </summary>
        internal void SaveConfig(string DatabasePath, string LogLevel, string AutoStartClassSelection)
        {
            MatchAppControl.GetInstance().SetConfigValue(ConfigEntry.DatabasePath, DatabasePath);
            MatchAppControl.GetInstance().SetConfigValue(ConfigEntry.LogLevel, LogLevel);
            MatchAppControl.GetInstance().SetConfigValue(ConfigEntry.AutoStartClassSelection, AutoStartClassSelection);
        }

        private void buttonBrowseDatabase_Click(object sender, EventArgs e)
        {
            // Opens the dialog at the current path; on Cancel the text box keeps its value.
            openFileDialogDatabase.FileName = textBoxDatabasePath.Text;
            if (openFileDialogDatabase.ShowDialog() == DialogResult.OK)
            {
                textBoxDatabasePath.Text = openFileDialogDatabase.FileName;
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Convert.ToString turns an empty selection (null) into an empty string, so nothing
            // selected is saved as empty text rather than failing.
            SaveConfig(textBoxDatabasePath.Text, Convert.ToString(comboBoxLogLevel.SelectedItem), Convert.ToString(comboBoxAutoStartClassSelection.SelectedItem));

            // Die Datenbankverbindung und der Logger werden beim Programmstart angelegt.
            MessageBox.Show("Die Einstellungen wurden gespeichert. Datenbankpfad und Protokollstufe werden nach einem Neustart des Programms wirksam.",
                "Systemeinstellung", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
