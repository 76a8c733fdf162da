// Stands in for CrystalDecisions.Windows.Forms.CrystalReportViewer of Crystal Reports. It renders
// no report layout: it shows the report's title and, in one tab each, the data tables given to
// the report and to its subreports in grids, with buttons to export (PDF, text, CSV) and print
// the plain listing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly ToolStrip _toolBar;
        private readonly ToolStripButton _btnExport;
        private readonly ToolStripButton _btnPrint;
        private readonly Label _lblTitle;
        private readonly TabControl _tabs;
        private object _reportSource;

        public CrystalReportViewer()
        {
            _toolBar = new ToolStrip();
            _toolBar.GripStyle = ToolStripGripStyle.Hidden;
            _btnExport = new ToolStripButton("Exportar...");
            _btnExport.Click += new EventHandler(btnExport_Click);
            _btnPrint = new ToolStripButton("Imprimir...");
            _btnPrint.Click += new EventHandler(btnPrint_Click);
            // This stub's toolbar has only export and print, whereas the Crystal Reports viewer's
            // toolbar also offers page navigation, zoom, text search and a group tree toggle.
            _toolBar.Items.Add(_btnExport);
            _toolBar.Items.Add(_btnPrint);

            _lblTitle = new Label();
            _lblTitle.Dock = DockStyle.Top;
            _lblTitle.Height = 28;
            _lblTitle.Font = new Font(SystemFonts.DefaultFont.FontFamily, 11f, FontStyle.Bold);
            _lblTitle.TextAlign = ContentAlignment.MiddleLeft;

            _tabs = new TabControl();
            _tabs.Dock = DockStyle.Fill;

            Controls.Add(_tabs);
            Controls.Add(_lblTitle);
            Controls.Add(_toolBar);
            Size = new Size(600, 400);
            ShowReport();
        }

        /// <summary>The report shown: a ReportDocument (or a report file name, shown as text only).</summary>
        public object ReportSource
        {
            get { return _reportSource; }
            set
            {
                _reportSource = value;
                ShowReport();
            }
        }

        private ReportDocument Report
        {
            get { return _reportSource as ReportDocument; }
        }

        private void ShowReport()
        {
            _tabs.TabPages.Clear();
            _btnExport.Enabled = Report != null;
            _btnPrint.Enabled = Report != null;
            if (_reportSource == null)
            {
                _lblTitle.Text = "(sin informe)";
                return;
            }
            if (Report == null)
            {
                // The Crystal Reports viewer opens the report file that a path string names; this
                // stub loads nothing from it.
                _lblTitle.Text = _reportSource.ToString();
                return;
            }
            _lblTitle.Text = Report.Title;
            foreach (ReportSection s in ReportWriter.Sections(Report))
            {
                TabPage page = new TabPage(s.Name);
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.DataError += new DataGridViewDataErrorEventHandler(grid_DataError);
                grid.DataSource = s.Table;
                page.Controls.Add(grid);
                _tabs.TabPages.Add(page);
            }
        }

        private void grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Binary columns that hold no picture are left blank.
            e.ThrowException = false;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (Report == null)
                return;
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                // Only three formats are offered here, whereas the Crystal Reports export dialog
                // also lists Word, Excel, RTF and the native report format, among others.
                dlg.Filter = "PDF (*.pdf)|*.pdf|Texto (*.txt)|*.txt|CSV (*.csv)|*.csv";
                dlg.FileName = Report.Title + ".pdf";
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                ExportFormatType format = ExportFormatType.PortableDocFormat;
                if (dlg.FilterIndex == 2) format = ExportFormatType.Text;
                if (dlg.FilterIndex == 3) format = ExportFormatType.CharacterSeparatedValues;
                try
                {
                    Report.ExportToDisk(format, dlg.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Exportar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (Report == null)
                return;
            List<ReportLine> lines = ReportWriter.Lines(Report);
            int next = 0;
            using (PrintDocument doc = new PrintDocument())
            using (PrintDialog dlg = new PrintDialog())
            {
                doc.DocumentName = Report.Title;
                doc.PrintPage += delegate (object s, PrintPageEventArgs pe)
                {
                    float y = pe.MarginBounds.Top;
                    while (next < lines.Count)
                    {
                        ReportLine l = lines[next];
                        using (Font f = new Font("Arial", l.Style == LineStyle.Title ? 14f : 10f,
                            l.Style == LineStyle.Normal ? FontStyle.Regular : FontStyle.Bold))
                        {
                            float h = f.GetHeight(pe.Graphics);
                            if (y + h > pe.MarginBounds.Bottom && y > pe.MarginBounds.Top)
                                break;
                            pe.Graphics.DrawString(l.Text, f, Brushes.Black, pe.MarginBounds.Left, y);
                            y += h;
                        }
                        next++;
                    }
                    pe.HasMorePages = next < lines.Count;
                };
                dlg.Document = doc;
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    doc.Print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Imprimir", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
