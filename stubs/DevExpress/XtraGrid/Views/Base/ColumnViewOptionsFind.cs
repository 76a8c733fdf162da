// Stands in for DevExpress (DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFind): AlwaysVisible shows the find
// panel above the rows, whose text keeps only the rows that contain it.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsFind
    {
        private bool alwaysVisible;

        internal event EventHandler Changed;

        public bool AlwaysVisible
        {
            get { return alwaysVisible; }
            set { alwaysVisible = value; if (Changed != null) Changed(this, EventArgs.Empty); }
        }
    }
}
