/*
 * Declares a callback type taking a StarterInfo, plus the two log severities.
 */
using System.Windows.Forms;

namespace Match.TimingApplication.Classes
{
    public delegate void IncomingStarterInfo(Business.StarterInfo StarterInfo);
    public enum LogType
    {
        Error, Info
    }

}
