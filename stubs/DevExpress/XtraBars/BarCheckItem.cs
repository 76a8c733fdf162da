// Stands in for DevExpress (DevExpress.XtraBars.BarCheckItem): a ribbon button that stays pressed or not.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarCheckItem : BarItem
    {
        internal override ToolStripItem CreateShownItem(bool large)
        {
            ToolStripButton button = (ToolStripButton)base.CreateShownItem(large);
            button.CheckOnClick = true;
            return button;
        }
    }
}
