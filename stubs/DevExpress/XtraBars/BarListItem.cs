// Stands in for DevExpress (DevExpress.XtraBars.BarListItem): a ribbon item for a list of strings; the project's
// files only give it a caption, so it shows as a button.
namespace DevExpress.XtraBars
{
    public class BarListItem : BarItem
    {
    }
}
