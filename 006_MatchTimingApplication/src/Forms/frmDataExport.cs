namespace Match.TimingApplication.Forms { public class frmDataExport : System.Windows.Forms.Form { } }
