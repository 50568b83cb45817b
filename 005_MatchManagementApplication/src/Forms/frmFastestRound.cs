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

            FormHelper.getInstance().FillComoboxWithRaceData(cmbRace);
            if (cmbRace.Items.Count > 0)
                cmbRace.SelectedIndex = 0;
        }

        /// <summary>
        /// Liefert je Rundennummer die schnellste Runde des Rennens, nach Rundennummer sortiert
        /// </summary>
        internal static List<ParticipantRoundInfo> GetFastestRounds(Race Race)
        {
            Dictionary<string, ParticipantRoundInfo> fastestRounds = new Dictionary<string, ParticipantRoundInfo>();
            foreach (ParticipantRoundInfo info in frmRoundSpeed.GetRoundInfos(Race))
            {
                if (!fastestRounds.ContainsKey(info.RoundNumber) || info.Time < fastestRounds[info.RoundNumber].Time)
                    fastestRounds[info.RoundNumber] = info;
            }

            List<ParticipantRoundInfo> infos = new List<ParticipantRoundInfo>(fastestRounds.Values);
            infos.Sort((x, y) => int.Parse(x.RoundNumber).CompareTo(int.Parse(y.RoundNumber)));
            return infos;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            if (cmbRace.SelectedItem == null)
                return;

            lvRounds.Items.Clear();
            foreach (ParticipantRoundInfo info in GetFastestRounds(Race.Get(((ComboBoxItem)cmbRace.SelectedItem).ID)))
            {
                lvRounds.Items.Add(new ListViewItem(new string[] { info.RoundNumber,
                                                                   info.Time.ToString(@"hh\:mm\:ss\.ff"),
                                                                   info.Speed.ToString("0.00"),
                                                                   info.StartNumber,
                                                                   info.FirstName + " " + info.LastName,
                                                                   info.Club }));
            }
        }
    }
}
