// Stands in for DevExpress (DevExpress.XtraGrid.Views.Grid.GridOptionsView): ColumnAutoWidth fits the columns to
// the grid's width; ShowFooter shows the column totals under the rows.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        private bool columnAutoWidth = true;
        private bool showFooter;

        internal event EventHandler Changed;

        public bool ColumnAutoWidth
        {
            get { return columnAutoWidth; }
            set { columnAutoWidth = value; OnChanged(); }
        }

        public bool ShowFooter
        {
            get { return showFooter; }
            set { showFooter = value; OnChanged(); }
        }

        public bool ShowGroupPanel { get; set; }

        public bool ShowAutoFilterRow { get; set; }

        public bool AllowCellMerge { get; set; }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }
}
