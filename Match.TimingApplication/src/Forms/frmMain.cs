/*
 * Main timing window. The operator types a start number and presses Enter or the save button; the
 * entry is stamped with the current time, handed to the TransferManager and shown at the top of
 * the list. Starter details raised by the manager's OnIncomingStarterInfo event are only queued,
 * and the refresh timer later applies them to the list row with the matching TimeID. Deleting
 * checked rows registers each confirmed item again with TimingMode.Deletion. A second timer shows
 * the manager's queue count, the date and the database indicator.
 */
namespace Match.TimingApplication.Forms {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using Match.ApplicationControl;
    using Match.Business;
    using Match.Common;
    using Match.TimingApplication.Classes;

    public partial class frmMain : Form
    {
        #region Fields (6) 

        frmProgrammConfig _frmProgrammConfig;
        frmRaceStart _frmRaceStart;
        private Queue<Participant> _IncomingStarter;
        private Queue<TransferLogItem> _LogMessageQueue;
        /// <summary>
        /// Filled by the OnIncomingStarterInfo handler and drained by timerRefresh_Tick, one entry
        /// per tick.
        /// </summary>
        private Queue<StarterInfo> _StarterInfoQueue;
        private TransferManager _Transfermanager;

        #endregion Fields 

        #region Constructors (1) 

        public frmMain()
        {
            InitializeComponent();

            _Transfermanager = new TransferManager();
            // Subscribed in the constructor, so starter details raised after construction reach
            // _StarterInfoQueue.
            _Transfermanager.OnIncomingStarterInfo += new IncomingStarterInfo(_Transfermanager_OnIncomingStarterInfo);

            _LogMessageQueue = new Queue<TransferLogItem>();
            _IncomingStarter = new Queue<Participant>();

            _StarterInfoQueue = new Queue<StarterInfo>();
        }

        #endregion Constructors 

        #region Methods (15) 

        // Private Methods (15) 

        private void AddStarterTimeItemToListView(StarterTimeItem Item)
        {
            // Inserting at index 0 keeps the newest time on top. Only the time and start number
            // columns are filled until starter details arrive. The time cell gets a zero-padded
            // millisecond suffix, so a millisecond of 45 is shown as ".045".
            ListViewItem lvi = listViewTimes.Items.Insert(0, new ListViewItem(new string[] { 
                    Item.Time.ToLongTimeString() + "." + Item.Time.Millisecond.ToString("000"),
                    Item.StartNumber}));
            // The Tag keeps the StarterTimeItem so that later TimeID matching and deletion can
            // read it back.
            lvi.Tag = Item;
        }

        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonDeleteCheckedTimes_Click(object sender, EventArgs e)
        {
            List<ListViewItem> lstRemovableItems = new List<ListViewItem>();

            // The same lock is taken when timerRefresh_Tick trims the list.
            lock (listViewTimes)
            {

                for (int i = 0; i < listViewTimes.Items.Count; i++)
                {
                    if (listViewTimes.Items[i].Checked)
                    {
                        StarterTimeItem sti = (StarterTimeItem)listViewTimes.Items[i].Tag;

                        // Each checked row is confirmed separately. Rows the user declines stay in
                        // the list.
                        if (MessageBox.Show("Möchten Sie die Zeit " + sti.Time.ToLongTimeString() + "." + sti.Time.Millisecond.ToString("000") + " für Startnummer " + sti.StartNumber + " wirklich löschen?",
                            "Bestätigen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // A deletion is not a separate call: the same item is registered again
                            // with its mode switched to Deletion.
                            sti.TimingMode = TimingMode.Deletion;

                            _Transfermanager.RegisterStartNumber(sti);

                            lstRemovableItems.Add(listViewTimes.Items[i]);
                        }
                    }

                    // Every row is unchecked whether or not it was deleted, so the next click
                    // starts with no selection.
                    listViewTimes.Items[i].Checked = false;
                }

            }

            // Rows are removed only after the loop so that the indexes used inside it stay valid.
            foreach (ListViewItem lv in lstRemovableItems)
            {
                listViewTimes.Items.Remove(lv);
            }
        }

        private void buttonRegister_Click(object sender, EventArgs e)
        {
            // Input that is blank after trimming is ignored, but the untrimmed text becomes the
            // start number.
            if (textBoxStartNumber.Text.Trim() != "")
            {
                // The time is taken at the moment of the click or Enter key, not when the transfer
                // happens.
                StarterTimeItem sti = new StarterTimeItem(textBoxStartNumber.Text, DateTime.Now, TimingMode.Result);

                _Transfermanager.RegisterStartNumber(sti);

                AddStarterTimeItemToListView(sti);
                // Clearing the box and refocusing it lets the next number be typed at once.
                textBoxStartNumber.Clear();
                textBoxStartNumber.Focus();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= 50; i++)
            {
                Thread.Sleep(50);
                Application.DoEvents();
                textBoxStartNumber.Text = i.ToString();
                Application.DoEvents();
                Thread.Sleep(50);
                Application.DoEvents();
                buttonRegister_Click(sender, e);
                Application.DoEvents();
            }
        }

        private void datenexportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDataExport _frmDataExport = new frmDataExport();
            _frmDataExport.ShowDialog();
        }

        private void datenimportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLoadTransferdisk _frmLoadTransferdisk = new frmLoadTransferdisk();
            _frmLoadTransferdisk.ShowDialog();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No cancels the close. Otherwise the transfer manager is stopped before the
            // form closes.
            if (MessageBox.Show("Möchten Sie das Programm wirklich schließen?", "Schließen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
            }
            else
            {
                _Transfermanager.Stop();
            }
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            textBoxStartNumber.Focus();
        }

        private void systemeinstellungenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new settings form is created each time. ShowDialog blocks until it closes.
            _frmProgrammConfig = new frmProgrammConfig();
            _frmProgrammConfig.ShowDialog();
            _frmProgrammConfig.BringToFront();
        }

        private void textBoxStartNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                buttonRegister_Click(sender, e);
            }
        }

        private void timerOnlineCheck_Tick(object sender, EventArgs e)
        {
            // Runs every 500 ms (set in the designer).
            labelQueueCount.Text = _Transfermanager.ItemsInQueue.ToString();

            labelTime.Text = DateTime.Now.ToString();
            labelActualDate.Text = DateTime.Now.ToLongDateString();
            // The online state depends only on whether the configured database file
            // exists. It is checked every 500 ms.
            if (File.Exists(MatchAppControl.GetInstance().GetStringConfig(ConfigEntry.DatabasePath)))
            {
                pictureBoxOnline.Visible = true;
                pictureBoxOffline.Visible = false;
            }
            else
            {
                pictureBoxOnline.Visible = false;
                pictureBoxOffline.Visible = true;
            }


        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // No interval is set for this timer, so it ticks at the Windows Forms default of 100
            // ms.
            labelActualTime.Text = DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("000");

            // Only one StarterInfo is applied per tick, so a burst of five entries takes about
            // five ticks to appear.
            if (_StarterInfoQueue.Count > 0)
            {
                StarterInfo si = _StarterInfoQueue.Dequeue();
                for (int i = 0; i < listViewTimes.Items.Count; i++)
                {
                    if (listViewTimes.Items[i].Tag != null)
                    {
                        StarterTimeItem sti = (StarterTimeItem)listViewTimes.Items[i].Tag;
                        // If no row has this TimeID, for example because it was trimmed or
                        // deleted, the dequeued info is dropped.
                        if (sti.TimeID == si.LastTimeID)
                        {
                            listViewTimes.Items[i] = new ListViewItem(new string[] {
                                    sti.Time.ToLongTimeString() + "." + sti.Time.Millisecond.ToString("000"),
                                    sti.StartNumber,
                                    si.FirstName + " " + si.LastName,
                                    si.Dictance,
                                    si.StartClass });
                            // The replacement row needs the Tag again, or later matching and
                            // deletion would fail on it.
                            listViewTimes.Items[i].Tag = sti;
                            break;
                        }
                    }
                }
            }

            // Keeps at most 100 rows. Because new rows are inserted at the top, removing the last
            // row drops the oldest; with 101 rows, one is removed.
            while (listViewTimes.Items.Count > 100)
            {
                lock (listViewTimes)
                {
                    listViewTimes.Items.RemoveAt(listViewTimes.Items.Count - 1);
                }
            }
        }

        private void wettkampfstartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The race-start dialog receives the same TransferManager instance that this form
            // uses.
            _frmRaceStart = new frmRaceStart(_Transfermanager);
            _frmRaceStart.ShowDialog();
            _frmRaceStart.BringToFront();
        }

        private void _Transfermanager_OnIncomingStarterInfo(StarterInfo StarterInfo)
        {
            // Only enqueues the info. The list is updated later by timerRefresh_Tick.
            _StarterInfoQueue.Enqueue(StarterInfo);
        }


        #endregion Methods 


    }
}
