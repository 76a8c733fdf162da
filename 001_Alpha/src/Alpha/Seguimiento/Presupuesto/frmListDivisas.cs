using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;

namespace Alpha.Seguimiento.Presupuesto
{
    /// <summary>
    /// Picker of Divisas for frmPresupuesto (setParent(this, CRUD.CHOICE)): Enter, double-click or
    /// Seleccionar hands the chosen Divisas to the parent (setSelectedObject, cancel(false));
    /// Esc or Cancelar reports cancel(true).
    /// </summary>
    public partial class frmListDivisas : Form, IParameters
    {
        private IParameters _parent = null;
        private Parameters _param = null;
        private object _selectedObject = null;
        private bool _isCancel;
        private CRUD _paramMode;
        private List<Divisas> _lista = null;

        public frmListDivisas()
        {
            InitializeComponent();
        }

        public void setSelectedObject(object value) { _selectedObject = value; }
        public object getSelectedObject() { return _selectedObject; }
        public void setParameters(Parameters value) { _param = value; }
        public Parameters getParameters() { return _param; }
        public void cancel(bool value) { _isCancel = value; }
        public bool isCancel() { return _isCancel; }

        public void setParent(IParameters parent, CRUD paramMode)
        {
            _parent = parent;
            _paramMode = paramMode;
        }

        private void frmListDivisas_Load(object sender, EventArgs e)
        {
            _lista = SqlFactoryDA.getDivisasDA().selectAll();
            llenarGrilla(_lista);
        }

        private void llenarGrilla(List<Divisas> lista)
        {
            dgv.Rows.Clear();
            if (lista == null) return;
            foreach (Divisas item in lista)
            {
                int i = dgv.Rows.Add(item.ID, item.Descripcion);
                dgv.Rows[i].Tag = item;
            }
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            List<Divisas> filtrada = new List<Divisas>();
            string texto = txtBuscar.Text.Trim().ToUpper();
            if (_lista != null)
                foreach (Divisas item in _lista)
                    if (texto == "" || (item.ID + " " + item.Descripcion).ToUpper().Contains(texto))
                        filtrada.Add(item);
            llenarGrilla(filtrada);
        }

        public void frmSelect()
        {
            if (dgv.CurrentRow == null) return;
            _selectedObject = dgv.CurrentRow.Tag;
            if (_parent != null)
            {
                _parent.setSelectedObject(_selectedObject);
                _parent.cancel(false);
            }
            this.Close();
        }

        public void frmClose()
        {
            if (_parent != null) _parent.cancel(true);
            this.Close();
        }

        private void btnSeleccionar_Click(object sender, EventArgs e) { frmSelect(); }
        private void btnCancelar_Click(object sender, EventArgs e) { frmClose(); }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) frmSelect();
        }

        private void frmListDivisas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: frmClose(); e.Handled = true; break;
                case Keys.Return: frmSelect(); e.Handled = true; break;
            }
        }
    }
}
