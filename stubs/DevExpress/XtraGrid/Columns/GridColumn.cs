// Stands in for DevExpress (DevExpress.XtraGrid.Columns.GridColumn): one column of a grid view, bound to a field
// of the data source. Visible/VisibleIndex place it among the shown columns (VisibleIndex is -1 when hidden).
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        private readonly GridColumnSummaryItem summaryItem = new GridColumnSummaryItem();
        private readonly AppearanceObject appearanceHeader = new AppearanceObject();
        private string fieldName = "";
        private string caption = "";
        private int width = 75;

        public GridColumn()
        {
            summaryItem.Changed += delegate { if (View != null) View.UpdateFooter(); };
            appearanceHeader.Changed += delegate { if (View != null) View.ApplyColumns(); };
        }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? ""; }
        }

        /// <summary>
        /// Caption is internal in this stub, unlike DevExpress, where GridColumn.Caption is public.
        /// </summary>
        internal string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; if (View != null) View.ApplyColumns(); }
        }

        public bool Visible
        {
            get { return View != null ? View.IsColumnVisible(this) : false; }
            set { if (View != null) View.SetColumnVisible(this, value); }
        }

        public int VisibleIndex
        {
            get { return View != null ? View.GetVisibleIndex(this) : -1; }
            set { if (View != null) View.SetVisibleIndex(this, value); }
        }

        /// <summary>
        /// Width is internal in this stub, unlike DevExpress, where GridColumn.Width is public.
        /// </summary>
        internal int Width
        {
            get
            {
                DataGridViewColumn shown = View != null ? View.FindGridColumn(this) : null;
                return shown != null ? shown.Width : width;
            }
            set
            {
                width = value;
                DataGridViewColumn shown = View != null ? View.FindGridColumn(this) : null;
                if (shown != null && value > 0)
                    shown.Width = value;
            }
        }

        public GridColumnSummaryItem SummaryItem
        {
            get { return summaryItem; }
        }

        public AppearanceObject AppearanceHeader
        {
            get { return appearanceHeader; }
        }

        internal ColumnView View { get; set; }

        internal int StoredWidth
        {
            get { return width; }
        }

        // Remembers the shown width before the grid's columns are made again.
        internal void KeepWidth(int shownWidth)
        {
            width = shownWidth;
        }

        internal string DisplayCaption
        {
            get { return caption.Length > 0 ? caption : fieldName; }
        }
    }
}
