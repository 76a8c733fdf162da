// Stands in for DevExpress (DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbar): the ribbon's quick access
// toolbar settings the designer files set.
namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }
}
