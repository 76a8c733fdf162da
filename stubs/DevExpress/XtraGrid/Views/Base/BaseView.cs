// Stands in for DevExpress (DevExpress.XtraGrid.Views.Base.BaseView): a way of showing a GridControl's data.
// The views' work is done in ColumnView over the WinForms DataGridView inside the GridControl.
using System;
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public event EventHandler DoubleClick;

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value)
                    return;
                GridControl old = gridControl;
                gridControl = value;
                OnGridControlChanged(old, value);
            }
        }

        public string Name { get; set; }

        public object Tag { get; set; }

        public string PaintStyleName { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal virtual void OnGridControlChanged(GridControl oldControl, GridControl newControl)
        {
        }

        internal virtual void OnDataSourceChanged()
        {
        }

        internal void RaiseDoubleClick(EventArgs e)
        {
            if (DoubleClick != null)
                DoubleClick(this, e);
        }
    }
}
