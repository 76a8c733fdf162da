// Stands in for XLSExportDemo.ExcelDocument of the XLSExportDemo spreadsheet writer: a one-sheet
// spreadsheet filled cell by cell (doc[row, column]) and saved as an Excel 97-2003 .xls file,
// written by NuGet's NPOI.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace XLSExportDemo
{
    public class ExcelDocument
    {
        private readonly SortedDictionary<int, SortedDictionary<int, ExcelCell>> _rows =
            new SortedDictionary<int, SortedDictionary<int, ExcelCell>>();

        public ExcelDocument()
        {
            CodePage = 1252;
        }

        /// <summary>Written as the file's author.</summary>
        public string UserName { get; set; }

        /// <summary>Kept for the callers; the .xls is written in Unicode, so any code page reads it.</summary>
        public int CodePage { get; set; }

        public ExcelCell this[int row, int column]
        {
            get
            {
                if (row < 0 || row > 65535)
                    throw new ArgumentOutOfRangeException("row");
                if (column < 0 || column > 255)
                    throw new ArgumentOutOfRangeException("column");
                SortedDictionary<int, ExcelCell> cells;
                if (!_rows.TryGetValue(row, out cells))
                {
                    cells = new SortedDictionary<int, ExcelCell>();
                    _rows.Add(row, cells);
                }
                ExcelCell cell;
                if (!cells.TryGetValue(column, out cell))
                {
                    cell = new ExcelCell();
                    cells.Add(column, cell);
                }
                return cell;
            }
        }

        public void Save(Stream stream)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            DocumentSummaryInformation dsi = PropertySetFactory.CreateDocumentSummaryInformation();
            book.DocumentSummaryInformation = dsi;
            SummaryInformation si = PropertySetFactory.CreateSummaryInformation();
            si.Author = UserName ?? "";
            book.SummaryInformation = si;

            ISheet sheet = book.CreateSheet("Hoja1");
            Dictionary<string, ICellStyle> styles = new Dictionary<string, ICellStyle>();
            Dictionary<string, IFont> fonts = new Dictionary<string, IFont>();
            Dictionary<int, int> widths = new Dictionary<int, int>();

            foreach (KeyValuePair<int, SortedDictionary<int, ExcelCell>> r in _rows)
            {
                IRow row = sheet.CreateRow(r.Key);
                foreach (KeyValuePair<int, ExcelCell> c in r.Value)
                {
                    ICell cell = row.CreateCell(c.Key);
                    int length = SetValue(cell, c.Value.Value);
                    cell.CellStyle = GetStyle(book, styles, fonts, c.Value);
                    int w;
                    if (!widths.TryGetValue(c.Key, out w) || length > w)
                        widths[c.Key] = length;
                }
            }
            foreach (KeyValuePair<int, int> w in widths)
                sheet.SetColumnWidth(w.Key, Math.Min(Math.Max(w.Value, 8) + 2, 60) * 256);

            book.Write(stream);
            stream.Flush();
        }

        // Returns the length of the shown text, for the column width.
        private static int SetValue(ICell cell, object value)
        {
            if (value == null || value == DBNull.Value)
                return 0;
            if (value is DateTime)
            {
                cell.SetCellValue((DateTime)value);
                return 19;
            }
            if (value is bool)
            {
                cell.SetCellValue((bool)value);
                return 5;
            }
            if (value is byte || value is short || value is int || value is long || value is float
                || value is double || value is decimal || value is ushort || value is uint || value is ulong || value is sbyte)
            {
                double d = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                cell.SetCellValue(d);
                return d.ToString(CultureInfo.CurrentCulture).Length;
            }
            string s = Convert.ToString(value, CultureInfo.CurrentCulture);
            cell.SetCellValue(s);
            return s.Length;
        }

        private static ICellStyle GetStyle(HSSFWorkbook book, Dictionary<string, ICellStyle> styles,
            Dictionary<string, IFont> fonts, ExcelCell c)
        {
            string fontName = c.Font != null ? c.Font.Name : "Arial";
            double fontSize = c.Font != null ? Math.Round(c.Font.SizeInPoints) : 10;
            bool bold = c.Font != null && c.Font.Bold;
            bool italic = c.Font != null && c.Font.Italic;
            bool underline = c.Font != null && c.Font.Underline;
            short fore = c.ForeColor != null ? c.ForeColor.Index : ExcelColor.Black.Index;
            short back = c.BackColor != null ? c.BackColor.Index : (short)-1;
            string format = c.Format ?? "";
            if (c.Value is DateTime && format.Length == 0)
                format = "dd/mm/yyyy hh:mm";

            string fontKey = fontName + "|" + fontSize + "|" + bold + "|" + italic + "|" + underline + "|" + fore;
            string key = fontKey + "|" + back + "|" + c.Alignment + "|" + format;
            ICellStyle style;
            if (styles.TryGetValue(key, out style))
                return style;

            IFont font;
            if (!fonts.TryGetValue(fontKey, out font))
            {
                font = book.CreateFont();
                font.FontName = fontName;
                font.FontHeightInPoints = (short)fontSize;
                font.Boldweight = bold ? (short)FontBoldWeight.Bold : (short)FontBoldWeight.Normal;
                font.IsItalic = italic;
                if (underline)
                    font.Underline = FontUnderlineType.Single;
                font.Color = fore;
                fonts.Add(fontKey, font);
            }

            style = book.CreateCellStyle();
            style.SetFont(font);
            if (back >= 0)
            {
                style.FillForegroundColor = back;
                style.FillPattern = FillPattern.SolidForeground;
            }
            if (c.Alignment == Alignment.Centered)
            {
                style.Alignment = HorizontalAlignment.Center;
                style.VerticalAlignment = VerticalAlignment.Center;
            }
            else if (c.Alignment == Alignment.CenterBottom)
            {
                style.Alignment = HorizontalAlignment.Center;
                style.VerticalAlignment = VerticalAlignment.Bottom;
            }
            if (format.Length > 0)
                style.DataFormat = book.CreateDataFormat().GetFormat(format);
            styles.Add(key, style);
            return style;
        }
    }
}
