// Stands in for DevExpress (the grid's export to .xls): writes the columns and rows a view shows, in the order
// shown, to an Excel 97-2003 workbook through NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace DevExpress.XtraPrinting
{
    internal static class XlsWriter
    {
        private const int MaxRows = 65535;

        internal static void Write(ColumnView view, string filePath, XlsExportOptions options)
        {
            List<GridColumn> columns = view.ShownColumns();
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet");
            sheet.DisplayGridlines = options.ShowGridLines;

            IFont bold = workbook.CreateFont();
            bold.IsBold = true;
            ICellStyle headerStyle = workbook.CreateCellStyle();
            headerStyle.SetFont(bold);
            headerStyle.FillForegroundColor = NPOI.HSSF.Util.HSSFColor.Grey25Percent.Index;
            headerStyle.FillPattern = FillPattern.SolidForeground;
            IDataFormat format = workbook.CreateDataFormat();
            // Dates take a fixed day/month/year format, with hours and minutes only when the time
            // is not midnight, whatever display format the column has. DevExpress carries the
            // column's format over into the cells.
            ICellStyle dateStyle = workbook.CreateCellStyle();
            dateStyle.DataFormat = format.GetFormat("dd/mm/yyyy");
            ICellStyle dateTimeStyle = workbook.CreateCellStyle();
            dateTimeStyle.DataFormat = format.GetFormat("dd/mm/yyyy hh:mm");

            int[] widths = new int[columns.Count];
            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < columns.Count; c++)
            {
                ICell cell = header.CreateCell(c);
                cell.SetCellValue(columns[c].DisplayCaption);
                cell.CellStyle = headerStyle;
                widths[c] = columns[c].DisplayCaption.Length;
            }

            int rows = Math.Min(view.ShownRowCount, MaxRows - 1);
            for (int r = 0; r < rows; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < columns.Count; c++)
                {
                    object value = view.GetCellValue(r, columns[c]);
                    if (value == null || value is DBNull)
                        continue;
                    ICell cell = row.CreateCell(c);
                    int length;
                    if (value is DateTime)
                    {
                        DateTime d = (DateTime)value;
                        cell.SetCellValue(d);
                        cell.CellStyle = d.TimeOfDay == TimeSpan.Zero ? dateStyle : dateTimeStyle;
                        length = 16;
                    }
                    else if (value is bool)
                    {
                        cell.SetCellValue((bool)value);
                        length = 5;
                    }
                    else if (IsNumber(value))
                    {
                        cell.SetCellValue(Convert.ToDouble(value));
                        length = Convert.ToString(value).Length;
                    }
                    else
                    {
                        string text = ColumnView.FormatValue(value);
                        if (text.Length > 32767)
                            text = text.Substring(0, 32767);
                        cell.SetCellValue(text);
                        length = text.Length;
                    }
                    if (length > widths[c])
                        widths[c] = length;
                }
            }
            for (int c = 0; c < columns.Count; c++)
                sheet.SetColumnWidth(c, Math.Min(80, widths[c] + 2) * 256);

            using (FileStream stream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                workbook.Write(stream);
        }

        private static bool IsNumber(object value)
        {
            return value is int || value is long || value is short || value is byte || value is decimal
                || value is double || value is float || value is uint || value is ulong || value is ushort || value is sbyte;
        }
    }
}
