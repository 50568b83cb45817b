/*
 * Hands out start numbers. It lists the participants returned by Participant.Get for a search
 * text, lets the user pick one and a race, and saves the number, the race and the Released state.
 * Each list row carries the participant ID in its Tag, and both the selection handler and the
 * release handler reload the participant from that ID. ReleaseParticipant returns a message
 * instead of showing it, so its validation makes no UI calls and the click handler decides how to
 * report it.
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
    public partial class frmStartNumberHandout : MatchForm
    {
        public frmStartNumberHandout(FormName FormName, string Title, string HelpText) : base(FormName, Title, HelpText)
        {
            InitializeComponent();

            FormHelper.getInstance().FillComoboxWithRaceData(comboBoxRace);
            // The form opens with the result of a search for the empty text.
            SearchParticipants("");
        }

        /// <summary>
        /// Sucht die Starter, die auf ihre Freigabe warten, und zeigt sie in der Liste an.
        /// </summary>
        internal List<Participant> SearchParticipants(string SearchText)
        {
            List<Participant> Participants = Participant.Get(SearchText, true);

            listViewParticipants.Items.Clear();
            foreach (Participant Participant in Participants)
            {
                ListViewItem Item = new ListViewItem(new string[] { Participant.FirstName, Participant.LastName,
                    Participant.Birthday.ToShortDateString(), Participant.City, Participant.Club, Participant.StartClassName, Participant.RaceName });
                Item.Tag = Participant.ID;
                listViewParticipants.Items.Add(Item);
            }
            return Participants;
        }

        /// <summary>
        /// Gibt den Starter mit Startnummer und Wettkampf frei. Gibt null zurück, wenn er gespeichert
        /// wurde, sonst den Grund, warum nicht.
        /// </summary>
        internal string ReleaseParticipant(Guid ParticipantID, string StartNumber, Guid RaceID)
        {
            Participant Participant = Participant.Get(ParticipantID);

            // Checks run in order, and the first failure's message is returned with nothing saved;
            // a number of only spaces counts as empty, and the trimmed number is what gets stored,
            // so " 42 " is saved as "42".
            if (StartNumber.Trim() == "")
                return "Bitte geben Sie eine Startnummer ein!";
            // Guid.Empty is what the click handler passes when no race is selected.
            if (RaceID == Guid.Empty)
                return "Bitte wählen Sie einen Wettkampf aus!";
            if (Participant.CheckExistingStartNumber(StartNumber, Participant))
                return "Die Startnummer " + StartNumber.Trim() + " ist bereits an einen anderen Starter vergeben!";

            Participant.StartNumber = StartNumber.Trim();
            Participant.Race = Race.Get(RaceID);
            Participant.State = ParticipantState.Released;
            Participant.Save();
            return null;
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            SearchParticipants(textBoxSearch.Text);
        }

        private void listViewParticipants_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is cleared, leaving no item to read.
            if (listViewParticipants.SelectedItems.Count == 0) return;

            // Ein schon angemeldeter Wettkampf wird vorgeschlagen.
            Race Race = Participant.Get((Guid)listViewParticipants.SelectedItems[0].Tag).Race;
            // Without a registered race the combobox keeps its current selection.
            if (Race != null)
                FormHelper.getInstance().SelectIDComboBox(comboBoxRace, Race.ID);
        }

        private void buttonRelease_Click(object sender, EventArgs e)
        {
            if (listViewParticipants.SelectedItems.Count == 0)
            {
                MessageBox.Show("Bitte wählen Sie einen Starter aus!", "Startnummernausgabe", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string Message = ReleaseParticipant((Guid)listViewParticipants.SelectedItems[0].Tag, textBoxStartNumber.Text,
                comboBoxRace.SelectedItem == null ? Guid.Empty : ((ComboBoxItem)comboBoxRace.SelectedItem).ID);
            if (Message != null)
            {
                MessageBox.Show(Message, "Startnummernausgabe", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // After a successful save the number box is cleared and the current search is rerun,
            // so the list shows the updated data.
            textBoxStartNumber.Text = "";
            SearchParticipants(textBoxSearch.Text);
        }
    }
}
