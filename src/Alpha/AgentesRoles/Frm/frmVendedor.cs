using System;
using System.Windows.Forms;
using Alpha.Generica.Dao;
using Alpha.Util.Crud;
using Alpha.Util.Log;

namespace Alpha.AgentesRoles.Frm
{
    /// <summary>
    /// Adds, changes or deletes one seller or buyer. The list opens it through setFormParent with the mode
    /// (INSERT, UPDATE or DELETE) and, to change or delete, the seller or buyer's id in the list's getID().
    /// On a save or delete the list's cancel flag is cleared so that it reloads; on exit it is set.
    /// </summary>
    public partial class frmVendedor : Form, ICRUD
    {
        /// <summary>
        /// Stays -1 until setFormParent copies the list's getID(); only UPDATE and DELETE use it.
        /// </summary>
        private int _id = -1;
        private ICRUD _formParent;
        private CRUD _modo;
        private bool _cancel = false;
        private int _index = -1;
        private int _index2 = -1;
        private int _value = -1;
        private Vendedor _Vendedor = null;

        public void setRet(int ret) { _value = ret; }
        public int getRet() { return _value; }
        public void setIndex(int value) { _index = value; }
        /// <summary>
        /// Call this before the form is shown: Load reads _modo, and frmLoad reads _id.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _modo = modo;
            _id = f.getID();
        }
        public bool getCancel() { return _cancel; }
        public void setCancel(bool cancel) { _cancel = cancel; }
        /// <summary>
        /// Returns the value given to setIndex, not _id.
        /// </summary>
        public int getID() { return _index; }
        public int getID2() { return _index2; }

        public frmVendedor()
        {
            InitializeComponent();
        }

        private void frmVendedor_Load(object sender, EventArgs e)
        {
            // Update is offered in INSERT and UPDATE, Delete only in DELETE, so each mode shows
            // one action button.
            strBtnUpdate.Visible = _modo != CRUD.DELETE;
            strBtnDelete.Visible = _modo == CRUD.DELETE;
            switch (_modo)
            {
                case CRUD.INSERT:
                    lblTitulo.Text = "Agregando el vendedor / comprador.";
                    lblShort.Text = "[ESC] Salir - [F11] Agregar y Salir";
                    break;
                case CRUD.UPDATE:
                    lblTitulo.Text = "Modificando el vendedor / comprador seleccionado.";
                    lblShort.Text = "[ESC] Salir - [F11] Guardar Cambios y Salir";
                    frmLoad();
                    break;
                case CRUD.DELETE:
                    lblTitulo.Text = "Borrando el vendedor / comprador seleccionado.";
                    lblShort.Text = "[ESC] Salir - [DEL] Borrar y Salir";
                    frmLoad();
                // In DELETE mode the fields are made read-only after frmLoad fills them, so they
                // show what will be deleted.
                txtCodigo.ReadOnly = true;
                txtNombre.ReadOnly = true;
                txtDomicilio.ReadOnly = true;
                txtNivel.ReadOnly = true;
                    break;
            }
        }

        public void frmLoad()
        {
            // If no row matches, _Vendedor stays null and the boxes keep what they had; frmUpdate
            // then builds a new object.
            _Vendedor = VendedorDA.VendedorSelectById(_id);
            if (_Vendedor != null)
            {
                txtCodigo.Text = _Vendedor.Codigo;
                txtNombre.Text = _Vendedor.Nombre;
                txtDomicilio.Text = _Vendedor.Domicilio;
                txtNivel.Text = _Vendedor.Nivel;
            }
        }

        private bool esValido()
        {
            // Nombre is the only required field, and spaces alone count as empty. The other fields
            // are saved as typed, untrimmed.
            if (txtNombre.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "Ingrese el campo Nombre.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        private void setValues(Vendedor value)
        {
            value.Codigo = txtCodigo.Text;
            value.Nombre = txtNombre.Text;
            value.Domicilio = txtDomicilio.Text;
            value.Nivel = txtNivel.Text;
        }

        public int frmInsert()
        {
            if (!esValido())
                return -1;
            try
            {
                Vendedor value = new Vendedor();
                setValues(value);
                return VendedorDA.VendedorInsert(value);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmVendedor->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmVendedor->frmInsert()");
                return -1;
            }
        }

        public int frmUpdate()
        {
            if (!esValido())
                return -1;
            try
            {
                // If no row was loaded, this builds an object with the list's id so the update
                // still targets that row.
                if (_Vendedor == null)
                {
                    _Vendedor = new Vendedor();
                    _Vendedor.Id = _id;
                }
                setValues(_Vendedor);
                VendedorDA.VendedorUpDate(_Vendedor);
                // The value from VendedorUpDate is not checked; any call that does not throw is
                // taken as success.
                return 1;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmVendedor->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmVendedor->frmUpdate()");
                return -1;
            }
        }

        public int frmDelete()
        {
            try
            {
                VendedorDA.VendedorDeleteById(_id);
                return 1;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmVendedor->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmVendedor->frmDelete()");
                return -1;
            }
        }

        /// <summary>
        /// Runs the action of the mode; when it worked the list is told to reload and the dialog
        /// closes, otherwise it stays open to correct the data.
        /// </summary>
        public void frmEnter()
        {
            // -1 means failure and keeps the dialog open. In INSERT mode, any value of 0 or more
            // from VendedorInsert counts as success.
            int result = -1;
            switch (_modo)
            {
                case CRUD.INSERT:
                    result = frmInsert();
                    break;
                case CRUD.UPDATE:
                    result = frmUpdate();
                    break;
                case CRUD.DELETE:
                    result = frmDelete();
                    break;
            }
            if (result >= 0)
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
                Close();
            }
        }

        public void frmClose()
        {
            if (_formParent != null)
                _formParent.setCancel(true);
            Close();
        }

        private void frmVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    e.Handled = true;
                    frmClose();
                    break;
                case Keys.F11:
                    e.Handled = true;
                    // In DELETE mode F11 is consumed but does nothing; only the Delete key or the
                    // button deletes.
                    if (_modo != CRUD.DELETE)
                        frmEnter();
                    break;
                case Keys.Delete:
                    // Outside DELETE mode the key is left unhandled, so it still reaches the
                    // focused box.
                    if (_modo == CRUD.DELETE)
                    {
                        e.Handled = true;
                        frmEnter();
                    }
                    break;
            }
        }

        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            frmEnter();
        }

        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            frmEnter();
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();
        }
    }
}
