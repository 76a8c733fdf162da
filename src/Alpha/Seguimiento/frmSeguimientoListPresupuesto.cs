/*
 * Lists the budgets of one follow-up operation in a read-only grid and opens budget windows to
 * add, view or delete them. setFormParent takes the operation id from the parent's getID(), and
 * frmLoad fills rows whose Tag holds each budget id, which seleccionado reads back. Every action
 * checks a right through permiso and stores the chosen budget id in _index, which getID() exposes.
 * It then shows a modal window with this form as its ICRUD parent, disposes it and reloads the
 * grid. Buttons, double-click and the Insert, Return and Delete keys lead to the same three
 * actions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.Generica.Dao;
using Alpha.Seguimiento.Presupuesto;
using Alpha.Util.Crud;
using Alpha.Util.Log;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Folder tab "tpPresupuesto" (stage 1): the budgets of the operation. Agregar opens a new budget
    /// of the operation in frmPresupuesto, Modificar shows the selected one in frmSeguimientoPresupuesto (read-only, with
    /// totals), Borrar opens it in frmPresupuesto to delete it. frmTabs gives the operation through
    /// setFormParent (the parent's getID()).
    /// </summary>
    public partial class frmSeguimientoListPresupuesto : Form, ICRUD, IFormTab
    {
        /// <summary>
        /// Set by setFormParent; until then _id stays -1 and frmLoad queries with -1.
        /// </summary>
        private ICRUD _formParent;
        private CRUD _modo;
        private int _id = -1;
        /// <summary>
        /// The budget id that getID() gives to the windows opened from here; -1 when none is
        /// chosen.
        /// </summary>
        private int _index = -1;
        private int _value = -1;
        private bool _cancel = false;
        private Form _frmTabs = null;

        public frmSeguimientoListPresupuesto()
        {
            InitializeComponent();
        }

        #region ICRUD
        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            _id = f.getID();
        }

        /// <summary>
        /// The selected budget, for the budget windows this list opens.
        /// </summary>
        public int getID() { return _index; }
        public int getID2() { return -1; }
        public void setRet(int ret) { _value = ret; }
        public int getRet() { return _value; }
        public bool getCancel() { return _cancel; }
        public void setCancel(bool cancel) { _cancel = cancel; }
        public void setIndex(int value) { _index = value; }
        #endregion

        #region IFormTab
        public Form FrmTabs { get { return _frmTabs; } set { _frmTabs = value; } }
        public bool solapaAdjuntable() { return true; }
        public void setDockInTabs(bool value) { }
        public void frmResize() { }
        #endregion

        public int getIdModulo()
        {
            return (int)CodigoModulos.PresupuestoEstado1;
        }

        public void frmRefresh()
        {
        }

        /// <summary>
        /// Reads the budgets of the operation into the grid.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                // The grid is cleared first, so a reload does not duplicate rows; a null list
                // leaves it empty.
                dgvPresupuestos.Rows.Clear();
                List<SeguimientoPresupuesto> lista = SeguimientoPresupuestoDA.SelectByIdSeguimiento(_id);
                if (lista == null) return;
                foreach (SeguimientoPresupuesto p in lista)
                {
                    // A defined state value shows its enum name; an undefined one shows its
                    // number, for example 9 gives "9".
                    string estado = Enum.IsDefined(typeof(SeguimientoPresupuesto.Estados), p.Estado) ? ((SeguimientoPresupuesto.Estados)p.Estado).ToString() : p.Estado.ToString();
                    // An unset creation date (DateTime.MinValue) shows an empty cell rather than
                    // 01/01/0001.
                    int i = dgvPresupuestos.Rows.Add(p.Id, p.FechaCreacion == DateTime.MinValue ? "" : p.FechaCreacion.ToShortDateString(), p.Cliente, p.Mercaderia, estado);
                    // The id is kept in Tag as an int, so seleccionado can read it without relying
                    // on the column's text.
                    dgvPresupuestos.Rows[i].Tag = p.Id;
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoListPresupuesto->frmLoad() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoListPresupuesto->frmLoad()");
            }
        }

        private int seleccionado()
        {
            // No current row, or a row without a tag, gives -1.
            if (dgvPresupuestos.CurrentRow == null || dgvPresupuestos.CurrentRow.Tag == null) return -1;
            return (int)dgvPresupuestos.CurrentRow.Tag;
        }

        private bool permiso(string tipo)
        {
            AccesosPerfiles aperf = Factory.getAccesosPerfilesPorModulo(getIdModulo());
            // "Alta" reads Alta, "Baja" reads Baja, and any other text reads Consulta, which is
            // how frmUpdate's "Consulta" is checked; a null profile is refused.
            string valor = aperf == null ? null : tipo == "Alta" ? aperf.Alta : tipo == "Baja" ? aperf.Baja : aperf.Consulta;
            if (valor != "1")
            {
                MessageBox.Show("No posee permisos en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return false;
            }
            return true;
        }

        public void frmInsert()
        {
            if (!permiso("Alta")) return;
            // Resets the selection, so getID() gives -1 while the new-budget window is open
            // instead of the last viewed budget.
            _index = -1;
            frmPresupuesto f = new frmPresupuesto();
            f.IdSeguimiento = _id;
            f.setFormParent(this, CRUD.Insert);
            f.ShowDialog(this);
            f.Dispose();
            // The grid is reloaded after the window closes, whether or not anything changed.
            frmLoad();
        }

        public void frmUpdate()
        {
            _index = seleccionado();
            // Ids of zero or less count as no selection; the selection is checked before permiso,
            // so an empty grid shows no permission message.
            if (_index <= 0 || !permiso("Consulta")) return;
            frmSeguimientoPresupuesto f = new frmSeguimientoPresupuesto();
            f.setFormParent(this, CRUD.READ);
            f.FrmTabs = _frmTabs;
            // Its own Load fills the combos first; the budget is read after that.
            f.Load += delegate { f.frmLoad(); };
            f.ShowDialog(this);
            f.Dispose();
            frmLoad();
        }

        public void frmDelete()
        {
            _index = seleccionado();
            if (_index <= 0 || !permiso("Baja")) return;
            frmPresupuesto f = new frmPresupuesto();
            f.setFormParent(this, CRUD.Delete);
            f.ShowDialog(this);
            f.Dispose();
            frmLoad();
        }

        private void btnAgregar_Click(object sender, EventArgs e) { frmInsert(); }
        private void btnModificar_Click(object sender, EventArgs e) { frmUpdate(); }
        private void btnBorrar_Click(object sender, EventArgs e) { frmDelete(); }

        private void dgvPresupuestos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, which is ignored.
            if (e.RowIndex >= 0) frmUpdate();
        }

        private void frmSeguimientoListPresupuesto_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Handled stops the key from also reaching the focused control, since the form
                // previews keys.
                case Keys.Insert: frmInsert(); e.Handled = true; break;
                case Keys.Return: frmUpdate(); e.Handled = true; break;
                case Keys.Delete: frmDelete(); e.Handled = true; break;
                // Escape closes the host tabs form when one was given, otherwise this list itself.
                case Keys.Escape: if (_frmTabs != null) { _frmTabs.Close(); } else { Close(); } e.Handled = true; break;
            }
        }
    }
}
