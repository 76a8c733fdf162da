using System;
using System.Collections;
using System.Windows.Forms;

namespace Privenex.Seguimiento
{
    public class RowComparer : IComparer
    {
        /// <summary>
        /// The modifier is static, so every instance shares it and the most recently constructed
        /// comparer sets the direction for all of them.
        /// </summary>
        private static int sortOrderModifier = 1;
        public RowComparer(SortOrder sortOrder)
        {
            if (sortOrder == SortOrder.Descending)
            {
                sortOrderModifier = -1;
            }
            else if (sortOrder == SortOrder.Ascending)
            {
                sortOrderModifier = 1;
            }
        }
        public int Compare(Object x, Object y)
        {
            DataGridViewRow DataGridViewRow1 = (DataGridViewRow)x;
            DataGridViewRow DataGridViewRow2 = (DataGridViewRow)y;
            // Sorts by the integer value of the fifth cell; a null value counts as zero, non-numeric text
            // throws, and values far apart can overflow the subtraction.
            int CompareResult = System.Convert.ToInt32(DataGridViewRow1.Cells[4].Value?.ToString()) - System.Convert.ToInt32(DataGridViewRow2.Cells[4].Value?.ToString());
            return CompareResult * sortOrderModifier;
        }
    }
}
