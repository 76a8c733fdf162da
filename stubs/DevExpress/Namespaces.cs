// Stands in for DevExpress namespaces that the project's files import with `using` but take no type from
// (DevExpress.XtraEditors.Mask, DevExpress.XtraGrid.Views.Grid.ViewInfo, DevExpress.XtraPrintingLinks,
// DevExpress.Data.Filtering, DevExpress.XtraScheduler, DevExpress.XtraScheduler.UI, DevExpress.XtraSplashScreen).
// A namespace exists only through a type in it, so each gets one internal empty class.
namespace DevExpress.XtraEditors.Mask
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraPrintingLinks
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.Data.Filtering
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraScheduler
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraScheduler.UI
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraSplashScreen
{
    internal static class NamespaceMarker
    {
    }
}
