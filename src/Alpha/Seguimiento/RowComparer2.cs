using System;
using System.Collections;
using System.Windows.Forms;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Orders grid rows by the number in their third cell (the Orden column of a report's columns).
    /// </summary>
    public class RowComparer2 : IComparer
    {
        private readonly int sortOrderModifier;

        public RowComparer2(SortOrder sortOrder)
        {
            sortOrderModifier = sortOrder == SortOrder.Descending ? -1 : 1;
        }

        public int Compare(object x, object y)
        {
            int orden1 = Convert.ToInt32(((DataGridViewRow)x).Cells[2].Value);
            int orden2 = Convert.ToInt32(((DataGridViewRow)y).Cells[2].Value);
            return orden1.CompareTo(orden2) * sortOrderModifier;
        }
    }
}
