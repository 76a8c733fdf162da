// Part of the Crystal Reports stand-in (CrystalDecisions.*): turns a report's data into a plain
// listing (title, then each table of the report and of its subreports, one block of
// "column: value" lines per row) and writes it as PDF, text or CSV.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions
{
    internal enum LineStyle { Title, Heading, Bold, Normal }

    internal class ReportLine
    {
        public readonly string Text;
        public readonly LineStyle Style;

        public ReportLine(string text, LineStyle style)
        {
            Text = text;
            Style = style;
        }
    }

    internal class ReportSection
    {
        public string Name;
        public DataTable Table;
    }

    internal static class ReportWriter
    {
        /// <summary>The report's own tables, then those of each subreport, in order.</summary>
        public static List<ReportSection> Sections(ReportDocument report)
        {
            List<ReportSection> list = new List<ReportSection>();
            AddSections(report, null, list);
            return list;
        }

        private static void AddSections(ReportDocument report, string name, List<ReportSection> list)
        {
            foreach (DataTable t in report.Tables)
            {
                string n = name;
                if (n == null)
                    n = report.Tables.Count > 1 && !string.IsNullOrEmpty(t.TableName) ? t.TableName : "Datos";
                list.Add(new ReportSection { Name = n, Table = t });
            }
            for (int i = 0; i < report.Subreports.Count; i++)
                AddSections(report.Subreports[i], report.Subreports.NameAt(i), list);
        }

        /// <summary>
        /// Every value gets one fixed format, whatever the report design says: dates as
        /// day/month/year, plus hours and minutes when the time is not midnight, and decimal,
        /// double or float values with two decimals in the current culture. Crystal Reports formats
        /// each field by its settings in the report design.
        /// </summary>
        public static string Format(object value)
        {
            if (value == null || value == DBNull.Value)
                return "";
            if (value is byte[])
                return "[imagen]";
            if (value is DateTime)
            {
                DateTime d = (DateTime)value;
                return d.TimeOfDay == TimeSpan.Zero ? d.ToString("dd/MM/yyyy") : d.ToString("dd/MM/yyyy HH:mm");
            }
            if (value is decimal || value is double || value is float)
                return Convert.ToDecimal(value).ToString("N2", CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public static List<ReportLine> Lines(ReportDocument report)
        {
            List<ReportLine> lines = new List<ReportLine>();
            lines.Add(new ReportLine(report.Title, LineStyle.Title));
            lines.Add(new ReportLine("Emitido: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm"), LineStyle.Normal));
            foreach (ReportSection s in Sections(report))
            {
                lines.Add(new ReportLine("", LineStyle.Normal));
                lines.Add(new ReportLine(s.Name, LineStyle.Heading));
                if (s.Table.Rows.Count == 0)
                {
                    lines.Add(new ReportLine("(sin datos)", LineStyle.Normal));
                    continue;
                }
                int n = 0;
                foreach (DataRow row in s.Table.Rows)
                {
                    n++;
                    if (s.Table.Rows.Count > 1)
                        lines.Add(new ReportLine("Registro " + n, LineStyle.Bold));
                    foreach (DataColumn c in s.Table.Columns)
                        lines.Add(new ReportLine("  " + c.ColumnName + ": " + Format(row[c]), LineStyle.Normal));
                }
            }
            return lines;
        }

        public static void Write(ReportDocument report, ExportFormatType format, Stream output)
        {
            switch (format)
            {
                case ExportFormatType.PortableDocFormat:
                    SimplePdf.Write(report.Title, Lines(report), output);
                    break;
                case ExportFormatType.Text:
                    WriteText(report, output);
                    break;
                case ExportFormatType.CharacterSeparatedValues:
                    WriteCsv(report, output);
                    break;
                // Only PDF, text and CSV are written here; any other format throws
                // NotSupportedException, including formats such as Excel or Word that Crystal
                // Reports itself can export.
                default:
                    throw new NotSupportedException("Formato de exportación no disponible: " + format);
            }
        }

        private static void WriteText(ReportDocument report, Stream output)
        {
            StreamWriter w = new StreamWriter(output, new UTF8Encoding(false));
            foreach (ReportLine l in Lines(report))
                w.WriteLine(l.Text);
            w.Flush();
        }

        private static void WriteCsv(ReportDocument report, Stream output)
        {
            StreamWriter w = new StreamWriter(output, new UTF8Encoding(false));
            bool first = true;
            foreach (ReportSection s in Sections(report))
            {
                if (!first)
                    w.WriteLine();
                first = false;
                w.WriteLine(Csv(s.Name));
                List<string> cells = new List<string>();
                foreach (DataColumn c in s.Table.Columns)
                    cells.Add(Csv(c.ColumnName));
                w.WriteLine(string.Join(",", cells));
                foreach (DataRow row in s.Table.Rows)
                {
                    cells.Clear();
                    foreach (DataColumn c in s.Table.Columns)
                        cells.Add(Csv(Format(row[c])));
                    w.WriteLine(string.Join(",", cells));
                }
            }
            w.Flush();
        }

        private static string Csv(string s)
        {
            if (s.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0)
                return s;
            return "\"" + s.Replace("\"", "\"\"") + "\"";
        }
    }
}
