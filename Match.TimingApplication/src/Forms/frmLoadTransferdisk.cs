/*
 * Reads a times file exported elsewhere and registers each time it contains. The browse button
 * fills the path box from an open dialog. The import button rejects an empty path, shows a wait
 * cursor while ImportArchive runs, then reports its two counts. ImportArchive walks what
 * RegistredTime.ReadArchive returns for TimingMode.Result and calls Register on each time.
 */
namespace Match.TimingApplication.Forms {
    using System;
    using System.Windows.Forms;
    using Match.Business;
    using Match.Common;

    public partial class frmLoadTransferdisk : Form
    {
        #region Constructors (1) 

        public frmLoadTransferdisk()
        {
            InitializeComponent();
        }

        #endregion Constructors 

        #region Methods (4) 

        // Public Methods (1) 

        /// <summary>
        /// Registriert die Zeiten einer exportierten Zeitendatei, die dort nicht gelöscht wurden.
        /// Zeiten mit gleicher Startnummer und Zeit, die schon in der Datenbank stehen, werden gezählt,
        /// aber nicht erneut gespeichert.
        /// </summary>
        public static void ImportArchive(string FilePath, out int NewTimes, out int ExistingTimes)
        {
            // Out parameters must be set before returning, and zeroing them here makes a file with
            // no times report 0 and 0.
            NewTimes = 0;
            ExistingTimes = 0;

            foreach (RegistredTime Time in RegistredTime.ReadArchive(FilePath, TimingMode.Result))
            {
                // Every result other than Ok is counted as existing. Example: five times where
                // three register Ok and two do not give NewTimes 3 and ExistingTimes 2.
                if (Time.Register() == TimeRegistrationResult.Ok)
                {
                    NewTimes++;
                }
                else
                {
                    ExistingTimes++;
                }
            }
        }

        // Private Methods (3) 

        private void buttonBrowseSource_Click(object sender, EventArgs e)
        {
            if (openFileDialogSource.ShowDialog() == DialogResult.OK)
            {
                textBoxSourceFile.Text = openFileDialogSource.FileName;
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            // Whitespace-only input is rejected here; whether the file exists is left to the
            // import itself.
            if (textBoxSourceFile.Text.Trim() == "")
            {
                MessageBox.Show("Bitte wählen Sie eine Datei aus.", "Datenimport", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            int NewTimes;
            int ExistingTimes;

            // The import runs synchronously on the form's thread, so the wait cursor stays up
            // until it returns.
            Cursor = Cursors.WaitCursor;
            ImportArchive(textBoxSourceFile.Text, out NewTimes, out ExistingTimes);
            Cursor = Cursors.Default;

            // Both counts are shown on separate lines of one message.
            MessageBox.Show("Neu übernommene Zeiten: " + NewTimes.ToString() + Environment.NewLine + "Bereits vorhandene Zeiten: " + ExistingTimes.ToString(),
                "Datenimport", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion Methods 
    }
}
