using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Match.Business;
using Match.Common;
using Match.ManagementApplication.AbstractClasses;
using Match.ManagementApplication.Classes;

namespace Match.ManagementApplication.Forms
{
    public partial class frmDataCheck : MatchForm
    {
        /// <summary>
        /// Ergebnis der letzten Prüfung
        /// </summary>
        private List<RegistredTime> _MissingTimes = new List<RegistredTime>();
        private List<RegistredTime> _DeletedTimes = new List<RegistredTime>();

        public frmDataCheck(FormName FormName, string Title, string HelpText) : base(FormName, Title, HelpText)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zeiten, welche die Zeitstation registriert hat, die in der Datenbank aber fehlen
        /// </summary>
        /// <param name="FilePath">Archivdatei der Zeitstation (RegistredParticipantTimes.csv)</param>
        internal static List<RegistredTime> GetMissingTimes(string FilePath)
        {
            List<string> KnownTimes = GetKeys(RegistredTime.GetAll());
            return RegistredTime.ReadArchive(FilePath, TimingMode.Result).FindAll(t => !KnownTimes.Contains(GetKey(t)));
        }

        /// <summary>
        /// Zeiten, welche die Zeitstation gelöscht hat, die in der Datenbank aber noch stehen
        /// </summary>
        /// <param name="FilePath">Archivdatei der Zeitstation (RegistredParticipantTimes.csv)</param>
        internal static List<RegistredTime> GetDeletedTimes(string FilePath)
        {
            List<string> KnownTimes = GetKeys(RegistredTime.GetAll());
            return RegistredTime.ReadArchive(FilePath, TimingMode.Deletion).FindAll(t => KnownTimes.Contains(GetKey(t)));
        }

        /// <summary>
        /// Trägt die fehlenden Zeiten ein und löscht die an der Zeitstation gelöschten
        /// </summary>
        internal static void ApplyDifferences(List<RegistredTime> MissingTimes, List<RegistredTime> DeletedTimes)
        {
            foreach (RegistredTime Time in MissingTimes)
                Time.Register();
            foreach (RegistredTime Time in DeletedTimes)
                Time.UnRegister();
        }

        /// <summary>
        /// Eine Zeit ist durch Startnummer und Ticks bestimmt
        /// </summary>
        private static string GetKey(RegistredTime Time)
        {
            return Time.StartNumber + ";" + Time.Time.Ticks.ToString();
        }

        private static List<string> GetKeys(List<RegistredTime> Times)
        {
            return Times.ConvertAll(t => GetKey(t));
        }

        private void CheckFile()
        {
            _MissingTimes = GetMissingTimes(textBoxFile.Text);
            _DeletedTimes = GetDeletedTimes(textBoxFile.Text);
            FillListView(listViewMissing, _MissingTimes);
            FillListView(listViewDeleted, _DeletedTimes);
            buttonApply.Enabled = _MissingTimes.Count + _DeletedTimes.Count > 0;
        }

        private static void FillListView(ListView ListView, List<RegistredTime> Times)
        {
            ListView.Items.Clear();
            foreach (RegistredTime Time in Times)
            {
                ListView.Items.Add(new ListViewItem(new string[] { Time.StartNumber,
                                                                   Time.Time.ToString() + "." + Time.Time.Millisecond.ToString("000") }));
            }
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                textBoxFile.Text = openFileDialog.FileName;
        }

        private void buttonCheck_Click(object sender, EventArgs e)
        {
            if (!File.Exists(textBoxFile.Text))
            {
                MessageBox.Show("Die Datei " + textBoxFile.Text + " ist nicht vorhanden!", "Rohdatenabgleich", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            CheckFile();
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            ApplyDifferences(_MissingTimes, _DeletedTimes);
            // Nach dem Abgleich dürfen keine Unterschiede mehr angezeigt werden
            CheckFile();
        }
    }
}
