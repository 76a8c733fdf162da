using System;
using System.Windows.Forms;
using Alpha.Sintia.DAL.DA;
using Alpha.Sintia.DAL.Entities;
using Alpha.Util.Crud;
using Alpha.Util.Log;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Adds (INSERT), changes (UPDATE) or deletes (DELETE) one standard notice text
    /// (AvisosTextos) of frmListAvisosTextos; the text changed or deleted is the parent's selected
    /// object. F11 (frmEnter) saves and closes, Escape closes and tells the parent it was cancelled.
    /// </summary>
    public partial class frmDemoras : Form, IParameters
    {
        private IParameters _parent = null;
        private Parameters _param = null;
        private object _selectedObject = null;
        private bool _isCancel;
        private CRUD _paramMode;
        private AvisosTextos _AvisosTextos = null;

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

        public frmDemoras()
        {
            InitializeComponent();
        }

        private void frmDemoras_Load(object sender, EventArgs e)
        {
            if (_paramMode != CRUD.INSERT && _parent != null)
                _AvisosTextos = _parent.getSelectedObject() as AvisosTextos;
            if (_AvisosTextos != null)
                txtTexto.Text = _AvisosTextos.Texto;
            switch (_paramMode)
            {
                case CRUD.INSERT:
                    lblTitulo.Text = "Agregando Nueva Demora.";
                    break;
                case CRUD.UPDATE:
                    lblTitulo.Text = "Modificando la Demora Seleccionada.";
                    break;
                case CRUD.DELETE:
                    lblTitulo.Text = "Borrando la Demora Seleccionada.";
                    txtTexto.ReadOnly = true;
                    strBtnSave.Text = "Borrar";
                    break;
            }
        }

        /// <summary>
        /// Saves (or deletes) and closes; a failed save or an empty text keeps the form open.
        /// </summary>
        public void frmEnter()
        {
            try
            {
                if (_paramMode != CRUD.DELETE && txtTexto.Text.Trim() == "")
                {
                    MessageBox.Show("Debe ingresar el texto de la demora.", "Demoras");
                    return;
                }
                AvisosHistoricosDA da = SqlFactoryDA.getAvisosHistoricosDA();
                int result = 0;
                switch (_paramMode)
                {
                    case CRUD.INSERT:
                        result = da.insertAvisoTexto(new AvisosTextos { Texto = txtTexto.Text.Trim() });
                        break;
                    case CRUD.UPDATE:
                        _AvisosTextos.Texto = txtTexto.Text.Trim();
                        result = da.updateAvisoTexto(_AvisosTextos);
                        break;
                    case CRUD.DELETE:
                        result = da.deleteAvisoTexto(_AvisosTextos.Id);
                        break;
                }
                if (result < 0)
                {
                    MessageBox.Show("No se pudo guardar la demora.", "frmDemoras->frmEnter()");
                    return;
                }
                if (_parent != null)
                    _parent.cancel(false);
                Close();
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmDemoras->frmEnter() error:" + e.Message);
                MessageBox.Show(e.Message, "frmDemoras->frmEnter()");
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

        private void frmDemoras_KeyDown(object sender, KeyEventArgs e)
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
