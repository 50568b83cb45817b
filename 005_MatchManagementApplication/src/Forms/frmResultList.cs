using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Match.Business;
using Match.Common;
using Match.ManagementApplication.AbstractClasses;
using Match.ManagementApplication.Classes;

namespace Match.ManagementApplication.Forms
{
    public partial class frmResultList : MatchForm
    {
        public frmResultList(FormName FormName, string Title, string HelpText) : base(FormName, Title, HelpText)
        {
            InitializeComponent();

            FormHelper.getInstance().FillComoboxWithRaceData(cmbRace);
            FormHelper.getInstance().FillComoboxWithStartClassData(cmbStartClass);
            FormHelper.getInstance().FillComoboxWithGender(cmbGender);
            // Der erste Eintrag steht für "ohne Filter"
            cmbStartClass.Items.Insert(0, "Alle Startklassen");
            cmbGender.Items.Insert(0, "Alle");
            cmbStartClass.SelectedIndex = 0;
            cmbGender.SelectedIndex = 0;
            if (cmbRace.Items.Count > 0)
                cmbRace.SelectedIndex = 0;
        }

        /// <summary>
        /// Liefert die Zeilen der Ergebnisliste (Platz, Startnummer, Name, Verein, Zeit seit dem Start)
        /// </summary>
        /// <param name="Race">Rennen</param>
        /// <param name="StartClass">Startklasse | null für alle</param>
        /// <param name="Gender">Geschlecht | null für alle</param>
        internal static List<string[]> GetResultRows(Race Race, StartClass StartClass, GenderType? Gender)
        {
            List<string[]> rows = new List<string[]>();
            // Ohne Startzeit hat das Rennen noch keine Ergebnisse
            if (Race.StartTime == null)
                return rows;

            List<RegistredTime> times;
            if (StartClass == null && Gender == null)
                times = RegistredTime.GetFinishTimesPosTotal(DateTime.Now, Race);
            else if (StartClass == null)
                times = RegistredTime.GetFinishTimesPosTotalGender(DateTime.Now, Race, Gender.Value);
            else if (Gender == null)
                times = RegistredTime.GetFinishTimesPosStartClass(DateTime.Now, Race, StartClass);
            else
                times = RegistredTime.GetFinishTimesPosStartClassGender(DateTime.Now, Race, StartClass, Gender.Value);

            // Die Zeiten kommen schnellste zuerst, die Position in der Liste ist der Platz
            foreach (RegistredTime time in times)
            {
                Participant participant = Participant.GetByStartNumber(time.StartNumber);
                rows.Add(new string[] { (rows.Count + 1).ToString(),
                                        time.StartNumber,
                                        participant.FirstName + " " + participant.LastName,
                                        participant.Club,
                                        (time.Time - Race.StartTime.Value).ToString(@"hh\:mm\:ss") });
            }

            return rows;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            if (cmbRace.SelectedItem == null)
                return;

            Race race = Race.Get(((ComboBoxItem)cmbRace.SelectedItem).ID);
            StartClass startClass = null;
            if (cmbStartClass.SelectedIndex > 0)
                startClass = StartClass.Get(((ComboBoxItem)cmbStartClass.SelectedItem).ID);
            GenderType? gender = null;
            if (cmbGender.SelectedIndex > 0)
                gender = (GenderType)Enum.Parse(typeof(GenderType), cmbGender.Text);

            lvResults.Items.Clear();
            foreach (string[] row in GetResultRows(race, startClass, gender))
            {
                lvResults.Items.Add(new ListViewItem(row));
            }
        }
    }
}
