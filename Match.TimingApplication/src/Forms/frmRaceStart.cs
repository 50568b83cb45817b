/*
 * Lets the operator pick a race from a list and register its start time. The constructor fills the
 * list from the TransferManager's races and stores each RaceInfo in its item's Tag. The start
 * button takes the time at the click and reads the selected item's Tag back. After a Yes to the
 * confirmation, it hands a RaceTimeItem to the TransferManager through StartRace and closes the
 * form. The form keeps no state except the TransferManager it was given.
 */
namespace Match.TimingApplication.Forms {
    using System;
    using System.Windows.Forms;
    using Match.Business;
    using Match.Common;
    using Match.TimingApplication.Classes;

    public partial class frmRaceStart : Form
    {
        #region Fields (1) 

        private TransferManager _TransferManager;

        #endregion Fields 

        #region Constructors (1) 

        public frmRaceStart(TransferManager TransferManager)
        {
            InitializeComponent();

            _TransferManager = TransferManager;
            // LoadRaces reads _TransferManager, so it must run after the assignment above or it
            // would meet a null field.
            LoadRaces();
        }

        #endregion Constructors 

        #region Methods (5) 

        // Public Methods (1) 

        /// <summary>
        /// Übergibt den Start des Wettkampfs an den TransferManager, der ihn archiviert und
        /// an die Datenbank weitergibt.
        /// </summary>
        public void StartRace(RaceInfo RaceInfo, DateTime StartTime)
        {
            // Only the race's ID and Name travel with the time. Nothing is checked here, so
            // callers must pass a non-null RaceInfo.
            _TransferManager.RegisterRaceStart(new RaceTimeItem(RaceInfo.ID, RaceInfo.Name, StartTime));
        }

        // Private Methods (4) 

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonStartRace_Click(object sender, EventArgs e)
        {
            // The start time is taken at the click, not after the question has been answered.
            DateTime StartTime = DateTime.Now;

            // With nothing selected, the method shows a hint and returns, and no start is
            // registered.
            if (listViewRaces.SelectedItems.Count == 0)
            {
                MessageBox.Show("Bitte wählen Sie einen Wettkampf aus.", "Wettkampfstart", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The Tag holds the RaceInfo put there by LoadRaces. When several items are selected,
            // only the first is used.
            RaceInfo RaceInfo = (RaceInfo)listViewRaces.SelectedItems[0].Tag;

            // The milliseconds are appended with three digits, so 7 ms shows as ".007". The
            // operator sees the exact value that will be registered.
            if (MessageBox.Show("Möchten Sie den Wettkampf " + RaceInfo.Name + " mit der Startzeit " + StartTime.ToLongTimeString() + "." + StartTime.Millisecond.ToString("000") + " starten?",
                "Bestätigen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                StartRace(RaceInfo, StartTime);

                MessageBox.Show("Der Start des Wettkampfs " + RaceInfo.Name + " wurde registriert.", "Wettkampfstart", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The form closes only on Yes. On No it stays open, and a later click takes a new
                // start time.
                this.Close();
            }
        }

        private string GetStateText(RaceState State)
        {
            // Any state other than running, finished or aborted shows as "In Vorbereitung".
            switch (State)
            {
                case RaceState.running:
                    return "Gestartet";
                case RaceState.finished:
                    return "Beendet";
                case RaceState.aborted:
                    return "Abgebrochen";
                default:
                    return "In Vorbereitung";
            }
        }

        private void LoadRaces()
        {
            // Clearing first means a repeated call rebuilds the list instead of adding duplicates.
            listViewRaces.Items.Clear();

            foreach (RaceInfo RaceInfo in _TransferManager.GetRaces())
            {
                // The sub-item order (name, starter count, state text) must match the list view's
                // columns.
                ListViewItem lvi = listViewRaces.Items.Add(new ListViewItem(new string[] {
                        RaceInfo.Name,
                        RaceInfo.StarterCount.ToString(),
                        GetStateText(RaceInfo.Status)}));
                lvi.Tag = RaceInfo;
            }
        }

        #endregion Methods 
    }
}
