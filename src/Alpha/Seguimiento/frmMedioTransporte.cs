/*
 * Lets the user add, change or delete one means-of-transport record, picking its route from a
 * drop-down filled on load. setFormParent must run before the form is shown, because Load reads
 * the mode and frmLoad reads the Id it stores. The toolbar buttons and F11 all go through
 * frmEnter, which dispatches on the mode to frmInsert, frmUpdate or frmDelete, and these call the
 * data-access class. Escape and Salir go through frmClose. The parent learns the outcome only
 * through setCancel.
 */
using System;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.Util.Crud;
using Alpha.Util.Log;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Adds, changes or deletes one means of transport (description, declaration code and route)
    /// for frmListMedioTransporte, which passes the mode (INSERT, UPDATE, DELETE) and the Id
    /// through getID. A save or delete clears the parent's cancel flag; leaving sets it.
    /// </summary>
    public partial class frmMedioTransporte : Form, ICRUD
    {
        /// <summary>
        /// Copied from the parent's getID in setFormParent. frmLoad and frmDelete use it.
        /// </summary>
        private int _id;
        /// <summary>
        /// Filled by frmLoad, and frmUpdate edits this same instance. It stays null in INSERT mode
        /// or when no row matches, and then frmUpdate returns -1 and the form stays open.
        /// </summary>
        private MedioTransporte _MedioTransporte;
        private ICRUD _formParent;
        private CRUD _modo;
        private bool _cancel = false;
        /// <summary>
        /// _index, _index2 and _value are reached only through the ICRUD accessors. getID returns
        /// _index (set by setIndex), not the record Id held in _id.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        private int _value = -1;

        public void setRet(int ret) { _value = ret; }
        public int getRet() { return _value; }
        public void setIndex(int value) { _index = value; }
        public bool getCancel() { return _cancel; }
        public void setCancel(bool cancel) { _cancel = cancel; }
        public int getID() { return _index; }
        public int getID2() { return _index2; }

        /// <summary>
        /// Reads f.getID() at call time, so the parent must already hold the selected Id.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            _id = f.getID();
        }

        public frmMedioTransporte()
        {
            InitializeComponent();
        }

        private void frmMedioTransporte_Load(object sender, EventArgs e)
        {
            cboIdVia.DataSource = ViasDA.SelectAll();
            cboIdVia.DisplayMember = "Descripcion";
            cboIdVia.ValueMember = "ID";
            // Leaves no route selected, so SelectedValue stays null until the user picks one or
            // frmLoad sets it. fromForm refuses to build a record while it is null.
            cboIdVia.SelectedIndex = -1;

            lblShort.Text = "[ESC] Salir ";
            // Each branch removes the other two action buttons, leaving one action plus Salir.
            // Every action button calls frmEnter, which chooses the action by _modo, not by the
            // button.
            switch (_modo)
            {
                case CRUD.INSERT:
                    toolStripMenu.Items.Remove(strBtnUpdate);
                    toolStripMenu.Items.Remove(strBtnDelete);
                    lblShort.Text += "- [F11] Agregar y Salir";
                    lblTitulo.Text = "Agregando Nuevo Medio de Transporte.";
                    break;
                case CRUD.UPDATE:
                    toolStripMenu.Items.Remove(strBtnInsert);
                    toolStripMenu.Items.Remove(strBtnDelete);
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando el Medio de Transporte Seleccionado.";
                    // frmLoad runs after the combo's DataSource is bound above, so the loaded
                    // IdVia can match an ID in the list.
                    frmLoad();
                    break;
                case CRUD.DELETE:
                    toolStripMenu.Items.Remove(strBtnInsert);
                    toolStripMenu.Items.Remove(strBtnUpdate);
                    lblShort.Text += "- [F11] Borrar y Salir";
                    lblTitulo.Text = "Borrando el Medio de Transporte Seleccionado.";
                    frmLoad();
                    // In DELETE mode the fields only display the record; frmDelete uses _id and
                    // never reads them.
                    txtDescripcion.ReadOnly = true;
                    txtCodigoMaria.ReadOnly = true;
                    cboIdVia.Enabled = false;
                    break;
            }
        }

        public void frmLoad()
        {
            _MedioTransporte = MedioTransporteDA.MedioTransporteSelectById(_id);
            if (_MedioTransporte == null)
                return;
            txtDescripcion.Text = _MedioTransporte.Descripcion;
            txtCodigoMaria.Text = _MedioTransporte.CodigoMaria;
            cboIdVia.SelectedValue = _MedioTransporte.IdVia ?? "";
        }

        /// <summary>
        /// The form's fields into the record; null (with the reason shown) when the route is missing.
        /// </summary>
        private MedioTransporte fromForm(MedioTransporte obj)
        {
            if (cboIdVia.SelectedValue == null)
            {
                MessageBox.Show("Seleccione la via.", "Medio de Transporte");
                return null;
            }
            obj.Descripcion = txtDescripcion.Text;
            obj.CodigoMaria = txtCodigoMaria.Text;
            // Stored as a string, whatever type the bound ID column has.
            obj.IdVia = Convert.ToString(cboIdVia.SelectedValue);
            return obj;
        }

        /// <summary>
        /// Gives the new Id, or -1 when nothing was added.
        /// </summary>
        public int frmInsert()
        {
            try
            {
                MedioTransporte obj = fromForm(new MedioTransporte());
                // With no route chosen, fromForm returns null, this returns -1, and frmEnter keeps
                // the form open with nothing written.
                return obj == null ? -1 : MedioTransporteDA.MedioTransporteInsert(obj);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmMedioTransporte->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmMedioTransporte->frmInsert()");
                return -1;
            }
        }

        /// <summary>
        /// Gives the rows saved, or -1 when nothing was saved.
        /// </summary>
        public int frmUpdate()
        {
            try
            {
                if (_MedioTransporte == null)
                    return -1;
                MedioTransporte obj = fromForm(_MedioTransporte);
                return obj == null ? -1 : MedioTransporteDA.MedioTransporteUpDate(obj);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmMedioTransporte->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmMedioTransporte->frmUpdate()");
                return -1;
            }
        }

        public int frmDelete()
        {
            try
            {
                // Whatever the delete returns, zero included, counts as success in frmEnter.
                return MedioTransporteDA.MedioTransporteDeleteById(_id);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmMedioTransporte->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmMedioTransporte->frmDelete()");
                return -1;
            }
        }

        /// <summary>
        /// Runs the mode's action; on success tells the parent "not cancelled" and closes, else
        /// stays open.
        /// </summary>
        public void frmEnter()
        {
            int ret = -1;
            switch (_modo)
            {
                case CRUD.INSERT: ret = frmInsert(); break;
                case CRUD.UPDATE: ret = frmUpdate(); break;
                case CRUD.DELETE: ret = frmDelete(); break;
            }
            // Zero passes this test, so an update or delete that touches 0 rows still closes the
            // form and clears the parent's cancel flag. Only -1 from a failed or refused action
            // keeps it open.
            if (ret >= 0)
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
                Close();
            }
        }

        /// <summary>
        /// Sets the parent's cancel flag to true no matter what happened before.
        /// </summary>
        public void frmClose()
        {
            if (_formParent != null)
                _formParent.setCancel(true);
            Close();
        }

        private void frmMedioTransporte_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // KeyPreview is set, so the form sees the key before the focused control.
                    // Marking it handled keeps the control from acting on it too.
                    e.Handled = true;
                    frmClose();
                    break;
                case Keys.F11:
                    e.Handled = true;
                    frmEnter();
                    break;
            }
        }

        private void strBtnInsert_Click(object sender, EventArgs e) { frmEnter(); }
        private void strBtnUpdate_Click(object sender, EventArgs e) { frmEnter(); }
        private void strBtnDelete_Click(object sender, EventArgs e) { frmEnter(); }
        private void strBtnSalir_Click(object sender, EventArgs e) { frmClose(); }
    }
}
