// Stands in for DevExpress (DevExpress.XtraBars.Ribbon.RibbonPage): one tab of a ribbon, holding groups of items.
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPage : Component
    {
        private readonly RibbonPageGroupCollection groups;
        private string text = "";
        private bool visible = true;

        public RibbonPage()
        {
            groups = new RibbonPageGroupCollection(this);
        }

        public RibbonPageGroupCollection Groups
        {
            get { return groups; }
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

        internal RibbonControl Ribbon { get; set; }

        internal void Changed()
        {
            if (Ribbon != null)
                Ribbon.LayoutChanged();
        }
    }

    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
        private readonly RibbonPage page;

        internal RibbonPageGroupCollection(RibbonPage page)
        {
            this.page = page;
        }

        /// <summary>
        /// As with pages, only AddRange links groups to the page and lays out again; the inherited
        /// Add does not, unlike DevExpress.
        /// </summary>
        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (RibbonPageGroup group in groups)
                group.Page = page;
            base.AddRange(groups);
            page.Changed();
        }
    }
}
