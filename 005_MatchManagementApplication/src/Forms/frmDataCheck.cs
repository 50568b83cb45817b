using Match.ManagementApplication.AbstractClasses;
using Match.ManagementApplication.Classes;

namespace Match.ManagementApplication.Forms
{
    // PLACEHOLDER - to be replaced
    public class frmDataCheck : MatchForm
    {
        public frmDataCheck(FormName FormName, string Title, string HelpText) : base(FormName, Title, HelpText) { }
    }
}
