namespace Match.TimingApplication.Forms { public class frmLoadTransferdisk : System.Windows.Forms.Form { } }
