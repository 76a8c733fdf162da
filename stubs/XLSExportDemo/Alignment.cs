// Stands in for XLSExportDemo.Alignment of the XLSExportDemo spreadsheet writer: how a cell's text
// is aligned (the values the program uses).
namespace XLSExportDemo
{
    public enum Alignment
    {
        General,
        Centered,
        CenterBottom
    }
}
