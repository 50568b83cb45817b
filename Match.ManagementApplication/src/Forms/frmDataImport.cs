/*
 * Imports starters from a semicolon-separated file into a chosen race. The import button checks
 * that a file exists and a race is selected. ImportFile then validates each row's field count,
 * birthday and gender and saves each valid row as a new participant. Rows that fail are skipped,
 * and their messages and the saved count are shown in the result label and the error list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Match.Business;
using Match.Common;
using Match.ManagementApplication.AbstractClasses;
using Match.ManagementApplication.Classes;

namespace Match.ManagementApplication.Forms
{
    public partial class frmDataImport : MatchForm
    {
        public frmDataImport(FormName FormName, string Title, string HelpText) : base(FormName, Title, HelpText)
        {
            InitializeComponent();

            // No race is preselected here, so SelectedItem stays null until the user picks one,
            // which buttonImport_Click checks for.
            FormHelper.getInstance().FillComoboxWithRaceData(comboBoxRace);
        }

        /// <summary>
        /// Liest die Starter aus der CSV-Datei (Kopfzeile FirstName;LastName;Street;Zip;City;Birthday;Gender;Club;Email;Telefon;LicenseNumber;RegistrationKey)
        /// und legt jeden als neuen, auf Freigabe wartenden Starter des Wettkampfs an. Gibt die Meldungen
        /// der Zeilen zurück, die nicht gelesen werden konnten; diese werden übersprungen.
        /// </summary>
        internal List<string> ImportFile(string FileName, Race Race, out int ImportedCount)
        {
            List<string> Errors = new List<string>();
            ImportedCount = 0;

            // The whole file is read at once, and the loop starts at index 1, so the header row is
            // neither validated nor imported.
            string[] Lines = File.ReadAllLines(FileName, Encoding.Default);

            // Die erste Zeile ist die Kopfzeile.
            for (int i = 1; i < Lines.Length; i++)
            {
                // Blank or whitespace-only rows produce no message and so are not counted as
                // skipped in the result label.
                if (Lines[i].Trim() == "") continue;

                string[] Fields = Lines[i].Split(';');
                DateTime Birthday;
                GenderType Gender;

                if (Fields.Length != 12)
                {
                    Errors.Add("Zeile " + (i + 1) + ": 12 Felder erwartet, " + Fields.Length + " gefunden.");
                    continue;
                }
                // The trimmed birthday must match one of two invariant-culture forms, such as
                // 5.3.1980 or 1980-03-05; anything else skips the row.
                if (!DateTime.TryParseExact(Fields[5].Trim(), new string[] { "d.M.yyyy", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out Birthday))
                {
                    Errors.Add("Zeile " + (i + 1) + ": Der Geburtstag '" + Fields[5] + "' ist kein Datum.");
                    continue;
                }
                // Case is ignored, and IsDefined rejects numeric text such as 7, which
                // Enum.TryParse accepts even when no member has that value.
                if (!Enum.TryParse(Fields[6].Trim(), true, out Gender) || !Enum.IsDefined(typeof(GenderType), Gender))
                {
                    Errors.Add("Zeile " + (i + 1) + ": Das Geschlecht '" + Fields[6] + "' ist weder Male noch Female.");
                    continue;
                }

                Participant Participant = new Participant();
                Participant.FirstName = Fields[0].Trim();
                Participant.LastName = Fields[1].Trim();
                Participant.Street = Fields[2].Trim();
                Participant.Zip = Fields[3].Trim();
                Participant.City = Fields[4].Trim();
                Participant.Birthday = Birthday;
                Participant.Gender = Gender;
                Participant.Club = Fields[7].Trim();
                Participant.Email = Fields[8].Trim();
                Participant.Telefon = Fields[9].Trim();
                Participant.LicenseNumber = Fields[10].Trim();
                Participant.RegistrationKey = Fields[11].Trim();
                Participant.Race = Race;
                // The start class is looked up from the parsed birthday alone.
                Participant.StartClass = StartClass.GetByBirthday(Birthday);
                Participant.State = ParticipantState.WaitingForRelease;
                // Each row is saved as soon as it passes its checks, before the next row is read,
                // and is counted only after saving.
                Participant.Save();
                ImportedCount++;
            }

            return Errors;
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialogCsv.ShowDialog() == DialogResult.OK)
            {
                textBoxFile.Text = openFileDialogCsv.FileName;
            }
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            if (!File.Exists(textBoxFile.Text))
            {
                MessageBox.Show("Bitte wählen Sie eine vorhandene CSV-Datei aus!", "Datenimport", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (comboBoxRace.SelectedItem == null)
            {
                MessageBox.Show("Bitte wählen Sie einen Wettkampf aus!", "Datenimport", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int ImportedCount;
            List<string> Errors = ImportFile(textBoxFile.Text, Race.Get(((ComboBoxItem)comboBoxRace.SelectedItem).ID), out ImportedCount);

            labelResult.Text = ImportedCount + " Starter importiert, " + Errors.Count + " Zeilen übersprungen.";
            // The list is cleared first so it shows only the rows skipped by this import.
            listBoxErrors.Items.Clear();
            listBoxErrors.Items.AddRange(Errors.ToArray());
        }
    }
}
