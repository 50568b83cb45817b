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
            List<RegistredTime> times = RegistredTime.GetAll();
            times.Sort((x, y) => x.Time.CompareTo(y.Time));
            return times;
        }

        private void FillTimes()
        {
            lvTimes.Items.Clear();
            foreach (RegistredTime time in GetTimes())
            {
                lvTimes.Items.Add(new ListViewItem(new string[] { time.StartNumber,
                                                                  time.Time.ToString() + "." + time.Time.Millisecond.ToString("000") }));
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FillTimes();
        }
    }
}
