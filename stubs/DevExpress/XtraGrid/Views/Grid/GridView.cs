// Stands in for DevExpress (DevExpress.XtraGrid.Views.Grid.GridView): the table view of a GridControl, with
// view options (column auto width, footer) and best-fit column widths.
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        private readonly GridOptionsView optionsView = new GridOptionsView();

        public GridView()
        {
            optionsView.Changed += delegate { ApplyOptions(); };
        }

        public GridOptionsView OptionsView
        {
            get { return optionsView; }
        }

        public ScrollStyleFlags ScrollStyle { get; set; }

        public ScrollVisibility HorzScrollVisibility { get; set; }

        // Sizes each shown column to its header and cell texts.
        public void BestFitColumns()
        {
            DataGridView grid = Grid;
            if (grid == null)
                return;
            if (optionsView.ColumnAutoWidth)
                return;
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        internal override bool FooterShown
        {
            get { return optionsView.ShowFooter; }
        }

        internal override bool AutoWidth
        {
            get { return optionsView.ColumnAutoWidth; }
        }
    }
}
