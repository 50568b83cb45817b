/*
 * Looks up a participant by the start number typed into the form and shows their name, club, race
 * and start class in a label and their rounds in a list. The button handler trims the input and
 * passes it to ShowParticipant. ShowParticipant clears the previous result before any lookup.
 * Whenever it returns false, the handler shows a message.
 */
using System;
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
        /// Zeigt Name, Wettkampf und Runden des Starters mit der Startnummer
        /// </summary>
        /// <returns>False, wenn die Startnummer keinem Starter zugeordnet ist</returns>
        internal bool ShowParticipant(string StartNumber)
        {
            // Clearing first means a failed lookup leaves the form empty instead of still showing
            // the previous participant.
            listViewRounds.Items.Clear();
            labelParticipant.Text = "";
            // Ohne Eingabe fände GetByStartNumber einen Starter, der noch keine Startnummer hat
            if (StartNumber == "")
                return false;

            Participant Participant = Participant.GetByStartNumber(StartNumber);
            if (Participant == null)
                return false;

            labelParticipant.Text = Participant.FirstName + " " + Participant.LastName + ", " + Participant.Club + " - " + Participant.RaceName + " / " + Participant.StartClassName;
            foreach (ParticipantRoundInfo RoundInfo in ParticipantRoundInfo.GetForParticipant(Participant))
            {
                // Each round fills four columns in this order: a time of 1 h 2 min 3.45 s prints
                // as 01:02:03.45, and a length of 12.5 prints as 12.50.
                listViewRounds.Items.Add(new ListViewItem(new string[] { RoundInfo.RoundNumber,
                                                                         RoundInfo.Time.ToString(@"hh\:mm\:ss\.ff"),
                                                                         RoundInfo.Lenght.ToString("0.00"),
                                                                         RoundInfo.Speed.ToString("0.00") }));
            }
            return true;
        }

        private void buttonShow_Click(object sender, EventArgs e)
        {
            // Trimming lets " 12 " find number 12 and turns blank input into the empty string that
            // ShowParticipant rejects; the message still shows the untrimmed text.
            if (!ShowParticipant(textBoxStartNumber.Text.Trim()))
                MessageBox.Show("Die Startnummer " + textBoxStartNumber.Text + " ist keinem Starter zugeordnet!", "Starterauswertung", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
