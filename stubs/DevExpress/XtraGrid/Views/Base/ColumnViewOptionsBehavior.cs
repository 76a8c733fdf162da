// Stands in for DevExpress (DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior): whether the user may edit
// cells (Editable) and add or delete rows.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsBehavior
    {
        private bool editable = true;

        internal event EventHandler Changed;

        public bool Editable
        {
            get { return editable; }
            set { editable = value; if (Changed != null) Changed(this, EventArgs.Empty); }
        }

        public DefaultBoolean AllowAddRows { get; set; }

        public DefaultBoolean AllowDeleteRows { get; set; }
    }
}
