/*
 * Lists, for a chosen race, the fastest lap for each round number. The constructor fills the race
 * list and selects the first race if there is one. The show button passes the selected race to
 * GetFastestRounds. That method reduces the round infos from frmRoundSpeed.GetRoundInfos to one
 * per round number and returns them in numeric order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Match.Business;
using Match.ManagementApplication.AbstractClasses;
using Match.ManagementApplication.Classes;

namespace Match.ManagementApplication.Forms
{
    public partial class frmFastestRound : MatchForm
    {
        public frmFastestRound(FormName FormName, string Title, string HelpText) : base(FormName, Title, HelpText)
        {
            InitializeComponent();

            FormHelper.getInstance().FillComoboxWithRaceData(comboBoxRace);
            if (comboBoxRace.Items.Count > 0)
                comboBoxRace.SelectedIndex = 0;
        }

        /// <summary>
        /// Liefert je Rundennummer die schnellste Runde des Rennens, nach Rundennummer sortiert
        /// </summary>
        internal static List<ParticipantRoundInfo> GetFastestRounds(Race Race)
        {
            Dictionary<string, ParticipantRoundInfo> FastestRounds = new Dictionary<string, ParticipantRoundInfo>();
            foreach (ParticipantRoundInfo RoundInfo in frmRoundSpeed.GetRoundInfos(Race))
            {
                // The first info seen for a round number is kept unless a later one is strictly
                // faster, so on equal times the earlier one wins. For example, times of 2:10 and
                // then 2:05 for round 1 keep 2:05.
                if (!FastestRounds.ContainsKey(RoundInfo.RoundNumber) || RoundInfo.Time < FastestRounds[RoundInfo.RoundNumber].Time)
                    FastestRounds[RoundInfo.RoundNumber] = RoundInfo;
            }

            List<ParticipantRoundInfo> RoundInfos = new List<ParticipantRoundInfo>(FastestRounds.Values);
            // Round numbers are strings but are sorted as integers, so 10 follows 9 instead of
            // coming before 2. A round number that is not an integer makes int.Parse throw.
            RoundInfos.Sort((x, y) => int.Parse(x.RoundNumber).CompareTo(int.Parse(y.RoundNumber)));
            return RoundInfos;
        }

        private void buttonShow_Click(object sender, EventArgs e)
        {
            if (comboBoxRace.SelectedItem == null)
                return;

            listViewRounds.Items.Clear();
            foreach (ParticipantRoundInfo RoundInfo in GetFastestRounds(Race.Get(((ComboBoxItem)comboBoxRace.SelectedItem).ID)))
            {
                listViewRounds.Items.Add(new ListViewItem(new string[] { RoundInfo.RoundNumber,
                                                                         RoundInfo.Time.ToString(@"hh\:mm\:ss\.ff"),
                                                                         RoundInfo.Speed.ToString("0.00"),
                                                                         RoundInfo.StartNumber,
                                                                         RoundInfo.FirstName + " " + RoundInfo.LastName,
                                                                         RoundInfo.Club }));
            }
        }
    }
}
