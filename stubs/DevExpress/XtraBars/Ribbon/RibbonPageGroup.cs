// Stands in for DevExpress (DevExpress.XtraBars.Ribbon.RibbonPageGroup): a captioned group of items on a ribbon page.
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroup : Component
    {
        private readonly RibbonPageGroupItemLinkCollection itemLinks;
        private string text = "";
        private bool visible = true;

        public RibbonPageGroup()
        {
            itemLinks = new RibbonPageGroupItemLinkCollection(this);
        }

        public RibbonPageGroupItemLinkCollection ItemLinks
        {
            get { return itemLinks; }
        }

        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        internal RibbonPage Page { get; set; }

        internal void Changed()
        {
            if (Page != null)
                Page.Changed();
        }
    }

    /// <summary>
    /// Offers only Add, with no removal, indexer or enumeration for callers, unlike the DevExpress
    /// link collection.
    /// </summary>
    public class RibbonPageGroupItemLinkCollection
    {
        private readonly RibbonPageGroup group;
        private readonly List<BarItem> items = new List<BarItem>();
        private readonly List<bool> beginGroups = new List<bool>();

        internal RibbonPageGroupItemLinkCollection(RibbonPageGroup group)
        {
            this.group = group;
        }

        public void Add(BarItem item)
        {
            Add(item, false);
        }

        // beginGroup puts a separator before the item.
        public void Add(BarItem item, bool beginGroup)
        {
            items.Add(item);
            beginGroups.Add(beginGroup);
            group.Changed();
        }

        internal int Count
        {
            get { return items.Count; }
        }

        internal BarItem ItemAt(int index)
        {
            return items[index];
        }

        internal bool BeginGroupAt(int index)
        {
            return beginGroups[index];
        }
    }
}
