// Stands in for DevExpress (DevExpress.XtraBars.BarItem): a command shown by a ribbon. Each place that shows it
// is a WinForms ToolStripItem that follows the item's caption, picture, tooltip and enabled state and raises
// ItemClick when clicked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public class BarItem : Component
    {
        private readonly List<ToolStripItem> shown = new List<ToolStripItem>();
        private string caption = "";
        private bool enabled = true;
        private int imageIndex = -1;
        private int largeImageIndex = -1;
        private SuperToolTip superTip;
        private string description;

        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; UpdateShown(); }
        }

        public string Description
        {
            get { return description; }
            set { description = value; UpdateShown(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; UpdateShown(); }
        }

        public int Id { get; set; }

        public string Name { get; set; }

        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; UpdateShown(); }
        }

        public int LargeImageIndex
        {
            get { return largeImageIndex; }
            set { largeImageIndex = value; UpdateShown(); }
        }

        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set { superTip = value; UpdateShown(); }
        }

        internal RibbonControl Ribbon { get; set; }

        // Makes the WinForms item that shows this command in a ribbon group or drop-down.
        internal virtual ToolStripItem CreateShownItem(bool large)
        {
            ToolStripButton button = new ToolStripButton();
            SetUpShownItem(button, large);
            button.Click += delegate { OnItemClick(); };
            return button;
        }

        internal void SetUpShownItem(ToolStripItem shownItem, bool large)
        {
            shownItem.Tag = large;
            shownItem.Disposed += delegate { shown.Remove(shownItem); };
            shown.Add(shownItem);
            Apply(shownItem);
        }

        internal void OnItemClick()
        {
            if (!enabled)
                return;
            // The event args here are built without arguments. In DevExpress, ItemClickEventArgs
            // carries the clicked item and its link.
            if (ItemClick != null)
                ItemClick(this, new ItemClickEventArgs());
            OnClickedInRibbon();
        }

        internal virtual void OnClickedInRibbon()
        {
        }

        internal void UpdateShown()
        {
            foreach (ToolStripItem item in shown.ToArray())
                Apply(item);
        }

        private void Apply(ToolStripItem item)
        {
            bool large = item.Tag is bool && (bool)item.Tag;
            item.Enabled = enabled;
            string tip = superTip != null ? superTip.ToString() : description;
            item.ToolTipText = string.IsNullOrEmpty(tip) ? caption : tip;
            if (item is ToolStripControlHost)
                return;
            item.Text = caption;
            Image image = GetImage(large);
            item.Image = image;
            if (large)
            {
                item.TextImageRelation = TextImageRelation.ImageAboveText;
                item.ImageScaling = ToolStripItemImageScaling.None;
            }
            item.DisplayStyle = image != null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
        }

        private Image GetImage(bool large)
        {
            if (Ribbon == null)
                return null;
            Image image = null;
            if (large)
                image = GetFrom(Ribbon.LargeImages, largeImageIndex);
            if (image == null)
                image = GetFrom(Ribbon.Images, imageIndex);
            if (image == null && !large)
                image = GetFrom(Ribbon.LargeImages, largeImageIndex);
            return image;
        }

        private static Image GetFrom(object images, int index)
        {
            ImageCollection collection = images as ImageCollection;
            if (collection != null)
                return collection.Images.GetImageOrNull(index);
            ImageList list = images as ImageList;
            if (list != null && index >= 0 && index < list.Images.Count)
                return list.Images[index];
            return null;
        }
    }
}
