// Stands in for DevExpress (DevExpress.XtraPrinting.PrintableComponentLink): prints a GridControl as a table of
// the columns and rows its view shows, with the page header and footer texts, and shows it in a preview window
// from which it can be sent to a printer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraPrinting
{
    public class PrintableComponentLink
    {
        private readonly PrintingSystem printingSystem;
        private readonly PageHeaderFooter pageHeaderFooter = new PageHeaderFooter();
        private List<PageContent> pages;

        public PrintableComponentLink(PrintingSystem printingSystem)
        {
            this.printingSystem = printingSystem;
        }

        public IComponent Component { get; set; }

        public bool Landscape { get; set; }

        public PageHeaderFooter PageHeaderFooter
        {
            get { return pageHeaderFooter; }
        }

        // Lays the rows out on pages.
        public void CreateDocument()
        {
            // Only the first row and row count of each page are stored, and DrawPage reads cell
            // values from the view again on every draw. DevExpress builds the document's content
            // at this call. So data changed later shows up here, while the page split stays as it
            // was.
            pages = Paginate();
        }

        public void ShowPreviewDialog()
        {
            ShowPreviewDialog(null);
        }

        public void ShowPreviewDialog(IWin32Window owner)
        {
            if (pages == null)
                CreateDocument();
            using (PrintPreviewWindow window = new PrintPreviewWindow(this))
            {
                if (owner != null)
                    window.ShowDialog(owner);
                else
                    window.ShowDialog();
            }
        }

        internal Size PageSize
        {
            get { return Landscape ? new Size(1169, 827) : new Size(827, 1169); }
        }

        internal int PageCount
        {
            get { return pages != null ? pages.Count : 0; }
        }

        internal const int Margin = 50;
        private const int HeaderHeight = 40;
        private const int FooterHeight = 30;

        private class PageContent
        {
            internal int FirstRow;
            internal int RowCount;
        }

        private ColumnView View
        {
            get
            {
                // Only a GridControl whose MainView is a ColumnView gives rows; any other
                // component gives pages with just the header and footer. DevExpress prints any
                // component that implements IPrintable.
                GridControl grid = Component as GridControl;
                return grid != null ? grid.MainView as ColumnView : null;
            }
        }

        private static Font CellFont()
        {
            return new Font(FontFamily.GenericSansSerif, 8f);
        }

        private int RowHeight()
        {
            using (Font font = CellFont())
                return font.Height + 6;
        }

        private List<PageContent> Paginate()
        {
            List<PageContent> result = new List<PageContent>();
            ColumnView view = View;
            int rowCount = view != null ? view.ShownRowCount : 0;
            int usable = PageSize.Height - 2 * Margin - HeaderHeight - FooterHeight;
            int perPage = Math.Max(1, usable / RowHeight() - 1);
            int first = 0;
            do
            {
                PageContent page = new PageContent();
                page.FirstRow = first;
                page.RowCount = Math.Min(perPage, rowCount - first);
                result.Add(page);
                first += perPage;
            }
            while (first < rowCount);
            return result;
        }

        // Draws page index (from 0) in hundredths of an inch.
        internal void DrawPage(Graphics g, int index)
        {
            PageContent page = pages[index];
            Size size = PageSize;
            Rectangle area = new Rectangle(Margin, Margin, size.Width - 2 * Margin, size.Height - 2 * Margin);
            using (Font font = CellFont())
            using (Font bold = new Font(font, FontStyle.Bold))
            {
                DrawBand(g, pageHeaderFooter.Header, new Rectangle(area.Left, area.Top, area.Width, HeaderHeight), bold, index);
                DrawBand(g, pageHeaderFooter.Footer, new Rectangle(area.Left, area.Bottom - FooterHeight, area.Width, FooterHeight), font, index);

                ColumnView view = View;
                if (view == null)
                    return;
                List<GridColumn> columns = view.ShownColumns();
                if (columns.Count == 0)
                    return;
                int[] widths = ColumnWidths(view, columns, area.Width);
                int rowHeight = RowHeight();
                int y = area.Top + HeaderHeight;
                StringFormat cellFormat = new StringFormat(StringFormatFlags.NoWrap);
                cellFormat.Trimming = StringTrimming.EllipsisCharacter;
                cellFormat.LineAlignment = StringAlignment.Center;

                int x = area.Left;
                for (int c = 0; c < columns.Count; c++)
                {
                    Rectangle cell = new Rectangle(x, y, widths[c], rowHeight);
                    g.FillRectangle(Brushes.Gainsboro, cell);
                    g.DrawRectangle(Pens.Gray, cell);
                    g.DrawString(columns[c].DisplayCaption, bold, Brushes.Black, Inset(cell), cellFormat);
                    x += widths[c];
                }
                y += rowHeight;
                for (int r = page.FirstRow; r < page.FirstRow + page.RowCount; r++)
                {
                    x = area.Left;
                    for (int c = 0; c < columns.Count; c++)
                    {
                        Rectangle cell = new Rectangle(x, y, widths[c], rowHeight);
                        g.DrawRectangle(Pens.LightGray, cell);
                        string text = ColumnView.FormatValue(view.GetCellValue(r, columns[c]));
                        g.DrawString(text, font, Brushes.Black, Inset(cell), cellFormat);
                        x += widths[c];
                    }
                    y += rowHeight;
                }
            }
        }

        private static RectangleF Inset(Rectangle r)
        {
            return new RectangleF(r.X + 2, r.Y, Math.Max(1, r.Width - 4), r.Height);
        }

        // The shown widths, scaled down to the page width when they do not fit.
        private static int[] ColumnWidths(ColumnView view, List<GridColumn> columns, int available)
        {
            int[] widths = new int[columns.Count];
            int total = 0;
            for (int c = 0; c < columns.Count; c++)
            {
                widths[c] = Math.Max(20, columns[c].Width);
                total += widths[c];
            }
            if (total > available)
            {
                for (int c = 0; c < columns.Count; c++)
                    widths[c] = Math.Max(8, widths[c] * available / total);
            }
            return widths;
        }

        private void DrawBand(Graphics g, PageArea band, Rectangle rect, Font font, int pageIndex)
        {
            StringAlignment[] alignments = { StringAlignment.Near, StringAlignment.Center, StringAlignment.Far };
            // BrickAlignment.Far puts the text at the bottom and every other value centers it, so
            // Near is drawn centered here. DevExpress puts Near text at the top of the band.
            StringAlignment line = band.LineAlignment == BrickAlignment.Far ? StringAlignment.Far : StringAlignment.Center;
            for (int i = 0; i < band.Content.Count && i < 3; i++)
            {
                StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
                format.Alignment = alignments[i];
                format.LineAlignment = line;
                g.DrawString(ReplacePlaceholders(band.Content[i] ?? "", pageIndex), font, Brushes.Black, rect, format);
            }
        }

        private string ReplacePlaceholders(string text, int pageIndex)
        {
            DateTime now = DateTime.Now;
            return text
                .Replace("[Page # of Pages #]", (pageIndex + 1) + " de " + PageCount)
                .Replace("[Page #]", (pageIndex + 1).ToString())
                .Replace("[Pages #]", PageCount.ToString())
                .Replace("[Date Printed]", now.ToShortDateString())
                .Replace("[Time Printed]", now.ToShortTimeString())
                .Replace("[User Name]", Environment.UserName);
        }
    }
}
