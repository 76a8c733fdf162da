using System;
using System.Windows.Forms;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Sign-in dialog: asks for the user and the password; Cancel is true when the user closed it
    /// without accepting. It can be shown again after a failed attempt.
    /// </summary>
    public partial class frmLogin : Form
    {
        public bool Cancel = true;

        public frmLogin()
        {
            InitializeComponent();
        }

        public string UsuarioSmartId
        {
            get { return txtUsuario.Text.Trim(); }
        }

        public string Password
        {
            get { return txtClave.Text; }
        }

        private void frmLogin_Shown(object sender, EventArgs e)
        {
            Cancel = true;
            txtClave.Text = "";
            txtUsuario.Focus();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Cancel = false;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Cancel = true;
            Close();
        }
    }
}
