// Stands in for DevExpress (DevExpress.XtraBars.Ribbon.RibbonControl): the band docked at the top of a form with
// page tabs and, for the selected page, its groups of buttons. Buttons are WinForms ToolStrip items that raise
// the items' ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Drawn as a ToolStrip of page tabs above a panel of the selected page's groups, all disposed
    /// and built again on every change; unlike DevExpress, it shows no application button, quick
    /// access toolbar or minimize and expand-collapse buttons, so the properties for these are only
    /// stored.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly RibbonBarItems items = new RibbonBarItems();
        private readonly RibbonPageCollection pages;
        private readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
        private readonly RibbonQuickAccessToolbar toolbar = new RibbonQuickAccessToolbar();
        private readonly BarButtonItem expandCollapseItem = new BarButtonItem();
        private readonly ToolStrip headerStrip = new ToolStrip();
        private readonly Panel body = new Panel();
        private RibbonPage selectedPage;
        private ShowPageHeadersMode showPageHeadersMode = ShowPageHeadersMode.Default;
        private object images;
        private object largeImages;
        private bool initializing;

        public RibbonControl()
        {
            pages = new RibbonPageCollection(this);
            Dock = DockStyle.Top;
            Height = 118;
            BackColor = SystemColors.Control;

            headerStrip.GripStyle = ToolStripGripStyle.Hidden;
            headerStrip.Dock = DockStyle.Top;
            headerStrip.CanOverflow = false;

            body.Dock = DockStyle.Fill;
            body.AutoScroll = true;
            body.Padding = new Padding(2);

            Controls.Add(body);
            Controls.Add(headerStrip);
        }

        public bool AllowMinimizeRibbon { get; set; }

        public bool AllowTrimPageText { get; set; }

        public string ApplicationButtonText { get; set; }

        public bool ShowCategoryInCaption { get; set; }

        public DefaultBoolean ShowExpandCollapseButton { get; set; }

        public bool ShowToolbarCustomizeItem { get; set; }

        public int MaxItemId { get; set; }

        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public RibbonQuickAccessToolbar Toolbar
        {
            get { return toolbar; }
        }

        public BarButtonItem ExpandCollapseItem
        {
            get { return expandCollapseItem; }
        }

        public RibbonBarItems Items
        {
            get { return items; }
        }

        public RibbonPageCollection Pages
        {
            get { return pages; }
        }

        public RepositoryItemCollection RepositoryItems
        {
            get { return repositoryItems; }
        }

        public object Images
        {
            get { return images; }
            set { images = value; LayoutChanged(); }
        }

        public object LargeImages
        {
            get { return largeImages; }
            set { largeImages = value; LayoutChanged(); }
        }

        public ShowPageHeadersMode ShowPageHeadersMode
        {
            get { return showPageHeadersMode; }
            set { showPageHeadersMode = value; LayoutChanged(); }
        }

        public RibbonPage SelectedPage
        {
            get { return selectedPage; }
            set { selectedPage = value; LayoutChanged(); }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            LayoutChanged();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        internal void LayoutChanged()
        {
            if (!initializing && IsHandleCreated)
                Rebuild();
        }

        private List<RibbonPage> VisiblePages()
        {
            List<RibbonPage> list = new List<RibbonPage>();
            foreach (RibbonPage page in pages)
                if (page.Visible)
                    list.Add(page);
            return list;
        }

        private void Rebuild()
        {
            List<RibbonPage> visible = VisiblePages();
            RibbonPage current = selectedPage;
            if (current == null || !visible.Contains(current))
                current = visible.Count > 0 ? visible[0] : null;

            SuspendLayout();
            ToolStripItem[] oldHeaders = new ToolStripItem[headerStrip.Items.Count];
            headerStrip.Items.CopyTo(oldHeaders, 0);
            headerStrip.Items.Clear();
            foreach (ToolStripItem old in oldHeaders)
                old.Dispose();
            bool showHeaders = showPageHeadersMode == ShowPageHeadersMode.Show
                || showPageHeadersMode == ShowPageHeadersMode.Default
                || (showPageHeadersMode == ShowPageHeadersMode.ShowOnMultiplePages && visible.Count > 1);
            foreach (RibbonPage page in visible)
            {
                RibbonPage target = page;
                ToolStripButton header = new ToolStripButton(page.Text);
                header.Checked = page == current;
                header.Click += delegate { SelectedPage = target; };
                headerStrip.Items.Add(header);
            }
            headerStrip.Visible = showHeaders && visible.Count > 0;

            Control[] oldGroups = new Control[body.Controls.Count];
            body.Controls.CopyTo(oldGroups, 0);
            body.Controls.Clear();
            foreach (Control old in oldGroups)
                old.Dispose();
            if (current != null)
            {
                // Docked controls are laid out from the last added, so the first group is added last.
                for (int i = current.Groups.Count - 1; i >= 0; i--)
                {
                    if (current.Groups[i].Visible)
                        body.Controls.Add(CreateGroupPanel(current.Groups[i]));
                }
            }
            ResumeLayout(true);
        }

        private Control CreateGroupPanel(RibbonPageGroup group)
        {
            ToolStrip strip = new ToolStrip();
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.CanOverflow = false;
            strip.Dock = DockStyle.Fill;
            strip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            strip.ImageScalingSize = new Size(32, 32);
            for (int i = 0; i < group.ItemLinks.Count; i++)
            {
                BarItem item = group.ItemLinks.ItemAt(i);
                if (item == null)
                    continue;
                if (group.ItemLinks.BeginGroupAt(i) && strip.Items.Count > 0)
                    strip.Items.Add(new ToolStripSeparator());
                item.Ribbon = this;
                strip.Items.Add(item.CreateShownItem(item.LargeImageIndex >= 0));
            }

            Label caption = new Label();
            caption.Text = group.Text;
            caption.Dock = DockStyle.Bottom;
            caption.TextAlign = ContentAlignment.MiddleCenter;
            caption.ForeColor = SystemColors.GrayText;
            caption.Height = 16;

            Panel panel = new Panel();
            panel.BorderStyle = BorderStyle.FixedSingle;
            panel.Dock = DockStyle.Left;
            panel.Width = Math.Max(strip.PreferredSize.Width + 4, TextRenderer.MeasureText(group.Text, caption.Font).Width + 8);
            panel.Controls.Add(strip);
            panel.Controls.Add(caption);
            return panel;
        }
    }

    public class RibbonBarItems : List<BarItem>
    {
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
        private readonly RibbonControl ribbon;

        internal RibbonPageCollection(RibbonControl ribbon)
        {
            this.ribbon = ribbon;
        }

        /// <summary>
        /// Only this AddRange ties pages to the ribbon and shows them; the inherited Add, Insert
        /// and Remove neither set a page's Ribbon nor lay out again, unlike DevExpress, where any
        /// change to Pages shows at once.
        /// </summary>
        public void AddRange(RibbonPage[] newPages)
        {
            foreach (RibbonPage page in newPages)
                page.Ribbon = ribbon;
            base.AddRange(newPages);
            ribbon.LayoutChanged();
        }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }
}
