// Stands in for DevExpress (DevExpress.XtraBars.BarButtonItem): a ribbon button.
namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
    }
}
