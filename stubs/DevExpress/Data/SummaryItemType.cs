// Stands in for DevExpress (DevExpress.Data.SummaryItemType): the kind of total a grid column shows in the footer.
namespace DevExpress.Data
{
    public enum SummaryItemType
    {
        Count = 3,
        None = 6
    }
}
