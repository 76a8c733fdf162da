// Stands in for DevExpress (DevExpress.XtraPrinting.XlsExportOptions): settings of an export to an .xls file.
namespace DevExpress.XtraPrinting
{
    public class XlsExportOptions
    {
        public XlsExportOptions()
        {
            ShowGridLines = true;
        }

        public bool ShowGridLines { get; set; }
    }
}
