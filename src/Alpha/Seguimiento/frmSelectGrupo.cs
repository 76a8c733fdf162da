using System;
using System.Windows.Forms;
using Alpha.Generica.Dao;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Lets the signed-in user pick the group to work in for the rest of the session (FormUtil
    /// shows it only to chiefs of operations and administrators). Aceptar sets the user's Grupoid;
    /// Cancelar or closing keeps it.
    /// </summary>
    public partial class frmSelectGrupo : Form
    {
        public frmSelectGrupo()
        {
            InitializeComponent();
        }

        private void frmSelectGrupo_Load(object sender, EventArgs e)
        {
            Usuarios usuario = Factory.getUsuarios();
            cboGrupos.Items.Clear();
            foreach (Grupos grupo in GruposDA.SelectAll())
            {
                cboGrupos.Items.Add(grupo);
                if (usuario != null && grupo.Grupoid == usuario.Grupoid)
                    cboGrupos.SelectedItem = grupo;
            }
            if (cboGrupos.SelectedIndex < 0 && cboGrupos.Items.Count > 0)
                cboGrupos.SelectedIndex = 0;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Grupos grupo = cboGrupos.SelectedItem as Grupos;
            if (grupo != null && Factory.getUsuarios() != null)
                Factory.getUsuarios().Grupoid = grupo.Grupoid;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
