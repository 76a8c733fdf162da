/*
 * Orders DataGridView rows by the SeguimientoProcesoRet.Caratula objects stored in each row's Tag,
 * and multiplies the result by -1 for descending order.
 */
namespace Alpha.Seguimiento
{
    using System.Collections;
    using System.Windows.Forms;

    public class RowComparerGrid : IComparer
    {
        /// <summary>
        /// Static, so every instance shares one value. Each construction overwrites it, and
        /// SortOrder.None leaves the value from the previous construction.
        /// </summary>
        private static int sortOrderModifier = 1;

        public RowComparerGrid(SortOrder sortOrder)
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

        public int Compare(object x, object y)
        {
            DataGridViewRow rowX = (DataGridViewRow)x;
            DataGridViewRow rowY = (DataGridViewRow)y;
            int result = (rowX.Tag as SeguimientoProcesoRet.Caratula).CompareTo(rowY.Tag as SeguimientoProcesoRet.Caratula);
            return result * sortOrderModifier;
        }
    }
}
