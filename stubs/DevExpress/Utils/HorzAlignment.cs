// Stands in for DevExpress (DevExpress.Utils.HorzAlignment): horizontal text alignment of an appearance.
namespace DevExpress.Utils
{
    public enum HorzAlignment
    {
        Default = 0,
        Center = 2
    }
}
