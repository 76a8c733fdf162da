// Stands in for a cell of XLSExportDemo.ExcelDocument (XLSExportDemo spreadsheet writer): its
// value and looks, kept until the document is saved.
using System.Drawing;

namespace XLSExportDemo
{
    public class ExcelCell
    {
        public object Value { get; set; }
        public Font Font { get; set; }
        public ExcelColor ForeColor { get; set; }
        public ExcelColor BackColor { get; set; }
        public Alignment Alignment { get; set; }
        /// <summary>Number format, as in Excel (e.g. "dd/mm/yyyy h:mm:ss am/pm").</summary>
        public string Format { get; set; }
    }
}
