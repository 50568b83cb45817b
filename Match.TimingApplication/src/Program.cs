/*
 * Starts the timing program: MatchAppControl is initialized first, then visual styles and text
 * rendering are set before any window exists, and the main form runs the message loop until it
 * closes.
 */
using System;
using System.Windows.Forms;
using Match.ApplicationControl;
using Match.TimingApplication.Forms;

namespace Match.TimingApplication
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            MatchAppControl.Initialize();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
