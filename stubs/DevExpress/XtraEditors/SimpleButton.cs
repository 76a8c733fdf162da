// Stands in for DevExpress (DevExpress.XtraEditors.SimpleButton): a push button with an optional image beside
// its text and a tooltip.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        private static readonly ToolTip sharedToolTip = new ToolTip();
        private string toolTip;

        public SimpleButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public string ToolTip
        {
            get { return toolTip; }
            set
            {
                toolTip = value;
                sharedToolTip.SetToolTip(this, string.IsNullOrEmpty(value) ? null : value);
            }
        }
    }
}
