using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using Match.Business;
using Match.ManagementApplication.AbstractClasses;
using Match.ManagementApplication.Classes;

namespace Match.ManagementApplication.Forms
{
    public partial class frmCertificatePrint : MatchForm
    {
        /// <summary>
        /// Zeilen der Urkunde, die gerade gedruckt wird
        /// </summary>
        private List<string> _CertificateLines;

        public frmCertificatePrint(FormName FormName, string Title, string HelpText) : base(FormName, Title, HelpText)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Liefert die Zeilen der Urkunde unter der Überschrift
        /// </summary>
        /// <returns>Zeilen | null wenn die Startnummer nicht vergeben ist</returns>
        internal static List<string> GetCertificateLines(string StartNumber)
        {
            Participant participant = frmParticipantAnalysisResult.GetParticipant(StartNumber);
            if (participant == null)
                return null;

            // Ohne Zielzeit gibt es auch keine Platzierung
            TimeSpan? finishingTime = participant.FinishingTime;
            int? positionTotal = null;
            int? positionStartClass = null;
            if (finishingTime != null)
            {
                positionTotal = participant.PositionTotal;
                // Die Platzierung in der Startklasse braucht eine Startklasse
                if (participant.StartClassName != "")
                    positionStartClass = participant.PositionStartClass;
            }

            List<string> lines = new List<string>();
            lines.Add(participant.FirstName + " " + participant.LastName);
            lines.Add("Rennen: " + participant.RaceName);
            lines.Add("Startklasse: " + participant.StartClassName);
            lines.Add("Zeit: " + (finishingTime == null ? "-" : finishingTime.Value.ToString(@"hh\:mm\:ss")));
            lines.Add("Platz gesamt: " + (positionTotal == null ? "-" : positionTotal.Value.ToString()));
            lines.Add("Platz in der Startklasse: " + (positionStartClass == null ? "-" : positionStartClass.Value.ToString()));
            return lines;
        }

        /// <summary>
        /// Liest die Urkunde zur eingegebenen Startnummer; bei unbekannter Startnummer gibt es nur eine Meldung
        /// </summary>
        private bool LoadCertificate()
        {
            _CertificateLines = GetCertificateLines(txtStartNumber.Text.Trim());
            if (_CertificateLines == null)
            {
                MessageBox.Show("Die Startnummer " + txtStartNumber.Text + " ist keinem Starter zugeordnet!", "Urkundendruck", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (LoadCertificate())
                printPreviewDialog.ShowDialog();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (!LoadCertificate())
                return;
            // Die Vorschau von Mono lässt ihren PreviewPrintController am Dokument stehen
            printDocument.PrintController = new StandardPrintController();
            printDocument.Print();
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Der Text wird als Pfad gezeichnet: unter Mono setzt DrawString den Text beim Drucken
            // an eine andere Stelle als in der Vorschau, ein Pfad liegt in beiden gleich
            using (GraphicsPath path = new GraphicsPath())
            {
                float y = e.MarginBounds.Top + 60;
                AddCenteredLine(path, "Urkunde", 48, FontStyle.Bold, e.MarginBounds, y);
                y += 180;
                // Die erste Zeile ist der Name des Starters
                for (int i = 0; i < _CertificateLines.Count; i++)
                {
                    if (i == 0)
                        AddCenteredLine(path, _CertificateLines[i], 26, FontStyle.Bold, e.MarginBounds, y);
                    else
                        AddCenteredLine(path, _CertificateLines[i], 18, FontStyle.Regular, e.MarginBounds, y);
                    y += i == 0 ? 90 : 45;
                }
                e.Graphics.FillPath(Brushes.Black, path);
            }
        }

        /// <summary>
        /// Fügt eine zwischen den Rändern zentrierte Zeile an; Size in Punkt, die Seite rechnet in 1/100 Zoll
        /// </summary>
        private static void AddCenteredLine(GraphicsPath Path, string Text, float Size, FontStyle Style, Rectangle Bounds, float Y)
        {
            using (FontFamily family = new FontFamily("Times New Roman"))
            using (StringFormat center = new StringFormat())
            {
                center.Alignment = StringAlignment.Center;
                Path.AddString(Text, family, (int)Style, Size * 100f / 72f, new RectangleF(Bounds.Left, Y, Bounds.Width, Size * 2), center);
            }
        }
    }
}
