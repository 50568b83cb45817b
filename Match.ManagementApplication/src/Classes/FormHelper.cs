/*
 * Fills Windows Forms ListViews and ComboBoxes with data from the Match.Business layer
 * (participants, races, rounds, start classes, recorded times) and with the values of several
 * Match.Common enums, and selects a combo entry by its ID. Each ListView must already carry in its
 * Tag a Dictionary<Guid, ListViewItem>, which the methods use as a register from entity ID to row.
 * The participant method keeps that register across calls and syncs it: it adds new rows, updates
 * changed cells and drops rows whose participant has gone. The other ListView methods clear the
 * rows and the register, rebuild both, and some then sort through ListViewColumnSorter. All
 * callers share one instance obtained from getInstance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Match.ManagementApplication.Classes
{
    /// <summary>
    /// Klasse zur Behandlung von Formularen
    /// </summary>
    public class FormHelper
    {
        /// <summary>
        /// The single shared instance, created on the first getInstance call and kept for the life
        /// of the program.
        /// </summary>
        static FormHelper FormHelperObject;

        /// <summary>
        /// Privater Kontructor
        /// </summary>
        private FormHelper()
        {
        }

        /// <summary>
        /// Liefert die Instanz zur Klasse "FormHelper"
        /// </summary>
        public static FormHelper getInstance()
        {
            // Only the first call creates the object, and every later call returns that same
            // instance.
            if (FormHelperObject == null)
            {
                FormHelperObject = new FormHelper();
            }

            return FormHelperObject;
        }

        /// <summary>
        /// Initialisiert eine Teilnehmerauflistung
        /// </summary>
        public void InitializeListViewWithParticipants(System.Windows.Forms.ListView ListView)
        {
            System.Collections.Generic.Dictionary<Guid, System.Windows.Forms.ListViewItem> ructParticipantRegister;
            // The caller must have stored this dictionary in Tag beforehand. Because it survives
            // between calls, it maps each participant ID to its existing row, which lets this
            // method update rows in place instead of rebuilding them. A null Tag casts to null and
            // then fails at ContainsKey, and a Tag of any other type makes the cast throw.
            ructParticipantRegister = (System.Collections.Generic.Dictionary<Guid, System.Windows.Forms.ListViewItem>)ListView.Tag;

            System.Collections.Generic.List<Guid> listReadedParticipant;
            // IDs seen in this pass, used after the loop to find rows whose participant no longer
            // exists.
            listReadedParticipant = new System.Collections.Generic.List<Guid>();

            foreach (Match.Business.Participant ructParticipant in Match.Business.Participant.GetAll())
            {
                listReadedParticipant.Add(ructParticipant.ID);

                if (!ructParticipantRegister.ContainsKey(ructParticipant.ID)) // Neuer Starter?
                {
                    System.Windows.Forms.ListViewItem ructListViewItem;

                    // Column order is 0 start number, 1 first name, 2 last name, 3 street, 4 city,
                    // 5 start class, 6 race, 7 state, 8 balance. The update branch below compares
                    // by these same indices, so both places must change together. The "0.00"
                    // format always gives two decimals, so 12.5 shows as 12.50 with the current
                    // culture's separator.
                    ructListViewItem = new System.Windows.Forms.ListViewItem(new string[] {   ructParticipant.StartNumber ,
                                                                                                ructParticipant.FirstName,
                                                                                                ructParticipant.LastName,
                                                                                                ructParticipant.Street,
                                                                                                ructParticipant.City,
                                                                                                ructParticipant.StartClassName,
                                                                                                ructParticipant.RaceName,
                                                                                                ructParticipant.State.ToString(),
                                                                                                ructParticipant.AccountBalance.ToString("0.00")});

                    // The row keeps its participant ID in Tag, next to the register's mapping from
                    // ID to row.
                    ructListViewItem.Tag = ructParticipant.ID;

                    // Only these two states get a colour, Salmon for disqualified-waiting and
                    // LightGreen for started, and a new row in any other state keeps the default
                    // background.
                    if (ructParticipant.State == Match.Common.ParticipantState.DisqualifiedWaitingForinstruction)
                        ructListViewItem.BackColor = System.Drawing.Color.Salmon;

                    if (ructParticipant.State == Match.Common.ParticipantState.Started)
                        ructListViewItem.BackColor = System.Drawing.Color.LightGreen;


                    ructParticipantRegister.Add(ructParticipant.ID, ructListViewItem);
                    ListView.Items.Add(ructListViewItem);
                }
                else // Bearbeitung eines bestehenden Starters
                {
                    System.Windows.Forms.ListViewItem ructListViewItem;
                    ructListViewItem = ructParticipantRegister[ructParticipant.ID];

                    // Alle Daten mal abgleichen
                    if (ructListViewItem.SubItems[0].Text != ructParticipant.StartNumber)
                        ructListViewItem.SubItems[0].Text = ructParticipant.StartNumber;

                    if (ructListViewItem.SubItems[1].Text != ructParticipant.FirstName)
                        ructListViewItem.SubItems[1].Text = ructParticipant.FirstName;

                    if (ructListViewItem.SubItems[2].Text != ructParticipant.LastName)
                        ructListViewItem.SubItems[2].Text = ructParticipant.LastName;

                    if (ructListViewItem.SubItems[3].Text != ructParticipant.Street)
                        ructListViewItem.SubItems[3].Text = ructParticipant.Street;

                    if (ructListViewItem.SubItems[4].Text != ructParticipant.City)
                        ructListViewItem.SubItems[4].Text = ructParticipant.City;

                    if (ructListViewItem.SubItems[5].Text != ructParticipant.StartClassName)
                        ructListViewItem.SubItems[5].Text = ructParticipant.StartClassName;

                    if (ructListViewItem.SubItems[6].Text != ructParticipant.RaceName)
                        ructListViewItem.SubItems[6].Text = ructParticipant.RaceName;

                    if (ructListViewItem.SubItems[7].Text != ructParticipant.State.ToString())
                        ructListViewItem.SubItems[7].Text = ructParticipant.State.ToString();

                    if (ructListViewItem.SubItems[8].Text != ructParticipant.AccountBalance.ToString("0.00"))
                        ructListViewItem.SubItems[8].Text = ructParticipant.AccountBalance.ToString("0.00");

                    // Zurück auf die Grundfarbe, falls der Starter nicht mehr gestartet oder disqualifiziert ist
                    ructListViewItem.BackColor = ListView.BackColor;

                    // The reset to the list's background above must come before these two checks,
                    // or a row would keep its old colour after its participant leaves either
                    // state.
                    if (ructParticipant.State == Match.Common.ParticipantState.DisqualifiedWaitingForinstruction)
                        ructListViewItem.BackColor = System.Drawing.Color.Salmon;

                    if (ructParticipant.State == Match.Common.ParticipantState.Started)
                        ructListViewItem.BackColor = System.Drawing.Color.LightGreen;
                }
            }

            // Alle gelöschten Starter wieder aus dem Verzeichnis entfernen

            {
                System.Collections.Generic.List<Guid> listCleanupParticipant;
                listCleanupParticipant = new System.Collections.Generic.List<Guid>();

                // Keys cannot be removed from a dictionary while it is being enumerated, because
                // that throws InvalidOperationException, so stale IDs are collected here and
                // removed in the second loop. Contains on a List is a linear search, so this step
                // grows with the register size times the number of participants read.
                foreach (Guid ParticipantKey in ructParticipantRegister.Keys)
                {
                    if (!listReadedParticipant.Contains(ParticipantKey))
                    {
                        ListView.Items.Remove(ructParticipantRegister[ParticipantKey]);
                        listCleanupParticipant.Add(ParticipantKey);
                    }
                }

                foreach (Guid ParticipantKey in listCleanupParticipant)
                {
                    ructParticipantRegister.Remove(ParticipantKey);
                }
            }


        }

        /// <summary>
        /// Iinitialisiert eine Rennenauflistung
        /// </summary>
        public void InitializeListViewWithRaceListView(System.Windows.Forms.ListView ListView)
        {
            // Unlike the participant view, the rows and the register are cleared on every call, so
            // the list is fully rebuilt each time.
            ListView.Items.Clear();
            System.Collections.Generic.Dictionary<Guid, System.Windows.Forms.ListViewItem> ructRacesRegister;
            ructRacesRegister = (System.Collections.Generic.Dictionary<Guid, System.Windows.Forms.ListViewItem>)ListView.Tag;

            ructRacesRegister.Clear();

            System.Collections.Generic.List<Guid> listReadedRace;
            listReadedRace = new System.Collections.Generic.List<Guid>();

            foreach (Match.Business.Race ructRace in Match.Business.Race.GetAll())
            {
                listReadedRace.Add(ructRace.ID);

                // Since the register was just cleared, this check only skips a repeated ID within
                // one GetAll result, and the first occurrence wins.
                if (!ructRacesRegister.ContainsKey(ructRace.ID))
                {
                    System.Windows.Forms.ListViewItem ructListViewItem;

                    // A race without a start time shows the placeholder text, and otherwise
                    // StartTime.Value is formatted with the current culture's default DateTime
                    // format.
                    string StartTime = "Nicht verfügbar!";
                    if (ructRace.StartTime != null)
                        StartTime = ructRace.StartTime.Value.ToString();

                    // Columns are name, number of rounds from GetRounds().Count, length, state and
                    // start time. The round count calls GetRounds once for each race.
                    ructListViewItem = new System.Windows.Forms.ListViewItem(new string[] {    ructRace.Name,
                                                                                                ructRace.GetRounds().Count.ToString(),
                                                                                                ructRace.Lenght.ToString(),
                                                                                                ructRace.State.ToString(), StartTime});

                    ructListViewItem.Tag = ructRace.ID;

                    ructRacesRegister.Add(ructRace.ID, ructListViewItem);
                    ListView.Items.Add(ructListViewItem);
                }
            }

        }

        /// <summary>
        /// Inititalisiert eine Rundenauflistung
        /// </summary>
        /// <param name="ListView">Listenansicht</param>
        /// <param name="Race">Rennen</param>
        public void InitializeListViewWithRoundistView(System.Windows.Forms.ListView ListView, Match.Business.Race Race)
        {
            // Rows and register are rebuilt from only the rounds that Round.GetListByRace returns
            // for the given race.
            ListView.Items.Clear();
            System.Collections.Generic.Dictionary<Guid, System.Windows.Forms.ListViewItem> ructRoundsRegister;
            ructRoundsRegister = (System.Collections.Generic.Dictionary<Guid, System.Windows.Forms.ListViewItem>)ListView.Tag;

            ructRoundsRegister.Clear();

            System.Collections.Generic.List<Guid> listReadedRound;
            listReadedRound = new System.Collections.Generic.List<Guid>();

            foreach (Match.Business.Round ructRound in Match.Business.Round.GetListByRace(Race))
            {
                listReadedRound.Add(ructRound.ID);

                if (!ructRoundsRegister.ContainsKey(ructRound.ID))
                {
                    System.Windows.Forms.ListViewItem ructListViewItem;

                    // Columns are round number, name and distance in kilometres, each as text.
                    ructListViewItem = new System.Windows.Forms.ListViewItem(new string[] {    
                        ructRound.Number.ToString(), 
                        ructRound.Name, 
                        ructRound.DistanceKM.ToString()});

                    ructListViewItem.Tag = ructRound.ID;

                    ructRoundsRegister.Add(ructRound.ID, ructListViewItem);
                    ListView.Items.Add(ructListViewItem);
                }
            }


            // Liste nach Runden Sortieren
            ListView.ListViewItemSorter = new ListViewColumnSorter(0, System.Windows.Forms.SortOrder.Ascending);
            // The sorter must be assigned before Sort so that it is the comparer used, here on
            // column 0, the round number, in ascending order.
            ListView.Sort();
        }

        /// <summary>
        /// Inititalisiert eine Startklassen Listenansicht
        /// </summary>
        /// <param name="ListView">Listenansicht</param>
        public void InitializeListViewWithStartClassListView(System.Windows.Forms.ListView ListView)
        {
            // Rebuilds the rows and register from every start class, in the same way as the race
            // view.
            ListView.Items.Clear();
            System.Collections.Generic.Dictionary<Guid, System.Windows.Forms.ListViewItem> ructStartClassesRegister;
            ructStartClassesRegister = (System.Collections.Generic.Dictionary<Guid, System.Windows.Forms.ListViewItem>)ListView.Tag;

            ructStartClassesRegister.Clear();

            System.Collections.Generic.List<Guid> listReadedStartClass;
            listReadedStartClass = new System.Collections.Generic.List<Guid>();

            foreach (Match.Business.StartClass ructStartClass in Match.Business.StartClass.GetAll())
            {
                listReadedStartClass.Add(ructStartClass.ID);

                if (!ructStartClassesRegister.ContainsKey(ructStartClass.ID))
                {
                    System.Windows.Forms.ListViewItem ructListViewItem;

                    // The third column is the current year minus StartAge, so StartAge 12 gives
                    // the year twelve years before the current one. It is computed from
                    // DateTime.Now on each call, so the shown year moves on at the turn of the
                    // year.
                    ructListViewItem = new System.Windows.Forms.ListViewItem(new string[] {    
                        ructStartClass.Name, 
                        ructStartClass.StartAge.ToString(),
                        (DateTime.Now.Year - ructStartClass.StartAge).ToString()});

                    ructListViewItem.Tag = ructStartClass.ID;

                    ructStartClassesRegister.Add(ructStartClass.ID, ructListViewItem);
                    ListView.Items.Add(ructListViewItem);
                }
            }

            // Liste nach Startklassen Sortieren
            ListView.ListViewItemSorter = new ListViewColumnSorter(1, System.Windows.Forms.SortOrder.Ascending);
            // Sorted ascending on column 1, the StartAge text.
            ListView.Sort();
        }

        /// <summary>
        /// Inititalisiert das Ansehen einer Rundenzeitenauflistung
        /// </summary>
        /// <param name="ListView">Listenansicht</param>
        /// <param name="Times">Aufzeichnungen</param>
        public void InitializeListViewWithRegistredTimes(System.Windows.Forms.ListView ListView, System.Collections.Generic.List<Match.Business.RegistredTime> Times)
        {
            ListView.Items.Clear();
            System.Collections.Generic.Dictionary<Guid, System.Windows.Forms.ListViewItem> ructTimesRegister;
            ructTimesRegister = (System.Collections.Generic.Dictionary<Guid, System.Windows.Forms.ListViewItem>)ListView.Tag;

            ructTimesRegister.Clear();

            System.Collections.Generic.List<Guid> listReadedTime;
            listReadedTime = new System.Collections.Generic.List<Guid>();

            // Only the given Times list is shown, with no business-layer query, and a null list
            // throws at the foreach.
            foreach (Match.Business.RegistredTime ructTime in Times)
            {
                listReadedTime.Add(ructTime.ID);

                if (!ructTimesRegister.ContainsKey(ructTime.ID))
                {
                    System.Windows.Forms.ListViewItem ructListViewItem;

                    // Column 0 holds the raw tick count as the sort key for the sort below. Column
                    // 1 is the display text, where Time.ToString() omits milliseconds, so they are
                    // appended padded to three digits, and 7 ms becomes ".007".
                    ructListViewItem = new System.Windows.Forms.ListViewItem(new string[] {    
                        ructTime.Time.Ticks.ToString(), 
                        ructTime.Time.ToString() + "." + ructTime.Time.Millisecond.ToString("000")});

                    ructListViewItem.Tag = ructTime.ID;

                    ructTimesRegister.Add(ructTime.ID, ructListViewItem);
                    ListView.Items.Add(ructListViewItem);
                }
            }

            // Liste Sortieren
            ListView.ListViewItemSorter = new ListViewColumnSorter(0, System.Windows.Forms.SortOrder.Ascending);
            ListView.Sort();
        }

        /// <summary>
        /// Füllt die gegebene ComboBox mit Renn-Daten
        /// </summary>
        public void FillComoboxWithRaceData(System.Windows.Forms.ComboBox ComboBox)
        {
            // Each entry is a ComboBoxItem that pairs the race name with its ID, which is what
            // SelectIDComboBox later searches.
            ComboBox.Items.Clear();
            foreach (Match.Business.Race ructRace in Match.Business.Race.GetAll())
            {
                ComboBox.Items.Add(new ComboBoxItem(ructRace.Name, ructRace.ID));
            }
        }

        /// <summary>
        /// Füllt die gegebene ComboBox mit Startklassen-Daten
        /// </summary>
        public void FillComoboxWithStartClassData(System.Windows.Forms.ComboBox ComboBox)
        {
            ComboBox.Items.Clear();
            foreach (Match.Business.StartClass ructStartClass in Match.Business.StartClass.GetAll())
            {
                // The display text adds the start age in brackets, so a class named "Name" with
                // StartAge 12 shows as "Name (12)".
                ComboBox.Items.Add(new ComboBoxItem(ructStartClass.Name + " (" + ructStartClass.StartAge.ToString() + ")", ructStartClass.ID));
            }
        }


        /// <summary>
        /// Füllt die gegebene ComboBox mit den verfügnabren Starterstatus
        /// </summary>
        /// <param name="ComboBox">Die zu füllende ComboBox</param>
        public void FillComoboxWithStarterStateData(System.Windows.Forms.ComboBox ComboBox)
        {
            ComboBox.Items.Clear();
            // Enum.GetValues gives the values in order of their underlying numbers. The items are
            // plain strings, not ComboBoxItems, so SelectIDComboBox cannot be used on this combo,
            // because its cast would throw InvalidCastException.
            foreach (Match.Common.ParticipantState s in Enum.GetValues(typeof(Match.Common.ParticipantState)))
            {
                ComboBox.Items.Add(s.ToString());
            }
        }

        /// <summary>
        /// Füllt die gegebene ComboBox mit den verfügnabren Geschlechter
        /// </summary>
        /// <param name="ComboBox">Die zu füllende ComboBox</param>
        public void FillComoboxWithGender(System.Windows.Forms.ComboBox ComboBox)
        {
            ComboBox.Items.Clear();
            // As with the state combo, the items are the enum names as plain strings, listed in
            // order of their underlying values.
            foreach (Match.Common.GenderType s in Enum.GetValues(typeof(Match.Common.GenderType)))
            {
                ComboBox.Items.Add(s.ToString());
            }
        }

        /// <summary>
        /// Füllt die gegebene ComboBox mit den verfügnabren Renn Status
        /// </summary>
        /// <param name="ComboBox">Die zu füllende ComboBox</param>
        public void FillComoboxWithRaceState(System.Windows.Forms.ComboBox ComboBox)
        {
            ComboBox.Items.Clear();
            // Fills the combo with every RaceState name as a string, so the selected text is the
            // enum name.
            foreach (Match.Common.RaceState s in Enum.GetValues(typeof(Match.Common.RaceState)))
            {
                ComboBox.Items.Add(s.ToString());
            }
        }

        /// <summary>
        /// Füllt die gegebene ComboBox mit den verfügnabren Startklassen
        /// </summary>
        /// <param name="ComboBox">Die zu füllende ComboBox</param>
        public void FillComoboxWithAutoStartClassSelection(System.Windows.Forms.ComboBox ComboBox)
        {
            ComboBox.Items.Clear();
            // Fills the combo with every AutoStartClassSelection name as a string, in order of the
            // underlying values.
            foreach (Match.Common.AutoStartClassSelection s in Enum.GetValues(typeof(Match.Common.AutoStartClassSelection)))
            {
                ComboBox.Items.Add(s.ToString());
            }
        }

        /// <summary>
        /// Wählt mittels einer ID die korrekte ComboBox option aus
        /// </summary>
        /// <param name="ComboBox">Die zu durchsuchende ComboBox</param>
        /// <param name="ID">Die ID welche Ausgewählt werden soll</param>
        public void SelectIDComboBox(System.Windows.Forms.ComboBox ComboBox, Guid ID)
        {
            // A linear search that selects the first item whose ID matches and stops there. If
            // nothing matches, the current selection is left unchanged. Every item checked must be
            // a ComboBoxItem, as the Race and StartClass fill methods produce, or the cast throws.
            for (int i = 0; i < ComboBox.Items.Count; i++)
            {
                if (((ComboBoxItem)ComboBox.Items[i]).ID.Equals(ID))
                {
                    ComboBox.SelectedIndex = i;
                    return;
                }
            }
        }
    }
}
