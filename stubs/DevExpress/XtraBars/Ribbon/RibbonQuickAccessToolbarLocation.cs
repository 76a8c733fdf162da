// Stands in for DevExpress (DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation): where the ribbon's quick
// access toolbar goes; that toolbar is not shown here.
namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonQuickAccessToolbarLocation
    {
        Default = 0,
        Above = 1,
        Below = 2,
        Hidden = 3
    }
}
