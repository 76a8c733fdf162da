// Stands in for DevExpress (DevExpress.XtraGrid.GridColumnSummaryItem): the total a column shows in the view's
// footer, e.g. SummaryType Count with DisplayFormat "Total {0}".
using System;
using DevExpress.Data;

namespace DevExpress.XtraGrid
{
    public class GridColumnSummaryItem
    {
        private SummaryItemType summaryType = SummaryItemType.None;
        private string displayFormat = "";

        internal event EventHandler Changed;

        public SummaryItemType SummaryType
        {
            get { return summaryType; }
            set { summaryType = value; OnChanged(); }
        }

        public string DisplayFormat
        {
            get { return displayFormat; }
            set { displayFormat = value ?? ""; OnChanged(); }
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }
}
