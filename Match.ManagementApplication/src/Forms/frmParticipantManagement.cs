/*
 * Edits one participant at a time. The constructor fills the list and the lookup combo boxes.
 * ShowParticipant copies a record into the input fields and keeps it in _Participant.
 * SaveParticipant writes the fields back into that same object, saves it and reloads the list.
 * Double-clicking a row loads the participant whose Guid is on the item, while New and Delete put
 * a fresh unsaved Participant in place, and a birthday change may preselect a start class.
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
    public partial class frmParticipantManagement : MatchForm
    {
        /// <summary>
        /// Der Starter, der gerade in den Eingabefeldern bearbeitet wird.
        /// </summary>
        private Participant _Participant;

        public frmParticipantManagement(FormName FormName, string Title, string HelpText) : base(FormName, Title, HelpText)
        {
            // InitializeComponent must run first, because it creates every control used below.
            InitializeComponent();

            listViewParticipants.Tag = new Dictionary<Guid, ListViewItem>();
            FormHelper.getInstance().InitializeListViewWithParticipants(listViewParticipants);

            // Ein Starter muss noch keinem Wettkampf und keiner Startklasse zugeordnet sein.
            FormHelper.getInstance().FillComoboxWithRaceData(comboBoxRace);
            // The blank first item carries Guid.Empty and stands for "no race"; SaveParticipant
            // turns Guid.Empty back into a null Race.
            comboBoxRace.Items.Insert(0, new ComboBoxItem("", Guid.Empty));
            FormHelper.getInstance().FillComoboxWithStartClassData(comboBoxStartClass);
            comboBoxStartClass.Items.Insert(0, new ComboBoxItem("", Guid.Empty));
            FormHelper.getInstance().FillComoboxWithStarterStateData(comboBoxState);
            FormHelper.getInstance().FillComoboxWithGender(comboBoxGender);

            // Showing an empty participant here means _Participant is set before Save or Delete
            // can be clicked.
            ShowParticipant(new Participant());
        }

        /// <summary>
        /// Zeigt den Starter in den Eingabefeldern an.
        /// </summary>
        internal void ShowParticipant(Participant Participant)
        {
            // Kept so that SaveParticipant updates this same object and the start-number check can
            // leave it out.
            _Participant = Participant;

            textBoxFirstName.Text = Participant.FirstName;
            textBoxLastName.Text = Participant.LastName;
            textBoxStreet.Text = Participant.Street;
            textBoxZip.Text = Participant.Zip;
            textBoxCity.Text = Participant.City;
            // Der Geburtstag steht vor der Startklasse, weil seine Änderung eine Startklasse vorschlägt.
            dateTimePickerBirthday.Value = Participant.Birthday < dateTimePickerBirthday.MinDate ? DateTime.Today : Participant.Birthday;
            // Gender and state combo boxes hold enum names as strings, so selection goes by
            // ToString and SaveParticipant turns them back with Enum.Parse.
            comboBoxGender.SelectedItem = Participant.Gender.ToString();
            textBoxClub.Text = Participant.Club;
            textBoxEmail.Text = Participant.Email;
            textBoxTelefon.Text = Participant.Telefon;
            textBoxLicenseNumber.Text = Participant.LicenseNumber;
            // Cleared on each display, so a field left blank at save time keeps the stored key.
            textBoxRegistrationKey.Text = "";
            textBoxStartNumber.Text = Participant.StartNumber;
            // A missing race or start class selects the Guid.Empty entry inserted by the
            // constructor.
            FormHelper.getInstance().SelectIDComboBox(comboBoxRace, Participant.Race == null ? Guid.Empty : Participant.Race.ID);
            FormHelper.getInstance().SelectIDComboBox(comboBoxStartClass, Participant.StartClass == null ? Guid.Empty : Participant.StartClass.ID);
            comboBoxState.SelectedItem = Participant.State.ToString();
            // NumericUpDown throws ArgumentOutOfRangeException if the balance lies outside its
            // Minimum and Maximum.
            numericUpDownAccountBalance.Value = Convert.ToDecimal(Participant.AccountBalance);
        }

        /// <summary>
        /// Übernimmt die Eingabefelder in den bearbeiteten Starter und speichert ihn. Gibt false zurück,
        /// wenn die Startnummer schon ein anderer Starter hat; dann wird nichts gespeichert.
        /// </summary>
        internal bool SaveParticipant()
        {
            // A blank number skips the check. _Participant is passed so that its own current
            // number does not count as taken. On a clash the method returns before any field is
            // written into the object.
            if (textBoxStartNumber.Text.Trim() != "" && Participant.CheckExistingStartNumber(textBoxStartNumber.Text, _Participant))
            {
                MessageBox.Show("Die Startnummer " + textBoxStartNumber.Text.Trim() + " ist bereits an einen anderen Starter vergeben!",
                    "Startnummer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            _Participant.FirstName = textBoxFirstName.Text;
            _Participant.LastName = textBoxLastName.Text;
            _Participant.Street = textBoxStreet.Text;
            _Participant.Zip = textBoxZip.Text;
            _Participant.City = textBoxCity.Text;
            // Date drops the picker's time of day, so only the calendar day is stored.
            _Participant.Birthday = dateTimePickerBirthday.Value.Date;
            // With no gender selected, Convert.ToString gives an empty string and Enum.Parse
            // throws.
            _Participant.Gender = (GenderType)Enum.Parse(typeof(GenderType), Convert.ToString(comboBoxGender.SelectedItem));
            _Participant.Club = textBoxClub.Text;
            _Participant.Email = textBoxEmail.Text;
            _Participant.Telefon = textBoxTelefon.Text;
            _Participant.LicenseNumber = textBoxLicenseNumber.Text;
            // Der Anmeldeschlüssel ist nicht lesbar; ein leeres Feld lässt den gespeicherten Schlüssel stehen.
            if (textBoxRegistrationKey.Text != "")
                _Participant.RegistrationKey = textBoxRegistrationKey.Text;
            _Participant.StartNumber = textBoxStartNumber.Text.Trim();
            // Guid.Empty, whether from the blank item or from no selection, becomes null; any
            // other ID is loaded with Race.Get.
            _Participant.Race = SelectedID(comboBoxRace) == Guid.Empty ? null : Race.Get(SelectedID(comboBoxRace));
            _Participant.StartClass = SelectedID(comboBoxStartClass) == Guid.Empty ? null : StartClass.Get(SelectedID(comboBoxStartClass));
            _Participant.State = (ParticipantState)Enum.Parse(typeof(ParticipantState), Convert.ToString(comboBoxState.SelectedItem));
            _Participant.AccountBalance = Convert.ToDouble(numericUpDownAccountBalance.Value);
            _Participant.Save();

            // Reloaded so the list shows the saved values, including a new participant.
            FormHelper.getInstance().InitializeListViewWithParticipants(listViewParticipants);
            return true;
        }

        private static Guid SelectedID(ComboBox ComboBox)
        {
            // No selection yields Guid.Empty, so callers treat it like the blank first item.
            return ComboBox.SelectedItem == null ? Guid.Empty : ((ComboBoxItem)ComboBox.SelectedItem).ID;
        }

        private void listViewParticipants_DoubleClick(object sender, EventArgs e)
        {
            // A double-click that lands on no row does nothing.
            if (listViewParticipants.SelectedItems.Count == 0) return;

            // Each list item's Tag holds its participant's Guid, which Participant.Get loads from
            // the store.
            ShowParticipant(Participant.Get((Guid)listViewParticipants.SelectedItems[0].Tag));
        }

        private void dateTimePickerBirthday_ValueChanged(object sender, EventArgs e)
        {
            // Vorschlag der Startklasse aus dem Geburtstag; bleibt ohne passende Startklasse unverändert.
            StartClass StartClass = StartClass.GetByBirthday(dateTimePickerBirthday.Value);
            if (StartClass != null)
                FormHelper.getInstance().SelectIDComboBox(comboBoxStartClass, StartClass.ID);
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            ShowParticipant(new Participant());
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // The result is not used here, because SaveParticipant has already shown the warning
            // on a clash.
            SaveParticipant();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // A participant that was never saved has nothing to delete, so no question is asked.
            if (!_Participant.Exists()) return;

            if (MessageBox.Show("Möchten Sie den Starter " + _Participant.FirstName + " " + _Participant.LastName + " wirklich löschen?",
                    "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                _Participant.Delete();
                FormHelper.getInstance().InitializeListViewWithParticipants(listViewParticipants);
                // A fresh participant replaces the deleted one, so a later Save cannot write the
                // deleted record again.
                ShowParticipant(new Participant());
            }
        }
    }
}
