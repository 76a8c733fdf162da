/*
 * Lists and then deletes, as one batch, every intervention notice that shares the invoice number
 * of the notice selected in the parent form. Load reads that selection and keeps its invoice
 * number in _factura. frmEnter deletes by that number and reports cancel(false) to the parent,
 * while frmClose reports cancel(true). The Borrar button and F11 reach frmEnter, and Salir and
 * Escape reach frmClose, so the parent learns the outcome only through its cancel flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Sintia.DAL.DA;
using Alpha.Sintia.DAL.Entities;
using Alpha.Util.Crud;
using Alpha.Util.Log;

namespace Alpha.Seguimiento.Intervenciones
{
    /// <summary>
    /// Deletes every intervention notice of the invoice of the parent's selected notice, after
    /// showing them. Borrar (F11) deletes and closes, Escape closes and tells the parent it was
    /// cancelled.
    /// </summary>
    public partial class frmAvisosHistoricoBorrar : Form, IParameters
    {
        private IParameters _parent = null;
        private Parameters _param = null;
        private object _selectedObject = null;
        private bool _isCancel;
        private CRUD _paramMode;
        /// <summary>
        /// Invoice number of the parent's selected notice, set in Load. It stays null when the
        /// parent has no AvisosHistoricos selected, and frmEnter then refuses to delete.
        /// </summary>
        private string _factura = null;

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

        public frmAvisosHistoricoBorrar()
        {
            InitializeComponent();
        }

        private void frmAvisosHistoricoBorrar_Load(object sender, EventArgs e)
        {
            // The as cast gives null for a missing parent, for no selection or for an object of
            // another type; each of these leaves the list empty and _factura null.
            AvisosHistoricos seleccionado = _parent == null ? null : _parent.getSelectedObject() as AvisosHistoricos;
            if (seleccionado == null) return;
            _factura = seleccionado.Factura_nro;
            lblFactura.Text = "Factura: " + _factura;
            AvisosHistoricosSearch s = new AvisosHistoricosSearch();
            s.Factura_nro = _factura;
            // The search carries only the invoice number, so the list shows every notice of that
            // invoice, one per line as "Interno - Aviso".
            List<AvisosHistoricos> avisos = SqlFactoryDA.getAvisosHistoricosDA().selectSearch(s);
            foreach (AvisosHistoricos a in avisos)
                lstAvisos.Items.Add(a.Interno + " - " + a.Aviso);
        }

        public void frmEnter()
        {
            try
            {
                if (string.IsNullOrEmpty(_factura))
                {
                    MessageBox.Show("Debe seleccionar una intervencion con factura asignada.", "Intervenciones");
                    return;
                }
                // A negative count is the failure signal; a result of zero rows deleted still
                // counts as success and closes the form.
                if (SqlFactoryDA.getAvisosHistoricosDA().deleteByFactura(_factura) < 0)
                {
                    MessageBox.Show("No se pudieron borrar las intervenciones.", "frmAvisosHistoricoBorrar->frmEnter()");
                    return;
                }
                // The parent's flag is cleared only after the delete has gone through, so on a
                // failure or an exception it keeps whatever value it held.
                if (_parent != null)
                    _parent.cancel(false);
                Close();
            }
            catch (Exception e)
            {
                // Errors are logged and shown, and the form stays open so the user can try again
                // or leave with Escape.
                MyLog.getLog().Error("frmAvisosHistoricoBorrar->frmEnter() error:" + e.Message);
                MessageBox.Show(e.Message, "frmAvisosHistoricoBorrar->frmEnter()");
            }
        }

        public void frmClose()
        {
            if (_parent != null)
                _parent.cancel(true);
            Close();
        }

        private void strBtnBorrar_Click(object sender, EventArgs e) { frmEnter(); }
        private void strBtnSalir_Click(object sender, EventArgs e) { frmClose(); }

        private void frmAvisosHistoricoBorrar_KeyDown(object sender, KeyEventArgs e)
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
