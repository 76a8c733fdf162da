// Stands in for DevExpress (DevExpress.XtraEditors.CheckEdit): a check box whose text is Properties.Caption.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : CheckBox
    {
        private readonly RepositoryItemCheckEdit properties = new RepositoryItemCheckEdit();

        public CheckEdit()
        {
            properties.PropertiesChanged += delegate
            {
                // Setting Text leaves Properties.Caption unchanged, unlike DevExpress, where Text
                // is the caption.
                Text = properties.Caption;
                EditorHelper.ApplyAppearance(this, properties.Appearance);
            };
        }

        public RepositoryItemCheckEdit Properties
        {
            get { return properties; }
        }
    }
}
