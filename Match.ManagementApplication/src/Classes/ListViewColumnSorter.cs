/*
 * Orders ListView rows by the text of one chosen column, case-insensitively, ascending or
 * descending. The column index and order are fixed at construction and can be changed later
 * through SortColumn and Order.
 */
using System.Collections;
using System.Windows.Forms;

namespace Match.ManagementApplication.Classes
{
    public class ListViewColumnSorter : IComparer
    {
        private int ColumnToSort;
        private SortOrder OrderOfSort;
        private CaseInsensitiveComparer ObjectCompare;
        public ListViewColumnSorter(int Column, System.Windows.Forms.SortOrder Order)
        {
            this.ColumnToSort = Column;
            this.OrderOfSort = Order;
            this.ObjectCompare = new System.Collections.CaseInsensitiveComparer();
        }
        /// <summary>
        /// Both arguments must be ListViewItem objects that each have a subitem at ColumnToSort;
        /// otherwise the cast or the index fails.
        /// </summary>
        public int Compare(object x, object y)
        {
            int compareResult;
            System.Windows.Forms.ListViewItem listviewX, listviewY;
            listviewX = (System.Windows.Forms.ListViewItem)x;
            listviewY = (System.Windows.Forms.ListViewItem)y;
            // Text is compared, not numbers: "10" sorts before "9" because '1' comes before '9'.
            compareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);
            if (OrderOfSort == System.Windows.Forms.SortOrder.Ascending)
            {
                return compareResult;
            }
            else if (OrderOfSort == System.Windows.Forms.SortOrder.Descending)
            {
                // Negating the comparison reverses it, so a row that ascending puts first goes
                // last.
                return (-compareResult);
            }
            else
            {
                // With SortOrder.None every pair counts as equal, so no order is imposed.
                return 0;
            }
        }
        public int SortColumn
        {
            set
            {
                ColumnToSort = value;
            }
            get
            {
                return ColumnToSort;
            }
        }
        public SortOrder Order
        {
            set
            {
                OrderOfSort = value;
            }
            get
            {
                return OrderOfSort;
            }
        }
    }
}
