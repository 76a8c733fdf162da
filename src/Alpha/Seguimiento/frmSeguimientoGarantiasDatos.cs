/*
 * Lets the user edit the guarantee-tracking data of one record picked in a parent window, in a
 * CRUD mode that the parent sets through setParent before the form loads. On Load the form gets
 * its data-access object and fills the three lookup combos. It then strips the toolbar and
 * rewrites the titles for the mode, and outside insert mode it copies the parent's selected object
 * into the editors. Enter, F11, the toolbar and the hidden buttons lead to frmInsert, frmUpdate or
 * frmDelete, which map the editors onto an entity and call the data layer. Those three and frmLoad
 * clear the parent's cancel flag in a finally block, while Escape and the exit button set it to
 * true. Empty date editors are stored as null, and checkboxes are stored as 1 or 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Alpha.Util.Crud;
using DevExpress.XtraEditors;

using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Util.Log;

namespace Alpha.Seguimiento
{
    public partial class frmSeguimientoGarantiasDatos : Form, IParameters
    {
        /// <summary>
        /// Builds the designer controls. setParent must be called before the form is shown, because
        /// Load reads the mode and, outside insert mode, the parent's selected object.
        /// </summary>
        public frmSeguimientoGarantiasDatos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True only when every bit of value is also set in _toolbar, so a combined value needs all
        /// of its bits. For example, with _toolbar = tbInsert | tbClose, the value tbClose gives
        /// true and tbSelect gives false.
        /// </summary>
        bool isToolBar(eToolBar _toolbar, eToolBar value)
        {
            return (_toolbar & value) == value;
        }

        /// <summary>
        /// Removes the toolbar item whose Name equals nameItem, found through the Items string
        /// indexer rather than by field reference.
        /// </summary>
        void RemoveItemToolBar(String nameItem)
        {
            this.toolStripMenu.Items.Remove(toolStripMenu.Items[nameItem]);
        }

        /// <summary>
        /// Tests each flag on its own and removes the matching named item for every flag that is
        /// set, so a single call can remove several buttons at once.
        /// </summary>
        protected void RemoveItemToolBar(eToolBar _toolbar)
        {
            if (isToolBar(_toolbar, eToolBar.tbOpen))
                RemoveItemToolBar("strBtnOpen");
            if (isToolBar(_toolbar, eToolBar.tbInsert))
                RemoveItemToolBar("strBtnInsert");
            if (isToolBar(_toolbar, eToolBar.tbRemove))
                RemoveItemToolBar("strBtnDelete");
            if (isToolBar(_toolbar, eToolBar.tbEdit))
                RemoveItemToolBar("strBtnUpdate");
            if (isToolBar(_toolbar, eToolBar.tbSave))
                RemoveItemToolBar("strBtnSave");
            if (isToolBar(_toolbar, eToolBar.tbSearch))
                RemoveItemToolBar("");
            if (isToolBar(_toolbar, eToolBar.tbListSearch))
                RemoveItemToolBar("strBtnSearch");
            if (isToolBar(_toolbar, eToolBar.tbPrint))
                RemoveItemToolBar("strBtnPrint");
            if (isToolBar(_toolbar, eToolBar.tbClose))
                RemoveItemToolBar("strBtnSalir");
            if (isToolBar(_toolbar, eToolBar.tbSelect))
                RemoveItemToolBar("strBtnSelect");
            if (isToolBar(_toolbar, eToolBar.tbSend))
                RemoveItemToolBar("strBtnEmailGo");
            if (isToolBar(_toolbar, eToolBar.tbEditSchedule))
                RemoveItemToolBar("strBtnEditSchedule");
            if (isToolBar(_toolbar, eToolBar.tbRemoveSchedule))
                RemoveItemToolBar("strBtnDeleteSchedule");
            if (isToolBar(_toolbar, eToolBar.tbInsertSchedule))
                RemoveItemToolBar("strBtnAddSchedule");
        }

        /// <summary>
        /// Keeps only the items for the current mode plus the exit button. Each case passes tbAll
        /// with the kept flags masked out, and every remaining flag is removed by the method above.
        /// A mode outside these four cases removes nothing.
        /// </summary>
        protected void enableToolbar(ToolStrip toolStripBar)
        {
            switch (_paramMode)
            {
                case CRUD.CRUD_QUERY:
                    // Example: in query mode, tbAll & ~(tbSelect | tbClose) clears those two bits,
                    // so strBtnSelect and strBtnSalir stay and the insert, delete and update
                    // buttons go.
                    RemoveItemToolBar(eToolBar.tbAll & ~(eToolBar.tbSelect | eToolBar.tbClose));
                    break;
                case CRUD.CRUD_INSERT:
                    RemoveItemToolBar(eToolBar.tbAll & ~(eToolBar.tbInsert | eToolBar.tbClose));
                    break;
                case CRUD.CRUD_UPDATE:
                    RemoveItemToolBar(eToolBar.tbAll & ~(eToolBar.tbEdit | eToolBar.tbClose));
                    break;
                case CRUD.CRUD_REMOVE:
                    RemoveItemToolBar(eToolBar.tbAll & ~(eToolBar.tbRemove | eToolBar.tbClose));
                    break;
            }
        }

        /// <summary>
        /// Overwrites the designer placeholder texts. The hint always starts with the ESC prefix,
        /// and each mode appends its own commit key. Query and update modes share the same wording.
        /// Any other mode keeps only "[ESC] Salir " and the designer's title.
        /// </summary>
        void setTitulo()
        {
            lblShort.Text = "[ESC] Salir ";

            switch (_paramMode)
            {
                case CRUD.CRUD_QUERY:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                    break;
                case CRUD.CRUD_INSERT:
                    lblShort.Text += "- [F11] Agregar y Salir";
                    lblTitulo.Text = "Agregando Nueva Tarea.";
                    break;
                case CRUD.CRUD_UPDATE:
                    lblShort.Text += "- [F11] Guardar Cambios y Salir";
                    lblTitulo.Text = "Modificando la Tarea Seleccionada.";
                    break;
                case CRUD.CRUD_REMOVE:
                    lblShort.Text += "- [DEL] Borrar y Salir";
                    lblTitulo.Text = "Borrando la Tarea Seleccionada.";
                    break;
            }
        }

        /// <summary>
        /// The order of the steps matters. The data-access object and the combos are set up before
        /// any load or save runs, and the toolbar and titles are adjusted while the form is still
        /// hidden.
        /// </summary>
        private void frmSeguimientoGarantiasDatos_Load(object sender, EventArgs e)
        {
            // frmInsert and frmDelete call through this field, so it has to be assigned here
            // before either of them can run.
            _SeguimientoGarantiasDA = SqlFactoryDA.getSeguimientoGarantiasDA();
            // Fills the company, guarantee-state and guarantee-type lists from the data layer.
            LoadCombos();

            enableToolbar(this.toolStripMenu);
            Alpha.BO.Seguimiento.HelperVistas.SetFocus(this.Controls);
            Alpha.BO.Seguimiento.HelperVistas.SetEnterEventAllControl(this.Controls);
            setTitulo();

            // Insert mode has no selected record. In every other mode the direct cast requires the
            // parent's selection to be a SeguimientoGarantias or null.
            if (_paramMode != CRUD.CRUD_INSERT)
            {
                _SeguimientoGarantias = (SeguimientoGarantias)this._parent.getSelectedObject();
            }

            btnInsert.Visible = false;
            btnDelete.Visible = false;
            btnUpdate.Visible = false;

            // Query mode goes to frmLoadFrom, and update and remove fill the editors through
            // frmLoad. Insert leaves the editors empty: the inner check lets insert share the
            // update case without loading anything.
            switch (_paramMode)
            {
                case CRUD.CRUD_QUERY:
                    frmLoadFrom();
                    break;
                case CRUD.CRUD_INSERT:
                case CRUD.CRUD_UPDATE:
                    if (_paramMode != CRUD.CRUD_INSERT)
                    {
                        frmLoad();
                    }
                    break;
                case CRUD.CRUD_REMOVE:
                    frmLoad();
                    break;
            }
        }

        #region Botones
        /// <summary>
        /// Saves a new record and closes whatever frmInsert returns, unlike frmEnter, which closes
        /// only on a non-negative result.
        /// </summary>
        private void strBtnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
            this.Close();
        }

        /// <summary>
        /// Deletes the parent's selected record and then closes. A failure is reported inside
        /// frmDelete, and the form still closes.
        /// </summary>
        private void strBtnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
            this.Close();
        }

        /// <summary>
        /// Saves the edits through frmUpdate and closes without checking its return value.
        /// </summary>
        private void strBtnOpen_Click(object sender, EventArgs e)
        {
            frmUpdate();
            this.Close();
        }
        #endregion
        #region Botones sin ToolBar

        /// <summary>
        /// Same path as the toolbar insert: it saves, then closes even after an error message.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
            Close();
        }

        /// <summary>
        /// Copies the parent's selection into the editors again without closing. Any field that
        /// frmLoad sets is overwritten.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            frmLoad();
        }

        /// <summary>
        /// Closes even when frmUpdate returned -1 after showing an error.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            frmUpdate();
            Close();
        }

        /// <summary>
        /// frmDelete returns nothing, so the form closes whether or not the delete succeeded.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
            Close();
        }

        #endregion

        /// <summary>
        /// Sets the parent's cancel flag to true, the opposite of the false that every save, delete
        /// and load path writes, and then closes. With no parent, neither step runs, so the form
        /// stays open.
        /// </summary>
        public void frmClose()
        {
            if (this._parent != null)
            {
                this._parent.cancel(true);
                Close();
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form before the focused
        /// editor. Setting e.Handled stops the editor from also acting on a key the form has
        /// already used.
        /// </summary>
        private void frmSeguimientoGarantiasDatos_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    e.Handled = true;
                    frmClose();
                    break;
                // Insert saves a new record only in insert mode and leaves the form open. In other
                // modes the key is not marked handled.
                case Keys.Insert:
                    if (_paramMode == CRUD.CRUD_INSERT)
                    {
                        frmInsert();
                        e.Handled = true;
                    }
                    break;
                // Delete removes the record only in remove mode. In other modes the key is not
                // marked handled, so the focused editor can still use it.
                case Keys.Delete:
                    if (_paramMode == CRUD.CRUD_REMOVE)
                    {
                        frmDelete();
                        Close();
                        e.Handled = true;
                    }
                    break;
                // F11 and Enter both commit through frmEnter, so pressing Enter in any editor
                // saves in the current mode.
                case Keys.F11:
                    frmEnter();
                    e.Handled = true;
                    break;
                case Keys.Enter:
                    frmEnter();
                    e.Handled = true;
                    break;
            }
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            frmUpdate();
            Close();
        }

        private void strBtnSelect_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Commits the form according to the mode. In insert and update mode the form closes only
        /// when the save returns 0 or more. Both save methods return -1 after showing an error, so
        /// the form stays open and the user can correct the fields and retry. Remove mode closes
        /// the form whatever the delete outcome.
        /// </summary>
        public void frmEnter()
        {
            switch (_paramMode)
            {
                case CRUD.CRUD_INSERT:
                    if (frmInsert() >= 0) Close();
                    break;
                case CRUD.CRUD_UPDATE:
                    if (frmUpdate() >= 0) Close();
                    break;
                case CRUD.CRUD_REMOVE:
                    frmDelete();
                    Close();
                    break;
                case CRUD.CRUD_QUERY:
                    // Query mode saves the changes to the selected line, as update mode does, and,
                    // on success, clears the parent's cancel flag after closing.
                    if (frmUpdate() >= 0)
                    {
                        Close();
                        _parent.cancel(false);
                    }
                    break;
            }
        }

        #region Validating
        private void txtInstBancaria_Validating(object sender, CancelEventArgs e)
        {
         
        }

        private void txtPriceList_Validating(object sender, CancelEventArgs e)
        {
            
        }

        private void txtCatalago_Validating(object sender, CancelEventArgs e)
        {
            
        }

        private void txtDeclaracionExpo_Validating(object sender, CancelEventArgs e)
        {
           
        }

        private void txtMuestra_Validating(object sender, CancelEventArgs e)
        {
          
        }

        private void txtParcial2_Validating(object sender, CancelEventArgs e)
        {
          
        }

        private void txtMONTO_AFECTADO_EditValueChanged(object sender, EventArgs e)
        {
           
        }

        private void txtCODIGO_MOTIVO_EditValueChanged(object sender, EventArgs e)
        {
           
        }

        private void txtNRO_GARANTIA_EditValueChanged(object sender, EventArgs e)
        {
           
        }

        private void txtNRO_LINEA_EditValueChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Wired to the update toolbar button. It saves and closes even when frmUpdate returned -1,
        /// unlike the Enter and F11 path.
        /// </summary>
        private void strBtnUpdate_Click_1(object sender, EventArgs e)
        {
            frmUpdate();
            Close();
        }

        /// <summary>
        /// Wired to the exit toolbar button, with the same effect as Escape.
        /// </summary>
        private void strBtnSalir_Click_1(object sender, EventArgs e)
        {
            frmClose();
        }

        private void cboIdTipoGarantia_Validating_1(object sender, CancelEventArgs e)
        {
            
        }

        private void cboIdEstadoGarantia_Validating_1(object sender, CancelEventArgs e)
        {
            
        }

        private void cboIdCompania_Validating_1(object sender, CancelEventArgs e)
        {
            
        }

        /// <summary>
        /// With no company selected, frmUpdate stores a null company id and frmInsert stores -1.
        /// </summary>
        private void btnVaciarCompania_Click(object sender, EventArgs e)
        {
            cboIdCompania.SelectedIndex = -1; // esto vaciará la selección
        }

        /// <summary>
        /// With no type selected, frmUpdate writes a null type id and frmInsert leaves the new
        /// entity's type as it was constructed.
        /// </summary>
        private void btnVaciarTipoGarantia_Click(object sender, EventArgs e)
        {
            cboIdTipoGarantia.SelectedIndex = -1; // esto vaciará la selección
        }

        /// <summary>
        /// An emptied state makes frmUpdate write null and leaves changedEstadoGarantia false. Only
        /// a switch from one selected state to another sets that flag.
        /// </summary>
        private void btnVaciarEstadoGarantia_Click(object sender, EventArgs e)
        {
            cboIdEstadoGarantia.SelectedIndex = -1; // esto vaciará la selección
        }

        /// <summary>
        /// Opens the insurance-company list modally with no parent, then reloads all three combos
        /// once it closes, so companies added there can be picked right away.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            frmListCompaniaAseguradora stp = new frmListCompaniaAseguradora();
            stp.setFormParent(null, CRUD.CRUD_MENU_TITULO);
            stp.ShowDialog();
            LoadCombos();
        }



        #endregion

        /// <summary>
        /// Returns the Tag of the current cell's row as an int, or -1 when the grid has no rows.
        /// Convert.ToInt32 turns a null Tag into 0, so an untagged row reads as 0, not -1.
        /// </summary>
        int getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                int SelectedTag;
                DataGridViewCell temp = dgv.CurrentCell;
                SelectedTag = Convert.ToInt32(dgv.Rows[temp.RowIndex].Tag);
                return SelectedTag;
            }
            else return -1;
        }

        private void strBtnInsert_Click_1(object sender, EventArgs e)
        {
      
        }

        private void strBtnSelect_Click_1(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Saves the editors into the SeguimientoGarantiasDatos row found by the selected record's
        /// despacho and line number, and creates the row when the lookup finds none. New rows are
        /// inserted and existing rows are updated through the same data-access factory. The method
        /// returns 1 on success, or -1 after logging and showing any exception.
        /// </summary>
        public int frmUpdate()
        {
            try
            {
                bool is_new = false;
                // The direct cast means the parent's selection must be a SeguimientoGarantias. A
                // null selection fails at the property access below and ends in the catch with -1.
                SeguimientoGarantias existingRecord = (SeguimientoGarantias)this._parent.getSelectedObject();

                SeguimientoGarantiasDatos _data =
            SqlFactoryDA.getSeguimientoGarantiasDatosDA().selectFirstByDespachoNroLinea(existingRecord.IDN_DESPACHO, existingRecord.NRO_LINEA);

                // No stored row exists for this despacho and line, so a new one is started and
                // linked to the tracking record through its Id.
                if (_data == null)
                {
                    _data = new SeguimientoGarantiasDatos();
                    _data.IdSeguimiento = existingRecord.Id;
                    is_new = true;
                }
                // Becomes true only when a state is selected and its ID differs from the row's
                // current IdEstadoGarantia. Clearing the state leaves it false.
                bool changedEstadoGarantia = false;

                // The line number is read back from the disabled text box that frmLoad filled.
                _data.NRO_LINEA = this.txtNRO_LINEA.Text;

                // When no company is selected, null is stored here, whereas frmInsert stores -1
                // for the same case.
                if (cboIdCompania.SelectedItem != null)
                    _data.IdCompania = ((CompaniaAseguradora)cboIdCompania.SelectedItem).Id;
                else
                    _data.IdCompania = null;

                // Copied from the tracking record, so the saved row carries the same despacho that
                // the lookup above used.
                _data.Despacho = existingRecord.IDN_DESPACHO;
                // Each checkbox maps to 1 when checked and 0 otherwise, and frmLoad compares
                // against 1 when reading these values back.
                _data.InstBancaria = chkInstBancaria.Checked ? 1 : 0;
                _data.PriceList = chkPriceList.Checked ? 1 : 0;
                _data.Catalago = chkCatalago.Checked ? 1 : 0;
                _data.DeclaracionExpo = chkDeclaracionExpo.Checked ? 1 : 0;
                _data.Muestra = chkMuestra.Checked ? 1 : 0;
                _data.Parcial2 = chkParcial2.Checked ? 1 : 0;

                // A date is stored only when the editor shows text. An editor that frmLoad blanked
                // by setting Text to empty writes null.
                if (this.dtpFechaMemoAfip.Text.Length > 0) _data.FechaMemoAfip = this.dtpFechaMemoAfip.DateTime; else _data.FechaMemoAfip = null;

                if (this.dtpFechaPresentacionDescargo.Text.Length > 0) _data.FechaPresentacionDescargo = this.dtpFechaPresentacionDescargo.DateTime; else _data.FechaPresentacionDescargo = null;

                if (cboIdTipoGarantia.SelectedItem != null)
                    _data.IdTipoGarantia = (cboIdTipoGarantia.SelectedItem as TipoGarantia).ID;
                else
                    _data.IdTipoGarantia = null;

                // The comparison runs before the assignment, so it sees the previous state. For
                // example, a stored 2 with a selected 3 sets the flag, while a selected 2 does
                // not.
                if (cboIdEstadoGarantia.SelectedItem != null)
                {
                    if (_data.IdEstadoGarantia != (cboIdEstadoGarantia.SelectedItem as EstadoGarantia).ID)
                    {
                        changedEstadoGarantia = true;
                    }
                    _data.IdEstadoGarantia = (cboIdEstadoGarantia.SelectedItem as EstadoGarantia).ID;
                }
                else
                {
                    _data.IdEstadoGarantia = null;
                }

                if (this.dtpFechaDeEntrega.Text.Length > 0) _data.FechaDeEntrega = this.dtpFechaDeEntrega.DateTime; else _data.FechaDeEntrega = null;

                if (this.dtpFechaDeCumplido.Text.Length > 0) _data.FechaDeCumplido = this.dtpFechaDeCumplido.DateTime; else _data.FechaDeCumplido = null;

                // Nuevos campos
                if (this.dtpFechaCopiaParcial.Text.Length > 0) _data.FechaCopiaParcial = this.dtpFechaCopiaParcial.DateTime; else _data.FechaCopiaParcial = null;

                if (this.dtpVencimientoPresentacionCO.Text.Length > 0) _data.VencimientoPresentacionCO = this.dtpVencimientoPresentacionCO.DateTime; else _data.VencimientoPresentacionCO = null;

                if (this.dtpFechaPostLibramiento.Text.Length > 0) _data.FechaPostLibramiento = this.dtpFechaPostLibramiento.DateTime; else _data.FechaPostLibramiento = null;

                if (this.dtpFechaRatificacion.Text.Length > 0) _data.FechaRatificacion = this.dtpFechaRatificacion.DateTime; else _data.FechaRatificacion = null;

                // A new row gets its creation, modification and update times from DateTime.Now
                // before the insert.
                if (is_new)
                {
                    _data.FechaCreacion = DateTime.Now;
                    _data.FechaModificado = DateTime.Now;
                    _data.FechaActualizado = DateTime.Now;
                    SqlFactoryDA.getSeguimientoGarantiasDatosDA().insert(_data);
                }
                else
                {
                    _data.FechaCreacion = DateTime.Now;
                    if (changedEstadoGarantia)
                    {
                        existingRecord.FechaModificado = DateTime.Now;
                    }

                    _data.FechaActualizado = DateTime.Now;
                    SqlFactoryDA.getSeguimientoGarantiasDatosDA().update(_data);
                }

                // The flag is cleared here and again in finally. The finally copy also runs on
                // failure and checks for a null parent first.
                _parent.cancel(false);
                return 1;
            }
            catch (Exception exception)
            {
                MyLog.getLog().Error("frmSeguimientoGarantiasDatos->frmUpdate() error:" + exception.Message);
                MessageBox.Show(exception.Message, "frmSeguimientoGarantiasDatos->frmUpdate()");
                // The catch returns -1, so frmEnter keeps the form open after the error message.
                return -1;
            }
            finally
            {
                if (this._parent != null)
                {
                    this._parent.cancel(false);
                }
            }
        }

        /// <summary>
        /// Builds a new SeguimientoGarantias from the editors and inserts it through the
        /// data-access object created in Load. It returns whatever that insert returns, or -1 after
        /// the error is logged and shown. The parent's cancel flag is cleared in finally even when
        /// the insert fails.
        /// </summary>
        public int frmInsert()
        {
            try
            {
                SeguimientoGarantias _data = new SeguimientoGarantias();

                _data.NRO_LINEA = this.txtNRO_LINEA.Text;
                // An empty company selection becomes -1 here, not null as in frmUpdate.
                if (cboIdCompania.SelectedItem != null)
                    _data.IdCompania = ((CompaniaAseguradora)cboIdCompania.SelectedItem).Id;
                else
                    _data.IdCompania = -1;

                _data.InstBancaria = chkInstBancaria.Checked ? 1 : 0;
                _data.PriceList = chkPriceList.Checked ? 1 : 0;
                _data.Catalago = chkCatalago.Checked ? 1 : 0;
                _data.DeclaracionExpo = chkDeclaracionExpo.Checked ? 1 : 0;
                _data.Muestra = chkMuestra.Checked ? 1 : 0;
                _data.Parcial2 = chkParcial2.Checked ? 1 : 0;
                // As in frmUpdate, an empty date editor is stored as null.
                if (this.dtpFechaMemoAfip.Text.Length > 0) _data.FechaMemoAfip = this.dtpFechaMemoAfip.DateTime; else _data.FechaMemoAfip = null;
                if (this.dtpFechaPresentacionDescargo.Text.Length > 0) _data.FechaPresentacionDescargo = this.dtpFechaPresentacionDescargo.DateTime; else _data.FechaPresentacionDescargo = null;
                // There is no else branch for type or state, so with nothing selected these fields
                // keep the values they had when the entity was constructed.
                if (cboIdTipoGarantia.SelectedItem != null)
                    _data.IdTipoGarantia = (cboIdTipoGarantia.SelectedItem as TipoGarantia).ID;
                if (cboIdEstadoGarantia.SelectedItem != null)
                    _data.IdEstadoGarantia = (cboIdEstadoGarantia.SelectedItem as EstadoGarantia).ID;
                if (this.dtpFechaDeEntrega.Text.Length > 0) _data.FechaDeEntrega = this.dtpFechaDeEntrega.DateTime; else _data.FechaDeEntrega = null;
                if (this.dtpFechaDeCumplido.Text.Length > 0) _data.FechaDeCumplido = this.dtpFechaDeCumplido.DateTime; else _data.FechaDeCumplido = null;
                if (this.dtpFechaCopiaParcial.Text.Length > 0) _data.FechaCopiaParcial = this.dtpFechaCopiaParcial.DateTime; else _data.FechaCopiaParcial = null;
                if (this.dtpVencimientoPresentacionCO.Text.Length > 0) _data.VencimientoPresentacionCO = this.dtpVencimientoPresentacionCO.DateTime; else _data.VencimientoPresentacionCO = null;
                if (this.dtpFechaPostLibramiento.Text.Length > 0) _data.FechaPostLibramiento = this.dtpFechaPostLibramiento.DateTime; else _data.FechaPostLibramiento = null;
                if (this.dtpFechaRatificacion.Text.Length > 0) _data.FechaRatificacion = this.dtpFechaRatificacion.DateTime; else _data.FechaRatificacion = null;
                return _SeguimientoGarantiasDA.insert(_data);
            }
            catch (Exception error)
            {
                MyLog.getLog().Error("frmSeguimientoGarantiasDatos->frmInsert() error:" + error.Message);
                MessageBox.Show(error.Message, "frmSeguimientoGarantiasDatos->frmInsert");
                return -1;
            }
            finally
            {
                if (this._parent != null)
                {
                    this._parent.cancel(false);
                }
            }
        }

        /// <summary>
        /// Deletes by the Id of the parent's selected record. Errors are logged and shown but not
        /// returned, so every caller closes the form either way.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                // The selected object is cast to SeguimientoGarantias, as in frmLoad and
                // frmUpdate; if the cast fails, the resulting null is reported through the catch.
                _SeguimientoGarantiasDA.deleteById((this._parent.getSelectedObject() as SeguimientoGarantias).Id);
            }
            catch (Exception error)
            {
                MyLog.getLog().Error("frmSeguimientoGarantiasDatos->frmDelete() error:" + error.Message);
                MessageBox.Show(error.Message, "frmSeguimientoGarantiasDatos->frmDelete()");
            }
            finally
            {
                if (this._parent != null)
                {
                    this._parent.cancel(false);
                }
            }
        }

        /// <summary>
        /// Copies the parent's selected record into the editors. The company, type and state ids
        /// are resolved to objects through the data layer, and a null id or a failed lookup leaves
        /// that combo unchanged. A null date blanks its editor by setting Text to empty, which the
        /// save methods read back as null.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                // The field is reset first, so a failed cast below leaves it null rather than
                // still holding the previous record.
                this._SeguimientoGarantias = null;
                this._SeguimientoGarantias = (SeguimientoGarantias)this._parent.getSelectedObject();

                if (_SeguimientoGarantias != null)
                {
                    this.txtNRO_LINEA.Text = _SeguimientoGarantias.NRO_LINEA;
                    this.txtNRO_GARANTIA.Text = _SeguimientoGarantias.NRO_GARANTIA;
                    this.txtCODIGO_MOTIVO.Text = _SeguimientoGarantias.CODIGO_MOTIVO;
                    this.txtMONTO_AFECTADO.Text = _SeguimientoGarantias.MONTO_AFECTADO;
                  
                    Alpha.DAO.Seguimiento.CompaniaAseguradora item = null;

                    // IdCompania is nullable, and the cast to int runs only after the null check.
                    if (_SeguimientoGarantias.IdCompania != null)
                    {
                        item = Alpha.DAO.Seguimiento.CompaniaAseguradoraDA.CompaniaAseguradoraSelectById((int)_SeguimientoGarantias.IdCompania);
                    }

                    if (item != null)
                    {
                        this.cboIdCompania.EditValue = item;
                    }

                    // Only the value 1 checks a box. A 0 or any other value leaves it unchecked,
                    // matching the 1 and 0 that the save methods write.
                    chkInstBancaria.Checked = (_SeguimientoGarantias.InstBancaria == 1 ? true : false);
                    chkPriceList.Checked = (_SeguimientoGarantias.PriceList == 1 ? true : false);
                    chkCatalago.Checked = (_SeguimientoGarantias.Catalago == 1 ? true : false);
                    chkDeclaracionExpo.Checked = (_SeguimientoGarantias.DeclaracionExpo == 1 ? true : false);
                    chkMuestra.Checked = (_SeguimientoGarantias.Muestra == 1 ? true : false);
                    chkParcial2.Checked = (_SeguimientoGarantias.Parcial2 == 1 ? true : false);

                    if (_SeguimientoGarantias.FechaMemoAfip.HasValue) this.dtpFechaMemoAfip.DateTime = (DateTime)_SeguimientoGarantias.FechaMemoAfip; else this.dtpFechaMemoAfip.Text = "";

                    if (_SeguimientoGarantias.FechaPresentacionDescargo.HasValue) this.dtpFechaPresentacionDescargo.DateTime = (DateTime)_SeguimientoGarantias.FechaPresentacionDescargo; else this.dtpFechaPresentacionDescargo.Text = "";

                    Alpha.DAO.Seguimiento.Entities.TipoGarantia itemTipoGarantia = null;

                    if (_SeguimientoGarantias.IdTipoGarantia != null)
                    {
                        itemTipoGarantia = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getTipoGarantiaDA().selectById((int)_SeguimientoGarantias.IdTipoGarantia);
                    }

                    if (itemTipoGarantia != null)
                    {
                        this.cboIdTipoGarantia.EditValue = itemTipoGarantia;
                    }

                    Alpha.DAO.Seguimiento.Entities.EstadoGarantia itemEstadoGarantia = null;

                    if (_SeguimientoGarantias.IdEstadoGarantia != null)
                    {
                        itemEstadoGarantia = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getEstadoGarantiaDA().selectById((int)_SeguimientoGarantias.IdEstadoGarantia);
                    }

                    if (itemEstadoGarantia != null)
                    {
                        this.cboIdEstadoGarantia.EditValue = itemEstadoGarantia;
                    }

                    if (_SeguimientoGarantias.FechaDeEntrega.HasValue) this.dtpFechaDeEntrega.DateTime = (DateTime)_SeguimientoGarantias.FechaDeEntrega; else this.dtpFechaDeEntrega.Text = "";

                    if (_SeguimientoGarantias.FechaDeCumplido.HasValue) this.dtpFechaDeCumplido.DateTime = (DateTime)_SeguimientoGarantias.FechaDeCumplido; else this.dtpFechaDeCumplido.Text = "";

                    // Nuevos campos
                    if (_SeguimientoGarantias.FechaCopiaParcial.HasValue) this.dtpFechaCopiaParcial.DateTime = (DateTime)_SeguimientoGarantias.FechaCopiaParcial; else this.dtpFechaCopiaParcial.Text = "";

                    if (_SeguimientoGarantias.VencimientoPresentacionCO.HasValue) this.dtpVencimientoPresentacionCO.DateTime = (DateTime)_SeguimientoGarantias.VencimientoPresentacionCO; else this.dtpVencimientoPresentacionCO.Text = "";

                    if (_SeguimientoGarantias.FechaPostLibramiento.HasValue) this.dtpFechaPostLibramiento.DateTime = (DateTime)_SeguimientoGarantias.FechaPostLibramiento; else this.dtpFechaPostLibramiento.Text = "";

                    if (_SeguimientoGarantias.FechaRatificacion.HasValue) this.dtpFechaRatificacion.DateTime = (DateTime)_SeguimientoGarantias.FechaRatificacion; else this.dtpFechaRatificacion.Text = "";

                }
                else
                {
                    // With nothing selected, the form switches to insert mode, which changes what
                    // Enter, F11 and the Insert key do from then on.
                    this._paramMode = CRUD.CRUD_INSERT;
                }
            }
            catch (Exception error)
            {
                // A load error is logged and shown. The form stays open with whatever editors were
                // filled before the failure.
                MyLog.getLog().Error("frmSeguimientoGarantiasDatos->frmLoad() error:" + error.Message);
                MessageBox.Show(error.Message, "frmSeguimientoGarantiasDatos->frmLoad()");
            }
            finally
            {
                if (this._parent != null)
                {
                    this._parent.cancel(false);
                }
            }
        }

        public void frmLoadFrom()
        {
            MessageBox.Show("Implementar el load segun la clave foranea", "frmSeguimientoGarantiasDatos->frmLoadFrom()");
        }


        /// <summary>
        /// Fills the three combos with the entity objects themselves, so the save methods can cast
        /// SelectedItem back to CompaniaAseguradora, EstadoGarantia and TipoGarantia. Each list is
        /// cleared right before it is refilled, and only when its query returns non-null, so a null
        /// result keeps the previous items. Calling this again, as simpleButton1_Click does, does
        /// not duplicate entries.
        /// </summary>
        void LoadCombos()
        {
            //cboIdCompania
            var items_1 = Alpha.DAO.Seguimiento.CompaniaAseguradoraDA.SelectAll();
            if (items_1 != null)
            {
                this.cboIdCompania.Properties.Items.Clear();
                foreach (var item in items_1)
                {
                    this.cboIdCompania.Properties.Items.Add(item);
                }
            }
            //cboIdEstadoGarantia
            List<EstadoGarantia> items_2 = null;
            items_2 = SqlFactoryDA.getEstadoGarantiaDA().selectAll();
            if (items_2 != null)
            {
                this.cboIdEstadoGarantia.Properties.Items.Clear();
                foreach (var item in items_2)
                {
                    this.cboIdEstadoGarantia.Properties.Items.Add(item);
                }
            }
            //cboIdTipoGarantia
            var items_3 = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getTipoGarantiaDA().selectAll();
            if (items_3 != null)
            {
                this.cboIdTipoGarantia.Properties.Items.Clear();
                foreach (var item in items_3)
                {
                    this.cboIdTipoGarantia.Properties.Items.Add(item);
                }
            }
        }
    }
}
