using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Match.Business;
using Match.ManagementApplication.AbstractClasses;
using Match.ManagementApplication.Classes;

namespace Match.ManagementApplication.Forms
{
    public partial class frmParticipantAnalysisResult : MatchForm
    {
        public frmParticipantAnalysisResult(FormName FormName, string Title, string HelpText) : base(FormName, Title, HelpText)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sucht den Starter zur Startnummer
        /// </summary>
        /// <returns>Participant | null wenn die Startnummer nicht vergeben ist</returns>
        internal static Participant GetParticipant(string StartNumber)
        {
            if (StartNumber == "")
                return null;
            // Die Suche findet die Nummer in allen Spalten, nur die genaue Startnummer zählt
            return Participant.Get(StartNumber).Find(p => p.StartNumber == StartNumber);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            lvRounds.Items.Clear();
            lblParticipant.Text = "";

            Participant participant = GetParticipant(txtStartNumber.Text.Trim());
            if (participant == null)
            {
                MessageBox.Show("Die Startnummer " + txtStartNumber.Text + " ist keinem Starter zugeordnet!", "Starterauswertung", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            lblParticipant.Text = participant.FirstName + " " + participant.LastName + ", " + participant.Club + " - " + participant.RaceName + " / " + participant.StartClassName;
            foreach (ParticipantRoundInfo info in ParticipantRoundInfo.GetForParticipant(participant))
            {
                lvRounds.Items.Add(new ListViewItem(new string[] { info.RoundNumber,
                                                                   info.Time.ToString(@"hh\:mm\:ss\.ff"),
                                                                   info.Lenght.ToString("0.00"),
                                                                   info.Speed.ToString("0.00") }));
            }
        }
    }
}
