/*
 * Lists every round of every participant in the selected race with round time, distance and speed.
 * GetRoundInfos concatenates ParticipantRoundInfo.GetForParticipant for each participant of the
 * race, and the button handler formats those records into list view rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Match.Business;
using Match.ManagementApplication.AbstractClasses;
using Match.ManagementApplication.Classes;

namespace Match.ManagementApplication.Forms
{
    public partial class frmRoundSpeed : MatchForm
    {
        public frmRoundSpeed(FormName FormName, string Title, string HelpText) : base(FormName, Title, HelpText)
        {
            InitializeComponent();

            FormHelper.getInstance().FillComoboxWithRaceData(comboBoxRace);
            if (comboBoxRace.Items.Count > 0)
                comboBoxRace.SelectedIndex = 0;
        }

        /// <summary>
        /// Liefert die Runden aller Starter eines Rennens mit Rundenzeit und Geschwindigkeit
        /// </summary>
        internal static List<ParticipantRoundInfo> GetRoundInfos(Race Race)
        {
            List<ParticipantRoundInfo> RoundInfos = new List<ParticipantRoundInfo>();
            // Rounds stay grouped per participant, in the order Race.GetParticipants yields them,
            // because each participant's list is appended whole.
            foreach (Participant Participant in Race.GetParticipants())
            {
                RoundInfos.AddRange(ParticipantRoundInfo.GetForParticipant(Participant));
            }
            return RoundInfos;
        }

        private void buttonShow_Click(object sender, EventArgs e)
        {
            // With an empty race box nothing is selected and the list is left unchanged.
            if (comboBoxRace.SelectedItem == null)
                return;

            listViewRounds.Items.Clear();
            foreach (ParticipantRoundInfo RoundInfo in GetRoundInfos(Race.Get(((ComboBoxItem)comboBoxRace.SelectedItem).ID)))
            {
                // The round time shows hundredths, so 3 min 7.456 s becomes "00:03:07.45";
                // distance and speed are rounded to two decimals, e.g. 12.3456 gives "12.35".
                listViewRounds.Items.Add(new ListViewItem(new string[] { RoundInfo.StartNumber,
                                                                         RoundInfo.FirstName + " " + RoundInfo.LastName,
                                                                         RoundInfo.RoundNumber,
                                                                         RoundInfo.Time.ToString(@"hh\:mm\:ss\.ff"),
                                                                         RoundInfo.Lenght.ToString("0.00"),
                                                                         RoundInfo.Speed.ToString("0.00") }));
            }
        }
    }
}
