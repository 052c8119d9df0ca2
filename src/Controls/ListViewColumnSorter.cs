using System;
using System.Collections;
using System.Windows.Forms;

namespace MainProject.Controls
{
    /// <summary>
    /// Compares two ListViewItems by the text of the sub-item in SortColumn; with Order None the
    /// items keep their order.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        public int SortColumn { get; set; } = 0;
        public SortOrder Order { get; set; } = SortOrder.None;

        private CaseInsensitiveComparer comparer = new CaseInsensitiveComparer();

        public int Compare(object x, object y)
        {
            if (Order == SortOrder.None) return 0;

            ListViewItem a = (ListViewItem)x;
            ListViewItem b = (ListViewItem)y;
            string ta = SortColumn < a.SubItems.Count ? a.SubItems[SortColumn].Text : String.Empty;
            string tb = SortColumn < b.SubItems.Count ? b.SubItems[SortColumn].Text : String.Empty;

            int result = comparer.Compare(ta, tb);
            return Order == SortOrder.Ascending ? result : -result;
        }
    }
}
