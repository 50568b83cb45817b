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
            // Ohne Eingabe fände GetByStartNumber einen Starter, der noch keine Startnummer hat
            if (StartNumber == "")
                return null;

            Participant Participant = Participant.GetByStartNumber(StartNumber);
            if (Participant == null)
                return null;

            List<string> Lines = new List<string>();
            Lines.Add(Participant.FirstName + " " + Participant.LastName);

            // Ohne Zielzeit gibt es auch keine Platzierung
            TimeSpan? FinishingTime = Participant.FinishingTime;
            int? PositionTotal = null;
            int? PositionStartClass = null;
            if (FinishingTime != null)
            {
                PositionTotal = Participant.PositionTotal;
                // Die Platzierung in der Startklasse braucht eine Startklasse
                if (Participant.StartClassName != "")
                    PositionStartClass = Participant.PositionStartClass;
            }

            Lines.Add("Wettkampf: " + Participant.RaceName);
            Lines.Add("Startklasse: " + Participant.StartClassName);
            Lines.Add("Zeit: " + (FinishingTime == null ? "-" : FinishingTime.Value.ToString(@"hh\:mm\:ss")));
            Lines.Add("Platz gesamt: " + (PositionTotal == null ? "-" : PositionTotal.Value.ToString()));
            Lines.Add("Platz in der Startklasse: " + (PositionStartClass == null ? "-" : PositionStartClass.Value.ToString()));
            return Lines;
        }

        /// <summary>
        /// Liest die Urkunde zur eingegebenen Startnummer; bei unbekannter Startnummer gibt es nur eine Meldung
        /// </summary>
        private bool LoadCertificate()
        {
            _CertificateLines = GetCertificateLines(textBoxStartNumber.Text.Trim());
            if (_CertificateLines == null)
            {
                MessageBox.Show("Die Startnummer " + textBoxStartNumber.Text + " ist keinem Starter zugeordnet!", "Urkundendruck", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        private void buttonPreview_Click(object sender, EventArgs e)
        {
            if (LoadCertificate())
                printPreviewDialog.ShowDialog();
        }

        private void buttonPrint_Click(object sender, EventArgs e)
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
            using (GraphicsPath Path = new GraphicsPath())
            {
                float y = e.MarginBounds.Top + 60;
                AddCenteredLine(Path, "Urkunde", 48, FontStyle.Bold, e.MarginBounds, y);
                y += 180;
                // Die erste Zeile ist der Name des Starters
                for (int i = 0; i < _CertificateLines.Count; i++)
                {
                    if (i == 0)
                        AddCenteredLine(Path, _CertificateLines[i], 26, FontStyle.Bold, e.MarginBounds, y);
                    else
                        AddCenteredLine(Path, _CertificateLines[i], 18, FontStyle.Regular, e.MarginBounds, y);
                    y += i == 0 ? 90 : 45;
                }
                e.Graphics.FillPath(Brushes.Black, Path);
            }
        }

        /// <summary>
        /// Fügt eine zwischen den Rändern zentrierte Zeile an; Size in Punkt, die Seite rechnet in 1/100 Zoll
        /// </summary>
        private static void AddCenteredLine(GraphicsPath Path, string Text, float Size, FontStyle Style, Rectangle Bounds, float Y)
        {
            using (FontFamily FontFamily = new FontFamily("Times New Roman"))
            using (StringFormat Format = new StringFormat())
            {
                Format.Alignment = StringAlignment.Center;
                Path.AddString(Text, FontFamily, (int)Style, Size * 100f / 72f, new RectangleF(Bounds.Left, Y, Bounds.Width, Size * 2), Format);
            }
        }
    }
}
