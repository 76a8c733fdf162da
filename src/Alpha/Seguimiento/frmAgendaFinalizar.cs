using System;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.Generica.Dao;
using Alpha.Util.Crud;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Finishes the task getID() of the parent (EDIT): the user enters the finishing date (when the
    /// task asks for it; else it is now), the Si/No result (when the task has one) and notes, and
    /// Aceptar saves the task finished. Unticking Finalizada saves only the notes (and reopens a
    /// finished task). On closing, the parent's cancel flag tells whether anything was saved.
    /// </summary>
    public partial class frmAgendaFinalizar : Form, ICRUD
    {
        private ICRUD _formParent;
        private CRUD _modo;
        private int _id = -1;
        private SeguimientoTareas _tarea;
        private bool _guardado = false;

        private string _carpeta = "";
        private int _moduloId = -1;

        public frmAgendaFinalizar()
        {
            InitializeComponent();
        }

        /// <summary>The folder's number, shown when the task has none.</summary>
        public string Carpeta
        {
            get { return _carpeta; }
            set { _carpeta = value ?? ""; }
        }

        /// <summary>The module whose change right allows finishing; none checked when not set.</summary>
        public int ModuloId
        {
            get { return _moduloId; }
            set { _moduloId = value; }
        }

        #region ICRUD

        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            _id = f.getID();
        }

        public int getID()
        {
            return _id;
        }

        public int getID2()
        {
            return -1;
        }

        public void setRet(int ret)
        {
        }

        public int getRet()
        {
            return _id;
        }

        public bool getCancel()
        {
            return !_guardado;
        }

        public void setCancel(bool cancel)
        {
            _guardado = !cancel;
        }

        public void setIndex(int value)
        {
            _id = value;
        }

        #endregion

        private void frmAgendaFinalizar_Load(object sender, EventArgs e)
        {
            if (_moduloId > 0 && Factory.getAccesosPerfilesPorModulo(_moduloId).Modificacion != "1")
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Agenda", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
                return;
            }
            _tarea = SeguimientoTareasDA.SeguimientoTareasSelectById(_id);
            if (_tarea == null)
            {
                MessageBox.Show("La tarea no existe.", "Agenda", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
                return;
            }
            TipoTarea tipo = TipoTareaDA.TipoTareaSelectById(_tarea.IDTipoTarea);
            txtCarpeta.Text = string.IsNullOrEmpty(_tarea.Carpeta) ? _carpeta : _tarea.Carpeta;
            txtTarea.Text = _tarea.Nombre + (tipo == null ? "" : " (" + tipo.Nombre + ")");
            txtVencimiento.Text = _tarea.ConVencimiento == (int)TipoTareaConsts.ConVencimiento && _tarea.FechaFin.HasValue
                ? _tarea.FechaFin.Value.ToString("dd/MM/yyyy HH:mm") : "Sin vencimiento";
            txtDescripcion.Text = _tarea.Descripcion;
            txtReferencia.Text = _tarea.Referencia;

            chkFinalizado.Checked = true;
            dtpFechaFinalizado.Value = _tarea.FechaFinalizado ?? DateTime.Now;
            // The date is asked for only when the task's definition says so; else it is the moment
            // of finishing.
            dtpFechaFinalizado.Enabled = _tarea.IngresarFechaFinalizado == 1;

            bool booleana = _tarea.Booleana == 1;
            lblResultado.Visible = booleana;
            rbSi.Visible = booleana;
            rbNo.Visible = booleana;
            rbSi.Checked = _tarea.ResultadoBoolean == 1;
            rbNo.Checked = _tarea.ResultadoBoolean != 1;
        }

        private void chkFinalizado_CheckedChanged(object sender, EventArgs e)
        {
            dtpFechaFinalizado.Visible = chkFinalizado.Checked;
            lblFechaFinalizado.Visible = chkFinalizado.Checked;
        }

        /// <summary>
        /// Saves the task (finished or not) and closes; stays open when the saving fails.
        /// </summary>
        public void frmEnter()
        {
            if (_tarea == null)
                return;
            _tarea.Descripcion = txtDescripcion.Text;
            _tarea.Referencia = txtReferencia.Text;
            if (chkFinalizado.Checked)
            {
                _tarea.Finalizado = (int)SINO.SI;
                _tarea.FechaFinalizado = dtpFechaFinalizado.Enabled ? dtpFechaFinalizado.Value : DateTime.Now;
                if (_tarea.Booleana == 1)
                    _tarea.ResultadoBoolean = rbSi.Checked ? 1 : 0;
            }
            else
            {
                _tarea.Finalizado = (int)SINO.NO;
                _tarea.FechaFinalizado = null;
            }
            Usuarios usuario = Factory.getUsuarios();
            _tarea.UsuarioIdModificacion = usuario == null ? 0 : usuario.Usuarioid;
            if (SeguimientoTareasDA.SeguimientoTareasUpDate(_tarea) <= 0)
            {
                MessageBox.Show("No se pudo guardar la tarea.", "Agenda", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            _guardado = true;
            if (_formParent != null)
                _formParent.setCancel(false);
            Close();
        }

        public void frmClose()
        {
            Close();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            frmEnter();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        private void frmAgendaFinalizar_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!_guardado && _formParent != null)
                _formParent.setCancel(true);
            // The callers never dispose the dialog: let go of the window that owned it now, so that
            // its finalizer (Mono) has no owner's layout to redo once that window is gone.
            Owner = null;
        }

        private void frmAgendaFinalizar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    e.Handled = true;
                    frmClose();
                    break;
                case Keys.F12:
                    e.Handled = true;
                    frmEnter();
                    break;
            }
        }
    }
}
