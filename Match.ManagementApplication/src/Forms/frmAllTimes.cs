/*
 * Lists every registered time, earliest first, filling the list when the window opens and again on
 * each refresh click; GetTimes loads and sorts, FillTimes rebuilds the rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Match.Business;
using Match.ManagementApplication.AbstractClasses;
using Match.ManagementApplication.Classes;

namespace Match.ManagementApplication.Forms
{
    public partial class frmAllTimes : MatchForm
    {
        public frmAllTimes(FormName FormName, string Title, string HelpText) : base(FormName, Title, HelpText)
        {
            InitializeComponent();
            FillTimes();
        }

        /// <summary>
        /// Liefert alle registrierten Zeiten, die früheste zuerst
        /// </summary>
        internal static List<RegistredTime> GetTimes()
        {
            List<RegistredTime> Times = RegistredTime.GetAll();
            // Sorts in place, ascending by Time; List.Sort is not stable, so equal times may
            // appear in either order.
            Times.Sort((x, y) => x.Time.CompareTo(y.Time));
            return Times;
        }

        private void FillTimes()
        {
            listViewTimes.Items.Clear();
            foreach (RegistredTime Time in GetTimes())
            {
                // The default ToString omits milliseconds, so they are appended as three digits,
                // e.g. 7 ms gives ".007".
                listViewTimes.Items.Add(new ListViewItem(new string[] { Time.StartNumber,
                                                                        Time.Time.ToString() + "." + Time.Time.Millisecond.ToString("000") }));
            }
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            FillTimes();
        }
    }
}
