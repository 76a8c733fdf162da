using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Generica.Dao;
using Alpha.Util.Crud;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// One task of a folder's agenda: added (ALTA, or from a task of the catalog: ADD from a stage
    /// screen that sets TipoTarea, CREAR_AGENDA_BY_TAREA), changed (MODIFICACION) or given de
    /// baja (BAJA). The parent's getID() is the folder (when adding) or the task (otherwise);
    /// getID2() is the catalog task when adding from one. Carpeta is the folder's number; when
    /// the caller has none (the global agenda) the user types it. On closing, the parent's cancel
    /// flag tells whether anything was saved.
    /// </summary>
    public partial class frmAgenda : Form, ICRUD
    {
        private ICRUD _formParent;
        private CRUD _modo;
        private int _id = -1;
        private int _id2 = -1;
        private frmListAgenda2 _listAgenda;
        private SeguimientoTareas _tarea;
        private Tareas _tareaCatalogo;
        private bool _guardado = false;

        private string _carpeta = "";
        private int _level = 0;
        private int _tipoTarea = -1;
        private int _moduloId = -1;

        public frmAgenda()
        {
            InitializeComponent();
        }

        #region Set by the callers

        /// <summary>The folder's number; empty when the caller has no folder.</summary>
        public string Carpeta
        {
            get { return _carpeta; }
            set { _carpeta = value ?? ""; }
        }

        /// <summary>The stage (IdEstado) of the new task.</summary>
        public int Level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>The task type (TIPOS_TAREAS: intervention, certification, task) of the new task.</summary>
        public int TipoTarea
        {
            get { return _tipoTarea; }
            set { _tipoTarea = value; }
        }

        /// <summary>The module whose rights allow the action; none checked when not set.</summary>
        public int ModuloId
        {
            get { return _moduloId; }
            set { _moduloId = value; }
        }

        /// <summary>The agenda whose selected time range a new task takes.</summary>
        public void setListAgenda(frmListAgenda2 listAgenda)
        {
            _listAgenda = listAgenda;
        }

        #endregion

        #region ICRUD

        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            _id = f.getID();
            _id2 = f.getID2();
        }

        public int getID()
        {
            return _tarea == null ? _id : _tarea.Id;
        }

        public int getID2()
        {
            return _id2;
        }

        public void setRet(int ret)
        {
        }

        public int getRet()
        {
            return _tarea == null ? -1 : _tarea.Id;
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

        private bool esAlta()
        {
            return _modo == CRUD.INSERT || _modo == CRUD.CREAR_AGENDA_BY_TAREA;
        }

        /// <summary>
        /// The right the mode needs on ModuloId ("1" grants it); true when no module was given.
        /// </summary>
        private bool tienePermiso()
        {
            if (_moduloId <= 0)
                return true;
            var ap = Factory.getAccesosPerfilesPorModulo(_moduloId);
            switch (_modo)
            {
                case CRUD.UPDATE: return ap.Modificacion == "1";
                case CRUD.DELETE: return ap.Baja == "1";
                default: return ap.Alta == "1";
            }
        }

        private void frmAgenda_Load(object sender, EventArgs e)
        {
            if (!tienePermiso())
            {
                MessageBox.Show("No posee permisos para esta acción en el módulo seleccionado.", "Agenda", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
                return;
            }

            List<TipoTarea> tipos = TipoTareaDA.SelectAll();
            if (tipos != null)
            {
                foreach (TipoTarea tipo in tipos)
                    cboTipoTarea.Items.Add(tipo);
            }

            if (esAlta())
                loadAlta();
            else
                loadTarea();
        }

        /// <summary>
        /// A new task: from the catalog task getID2() when the caller adds one (stage screens), else
        /// blank with the agenda's selected time range (or the next half hour).
        /// </summary>
        private void loadAlta()
        {
            Text = "Agenda - Nueva tarea";
            btnAceptar.Text = "Agregar";
            txtCarpeta.Text = _carpeta;
            txtCarpeta.ReadOnly = _carpeta.Trim().Length > 0;
            chkFinalizado.Visible = false;

            DateTime inicio;
            DateTime fin;
            if (_listAgenda != null)
            {
                inicio = _listAgenda.getStarDate();
                fin = _listAgenda.getEndDate();
            }
            else
            {
                inicio = DateTime.Now.Date.AddHours(DateTime.Now.Hour).AddMinutes(DateTime.Now.Minute >= 30 ? 60 : 30);
                fin = inicio.AddMinutes(30);
            }
            chkConVencimiento.Checked = true;

            if (_modo == CRUD.CREAR_AGENDA_BY_TAREA || _tipoTarea > 0)
                _tareaCatalogo = SqlFactoryDA.getTareasDA().selectById(_id2);

            if (_tareaCatalogo != null)
            {
                txtNombre.Text = _tareaCatalogo.Nombre;
                txtDescripcion.Text = _tareaCatalogo.Descripcion;
                chkConVencimiento.Checked = _tareaCatalogo.ConVencimiento == 1;
                chkAlertaVencimiento.Checked = _tareaCatalogo.AlertaVencimiento == 1;
                chkEnviaMail.Checked = _tareaCatalogo.EnviaMail == 1;
                chkReportar.Checked = _tareaCatalogo.Reportar == 1;
                TimeSpan hora;
                inicio = DateTime.Now.Date;
                if (_tareaCatalogo.HoraInicio != null && TimeSpan.TryParse(_tareaCatalogo.HoraInicio, out hora))
                    inicio = inicio.Add(hora);
                else
                    inicio = inicio.AddHours(9);
                fin = inicio.AddDays(_tareaCatalogo.PlazoDias).AddMinutes(_tareaCatalogo.MinutosDuracion);
                seleccionarTipo(_tipoTarea > 0 ? _tipoTarea : _tareaCatalogo.IdTipoTarea);
            }
            else
            {
                seleccionarTipo(_tipoTarea);
            }
            dtpFechaInicio.Value = inicio;
            dtpFechaFin.Value = fin < inicio ? inicio : fin;
        }

        /// <summary>
        /// The task getID() of the parent, to change or to give de baja.
        /// </summary>
        private void loadTarea()
        {
            _tarea = SeguimientoTareasDA.SeguimientoTareasSelectById(_id);
            if (_tarea == null)
            {
                MessageBox.Show("La tarea no existe.", "Agenda", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
                return;
            }
            txtCarpeta.Text = _tarea.Carpeta;
            txtCarpeta.ReadOnly = true;
            seleccionarTipo(_tarea.IDTipoTarea);
            cboTipoTarea.Enabled = false;
            txtNombre.Text = _tarea.Nombre;
            txtDescripcion.Text = _tarea.Descripcion;
            txtReferencia.Text = _tarea.Referencia;
            chkConVencimiento.Checked = _tarea.ConVencimiento == 1;
            dtpFechaInicio.Value = _tarea.FechaInicio ?? _tarea.FechaCreacion;
            dtpFechaFin.Value = _tarea.FechaFin ?? dtpFechaInicio.Value;
            chkAlertaVencimiento.Checked = _tarea.AlertaVencimiento == 1;
            chkEnviaMail.Checked = _tarea.EnviaMail == 1;
            chkReportar.Checked = _tarea.Reportar == 1;
            chkFinalizado.Checked = _tarea.Finalizado == 1;

            if (_modo == CRUD.DELETE)
            {
                Text = "Agenda - Eliminar tarea";
                btnAceptar.Text = "Eliminar";
                foreach (Control c in Controls)
                {
                    if (c != btnAceptar && c != btnCancelar && !(c is Label))
                        c.Enabled = false;
                }
            }
            else
            {
                Text = "Agenda - Modificar tarea";
                btnAceptar.Text = "Guardar";
            }
        }

        private void seleccionarTipo(int id)
        {
            foreach (TipoTarea tipo in cboTipoTarea.Items)
            {
                if (tipo.Id == id)
                {
                    cboTipoTarea.SelectedItem = tipo;
                    return;
                }
            }
            if (cboTipoTarea.Items.Count > 0 && esAlta())
                cboTipoTarea.SelectedIndex = 0;
        }

        private void chkConVencimiento_CheckedChanged(object sender, EventArgs e)
        {
            dtpFechaInicio.Enabled = chkConVencimiento.Checked && _modo != CRUD.DELETE;
            dtpFechaFin.Enabled = chkConVencimiento.Checked && _modo != CRUD.DELETE;
        }

        /// <summary>
        /// The folder of a new task: the parent's when its number is Carpeta, else the one whose
        /// number was given or typed.
        /// </summary>
        private SeguimientoEstado1 getCarpetaAlta()
        {
            string numero = txtCarpeta.Text.Trim();
            if (_carpeta.Trim().Length > 0 && _id > 0)
            {
                SeguimientoEstado1 s = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
                if (s != null && s.Carpeta != null && s.Carpeta.Trim() == numero)
                    return s;
            }
            return SeguimientoEstado1DA.SelectByCarpeta(numero);
        }

        private bool validar()
        {
            string error = "";
            if (txtNombre.Text.Trim().Length == 0)
                error += "Ingrese el nombre de la tarea.\n";
            if (chkConVencimiento.Checked && dtpFechaFin.Value < dtpFechaInicio.Value)
                error += "El vencimiento es anterior al inicio.\n";
            if (esAlta() && txtCarpeta.Text.Trim().Length == 0)
                error += "Ingrese la carpeta.\n";
            if (error.Length > 0)
            {
                MessageBox.Show(error, "Agenda", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves what the mode asks for and closes; stays open when the data is not valid or the
        /// saving fails.
        /// </summary>
        public void frmEnter()
        {
            bool ok;
            switch (_modo)
            {
                case CRUD.DELETE:
                    ok = frmDelete();
                    break;
                case CRUD.UPDATE:
                    ok = validar() && frmUpdate();
                    break;
                default:
                    ok = validar() && frmInsert();
                    break;
            }
            if (ok)
            {
                _guardado = true;
                if (_formParent != null)
                    _formParent.setCancel(false);
                Close();
            }
        }

        private decimal usuarioId()
        {
            Usuarios usuario = Factory.getUsuarios();
            return usuario == null ? 0 : usuario.Usuarioid;
        }

        private void leerCampos(SeguimientoTareas t)
        {
            TipoTarea tipo = cboTipoTarea.SelectedItem as TipoTarea;
            if (tipo != null)
                t.IDTipoTarea = tipo.Id;
            t.Nombre = txtNombre.Text.Trim();
            t.Descripcion = txtDescripcion.Text;
            t.Referencia = txtReferencia.Text;
            t.ConVencimiento = chkConVencimiento.Checked ? (int)TipoTareaConsts.ConVencimiento : (int)TipoTareaConsts.SinVencimiento;
            t.FechaInicio = dtpFechaInicio.Value;
            t.FechaFin = dtpFechaFin.Value;
            t.AlertaVencimiento = chkAlertaVencimiento.Checked ? 1 : 0;
            t.EnviaMail = chkEnviaMail.Checked ? 1 : 0;
            t.Reportar = chkReportar.Checked ? 1 : 0;
            t.UsuarioIdModificacion = usuarioId();
        }

        private bool frmInsert()
        {
            SeguimientoEstado1 carpeta = getCarpetaAlta();
            if (carpeta == null)
            {
                MessageBox.Show("No existe la carpeta " + txtCarpeta.Text.Trim() + ".", "Agenda", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            SeguimientoTareas t = new SeguimientoTareas();
            t.IdSeguimiento = carpeta.Id;
            t.IdServicio = carpeta.IdServicio;
            t.GrupoId = carpeta.GrupoId;
            t.IdEstado = _level;
            t.UsuarioIdCreacion = usuarioId();
            if (_tareaCatalogo != null)
            {
                t.IdSeguimientoTareas = _tareaCatalogo.Id;
                t.Booleana = _tareaCatalogo.Booleana;
                t.IngresarFechaFinalizado = _tareaCatalogo.IngresarFechaFinalizado;
                t.GuardarTipoDocumento = _tareaCatalogo.GuardarTipoDocumento;
            }
            leerCampos(t);
            if (SeguimientoTareasDA.SeguimientoTareasInsert(t) <= 0)
            {
                MessageBox.Show("No se pudo agregar la tarea.", "Agenda", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            _tarea = t;
            return true;
        }

        private bool frmUpdate()
        {
            leerCampos(_tarea);
            bool finalizado = chkFinalizado.Checked;
            if (finalizado && _tarea.Finalizado != 1)
                _tarea.FechaFinalizado = DateTime.Now;
            if (!finalizado)
                _tarea.FechaFinalizado = null;
            _tarea.Finalizado = finalizado ? (int)SINO.SI : (int)SINO.NO;
            if (SeguimientoTareasDA.SeguimientoTareasUpDate(_tarea) <= 0)
            {
                MessageBox.Show("No se pudo guardar la tarea.", "Agenda", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private bool frmDelete()
        {
            if (SeguimientoTareasDA.SeguimientoTareasDeleteById(_tarea.Id, usuarioId()) <= 0)
            {
                MessageBox.Show("No se pudo eliminar la tarea.", "Agenda", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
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

        private void frmAgenda_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!_guardado && _formParent != null)
                _formParent.setCancel(true);
            // The callers never dispose the dialog: let go of the window that owned it now, so that
            // its finalizer (Mono) has no owner's layout to redo once that window is gone.
            Owner = null;
        }

        private void frmAgenda_KeyDown(object sender, KeyEventArgs e)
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
