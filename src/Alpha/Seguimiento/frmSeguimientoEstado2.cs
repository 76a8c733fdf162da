/*
 * Edits one SeguimientoEstado2 record, keyed by the id taken from the parent ICRUD form.
 * setFormParent must run before the form loads. Load copies that id into the value getID reports
 * and uses the stored mode to pick which action button to show. Update and delete modes first fill
 * the text boxes through frmLoad, which switches to insert mode when no record exists. Insert,
 * update and delete each send their request through SeguimientoEstado2DA keyed by the same id, log
 * and show any exception, and clear the parent's cancel flag in their finally block.
 */
using System;
using System.Windows.Forms;

using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento;
using Alpha.BO.Seguimiento;
using Alpha.Util.Log;


namespace Alpha.Seguimiento
{
    public partial class frmSeguimientoEstado2 : Form, ICRUD, IFormTab
    {
        /// <summary>
        /// _value starts at -1 and is changed only through setRet.
        /// </summary>
        public void setRet(int ret) { _value = ret; }
        public int getRet() { return _value; }
        public void setIndex(int value) { _index = value; }

        /// <summary>
        /// Copied from the parent's getID in setFormParent and used as the key for every load,
        /// insert, update and delete; it stays 0 if setFormParent is never called.
        /// </summary>
        private int _id;
        private ICRUD _formParent;

        private bool _cancel =false;
        /// <summary>
        /// getID and getID2 return these two fields, so a caller that asks before Load has run gets
        /// -1 from both.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        private CRUD _modo;
        private int _value = -1;
        /// <summary>
        /// Load reads both _modo and _id, so this must be called before the form is shown; f cannot
        /// be null because its getID is called here.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            this._formParent = f;
            this._modo = modo;
            this._id = f.getID();
        }
        public bool getCancel() { return _cancel; }
        public void setCancel(bool cancel) { _cancel = cancel; }
        public int getID() { return _index; }
        public int getID2() { return _index2; }
        public Form FrmTabs { get; set; }

        public frmSeguimientoEstado2()
        {
            InitializeComponent();
        }

        private void frmSeguimientoEstado2_Load(object sender, EventArgs e)
        {
            _index = _id;
            _index2 = 2; //Estado

            LoadCombos();
            HelperVistas.SetFocus(Controls);
            HelperVistas.SetEnterEventAllControl(Controls);

            // All three action buttons start hidden and the folder box is read-only; the switch
            // then shows exactly one button. A mode outside the three cases leaves every button
            // hidden and loads nothing.
            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;
            txtCarpeta.Enabled = false;
            switch (_modo)
            {
                case CRUD.INSERT:
                case CRUD.UPDATE:
                    // Insert and update share a case, but only update reads the stored record;
                    // insert starts from empty boxes.
                    if (_modo == CRUD.INSERT)
                    {
                        btnInsert.Visible = true;
                    }
                    else
                    {
                        btnUpdate.Visible = true;
                        frmLoad();
                    }
                    break;
                case CRUD.DELETE:
                    // Delete also loads the record, so the user sees the values that will be
                    // removed.
                    btnDelete.Visible = true;
                    frmLoad();
                    break;
            }
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
        }
        private void btnLoad_Click(object sender, EventArgs e)
        {
            frmLoad();
        }
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
        }

        #region "Botonera"




        private void btnAgregarSeguimientoCertificaciones_Click(object sender, EventArgs e)
        {
        }

        private void btnModificarSeguimientoCertificaciones_Click(object sender, EventArgs e)
        {
        }

        private void btnEliminarSeguimientoCertificaciones_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resets _index to the record id before opening the task list as a modal dialog; the
        /// dialog's result is not read.
        /// </summary>
        private void btnAgregarSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
            _index = _id;
            frmListTareas frm = new frmListTareas();
            frm.ShowDialog();
        }

        private void btnModificarSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
        }

        private void btnEliminarSeguimientoIntervenciones_Click(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// frmResize and setDockInTabs do nothing, and solapaAdjuntable always returns true, so
        /// this form can always be attached as a tab.
        /// </summary>
        public void frmResize()
        {
            return;
        }
        public void setDockInTabs(bool value) { return; }
        public bool solapaAdjuntable() { return true; }

        /// <summary>
        /// Builds a new record from the current text box values with Id set to _id and passes it to
        /// the data layer's update. The parent's cancel flag is cleared both here and again in
        /// finally.
        /// </summary>
        public void frmUpdate()
        {
            try
            {
                SeguimientoEstado2 _cond = new SeguimientoEstado2();

                _cond.Id = this._id;
                _cond.Carpeta = this.txtCarpeta.Text;
                _cond.NroDocTransporte = this.txtNroDocTransporte.Text;
                _cond.NombreTransporte = this.txtNombreTransporte.Text;
                _cond.NroOrdenCompra = this.txtNroOrdenCompra.Text;
                _cond.NroReferencia = this.txtNroReferencia.Text;
                _cond.Descripcion = this.txtDescripcion.Text;

                SeguimientoEstado2DA.SeguimientoEstado2UpDate(_cond);
                _formParent.setCancel(false);
            }
            catch (Exception exep)
            {
                MyLog.getLog().Error("Error:" + exep.Message);
                MessageBox.Show(exep.Message, "frmSeguimientoEstado2->frmUpdate");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// The new row gets the parent's id as its Id rather than a newly generated one, so an
        /// insert and a later load both use the same key.
        /// </summary>
        public void frmInsert()
        {
            try
            {
                SeguimientoEstado2 _cond = new SeguimientoEstado2();

                _cond.Id = this._id;
                _cond.Carpeta = this.txtCarpeta.Text;
                _cond.NroDocTransporte = this.txtNroDocTransporte.Text;
                _cond.NombreTransporte = this.txtNombreTransporte.Text;
                _cond.NroOrdenCompra = this.txtNroOrdenCompra.Text;
                _cond.NroReferencia = this.txtNroReferencia.Text;
                _cond.Descripcion = this.txtDescripcion.Text;

                SeguimientoEstado2DA.SeguimientoEstado2Insert(_cond);
            }
            catch (Exception exep)
            {
                MyLog.getLog().Error("Error:" + exep.Message);
                MessageBox.Show(exep.Message, "frmSeguimientoEstado2->frmInsert");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// Deletes by _id alone; the text box contents play no part.
        /// </summary>
        public void frmDelete()
        {
            try
            {                
                SeguimientoEstado2DA.SeguimientoEstado2DeleteById(this._id);
            }
            catch (Exception exep)
            {
                MyLog.getLog().Error("Error:" + exep.Message);
                MessageBox.Show(exep.Message, "frmSeguimientoEstado2->frmDelete");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// Called from Load in update and delete modes. When a stored record is found, its six
        /// fields are copied into the text boxes.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                SeguimientoEstado2 _cond = null;

                _cond = SeguimientoEstado2DA.SeguimientoEstado2SelectById(_id);
                if (_cond != null)
                {
                    _cond.Id = this._id;
                    txtCarpeta.Text = _cond.Carpeta;
                    txtNroDocTransporte.Text = _cond.NroDocTransporte;
                    txtNombreTransporte.Text = _cond.NombreTransporte;
                    txtNroOrdenCompra.Text = _cond.NroOrdenCompra;
                    txtNroReferencia.Text = _cond.NroReferencia;
                    txtDescripcion.Text = _cond.Descripcion;
              
                }
                else
                {                    
                    // With no stored record, the form switches to insert. In update mode the
                    // Update button is replaced by the Insert button.
                    if (_modo == CRUD.UPDATE)
                    {
                        btnUpdate.Visible = false;
                        btnInsert.Visible = true;
                    }
                    // This also runs in delete mode, where _modo becomes INSERT while the Delete
                    // button stays shown.
                    _modo = CRUD.INSERT;
                }
            }
            catch (Exception exep)
            {
                MyLog.getLog().Error("Error:" + exep.Message);
                MessageBox.Show(exep.Message, "frmSeguimientoEstado2->frmLoad");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        private void LoadCombos()
        {

        }

        /// <summary>
        /// Reads the Tag of the row holding the current cell and converts it to an int. For
        /// example, a Tag of "17" gives 17 and a null Tag gives 0. An empty grid returns -1.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            int tmpResult;
            if (dgv.RowCount > 0)
            {
                DataGridViewCell cell = dgv.CurrentCell;
                tmpResult = Convert.ToInt32(dgv.Rows[cell.RowIndex].Tag);
                return tmpResult;
            }
            else
            {
                return -1;
            }
        }
    }
}
