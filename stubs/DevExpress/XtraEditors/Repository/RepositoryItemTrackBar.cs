// Stands in for DevExpress (DevExpress.XtraEditors.Repository.RepositoryItemTrackBar): settings of a track bar
// hosted in a ribbon item.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTrackBar : RepositoryItem
    {
    }
}
