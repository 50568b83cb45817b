/*
 * Lets the user copy the recorded-times archive, a CSV file in an Archive folder beside the entry
 * assembly, to a file of their choice. The constructor shows the archive path in a label, and the
 * browse button fills the target box from a save dialog. The export button checks that the archive
 * exists and a target is named, then calls ExportArchive and closes the form. ArchivePath is
 * recomputed on every read.
 */
namespace Match.TimingApplication.Forms {
    using System;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class frmDataExport : Form
    {
        #region Constructors (1) 

        public frmDataExport()
        {
            InitializeComponent();

            labelArchivePathValue.Text = ArchivePath;
        }

        #endregion Constructors 

        #region Properties (1) 

        /// <summary>
        /// Archiv der erfassten Zeiten, wie es der TransferManager neben der Anwendung schreibt.
        /// </summary>
        public static string ArchivePath
        {
            // Example: with the entry assembly at C:\Timing\Match.exe this yields
            // C:\Timing\Archive\RegistredParticipantTimes.csv.
            get { return Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\Archive\\RegistredParticipantTimes.csv"; }
        }

        #endregion Properties 

        #region Methods (4) 

        // Public Methods (1) 

        /// <summary>
        /// Kopiert das Zeitenarchiv unverändert in die Zieldatei; eine vorhandene Zieldatei wird überschrieben.
        /// </summary>
        public static void ExportArchive(string ArchiveFile, string TargetFile)
        {
            // The method does no checks of its own, so callers must confirm the source exists
            // first, as the export button does.
            File.Copy(ArchiveFile, TargetFile, true);
        }

        // Private Methods (3) 

        private void buttonBrowseTarget_Click(object sender, EventArgs e)
        {
            // Only OK replaces the text, so cancelling keeps the previously chosen target.
            if (saveFileDialogExport.ShowDialog() == DialogResult.OK)
            {
                textBoxTargetFile.Text = saveFileDialogExport.FileName;
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            // The archive is checked before the target, so with no times recorded this message
            // wins even if no target is chosen.
            if (!File.Exists(ArchivePath))
            {
                MessageBox.Show("Es wurden noch keine Zeiten erfasst.", "Datenexport", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Trim makes a whitespace-only entry count as empty, though the untrimmed text is what
            // gets passed on below.
            if (textBoxTargetFile.Text.Trim() == "")
            {
                MessageBox.Show("Bitte wählen Sie eine Zieldatei aus.", "Datenexport", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ExportArchive(ArchivePath, textBoxTargetFile.Text);

            MessageBox.Show("Die erfassten Zeiten wurden nach " + textBoxTargetFile.Text + " exportiert.", "Datenexport", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        #endregion Methods 
    }
}
