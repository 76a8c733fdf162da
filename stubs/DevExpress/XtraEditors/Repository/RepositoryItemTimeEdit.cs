// Stands in for DevExpress (DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit): the time part settings of
// a DateEdit (its VistaTimeProperties); the designer files only add buttons to it.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }
}
