/*
 * Edits one AvisosHistoricos record for a parent IParameters window, which must call setParent
 * with the mode before the form loads. On Load it fills the notice combo from the standard texts.
 * Outside INSERT mode it also copies the parent's selected record into the controls, mapping each
 * 0/1 integer flag to a checkbox. frmEnter checks the input, then deletes, inserts or updates
 * through the data-access object and reports the outcome back through the parent's cancel flag.
 * Toolbar buttons and keys, which reach the form first because it previews keys, both route to
 * frmEnter or frmClose.
 */
using System;
using System.Windows.Forms;
using Alpha.Sintia.DAL.DA;
using Alpha.Sintia.DAL.Entities;
using Alpha.Util.Crud;
using Alpha.Util.Log;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Adds (INSERT), changes (UPDATE) or deletes (DELETE) one intervention notice of
    /// frmSeguimientoIntervenciones; the notice changed or deleted is the parent's selected
    /// object. The notice text can be typed or taken from the standard texts (AvisosTextos).
    /// F11 (frmEnter) saves and closes, Escape closes and tells the parent it was cancelled.
    /// </summary>
    public partial class frmAvisosHistoricos : Form, IParameters
    {
        private IParameters _parent = null;
        private Parameters _param = null;
        private object _selectedObject = null;
        private bool _isCancel;
        /// <summary>
        /// Set only by setParent; if that is never called it keeps the CRUD default value, and Load
        /// and frmEnter act on that value.
        /// </summary>
        private CRUD _paramMode;
        /// <summary>
        /// The record being changed or deleted; null in INSERT mode or when the parent's selection
        /// is not an AvisosHistoricos.
        /// </summary>
        private AvisosHistoricos _AvisosHistoricos = null;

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

        public frmAvisosHistoricos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: index i matches the field order of Load's valores array and of
        /// frmEnter's checks[0] to checks[5] assignments, so reordering here swaps fields.
        /// </summary>
        private CheckBox[] flags()
        {
            return new CheckBox[] { chkSolicitudInformacion, chkRespuestaInformacion, chkEnviadaFirma, chkRecibidaFirmada, chkPresentada, chkIntervenida };
        }

        private void frmAvisosHistoricos_Load(object sender, EventArgs e)
        {
            foreach (AvisosTextos t in SqlFactoryDA.getAvisosHistoricosDA().selectAvisoTextos())
                cboAviso.Items.Add(t.Texto);
            // In INSERT mode the parent's selection is ignored, so the form starts empty even if a
            // row is selected.
            if (_paramMode != CRUD.INSERT && _parent != null)
                _AvisosHistoricos = _parent.getSelectedObject() as AvisosHistoricos;
            if (_AvisosHistoricos != null)
            {
                txtInterno.Text = _AvisosHistoricos.Interno;
                txtExterno.Text = _AvisosHistoricos.identificador_externo;
                // Setting Text rather than picking an item lets a stored notice that is not one of
                // the standard texts still show.
                cboAviso.Text = _AvisosHistoricos.Aviso;
                txtFactura.Text = _AvisosHistoricos.Factura_nro;
                // A null date leaves the picker at its initial value, and frmEnter saves that
                // value.
                if (_AvisosHistoricos.FechaCreado.HasValue)
                    dtpFechaCreado.Value = _AvisosHistoricos.FechaCreado.Value;
                int[] valores = { _AvisosHistoricos.SolicitudInformacion, _AvisosHistoricos.RespuestaInformacion, _AvisosHistoricos.EnviadaFirma,
                    _AvisosHistoricos.RecibidaFirmada, _AvisosHistoricos.Presentada, _AvisosHistoricos.Intervenida };
                CheckBox[] checks = flags();
                // Any stored value other than 1, such as 2 or -1, shows unchecked and is saved
                // back as 0.
                for (int i = 0; i < checks.Length; i++)
                    checks[i].Checked = valores[i] == 1;
            }
            switch (_paramMode)
            {
                case CRUD.INSERT:
                    lblTitulo.Text = "Agregando Nueva Intervención.";
                    break;
                case CRUD.UPDATE:
                    lblTitulo.Text = "Modificando la Intervención Seleccionada.";
                    break;
                case CRUD.DELETE:
                    lblTitulo.Text = "Borrando la Intervención Seleccionada.";
                    // Inputs are disabled so the shown record cannot be edited, while labels and
                    // the toolbar stay enabled so Borrar and Salir still work.
                    foreach (Control c in Controls)
                        if (!(c is ToolStrip) && !(c is Label)) c.Enabled = false;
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
                AvisosHistoricosDA da = SqlFactoryDA.getAvisosHistoricosDA();
                int result = 0;
                if (_paramMode == CRUD.DELETE)
                {
                    if (_AvisosHistoricos == null)
                    {
                        MessageBox.Show("Debe seleccionar una intervención.", "Intervenciones");
                        return;
                    }
                    result = da.deleteById(_AvisosHistoricos.Id);
                }
                else
                {
                    // This check applies only to insert and update; a delete needs only a loaded
                    // record.
                    if (txtInterno.Text.Trim() == "" || cboAviso.Text.Trim() == "")
                    {
                        MessageBox.Show("Debe ingresar el interno y el aviso.", "Intervenciones");
                        return;
                    }
                    // UPDATE without a loaded record falls back to a new object and an insert,
                    // using the same condition as the save call below. In UPDATE the loaded object
                    // is changed in place, so the parent's selected object carries the edits even
                    // if the update fails.
                    AvisosHistoricos a = _paramMode == CRUD.INSERT || _AvisosHistoricos == null ? new AvisosHistoricos() : _AvisosHistoricos;
                    a.Interno = txtInterno.Text.Trim();
                    a.identificador_externo = txtExterno.Text.Trim();
                    a.Aviso = cboAviso.Text.Trim();
                    a.Factura_nro = txtFactura.Text.Trim();
                    a.FechaCreado = dtpFechaCreado.Value;
                    CheckBox[] checks = flags();
                    a.SolicitudInformacion = checks[0].Checked ? 1 : 0;
                    a.RespuestaInformacion = checks[1].Checked ? 1 : 0;
                    a.EnviadaFirma = checks[2].Checked ? 1 : 0;
                    a.RecibidaFirmada = checks[3].Checked ? 1 : 0;
                    a.Presentada = checks[4].Checked ? 1 : 0;
                    a.Intervenida = checks[5].Checked ? 1 : 0;
                    result = _paramMode == CRUD.INSERT || _AvisosHistoricos == null ? da.insert(a) : da.update(a);
                }
                // Only a negative result counts as a failure; zero still closes the form as a
                // success.
                if (result < 0)
                {
                    MessageBox.Show("No se pudo guardar la intervención.", "frmAvisosHistoricos->frmEnter()");
                    return;
                }
                // cancel(false) tells the parent the change went through.
                if (_parent != null)
                    _parent.cancel(false);
                Close();
            }
            catch (Exception e)
            {
                // The form stays open after an exception, so the user can correct the input and
                // retry.
                MyLog.getLog().Error("frmAvisosHistoricos->frmEnter() error:" + e.Message);
                MessageBox.Show(e.Message, "frmAvisosHistoricos->frmEnter()");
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

        private void frmAvisosHistoricos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    frmClose();
                    // Marking the key handled keeps it from reaching the focused control.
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
