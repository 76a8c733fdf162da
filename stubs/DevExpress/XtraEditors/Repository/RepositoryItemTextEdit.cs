// Stands in for DevExpress (DevExpress.XtraEditors.Repository.RepositoryItemTextEdit): settings of a TextEdit.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
    }
}
