/*
 * Edits three kinds of records on one form: races, the rounds of the current race, and start
 * classes. For each kind, a field holds the record being edited. Show loads that record into the
 * input controls, Save writes the control values back and reloads the matching list, and Delete
 * removes the record and switches to a new blank one. Double-clicking a list row loads the record
 * whose Guid is in the row's Tag. Rounds depend on the current race: showing a race reloads the
 * round list and clears the round editor, and a round can only be saved once its race exists.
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
    public partial class frmRaceManagement : MatchForm
    {
        /// <summary>
        /// Die gerade bearbeitete Wettkampfstrecke; ihre Runden stehen in der Rundenliste.
        /// </summary>
        private Race _Race;
        /// <summary>
        /// The round in the round editor; it is replaced by a new Round each time a race is shown.
        /// </summary>
        private Round _Round;
        /// <summary>
        /// The start class in the start class editor; it is independent of the current race.
        /// </summary>
        private StartClass _StartClass;

        public frmRaceManagement(FormName FormName, string Title, string HelpText) : base(FormName, Title, HelpText)
        {
            InitializeComponent();

            // Each list view's Tag gets a dictionary from Guid to ListViewItem before the lists
            // are filled below.
            listViewRaces.Tag = new Dictionary<Guid, ListViewItem>();
            listViewRounds.Tag = new Dictionary<Guid, ListViewItem>();
            listViewStartClasses.Tag = new Dictionary<Guid, ListViewItem>();
            FormHelper.getInstance().FillComoboxWithRaceState(comboBoxRaceState);

            FormHelper.getInstance().InitializeListViewWithRaceListView(listViewRaces);
            FormHelper.getInstance().InitializeListViewWithStartClassListView(listViewStartClasses);
            // Starting with blank records means the three fields are never null, so the Save and
            // Delete handlers can run before any row is selected.
            ShowRace(new Race());
            ShowStartClass(new StartClass());
        }

        #region Wettkampfstrecken

        /// <summary>
        /// Lädt die Wettkampfstrecke in die Eingabefelder und ihre Runden in die Rundenliste.
        /// </summary>
        internal void ShowRace(Race Race)
        {
            _Race = Race;
            textBoxRaceName.Text = Race.Name;
            comboBoxRaceState.SelectedItem = Race.State.ToString();
            groupBoxRound.Text = "Runde der Wettkampfstrecke " + Race.Name;

            // The round list is filled for this race before ShowRound runs, because ShowRound
            // suggests the next number from the list's item count; for a race with 3 rounds, a new
            // round is offered number 4.
            FormHelper.getInstance().InitializeListViewWithRoundistView(listViewRounds, Race);
            ShowRound(new Round());
        }

        internal void SaveRace(string Name, RaceState State)
        {
            _Race.Name = Name;
            _Race.State = State;
            _Race.Save();

            FormHelper.getInstance().InitializeListViewWithRaceListView(listViewRaces);
            // Only the heading is updated with the new name; the round list stays as it is.
            groupBoxRound.Text = "Runde der Wettkampfstrecke " + Name;
        }

        /// <summary>
        /// Löscht die Wettkampfstrecke mitsamt ihren Runden.
        /// </summary>
        internal void DeleteRace()
        {
            // Every round of the race is deleted before the race itself, so none of its rounds
            // remains after the race is gone.
            foreach (Round Round in _Race.GetRounds())
                Round.Delete();
            _Race.Delete();

            FormHelper.getInstance().InitializeListViewWithRaceListView(listViewRaces);
            // Showing a blank race also empties the round list and resets the round editor.
            ShowRace(new Race());
        }

        private void listViewRaces_DoubleClick(object sender, EventArgs e)
        {
            if (listViewRaces.SelectedItems.Count == 0) return;

            // The row's Tag holds the Guid of the race, which is used to load the race again.
            ShowRace(Race.Get((Guid)listViewRaces.SelectedItems[0].Tag));
        }

        private void buttonRaceNew_Click(object sender, EventArgs e)
        {
            ShowRace(new Race());
        }

        private void buttonRaceSave_Click(object sender, EventArgs e)
        {
            // ShowRace selects the state by its ToString text, so the selected text is parsed back
            // into a RaceState.
            SaveRace(textBoxRaceName.Text, (RaceState)Enum.Parse(typeof(RaceState), Convert.ToString(comboBoxRaceState.SelectedItem)));
        }

        private void buttonRaceDelete_Click(object sender, EventArgs e)
        {
            // A race that was never saved has nothing to delete, so no confirmation is asked.
            if (!_Race.Exists()) return;

            if (MessageBox.Show("Möchten Sie die Wettkampfstrecke " + _Race.Name + " mit allen Runden wirklich löschen?",
                    "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                DeleteRace();
        }

        #endregion

        #region Runden

        internal void ShowRound(Round Round)
        {
            _Round = Round;
            // Eine neue Runde bekommt die nächste freie Nummer vorgeschlagen.
            numericUpDownRoundNumber.Value = Round.Exists() ? Round.Number : listViewRounds.Items.Count + 1;
            textBoxRoundName.Text = Round.Name;
            numericUpDownRoundDistance.Value = Convert.ToDecimal(Round.DistanceKM);
        }

        /// <summary>
        /// Speichert die Runde zur bearbeiteten Wettkampfstrecke. Gibt null zurück, wenn sie gespeichert
        /// wurde, sonst den Grund, warum nicht.
        /// </summary>
        internal string SaveRound(int Number, string Name, double DistanceKM)
        {
            // A round needs a saved race to belong to; in that case nothing is changed, and the
            // message is returned for the caller to show.
            if (!_Race.Exists())
                return "Bitte speichern Sie zuerst die Wettkampfstrecke!";

            _Round.Number = Number;
            _Round.Name = Name;
            _Round.DistanceKM = DistanceKM;
            // The round is linked to the current race before saving, so an existing round that is
            // saved while another race is shown moves to that race.
            _Round.AssignToRace(_Race);
            _Round.Save();

            FormHelper.getInstance().InitializeListViewWithRoundistView(listViewRounds, _Race);
            FormHelper.getInstance().InitializeListViewWithRaceListView(listViewRaces);
            return null;
        }

        internal void DeleteRound()
        {
            _Round.Delete();

            FormHelper.getInstance().InitializeListViewWithRoundistView(listViewRounds, _Race);
            FormHelper.getInstance().InitializeListViewWithRaceListView(listViewRaces);
            // The blank round is shown after the list is reloaded, so the suggested number uses
            // the remaining count; deleting one of 4 rounds suggests number 4.
            ShowRound(new Round());
        }

        private void listViewRounds_DoubleClick(object sender, EventArgs e)
        {
            if (listViewRounds.SelectedItems.Count == 0) return;

            ShowRound(Round.Get((Guid)listViewRounds.SelectedItems[0].Tag));
        }

        private void buttonRoundNew_Click(object sender, EventArgs e)
        {
            ShowRound(new Round());
        }

        private void buttonRoundSave_Click(object sender, EventArgs e)
        {
            string Message = SaveRound(Convert.ToInt32(numericUpDownRoundNumber.Value), textBoxRoundName.Text, Convert.ToDouble(numericUpDownRoundDistance.Value));
            // A null result means the round was saved, so a warning appears only when a reason
            // comes back.
            if (Message != null)
                MessageBox.Show(Message, "Runde", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void buttonRoundDelete_Click(object sender, EventArgs e)
        {
            // Unsaved rounds are skipped without asking.
            if (!_Round.Exists()) return;

            if (MessageBox.Show("Möchten Sie die Runde " + _Round.Number + " wirklich löschen?",
                    "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                DeleteRound();
        }

        #endregion

        #region Startklassen

        internal void ShowStartClass(StartClass StartClass)
        {
            _StartClass = StartClass;
            textBoxStartClassName.Text = StartClass.Name;
            numericUpDownStartAge.Value = StartClass.StartAge;
        }

        internal void SaveStartClass(string Name, int StartAge)
        {
            _StartClass.Name = Name;
            _StartClass.StartAge = StartAge;
            _StartClass.Save();

            FormHelper.getInstance().InitializeListViewWithStartClassListView(listViewStartClasses);
        }

        internal void DeleteStartClass()
        {
            _StartClass.Delete();

            FormHelper.getInstance().InitializeListViewWithStartClassListView(listViewStartClasses);
            // A blank start class replaces the deleted one, so a later Save creates a new record
            // and does not reuse the deleted object.
            ShowStartClass(new StartClass());
        }

        private void listViewStartClasses_DoubleClick(object sender, EventArgs e)
        {
            if (listViewStartClasses.SelectedItems.Count == 0) return;

            ShowStartClass(StartClass.Get((Guid)listViewStartClasses.SelectedItems[0].Tag));
        }

        private void buttonStartClassNew_Click(object sender, EventArgs e)
        {
            ShowStartClass(new StartClass());
        }

        private void buttonStartClassSave_Click(object sender, EventArgs e)
        {
            // The NumericUpDown value is a decimal and is converted to the int start age.
            SaveStartClass(textBoxStartClassName.Text, Convert.ToInt32(numericUpDownStartAge.Value));
        }

        private void buttonStartClassDelete_Click(object sender, EventArgs e)
        {
            // Unsaved start classes are skipped without asking.
            if (!_StartClass.Exists()) return;

            if (MessageBox.Show("Möchten Sie die Startklasse " + _StartClass.Name + " wirklich löschen?",
                    "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                DeleteStartClass();
        }

        #endregion
    }
}
