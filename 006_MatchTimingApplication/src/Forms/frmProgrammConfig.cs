namespace Match.TimingApplication.Forms { public class frmProgrammConfig : System.Windows.Forms.Form { } }
