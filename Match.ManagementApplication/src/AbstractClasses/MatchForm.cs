using System.Windows.Forms;
using Match.ManagementApplication.Classes;

namespace Match.ManagementApplication.AbstractClasses
{
    /// <summary>
    /// Basis aller Fenster im MDI-Hauptfenster: Titel und Hilfetext kommen vom FormManager, und
    /// beim Schließen gibt sich das Fenster an den FormManager zurück.
    /// </summary>
    public abstract class MatchForm : Form
    {
        private readonly FormName _FormName;
        private readonly Label _HelpLabel;

        protected MatchForm(FormName FormName, string Title, string HelpText)
        {
            _FormName = FormName;
            Text = Title;

            // The help text stands above the form's own controls.
            _HelpLabel = new Label();
            _HelpLabel.Dock = DockStyle.Top;
            _HelpLabel.Height = 36;
            _HelpLabel.Padding = new Padding(4);
            _HelpLabel.BackColor = System.Drawing.SystemColors.Info;
            _HelpLabel.Text = HelpText;
            Controls.Add(_HelpLabel);

            FormClosed += MatchForm_FormClosed;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            // Sent to the back, the help text is docked first and keeps its strip at the top above filled controls.
            _HelpLabel.SendToBack();
            base.OnLoad(e);
        }

        private void MatchForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormManager.getInstance().DisposeForm(_FormName);
        }
    }
}
