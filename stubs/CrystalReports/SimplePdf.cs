// Part of the Crystal Reports stand-in (CrystalDecisions.*): writes a plain PDF 1.4 file of text
// lines on A4 pages with the standard Helvetica fonts (nothing embedded), with page numbers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace CrystalDecisions
{
    internal static class SimplePdf
    {
        private const float PageWidth = 595f;
        private const float PageHeight = 842f;
        private const float Margin = 50f;

        private class PdfLine
        {
            public string Text;
            public bool Bold;
            public float Size;
            public float Y;
        }

        public static void Write(string title, List<ReportLine> lines, Stream output)
        {
            List<List<PdfLine>> pages = Layout(lines);

            List<long> offsets = new List<long>();
            MemoryStream ms = new MemoryStream();
            Put(ms, "%PDF-1.4\n%\xE2\xE3\xCF\xD3\n");

            int pageCount = pages.Count;
            int firstPageObj = 6;
            StringBuilder kids = new StringBuilder();
            for (int i = 0; i < pageCount; i++)
                kids.Append(firstPageObj + i * 2).Append(" 0 R ");

            StartObj(ms, offsets, 1);
            Put(ms, "<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
            StartObj(ms, offsets, 2);
            Put(ms, "<< /Type /Pages /Kids [" + kids.ToString().Trim() + "] /Count " + pageCount + " >>\nendobj\n");
            StartObj(ms, offsets, 3);
            Put(ms, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>\nendobj\n");
            StartObj(ms, offsets, 4);
            Put(ms, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>\nendobj\n");
            StartObj(ms, offsets, 5);
            Put(ms, "<< /Title (" + Escape(title ?? "") + ") /Producer (Alpha Seguimiento) /CreationDate (D:"
                + DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture) + ") >>\nendobj\n");

            for (int p = 0; p < pageCount; p++)
            {
                int pageObj = firstPageObj + p * 2;
                StringBuilder content = new StringBuilder();
                foreach (PdfLine l in pages[p])
                    AppendText(content, l.Text, l.Bold, l.Size, Margin, l.Y);
                // Every page gets a "Página n de total" footer at its bottom right, whether or not
                // the report has page-number fields. Crystal Reports prints page numbers only
                // where its design places such a field.
                string footer = "Página " + (p + 1) + " de " + pageCount;
                AppendText(content, footer, false, 8f, PageWidth - Margin - TextWidth(footer, 8f), Margin / 2f);
                byte[] data = Latin1(content.ToString());

                StartObj(ms, offsets, pageObj);
                Put(ms, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> >> /Contents "
                    + (pageObj + 1) + " 0 R >>\nendobj\n");
                StartObj(ms, offsets, pageObj + 1);
                Put(ms, "<< /Length " + data.Length + " >>\nstream\n");
                ms.Write(data, 0, data.Length);
                Put(ms, "\nendstream\nendobj\n");
            }

            long xref = ms.Position;
            int size = offsets.Count + 1;
            StringBuilder x = new StringBuilder();
            x.Append("xref\n0 ").Append(size).Append("\n");
            x.Append("0000000000 65535 f \n");
            foreach (long o in offsets)
                x.Append(o.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
            x.Append("trailer\n<< /Size ").Append(size).Append(" /Root 1 0 R /Info 5 0 R >>\nstartxref\n")
             .Append(xref.ToString(CultureInfo.InvariantCulture)).Append("\n%%EOF\n");
            Put(ms, x.ToString());

            ms.Position = 0;
            ms.CopyTo(output);
            output.Flush();
        }

        private static List<List<PdfLine>> Layout(List<ReportLine> lines)
        {
            List<List<PdfLine>> pages = new List<List<PdfLine>>();
            List<PdfLine> page = new List<PdfLine>();
            pages.Add(page);
            float y = PageHeight - Margin;
            float width = PageWidth - 2 * Margin;
            foreach (ReportLine line in lines)
            {
                float size = 10f;
                bool bold = false;
                if (line.Style == LineStyle.Title) { size = 14f; bold = true; }
                else if (line.Style == LineStyle.Heading) { size = 11f; bold = true; }
                else if (line.Style == LineStyle.Bold) { bold = true; }
                float leading = size * 1.35f;
                foreach (string part in Wrap(line.Text ?? "", size, width))
                {
                    if (y - leading < Margin)
                    {
                        page = new List<PdfLine>();
                        pages.Add(page);
                        y = PageHeight - Margin;
                    }
                    y -= leading;
                    page.Add(new PdfLine { Text = part, Bold = bold, Size = size, Y = y });
                }
            }
            return pages;
        }

        private static List<string> Wrap(string text, float size, float width)
        {
            List<string> result = new List<string>();
            text = text.Replace("\r\n", "\n").Replace('\r', '\n');
            foreach (string para in text.Split('\n'))
            {
                string rest = para;
                string indent = "";
                while (TextWidth(rest, size) > width)
                {
                    int cut = rest.Length;
                    while (cut > 1 && TextWidth(rest.Substring(0, cut), size) > width)
                        cut--;
                    int space = rest.LastIndexOf(' ', cut - 1);
                    if (space > indent.Length + 1)
                        cut = space;
                    result.Add(rest.Substring(0, cut));
                    indent = "      ";
                    rest = indent + rest.Substring(cut).TrimStart();
                }
                result.Add(rest);
            }
            return result;
        }

        // Approximate Helvetica advance widths, in thousandths of the font size.
        private static float TextWidth(string s, float size)
        {
            float w = 0;
            foreach (char c in s)
            {
                if (c == ' ' || "iljtfI.,:;'!|".IndexOf(c) >= 0) w += 280;
                else if (c == 'm' || c == 'w') w += 833;
                else if (c == 'M' || c == 'W') w += 900;
                else if (char.IsUpper(c)) w += 700;
                else w += 556;
            }
            return w * size / 1000f;
        }

        private static void AppendText(StringBuilder sb, string text, bool bold, float size, float x, float y)
        {
            sb.Append("BT /").Append(bold ? "F2" : "F1").Append(' ')
              .Append(size.ToString("0.##", CultureInfo.InvariantCulture)).Append(" Tf ")
              .Append(x.ToString("0.##", CultureInfo.InvariantCulture)).Append(' ')
              .Append(y.ToString("0.##", CultureInfo.InvariantCulture)).Append(" Td (")
              .Append(Escape(text)).Append(") Tj ET\n");
        }

        private static string Escape(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s)
            {
                if (c == '\\' || c == '(' || c == ')') sb.Append('\\').Append(c);
                else if (c < 32) sb.Append(' ');
                else if (c > 255) sb.Append('?');
                else sb.Append(c);
            }
            return sb.ToString();
        }

        // WinAnsiEncoding matches Latin-1 for the letters used in Spanish text.
        private static byte[] Latin1(string s)
        {
            byte[] b = new byte[s.Length];
            for (int i = 0; i < s.Length; i++)
                b[i] = s[i] > 255 ? (byte)'?' : (byte)s[i];
            return b;
        }

        private static void Put(MemoryStream ms, string s)
        {
            byte[] b = Latin1(s);
            ms.Write(b, 0, b.Length);
        }

        private static void StartObj(MemoryStream ms, List<long> offsets, int number)
        {
            while (offsets.Count < number)
                offsets.Add(0);
            offsets[number - 1] = ms.Position;
            Put(ms, number + " 0 obj\n");
        }
    }
}
