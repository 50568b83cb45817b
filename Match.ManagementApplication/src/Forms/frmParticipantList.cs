/*
 * Lists participants filtered by race, start class and gender, and prints that list over as many
 * pages as it needs. The constructor fills the three selections, puts an "Alle" entry first in
 * each and selects it. It then wires one shared handler that turns the choices into null-or-object
 * filters for FillList. Printing reads only what the form shows, the list rows and the selection
 * texts, so the printout matches the screen. _PrintIndex carries the next row from one PrintPage
 * call to the next, and BeginPrint resets it so preview and print each start at the first row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using Match.Business;
using Match.Common;
using Match.ManagementApplication.AbstractClasses;
using Match.ManagementApplication.Classes;

namespace Match.ManagementApplication.Forms
{
    public partial class frmParticipantList : MatchForm
    {
        /// <summary>
        /// Index der Listenzeile, mit der die nächste Druckseite beginnt.
        /// </summary>
        private int _PrintIndex;

        public frmParticipantList(FormName FormName, string Title, string HelpText) : base(FormName, Title, HelpText)
        {
            InitializeComponent();

            // Der erste Eintrag jeder Auswahl steht für alle.
            FormHelper.getInstance().FillComoboxWithRaceData(comboBoxRace);
            // Guid.Empty marks the "all" entry, and the filter handler turns it into a null
            // argument.
            comboBoxRace.Items.Insert(0, new ComboBoxItem("Alle", Guid.Empty));
            FormHelper.getInstance().FillComoboxWithStartClassData(comboBoxStartClass);
            comboBoxStartClass.Items.Insert(0, new ComboBoxItem("Alle", Guid.Empty));
            FormHelper.getInstance().FillComoboxWithGender(comboBoxGender);
            // Gender gets a plain string instead of a ComboBoxItem because the handler parses the
            // selected text as a GenderType name and skips index 0.
            comboBoxGender.Items.Insert(0, "Alle");

            // The handlers are attached only after all three selections are set, because the
            // handler casts every selected item and a combo without a selection would fail there.
            comboBoxRace.SelectedIndex = 0;
            comboBoxStartClass.SelectedIndex = 0;
            comboBoxGender.SelectedIndex = 0;
            comboBoxRace.SelectedIndexChanged += new EventHandler(Filter_SelectedIndexChanged);
            comboBoxStartClass.SelectedIndexChanged += new EventHandler(Filter_SelectedIndexChanged);
            comboBoxGender.SelectedIndexChanged += new EventHandler(Filter_SelectedIndexChanged);
            // One explicit call fills the list for the initial all/all/all filter.
            Filter_SelectedIndexChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Füllt die Liste mit den Startern; null bei Wettkampf, Startklasse oder Geschlecht steht für alle.
        /// </summary>
        internal List<Participant> FillList(Race Race, StartClass StartClass, GenderType? Gender)
        {
            List<Participant> Participants = Participant.GetForParticipantList(Race, StartClass, Gender);

            listViewParticipants.Items.Clear();
            foreach (Participant Participant in Participants)
            {
                // The cell order equals the column order, since printing draws SubItems[i] inside
                // column i.
                listViewParticipants.Items.Add(new ListViewItem(new string[] { Participant.StartNumber, Participant.FirstName, Participant.LastName,
                    Participant.Birthday.ToShortDateString(), Participant.GeschlechtText, Participant.Club, Participant.StartClassName, Participant.RaceName }));
            }
            return Participants;
        }

        private void Filter_SelectedIndexChanged(object sender, EventArgs e)
        {
            Guid RaceID = ((ComboBoxItem)comboBoxRace.SelectedItem).ID;
            Guid StartClassID = ((ComboBoxItem)comboBoxStartClass.SelectedItem).ID;
            GenderType? Gender = null;
            // Enum.Parse needs the gender entries to be exact GenderType names and throws
            // ArgumentException for any other text.
            if (comboBoxGender.SelectedIndex > 0)
                Gender = (GenderType)Enum.Parse(typeof(GenderType), Convert.ToString(comboBoxGender.SelectedItem));

            FillList(RaceID == Guid.Empty ? null : Race.Get(RaceID), StartClassID == Guid.Empty ? null : StartClass.Get(StartClassID), Gender);
        }

        private void buttonPreview_Click(object sender, EventArgs e)
        {
            printPreviewDialog.Document = printDocument;
            printPreviewDialog.ShowDialog();
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // Die Vorschau von Mono druckt nicht selbst und lässt ihren PreviewPrintController am Dokument stehen.
            printDocument.PrintController = new StandardPrintController();
            printDocument.Print();
        }

        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            _PrintIndex = 0;
        }

        /// <summary>
        /// Druckt die angezeigte Liste; die Spalten sind so breit wie in der Liste, auf die Seitenbreite gestreckt.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Page coordinates are hundredths of an inch: 8 pt is 8 * 100 / 72 = 11.11 units, and
            // times 1.4 line spacing that gives about 15.56 per row.
            float RowHeight = 8 * 100f / 72f * 1.4f;
            float y = e.MarginBounds.Top;
            DrawText(e.Graphics, "Starterliste", 14, FontStyle.Bold, e.MarginBounds.Left, y, e.MarginBounds.Width);
            y += 2 * RowHeight;
            DrawText(e.Graphics, "Wettkampf: " + comboBoxRace.Text + "   Startklasse: " + comboBoxStartClass.Text + "   Geschlecht: " + comboBoxGender.Text,
                9, FontStyle.Regular, e.MarginBounds.Left, y, e.MarginBounds.Width);
            y += 2 * RowHeight;

            int TotalWidth = 0;
            foreach (ColumnHeader Column in listViewParticipants.Columns)
                TotalWidth += Column.Width;
            // The list's column widths are scaled to the margin width: the widths sum to 730, so
            // with a margin width of 650 the first column is 650 * 85 / 730 = 75.7 wide. ColumnX
            // holds one more entry than there are columns, so column i spans ColumnX[i] to
            // ColumnX[i + 1] and the last column ends at the right margin.
            float[] ColumnX = new float[listViewParticipants.Columns.Count + 1];
            ColumnX[0] = e.MarginBounds.Left;
            for (int i = 0; i < listViewParticipants.Columns.Count; i++)
                ColumnX[i + 1] = ColumnX[i] + (float)e.MarginBounds.Width * listViewParticipants.Columns[i].Width / TotalWidth;

            // Title, filter line and headings are drawn on every page, since each PrintPage call
            // starts again at the top margin.
            for (int i = 0; i < listViewParticipants.Columns.Count; i++)
                DrawText(e.Graphics, listViewParticipants.Columns[i].Text, 8, FontStyle.Bold, ColumnX[i], y, ColumnX[i + 1] - ColumnX[i]);
            y += RowHeight;
            e.Graphics.DrawLine(Pens.Black, e.MarginBounds.Left, y, e.MarginBounds.Right, y);
            y += 4;

            // A row is drawn only when it fits wholly above the bottom margin. With margins from
            // 100 to 1000, rows start at y = 181.78 after five row heights and 4 units, so 52 rows
            // fit on a page.
            while (_PrintIndex < listViewParticipants.Items.Count && y + RowHeight <= e.MarginBounds.Bottom)
            {
                ListViewItem Item = listViewParticipants.Items[_PrintIndex];
                for (int i = 0; i < Item.SubItems.Count; i++)
                    DrawText(e.Graphics, Item.SubItems[i].Text, 8, FontStyle.Regular, ColumnX[i], y, ColumnX[i + 1] - ColumnX[i]);
                y += RowHeight;
                _PrintIndex++;
            }

            // True makes the print system call this method again for the next page, which
            // continues at _PrintIndex.
            e.HasMorePages = _PrintIndex < listViewParticipants.Items.Count;
        }

        /// <summary>
        /// Zeichnet einen Text in Punktgröße Size, auf die Breite Width abgeschnitten. Der Text wird als
        /// Pfad gezeichnet: unter Mono setzt DrawString den Text beim Drucken an eine andere Stelle als
        /// in der Vorschau, ein Pfad liegt in beiden gleich.
        /// </summary>
        private static void DrawText(Graphics Graphics, string Text, float Size, FontStyle Style, float X, float Y, float Width)
        {
            // Four units come off the width to leave a gap before the next column, and the height
            // uses the same formula as RowHeight.
            RectangleF Bounds = new RectangleF(X, Y, Width - 4, Size * 100f / 72f * 1.4f);
            using (GraphicsPath Path = new GraphicsPath())
            using (StringFormat Format = new StringFormat(StringFormatFlags.NoWrap))
            {
                // The size is converted from points to hundredths of an inch, and the style is
                // cast to int because AddString takes it that way.
                Path.AddString(Text, FontFamily.GenericSansSerif, (int)Style, Size * 100f / 72f, Bounds, Format);
                // The clip cuts off any part of the one-line path beyond the rectangle. ResetClip
                // then removes it so later drawing, such as the heading line, is not cut.
                Graphics.SetClip(Bounds);
                Graphics.FillPath(Brushes.Black, Path);
                Graphics.ResetClip();
            }
        }
    }
}
