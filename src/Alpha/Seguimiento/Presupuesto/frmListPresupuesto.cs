using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento;

namespace Alpha.Seguimiento.Presupuesto
{
    /// <summary>
    /// List of budgets in one state (MenuAccess: closed budgets, index 15, and deleted ones,
    /// index 5). The menu window sets its index before setFormParent(crud, CRUD.ABM); the list
    /// reads it through crud.getID(). Agregar, Modificar and Borrar open frmPresupuesto with this
    /// list as parent (getID is the selected budget) in Insert, Selected and Delete mode, and the
    /// grid is read again when the budget window closes.
    /// </summary>
    public partial class frmListPresupuesto : Form, ICRUD
    {
        private ICRUD _formParent = null;
        private CRUD _modo;
        protected int _estado = -1;
        private int _index = -1;
        private int _ret = -1;
        private bool _cancel = false;

        public frmListPresupuesto()
        {
            InitializeComponent();
        }

        public int getID() { return _index; }
        public int getID2() { return -1; }
        public void setRet(int ret) { _ret = ret; }
        public int getRet() { return _ret; }
        public bool getCancel() { return _cancel; }
        public void setCancel(bool cancel) { _cancel = cancel; }
        public void setIndex(int value) { _index = value; }

        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            if (f != null) _estado = f.getID();
            if (f != null && modo == CRUD.SELECT) f.setCancel(true);
        }

        /// <summary>
        /// The budgets the list shows.
        /// </summary>
        protected virtual List<SeguimientoPresupuesto> seleccionar()
        {
            List<SeguimientoPresupuesto> lista = SeguimientoPresupuestoDA.SelectByEstado(_estado);
            if (SelectByIdSeguimiento && lista != null) lista = lista.FindAll(p => p.IdSeguimiento == IdSeguimiento);
            return lista;
        }

        private void frmListPresupuesto_Load(object sender, EventArgs e)
        {
            llenarGrilla();
        }

        public void llenarGrilla()
        {
            dgv.Rows.Clear();
            List<SeguimientoPresupuesto> lista = seleccionar();
            if (lista == null) return;
            foreach (SeguimientoPresupuesto p in lista)
            {
                int i = dgv.Rows.Add(p.Id, p.FechaCreacion == DateTime.MinValue ? "" : p.FechaCreacion.ToShortDateString(), p.Cliente, p.Mercaderia, p.Carpeta, nombreEstado(p.Estado));
                dgv.Rows[i].Tag = p.Id;
            }
        }

        private static string nombreEstado(int estado)
        {
            if (Enum.IsDefined(typeof(SeguimientoPresupuesto.Estados), estado))
                return ((SeguimientoPresupuesto.Estados)estado).ToString();
            return estado.ToString();
        }

        private int seleccionado()
        {
            if (dgv.CurrentRow == null || dgv.CurrentRow.Tag == null) return -1;
            return (int)dgv.CurrentRow.Tag;
        }

        private void abrir(CRUD modo)
        {
            frmPresupuesto form = new frmPresupuesto();
            form.setFormParent(this, modo);
            form.ShowDialog(this);
            form.Dispose();
            llenarGrilla();
        }

        public void frmInsert()
        {
            _index = -1;
            abrir(CRUD.Insert);
        }

        public void frmUpdate()
        {
            _index = seleccionado();
            if (_index > 0 && _modo == CRUD.SELECT) { elegir(); return; }
            if (_index > 0) abrir(CRUD.Selected);
        }

        public void frmDelete()
        {
            _index = seleccionado();
            if (_index > 0) abrir(CRUD.Delete);
        }

        private void btnAgregar_Click(object sender, EventArgs e) { frmInsert(); }
        private void btnModificar_Click(object sender, EventArgs e) { frmUpdate(); }
        private void btnBorrar_Click(object sender, EventArgs e) { frmDelete(); }
        private void btnCerrar_Click(object sender, EventArgs e) { this.Close(); }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) frmUpdate();
        }

        private void frmListPresupuesto_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: this.Close(); e.Handled = true; break;
                case Keys.Insert: frmInsert(); e.Handled = true; break;
                case Keys.Return: frmUpdate(); e.Handled = true; break;
                case Keys.Delete: frmDelete(); e.Handled = true; break;
            }
        }
    
        /// <summary>
        /// Picker use (CRUD.SELECT, the operation header imports a budget): only the budgets of
        /// operation IdSeguimiento when SelectByIdSeguimiento is set.
        /// </summary>
        public bool SelectByIdSeguimiento { get; set; }
        public int IdSeguimiento { get; set; }

        /// <summary>
        /// Hands the selected budget to the parent (setRet, setCancel(false)) and closes.
        /// </summary>
        private void elegir()
        {
            _formParent.setRet(_index);
            _formParent.setCancel(false);
            this.Close();
        }
    }
}
