// Stands in for DevExpress (DevExpress.Utils.SuperToolTip, ToolTipTitleItem, ToolTipItem): a tooltip made of
// a title and text lines; ribbon buttons show its text as their tooltip.
using System.Collections.Generic;
using System.Text;

namespace DevExpress.Utils
{
    public class SuperToolTip
    {
        private readonly ToolTipItemCollection items = new ToolTipItemCollection();

        public ToolTipItemCollection Items
        {
            get { return items; }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (BaseToolTipItem item in items)
            {
                if (string.IsNullOrEmpty(item.Text))
                    continue;
                if (sb.Length > 0)
                    sb.Append("\n");
                sb.Append(item.Text);
            }
            return sb.ToString();
        }
    }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
    }

    public abstract class BaseToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipTitleItem : BaseToolTipItem
    {
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public int LeftIndent { get; set; }
    }
}
