// Stands in for DevExpress (DevExpress.XtraBars.LinkPersistInfo, LinksInfo): an item listed in a sub-menu.
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        internal BarItem Item { get; private set; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
    }
}
