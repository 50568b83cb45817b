/*
 * Shows the finish ranking of one race, optionally narrowed to a start class, a gender or both.
 * The constructor fills three comboboxes and puts an "Alle" entry at index 0 of the class and
 * gender boxes. The button handler turns index 0 into a null filter and passes the race and
 * filters to GetResultRows. GetResultRows picks one of four RegistredTime queries and builds one
 * text row per time for the list view.
 */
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

            FormHelper.getInstance().FillComoboxWithRaceData(comboBoxRace);
            FormHelper.getInstance().FillComoboxWithStartClassData(comboBoxStartClass);
            FormHelper.getInstance().FillComoboxWithGender(comboBoxGender);
            // Der erste Eintrag steht für "ohne Filter"
            comboBoxStartClass.Items.Insert(0, "Alle");
            comboBoxGender.Items.Insert(0, "Alle");
            // Preselecting index 0 opens the form unfiltered; the button handler treats only an
            // index above 0 as a real class or gender.
            comboBoxStartClass.SelectedIndex = 0;
            comboBoxGender.SelectedIndex = 0;
            // The race box gets no "Alle" entry, so with no races nothing is selected and the
            // button handler returns early.
            if (comboBoxRace.Items.Count > 0)
                comboBoxRace.SelectedIndex = 0;
        }

        /// <summary>
        /// Liefert die Zeilen der Ergebnisliste (Platz, Startnummer, Name, Verein, Zeit seit dem Start)
        /// </summary>
        /// <param name="Race">Rennen</param>
        /// <param name="StartClass">Startklasse | null für alle</param>
        /// <param name="Gender">Geschlecht | null für alle</param>
        internal static List<string[]> GetResultRows(Race Race, StartClass StartClass, GenderType? Gender)
        {
            List<string[]> Rows = new List<string[]>();
            // Ohne Startzeit hat das Rennen noch keine Ergebnisse
            if (Race.StartTime == null)
                return Rows;

            List<RegistredTime> Times;
            // The four branches cover every combination of the two filters; in the second branch
            // Gender is known to be non-null because the first branch took the case where both are
            // null.
            if (StartClass == null && Gender == null)
                Times = RegistredTime.GetFinishTimesPosTotal(DateTime.Now, Race);
            else if (StartClass == null)
                Times = RegistredTime.GetFinishTimesPosTotalGender(DateTime.Now, Race, Gender.Value);
            else if (Gender == null)
                Times = RegistredTime.GetFinishTimesPosStartClass(DateTime.Now, Race, StartClass);
            else
                Times = RegistredTime.GetFinishTimesPosStartClassGender(DateTime.Now, Race, StartClass, Gender.Value);

            // Die Zeiten kommen schnellste zuerst, die Position in der Liste ist der Platz
            foreach (RegistredTime Time in Times)
            {
                Participant Participant = Participant.GetByStartNumber(Time.StartNumber);
                // The rank is the row count plus one, so the third time gets "3", and equal times
                // still get consecutive ranks. The elapsed time is finish minus race start, e.g.
                // start 10:00:00 and finish 10:42:05 give "00:42:05".
                Rows.Add(new string[] { (Rows.Count + 1).ToString(),
                                        Time.StartNumber,
                                        Participant.FirstName + " " + Participant.LastName,
                                        Participant.Club,
                                        (Time.Time - Race.StartTime.Value).ToString(@"hh\:mm\:ss") });
            }

            return Rows;
        }

        private void buttonShow_Click(object sender, EventArgs e)
        {
            if (comboBoxRace.SelectedItem == null)
                return;

            Race Race = Race.Get(((ComboBoxItem)comboBoxRace.SelectedItem).ID);
            StartClass StartClass = null;
            if (comboBoxStartClass.SelectedIndex > 0)
                StartClass = StartClass.Get(((ComboBoxItem)comboBoxStartClass.SelectedItem).ID);
            GenderType? Gender = null;
            // Enum.Parse reads the displayed text, so the gender box items must spell GenderType
            // names exactly, including case; otherwise it throws.
            if (comboBoxGender.SelectedIndex > 0)
                Gender = (GenderType)Enum.Parse(typeof(GenderType), comboBoxGender.Text);

            // Clearing first keeps repeated clicks from stacking old rows under new ones.
            listViewResults.Items.Clear();
            foreach (string[] Row in GetResultRows(Race, StartClass, Gender))
            {
                listViewResults.Items.Add(new ListViewItem(Row));
            }
        }
    }
}
