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

            FormHelper.getInstance().FillComoboxWithRaceData(cmbRace);
            if (cmbRace.Items.Count > 0)
                cmbRace.SelectedIndex = 0;
        }

        /// <summary>
        /// Liefert die Runden aller Starter eines Rennens mit Rundenzeit und Geschwindigkeit
        /// </summary>
        internal static List<ParticipantRoundInfo> GetRoundInfos(Race Race)
        {
            List<ParticipantRoundInfo> infos = new List<ParticipantRoundInfo>();
            foreach (Participant participant in Race.GetParticipants())
            {
                infos.AddRange(ParticipantRoundInfo.GetForParticipant(participant));
            }
            return infos;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            if (cmbRace.SelectedItem == null)
                return;

            lvRounds.Items.Clear();
            foreach (ParticipantRoundInfo info in GetRoundInfos(Race.Get(((ComboBoxItem)cmbRace.SelectedItem).ID)))
            {
                lvRounds.Items.Add(new ListViewItem(new string[] { info.StartNumber,
                                                                   info.FirstName + " " + info.LastName,
                                                                   info.RoundNumber,
                                                                   info.Time.ToString(@"hh\:mm\:ss\.ff"),
                                                                   info.Lenght.ToString("0.00"),
                                                                   info.Speed.ToString("0.00") }));
            }
        }
    }
}
