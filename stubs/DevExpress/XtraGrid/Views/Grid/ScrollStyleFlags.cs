// Stands in for DevExpress (DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags): how a grid view scrolls.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    [Flags]
    public enum ScrollStyleFlags
    {
        None = 0,
        LiveVertScroll = 1,
        LiveHorzScroll = 2
    }
}
