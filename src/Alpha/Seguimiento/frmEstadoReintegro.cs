using System;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Util.Crud;
using Alpha.Util.Log;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Adds (INSERT), changes (UPDATE) or deletes (DELETE) one refund state; the state changed or
    /// deleted is the parent's selected object. F11/Enter (frmEnter) saves and closes, Escape
    /// closes and tells the parent it was cancelled.
    /// </summary>
    public partial class frmEstadoReintegro : Form, IParameters
    {
        private IParameters _parent = null;
        private Parameters _param = null;
        private object _selectedObject = null;
        private bool _isCancel;
        private CRUD _paramMode;
        private EstadoReintegro _EstadoReintegro = null;

        public void setSelectedObject(object value) { _selectedObject = value; }
        public object getSelectedObject() { return _selectedObject; }
        public void setParameters(Parameters value) { _param = value; }
        public Parameters getParameters() { return _param; }
        public void setParent(IParameters parent, CRUD paramMode)
        {
            _parent = parent;
            _paramMode = paramMode;
        }
        public IParameters getParent() { return _parent; }
        public bool isCancel() { return _isCancel; }
        public void cancel(bool value) { _isCancel = value; }

        public frmEstadoReintegro()
        {
            InitializeComponent();
        }

        private void frmEstadoReintegro_Load(object sender, EventArgs e)
        {
            if (_paramMode != CRUD.INSERT && _parent != null)
                _EstadoReintegro = _parent.getSelectedObject() as EstadoReintegro;
            if (_EstadoReintegro != null)
            {
                txtNombre.Text = _EstadoReintegro.Nombre;
                txtDescripcion.Text = _EstadoReintegro.Descripcion;
            }
            switch (_paramMode)
            {
                case CRUD.INSERT:
                    lblTitulo.Text = "Agregando Nuevo Estado de Reintegro.";
                    break;
                case CRUD.UPDATE:
                    lblTitulo.Text = "Modificando el Estado de Reintegro Seleccionado.";
                    break;
                case CRUD.DELETE:
                    lblTitulo.Text = "Borrando el Estado de Reintegro Seleccionado.";
                    txtNombre.ReadOnly = true;
                    txtDescripcion.ReadOnly = true;
                    strBtnSave.Text = "Borrar";
                    break;
            }
        }

        /// <summary>
        /// Saves (or deletes) and closes; a failed save keeps the form open.
        /// </summary>
        public void frmEnter()
        {
            try
            {
                int result = 0;
                switch (_paramMode)
                {
                    case CRUD.INSERT:
                        result = SqlFactoryDA.getEstadoReintegroDA().insert(new EstadoReintegro { Nombre = txtNombre.Text, Descripcion = txtDescripcion.Text });
                        break;
                    case CRUD.UPDATE:
                        _EstadoReintegro.Nombre = txtNombre.Text;
                        _EstadoReintegro.Descripcion = txtDescripcion.Text;
                        result = SqlFactoryDA.getEstadoReintegroDA().update(_EstadoReintegro);
                        break;
                    case CRUD.DELETE:
                        result = SqlFactoryDA.getEstadoReintegroDA().deleteById(_EstadoReintegro.ID);
                        break;
                }
                if (result < 0)
                {
                    MessageBox.Show("No se pudo guardar el estado de reintegro.", "frmEstadoReintegro->frmEnter()");
                    return;
                }
                if (_parent != null)
                    _parent.cancel(false);
                Close();
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmEstadoReintegro->frmEnter() error:" + e.Message);
                MessageBox.Show(e.Message, "frmEstadoReintegro->frmEnter()");
            }
        }

        public void frmClose()
        {
            if (_parent != null)
                _parent.cancel(true);
            Close();
        }

        private void strBtnSave_Click(object sender, EventArgs e) { frmEnter(); }
        private void strBtnSalir_Click(object sender, EventArgs e) { frmClose(); }

        private void frmEstadoReintegro_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    frmClose();
                    e.Handled = true;
                    break;
                case Keys.F11:
                    frmEnter();
                    e.Handled = true;
                    break;
            }
        }
    }
}
