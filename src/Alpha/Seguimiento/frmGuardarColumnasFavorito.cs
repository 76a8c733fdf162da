/*
 * Modal dialog that asks for a configuration name and description, prefilled from the constructor
 * arguments and titled by the caller. The caller reads the trimmed Nombre and Descripcion only
 * after ShowDialog returns OK. Aceptar refuses a blank or whitespace-only name and keeps the
 * dialog open. Cancelar and Escape close it without validation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Alpha.Seguimiento
{
    public class frmGuardarColumnasFavorito : Form
    {
        private TextBox txtNombre;
        private TextBox txtDescripcion;
        private Button btnAceptar;
        private Button btnCancelar;

        public string Nombre { get { return txtNombre.Text.Trim(); } }
        public string Descripcion { get { return txtDescripcion.Text.Trim(); } }

        public frmGuardarColumnasFavorito(string nombreInicial, string descripcionInicial, string titulo)
        {
            InitializeComponent(titulo);
            txtNombre.Text = nombreInicial ?? "";
            txtDescripcion.Text = descripcionInicial ?? "";
        }

        private void InitializeComponent(string titulo)
        {
            this.Text = titulo;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(380, 172);

            Label lblNombre = new Label();
            lblNombre.Text = "Nombre:";
            lblNombre.Left = 12;
            lblNombre.Top = 16;
            lblNombre.Width = 90;

            txtNombre = new TextBox();
            txtNombre.Left = 110;
            txtNombre.Top = 12;
            txtNombre.Width = 250;
            txtNombre.MaxLength = 200;

            Label lblDescripcion = new Label();
            lblDescripcion.Text = "Descripción:";
            lblDescripcion.Left = 12;
            lblDescripcion.Top = 46;
            lblDescripcion.Width = 90;

            txtDescripcion = new TextBox();
            txtDescripcion.Left = 110;
            txtDescripcion.Top = 42;
            txtDescripcion.Width = 250;
            txtDescripcion.Height = 70;
            txtDescripcion.Multiline = true;
            txtDescripcion.ScrollBars = ScrollBars.Vertical;
            txtDescripcion.MaxLength = 1000;

            btnAceptar = new Button();
            btnAceptar.Text = "Aceptar";
            btnAceptar.Left = 195;
            btnAceptar.Top = 132;
            btnAceptar.Width = 80;
            btnAceptar.Click += new EventHandler(btnAceptar_Click);

            btnCancelar = new Button();
            btnCancelar.Text = "Cancelar";
            btnCancelar.Left = 280;
            btnCancelar.Top = 132;
            btnCancelar.Width = 80;
            btnCancelar.DialogResult = DialogResult.Cancel;

            this.Controls.Add(lblNombre);
            this.Controls.Add(txtNombre);
            this.Controls.Add(lblDescripcion);
            this.Controls.Add(txtDescripcion);
            this.Controls.Add(btnAceptar);
            this.Controls.Add(btnCancelar);

            this.AcceptButton = btnAceptar;
            this.CancelButton = btnCancelar;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtNombre.Text))
            {
                MessageBox.Show("Ingrese un nombre para la configuración.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNombre.Focus();
                return;
            }
            // Setting DialogResult to OK is what tells the caller the name passed the check.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
