// Stands in for DevExpress (DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit): settings of a CheckEdit;
// its Caption is the text beside the box.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnPropertiesChanged(); }
        }
    }
}
