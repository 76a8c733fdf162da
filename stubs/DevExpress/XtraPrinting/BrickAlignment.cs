// Stands in for DevExpress (DevExpress.XtraPrinting.BrickAlignment): where a page header or footer line sits.
namespace DevExpress.XtraPrinting
{
    public enum BrickAlignment
    {
        None = 0,
        Center = 2,
        Far = 3
    }
}
