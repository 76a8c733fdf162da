// Stands in for DevExpress (DevExpress.XtraBars.ItemClickEventHandler, ItemClickEventArgs): the event a bar or
// ribbon item raises when it is clicked. The sender is the item.
using System;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        internal ItemClickEventArgs()
        {
        }
    }
}
