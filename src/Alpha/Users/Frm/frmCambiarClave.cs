using System;
using System.Windows.Forms;
using Alpha.Generica.Dao;
using Alpha.Util.Log;

namespace Alpha.Users.Frm
{
    /// <summary>
    /// Lets the signed-in user change their own password: the current one must match the stored
    /// one, and the new one must be typed twice alike. On success the dialog closes with OK;
    /// otherwise it stays open and says why.
    /// </summary>
    public partial class frmCambiarClave : Form
    {
        public frmCambiarClave()
        {
            InitializeComponent();
        }

        private void frmCambiarClave_Load(object sender, EventArgs e)
        {
            Usuarios usuario = Factory.getUsuarios();
            lblUsuario.Text = usuario == null ? "" : usuario.UsuarioNombre + " (" + usuario.UsuarioSmartID + ")";
            lblMensaje.Text = "";
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                string error = cambiarClave();
                if (error == null)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    lblMensaje.Text = error;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmCambiarClave->btnAceptar_Click() error:" + ex.Message);
                lblMensaje.Text = "No se pudo cambiar la clave: " + ex.Message;
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Stores the new password and returns null, or returns why it was not changed.
        /// </summary>
        private string cambiarClave()
        {
            Usuarios usuario = Factory.getUsuarios();
            if (usuario == null)
                return "No hay un usuario ingresado.";

            Usuarios guardado = UsuariosDA.SelectFirstByUsuarioid(usuario.Usuarioid);
            if (guardado == null)
                return "El usuario ingresado ya no existe.";
            if (!string.Equals(guardado.UsuarioPassord, txtClaveActual.Text, StringComparison.Ordinal))
                return "La clave actual no es correcta.";
            if (txtClaveNueva.Text.Length == 0)
                return "Debe ingresar la nueva clave.";
            if (!string.Equals(txtClaveNueva.Text, txtClaveRepetir.Text, StringComparison.Ordinal))
                return "La nueva clave y su repeticion no coinciden.";

            UsuariosDA.UsuariosCambiarClave(usuario.Usuarioid, txtClaveNueva.Text);
            usuario.UsuarioPassord = txtClaveNueva.Text;
            MyLog.getLog().Info("Cambio de clave del usuario " + usuario.UsuarioSmartID);
            return null;
        }
    }
}
