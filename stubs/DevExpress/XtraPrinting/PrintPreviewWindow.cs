// Stands in for DevExpress (the print preview window of XtraPrinting): shows the pages of a link one at a time,
// and prints them through the WinForms print dialog.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    internal class PrintPreviewWindow : Form
    {
        private readonly PrintableComponentLink link;
        private readonly PictureBox picture = new PictureBox();
        private readonly ToolStripLabel pageLabel = new ToolStripLabel();
        private int pageIndex;

        internal PrintPreviewWindow(PrintableComponentLink link)
        {
            this.link = link;
            Text = "Vista previa";
            StartPosition = FormStartPosition.CenterScreen;
            Rectangle screen = Screen.PrimaryScreen.WorkingArea;
            Size = new Size(Math.Min(900, screen.Width - 20), Math.Min(700, screen.Height - 20));
            KeyPreview = true;

            // The toolbar offers only printing, paging and closing, and each page is shown at full
            // size. The DevExpress preview window also has zoom, export and other commands.
            ToolStrip bar = new ToolStrip();
            bar.GripStyle = ToolStripGripStyle.Hidden;
            ToolStripButton print = new ToolStripButton("Imprimir...");
            print.Click += delegate { Print(); };
            ToolStripButton previous = new ToolStripButton("< Anterior");
            previous.Click += delegate { ShowPage(pageIndex - 1); };
            ToolStripButton next = new ToolStripButton("Siguiente >");
            next.Click += delegate { ShowPage(pageIndex + 1); };
            ToolStripButton close = new ToolStripButton("Cerrar");
            close.Click += delegate { Close(); };
            bar.Items.Add(print);
            bar.Items.Add(new ToolStripSeparator());
            bar.Items.Add(previous);
            bar.Items.Add(pageLabel);
            bar.Items.Add(next);
            bar.Items.Add(new ToolStripSeparator());
            bar.Items.Add(close);

            Panel scroller = new Panel();
            scroller.Dock = DockStyle.Fill;
            scroller.AutoScroll = true;
            scroller.BackColor = SystemColors.AppWorkspace;
            picture.SizeMode = PictureBoxSizeMode.AutoSize;
            picture.Location = new Point(10, 10);
            scroller.Controls.Add(picture);

            Controls.Add(scroller);
            Controls.Add(bar);
            KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Escape)
                    Close();
                else if (e.KeyCode == Keys.PageDown)
                    ShowPage(pageIndex + 1);
                else if (e.KeyCode == Keys.PageUp)
                    ShowPage(pageIndex - 1);
            };
            ShowPage(0);
        }

        private void ShowPage(int index)
        {
            if (index < 0 || index >= link.PageCount)
                return;
            pageIndex = index;
            Size size = link.PageSize;
            Bitmap bitmap = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                link.DrawPage(g, index);
            }
            Image old = picture.Image;
            picture.Image = bitmap;
            if (old != null)
                old.Dispose();
            pageLabel.Text = "Página " + (index + 1) + " de " + link.PageCount;
        }

        private void Print()
        {
            using (PrintDocument document = new PrintDocument())
            using (PrintDialog dialog = new PrintDialog())
            {
                document.DefaultPageSettings.Landscape = link.PageSize.Width > link.PageSize.Height;
                // Every page is printed, starting from the first, because the dialog here offers
                // no page range. The DevExpress preview lets a range of pages be chosen for
                // printing.
                int next = 0;
                document.PrintPage += delegate (object sender, PrintPageEventArgs e)
                {
                    e.Graphics.PageUnit = GraphicsUnit.Display;
                    link.DrawPage(e.Graphics, next);
                    next++;
                    e.HasMorePages = next < link.PageCount;
                };
                dialog.Document = document;
                dialog.UseEXDialog = true;
                try
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        document.Print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "No se pudo imprimir: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && picture.Image != null)
                picture.Image.Dispose();
            base.Dispose(disposing);
        }
    }
}
