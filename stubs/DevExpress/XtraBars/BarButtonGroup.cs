// Stands in for DevExpress (DevExpress.XtraBars.BarButtonGroup): a group of ribbon buttons; the project's files
// give it no links, so it shows as its caption.
namespace DevExpress.XtraBars
{
    public class BarButtonGroup : BarItem
    {
    }
}
