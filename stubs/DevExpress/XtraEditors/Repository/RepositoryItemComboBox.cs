// Stands in for DevExpress (DevExpress.XtraEditors.Repository.RepositoryItemComboBox): the item list and
// drop-down settings of a ComboBoxEdit.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private readonly ComboBoxItemCollection items = new ComboBoxItemCollection();
        private int dropDownRows = 7;

        public ComboBoxItemCollection Items
        {
            get { return items; }
        }

        public int DropDownRows
        {
            get { return dropDownRows; }
            set { dropDownRows = value; OnPropertiesChanged(); }
        }

        public bool ImmediatePopup { get; set; }
    }
}
