// Stands in for DevExpress (DevExpress.XtraGrid.Views.Base.ScrollVisibility): when a view shows a scroll bar.
namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility
    {
        Auto = 0
    }
}
