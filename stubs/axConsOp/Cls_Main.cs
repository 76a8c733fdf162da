// Stands in for the COM class axConsOp.Cls_Main, the customs-operation sheet viewer that the program
// starts late-bound by ProgID (HelperVistas.ShowCaratulaForm): set Despacho, then call Mostrar.
// The stand-in shows a plain window with the dispatch number; the viewer's own data source is
// not rebuilt.
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace axConsOp
{
    [ComVisible(true)]
    [ProgId("axConsOp.Cls_Main")]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class Cls_Main
    {
        public string Despacho { get; set; }

        public void Mostrar()
        {
            Form form = new Form();
            form.Text = "Consulta de Operaciones - " + Despacho;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ClientSize = new Size(420, 120);

            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Font = new Font(SystemFonts.DefaultFont.FontFamily, 12f, FontStyle.Bold);
            label.Text = "Despacho: " + (string.IsNullOrEmpty(Despacho) ? "(sin número)" : Despacho);

            Button close = new Button();
            close.Text = "Cerrar";
            close.Dock = DockStyle.Bottom;
            close.Click += delegate { form.Close(); };

            form.Controls.Add(label);
            form.Controls.Add(close);
            form.CancelButton = close;
            form.Show();
        }
    }
}
