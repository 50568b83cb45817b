namespace Match.TimingApplication.Forms { public class frmRaceStart : System.Windows.Forms.Form { public frmRaceStart(Match.TimingApplication.Classes.TransferManager t) { } } }
