// Stands in for DevExpress (DevExpress.XtraBars.Ribbon.ShowPageHeadersMode): when the ribbon shows its page tabs.
namespace DevExpress.XtraBars.Ribbon
{
    public enum ShowPageHeadersMode
    {
        Default = 0,
        Show = 1,
        Hide = 2,
        ShowOnMultiplePages = 3
    }
}
