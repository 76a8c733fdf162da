using System;
using System.Collections;
using System.Windows.Forms;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Orders grid rows by the number in their fourth cell (the Orden column of the tab list).
    /// </summary>
    public class RowComparer3 : IComparer
    {
        private readonly int sortOrderModifier;

        public RowComparer3(SortOrder sortOrder)
        {
            sortOrderModifier = sortOrder == SortOrder.Descending ? -1 : 1;
        }

        public int Compare(object x, object y)
        {
            int orden1 = Convert.ToInt32(((DataGridViewRow)x).Cells[3].Value);
            int orden2 = Convert.ToInt32(((DataGridViewRow)y).Cells[3].Value);
            return orden1.CompareTo(orden2) * sortOrderModifier;
        }
    }
}
