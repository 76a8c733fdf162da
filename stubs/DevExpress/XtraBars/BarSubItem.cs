// Stands in for DevExpress (DevExpress.XtraBars.BarSubItem): a ribbon button that drops down a menu of the items
// in LinksPersistInfo.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarSubItem : BarItem
    {
        private readonly LinksInfo linksPersistInfo = new LinksInfo();

        public LinksInfo LinksPersistInfo
        {
            get { return linksPersistInfo; }
        }

        internal override ToolStripItem CreateShownItem(bool large)
        {
            ToolStripDropDownButton button = new ToolStripDropDownButton();
            SetUpShownItem(button, large);
            button.DropDownOpening += delegate
            {
                ToolStripItem[] old = new ToolStripItem[button.DropDownItems.Count];
                button.DropDownItems.CopyTo(old, 0);
                button.DropDownItems.Clear();
                foreach (ToolStripItem item in old)
                    item.Dispose();
                foreach (LinkPersistInfo link in linksPersistInfo)
                {
                    if (link.Item == null)
                        continue;
                    link.Item.Ribbon = Ribbon;
                    button.DropDownItems.Add(link.Item.CreateShownItem(false));
                }
            };
            // Gives the drop-down arrow something to open before the first DropDownOpening.
            button.DropDownItems.Add(new ToolStripMenuItem(""));
            return button;
        }
    }
}
