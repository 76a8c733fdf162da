/*
 * Lists the delay records linked to the follow-up record `_id` in `dgvSeguimientoDemoras`, and
 * lets the user add, modify or delete them through modal dialogs. Each change opens a
 * `frmSeguimientoDemoras` dialog with this form as its `IParameters` parent and a CRUD mode. After
 * the dialog closes, the form reads `isCancel()` and, unless cancelled, reloads the list from
 * `SqlFactoryDA` and rebuilds the grid with `llenarGrilla`. `frmLoad` also fills the read-only
 * header fields from the operation record and binds the historical notices for its folder to
 * `gridControl1`. Every add, modify and delete action first checks the profile permissions for the
 * module id returned by `getIdModulo`.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Alpha.Util;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.BO.Seguimiento;
using Alpha.Sintia.DAL.Entities;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Alpha.DAO.Seguimiento.Factory;

namespace Alpha.Seguimiento
{
    public partial class frmSeguimientoEstadoDemora : Alpha.Seguimiento.frmAbstractTareas, Alpha.DAO.Seguimiento.IFormTab, Alpha.Util.Crud.ICRUD, Alpha.Util.Crud.IParameters
    {
        bool loaded = false;
        /// <summary>
        /// Host tab form, assigned through `FrmTabs`. Escape casts it to `frmTabs`, so it must hold
        /// a `frmTabs` instance before Escape is pressed; otherwise the `as` cast yields null and
        /// the call throws.
        /// </summary>
        System.Windows.Forms.Form _frmTabs = null;

        private Alpha.Util.Crud.IParameters _parent = null;
        Alpha.Util.Crud.Parameters _param = null;
        /// <summary>
        /// Starts false. This form changes it only through `cancel()`, and reads it after each
        /// child dialog closes to decide whether to reload the grid.
        /// </summary>
        bool _isCancel;
        
        public void setSelectedObject(Object value)
        {
            _selectedObject = value;
        }
        /// <summary>
        /// Holds the `SeguimientoDemoras` of the selected row, set just before an edit or delete
        /// dialog opens. It is exposed through `getSelectedObject`.
        /// </summary>
        object _selectedObject = null;
        public Object getSelectedObject()
        {
            return _selectedObject;
        }

        public void setParameters(Alpha.Util.Crud.Parameters value)
        {
            _param = value;
        }
        public Alpha.Util.Crud.Parameters getParameters()
        {
            return _param;
        }

        /// <summary>
        /// Defaults to `ACCION_ADD` until `setParent` stores the mode chosen by whoever opens this
        /// form.
        /// </summary>
        private Alpha.Util.Crud.CRUD _paramMode = Alpha.Util.Crud.CRUD.ACCION_ADD;

        public void setParent(Alpha.Util.Crud.IParameters parent, Alpha.Util.Crud.CRUD paramMode)
        {
            _parent = parent;
            _paramMode = paramMode;
        }

        public Alpha.Util.Crud.IParameters getParent()
        {
            return _parent;
        }

        public bool isCancel()
        {
            return _isCancel;
        }

        public void cancel(bool value)
        {
            _isCancel = value;
        }

        public frmSeguimientoEstadoDemora()
        {
            InitializeComponent();
        }

        private void frmSeguimientoEstadoDemora_Load(object sender, EventArgs e)
        {
            // Same load-and-fill step that `frmLoad` and each dialog action repeat; `_id` must
            // already be set when the form loads.
            List<SeguimientoDemoras> listDemoras = SqlFactoryDA.getSeguimientoDemorasDA().selectByIdSeguimiento(_id);
            this.llenarGrilla(this.dgvSeguimientoDemoras, listDemoras);
        }

        private void BtnReferenciaModificar_Click(object sender, EventArgs e)
        {
            this.DemorasModificar();
        }

        private void BtnDemoraNuevo_Click(object sender, EventArgs e)
        {
            this.DemorasAgregar();
        }


        /// <summary>
        /// Rebuilds the grid from scratch on every call: rows and columns are cleared first, so
        /// repeated reloads never stack duplicate columns. The cell values are written by hand
        /// rather than bound. A null list leaves the four headers with no rows.
        /// </summary>
        void llenarGrilla(System.Windows.Forms.DataGridView dgv, List<SeguimientoDemoras> list)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();

            // With the new-row placeholder off, `RowCount` equals the number of list items. Every
            // row then carries a `Tag`, which `getTagFromSelectedRow` relies on.
            dgv.AllowUserToAddRows       = false;
            dgv.AutoGenerateColumns      = false;
            dgv.AllowUserToDeleteRows    = false;

            DataGridViewTextBoxColumn _cId = new DataGridViewTextBoxColumn();
            _cId.DataPropertyName = "Demora";
            _cId.HeaderText       = "Demora";
            dgv.Columns.Add(_cId);
            _cId.Width = 150;


            //descripcion;
            DataGridViewTextBoxColumn _cDescripcion = new DataGridViewTextBoxColumn();
            _cDescripcion.DataPropertyName = "Descripción";
            _cDescripcion.HeaderText       = "Descripción";
            dgv.Columns.Add(_cDescripcion);
            _cDescripcion.Width = 250;

            // Observación
            DataGridViewTextBoxColumn _cObservacion = new DataGridViewTextBoxColumn();
            _cObservacion.DataPropertyName = "Observación";
            _cObservacion.HeaderText       = "Observación";
            dgv.Columns.Add(_cObservacion);
            _cObservacion.Width = 300;

            // Oficialización
            DataGridViewTextBoxColumn _cOficializacion = new DataGridViewTextBoxColumn();
            _cOficializacion.DataPropertyName          = "Oficializacion";
            _cOficializacion.HeaderText                = "Aplica después de la Oficializacion";
            dgv.Columns.Add(_cOficializacion);
            _cOficializacion.Width = 100;

            // `idx` tracks the index of the row just added. This holds because the rows were
            // cleared and no placeholder row exists.
            int idx = 0;
            if (list != null)
            {
                foreach (SeguimientoDemoras objPC in list)
                {
                    dgv.Rows.Add();
                    // The entity is stored in the row `Tag` so that a selected row can be mapped
                    // back to its object for edit or delete.
                    dgv.Rows[idx].Tag = objPC;

                    int j = 0;
                    // `j` walks the columns in the order they were added above. Reordering either
                    // block shifts the values into the wrong headers.
                    dgv[j++, idx].Value = objPC.Demoras;
                    dgv[j++, idx].Value = objPC.Descripcion;
                    dgv[j++, idx].Value = objPC.Observacion;
                    // Only a value of exactly 1 shows as "Si"; 0 or any other number shows "No".
                    dgv[j++, idx].Value = (objPC.PostOficializacion == 1) ? "Si" : "No";
                    
                    idx++;
                }
            }
        }

        /// <summary>
        /// Returns the `Tag` of the row holding `CurrentCell`, or null when the grid is empty.
        /// Callers treat null as "nothing selected". It assumes `CurrentCell` is set whenever rows
        /// exist.
        /// </summary>
        SeguimientoDemoras getTagFromSelectedRow(System.Windows.Forms.DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                SeguimientoDemoras objDemora;
                DataGridViewCell cell = dgv.CurrentCell;
                objDemora = (SeguimientoDemoras)dgv.Rows[cell.RowIndex].Tag;
                return objDemora;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Two-step add. First, `frmListDemoras` in `ACCION_SELECT` mode picks a catalog `Demoras`.
        /// Then `frmSeguimientoDemoras` opens in `ACCION_ADD` mode with an `IDSEGUIMIENTO`
        /// parameter. The `else` binds to the inner permission check, so a negative `_id` returns
        /// silently with no message.
        /// </summary>
        public void DemorasAgregar()
        {
            if (_id >= 0)
                if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Alta == "1")
                {
                    frmListDemoras frmDemoras = new frmListDemoras();
                    frmDemoras.setParent(this, Alpha.Util.Crud.CRUD.ACCION_SELECT);
                    // Both dialogs are modal, so `isCancel()` is only read after each one closes.
                    frmDemoras.ShowDialog();
                    if(!this.isCancel())
                    {
                        Demoras objDemora = (Demoras)frmDemoras.getSelectedObject();
                        // If the selection dialog closes without a chosen object, the flow stops
                        // and the add dialog is never shown.
                        if (objDemora != null)
                        {
                            frmSeguimientoDemoras frmModif = new frmSeguimientoDemoras();

                            Alpha.Util.Crud.Parameters param = new Alpha.Util.Crud.Parameters();
                            // The add dialog gets the follow-up id through the `Parameters` bag
                            // rather than through `setSelectedObject`.
                            param.addParam("IDSEGUIMIENTO", _id);
                            frmModif.setParameters(param);

                            frmModif.setParent(this, Alpha.Util.Crud.CRUD.ACCION_ADD);
                            frmModif.ShowDialog();

                            if (!this.isCancel())
                            {
                                List<SeguimientoDemoras> listDemoras = SqlFactoryDA.getSeguimientoDemorasDA().selectByIdSeguimiento(_id);
                                this.llenarGrilla(this.dgvSeguimientoDemoras, listDemoras);
                            }
                        }
                    }	
                }
                else
                {
                    MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
        }

        public void DemorasModificar()
        {
            // Permission flags are compared as the string "1"; any other value, including null,
            // denies access.
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Modificacion == "1")
            {
                SeguimientoDemoras objDemora = this.getTagFromSelectedRow(this.dgvSeguimientoDemoras);
                if (objDemora != null)
                {
                    // Publishes the row object before the dialog opens, so the dialog can reach it
                    // through its parent.
                    this.setSelectedObject(objDemora);

                    frmSeguimientoDemoras frmModif = new frmSeguimientoDemoras();
                    frmModif.setParent(this, Alpha.Util.Crud.CRUD.ACCION_UPDATE);
                    frmModif.ShowDialog();
                    if (!this.isCancel())
                    {
                        List<SeguimientoDemoras> listDemoras = SqlFactoryDA.getSeguimientoDemorasDA().selectByIdSeguimiento(_id);
                        this.llenarGrilla(this.dgvSeguimientoDemoras, listDemoras);
                    }
                }
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same flow as `DemorasModificar`, but it requires the `Baja` flag and opens the dialog in
        /// `ACCION_DELETE` mode. The grid is reloaded afterwards so the removed row disappears.
        /// </summary>
        public void DemorasEliminar()
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(this.getIdModulo()).Baja == "1")
            {
                SeguimientoDemoras objDemora = this.getTagFromSelectedRow(this.dgvSeguimientoDemoras);
                if (objDemora != null)
                {
                    this.setSelectedObject(objDemora);

                    frmSeguimientoDemoras frmModif = new frmSeguimientoDemoras();
                    frmModif.setParent(this, Alpha.Util.Crud.CRUD.ACCION_DELETE);
                    frmModif.ShowDialog();
                    if (!this.isCancel())
                    {
                        List<SeguimientoDemoras> listDemoras = SqlFactoryDA.getSeguimientoDemorasDA().selectByIdSeguimiento(_id);
                        this.llenarGrilla(this.dgvSeguimientoDemoras, listDemoras);
                    }
                }
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void BtnDemoraBorrar_Click(object sender, EventArgs e)
        {
            this.DemorasEliminar();
        }

        public Form FrmTabs
        {
            get { return _frmTabs; }
            set { _frmTabs = value; }
        }


        /// <summary>
        /// `KeyPreview` is on, so the form sees these keys before the focused control. F7 adds from
        /// anywhere. Insert, Delete and Enter act only while the delay grid has focus, which leaves
        /// them free for normal use in other controls. F6 and F10 are caught but do nothing.
        /// </summary>
        private void frmSeguimientoEstadoDemora_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F6:
                    break;
                case Keys.F7:
                    this.DemorasAgregar();
                    // Marks the key as handled once the form has acted on it.
                    e.Handled = true;
                    break;
                case Keys.F10:
                    break;
                case Keys.Escape:
                    (_frmTabs as frmTabs).frmClose();
                    e.Handled = true;
                    break;
                case Keys.Insert:
                    if (dgvSeguimientoDemoras.Focused)
                    {
                        this.DemorasAgregar();
                        e.Handled = true;
                    }
                    break;
                case Keys.Delete:
                    if (dgvSeguimientoDemoras.Focused)
                    {
                        this.DemorasEliminar();
                        e.Handled = true;
                    }
                    break;
                case Keys.Return:
                    if (dgvSeguimientoDemoras.Focused)
                    {
                        this.DemorasModificar();
                        e.Handled = true;
                    }
                    break;
            }
        }
        public void frmResize() { }

        /// <summary>
        /// `RowIndex` is -1 for the header row, so a header double-click is ignored. Unlike
        /// `DemorasModificar`, this path reloads the grid without checking `isCancel()` or the
        /// module permission.
        /// </summary>
        private void dgvSeguimientoDemoras_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                SeguimientoDemoras objDemora = this.getTagFromSelectedRow(this.dgvSeguimientoDemoras);
                if (objDemora != null)
                {
                    this.setSelectedObject(objDemora);

                    frmSeguimientoDemoras frmModif = new frmSeguimientoDemoras();
                    frmModif.setParent(this, Alpha.Util.Crud.CRUD.ACCION_UPDATE);
                    frmModif.ShowDialog();

                    List<SeguimientoDemoras> listDemoras = SqlFactoryDA.getSeguimientoDemorasDA().selectByIdSeguimiento(_id);
                    this.llenarGrilla(this.dgvSeguimientoDemoras, listDemoras);
                }
                else
                {
                    MessageBox.Show("Seleccione un Demora de la lista");
                }
            }
        }

        #region IFormTab Members

        public void setDockInTabs(bool value)
        {
        }

        /// <summary>
        /// Always reports that this form can be attached as a tab.
        /// </summary>
        public bool solapaAdjuntable()
        {
            return true;
        }

        #endregion

        /// <summary>
        /// Searches historical notices by folder: `Interno` is set to `carpeta`, replacing the
        /// earlier null, and all the numeric flags are 0.
        /// </summary>
        private void doFillGridHistoricos(String carpeta)
        {
            Alpha.Sintia.DAL.DA.AvisosHistoricosDA avisoHistoricosDA = Alpha.Sintia.DAL.DA.SqlFactoryDA.getAvisosHistoricosDA();
            AvisosHistoricosSearch s = new Alpha.Sintia.DAL.Entities.AvisosHistoricosSearch();
            s.Interno = null;
            s.identificador_externo = null;
            s.SolicitudInformacion = 0;
            s.RespuestaInformacion = 0;
            s.EnviadaFirma = 0;
            s.RecibidaFirmada = 0;
            s.Presentada = 0;
            s.Intervenida = 0;
            
            s.Interno = carpeta;
            List<AvisosHistoricos> listGarantia = avisoHistoricosDA.selectSearch(s);
            this.llenarGrillaHistoricos(listGarantia);
            // The saved column layout is restored after binding, so it applies to the columns the
            // binding created.
            gridView1.RestoreLayoutFromRegistry(@"HKEY_LOCAL_MACHINE\SOFTWARE\Alpha2000Seguimiento\SeguimientoIntervenciones");
        }
        private void llenarGrillaHistoricos(List<Alpha.Sintia.DAL.Entities.AvisosHistoricos> _listGarantias)
        {
            // Binds the list directly as the grid's data source.
            gridControl1.DataSource = _listGarantias;
        }

        /// <summary>
        /// Order matters here. `EnableAll` runs first so that controls disabled by an earlier
        /// `isBlock` call are active again. The header fields are then filled and disabled. If no
        /// operation record exists for `_id`, the header and historical grid stay empty and `_modo`
        /// becomes `ACCION_ADD`.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                Alpha.BO.Seguimiento.HelperVistas.EnableAll(this.Controls);

                List<SeguimientoDemoras> listDemoras = SqlFactoryDA.getSeguimientoDemorasDA().selectByIdSeguimiento(_id);
                this.llenarGrilla(this.dgvSeguimientoDemoras, listDemoras);

                SeguimientoOperaciones obj = SqlFactoryDA.getSeguimientoOperacionesDA().selectById(this._id);
                if (obj != null)
                {
                    doFillGridHistoricos(obj.Carpeta);

                    this.txtCarpeta.Text = obj.Carpeta;
                    // A missing date clears the editor; otherwise the nullable date's string form
                    // is assigned as text.
                    if (obj.FechaOficializacion.HasValue)
                    {
                        this.dtpFechaOficializacion.Text = obj.FechaOficializacion.ToString();
                    }
                    else
                    {
                        this.dtpFechaOficializacion.Text = "";
                    }
                    this.txtNumeroOficializacion.Text = obj.Despacho;
                    this.txtOperacion.Text = obj.NombreOperacion;

                    this.txtCarpeta.Enabled = false;
                    this.dtpFechaOficializacion.Enabled = false;
                    this.txtNumeroOficializacion.Enabled = false;
                    this.txtOperacion.Enabled = false;

                    this.loadGrids();
                }
                else
                { _modo = CRUD.ACCION_ADD; }


                setPermisos();
            }
            catch (Exception ex)
            {
                Alpha.Util.Log.Logger.Error(ex.ToString());
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        public void frmUpdate()
        {
            try
            {
                if (loaded)
                { }
            }
            catch (Exception ex)
            {
                Alpha.Util.Log.Logger.Error(ex.ToString());
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        public int frmInsert()
        {
            try
            {
                return 0;
            }
            catch (Exception ex)
            {
                Alpha.Util.Log.Logger.Error(ex.ToString());
                return -1;
            }
            finally
            {
                if (_formParent != null)
                    _formParent.setCancel(false);
            }
        }

        public void frmDelete()
        {
            try
            {
                MessageBox.Show("Implementar frmSeguimientoEstadoDemora frmDelete");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "frmSeguimientoEstadoDemora->frmDelete()");
            }
            finally
            {
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }
        #region implementacion abstracta

        /// <summary>
        /// Tab indexes follow the order the pages were added to `tabTareas`: 0 is Certificaciones,
        /// 1 is Intervenciones, 2 is Tareas. Reordering the pages breaks this mapping and the two
        /// methods below. Unknown types return null.
        /// </summary>
        public override System.Windows.Forms.TabPage getPage(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {
                return this.tabTareas.TabPages[1];
            }
            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
            {
                return this.tabTareas.TabPages[0];
            }
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
            {
                return this.tabTareas.TabPages[2];
            }
            else
                return null;
        }

        /// <summary>
        /// Checks which tab page is selected, not which grid has keyboard focus.
        /// </summary>
        public override bool isGridFocused(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {
                return this.tabTareas.SelectedIndex == 1;
            }
            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
            {
                return this.tabTareas.SelectedIndex == 0;
            }
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
            {
                return this.tabTareas.SelectedIndex == 2;
            }
            else
                return false;
        }

        /// <summary>
        /// Maps each task type to the grid on its matching tab page, using the same pairing as
        /// `getPage`.
        /// </summary>
        public override System.Windows.Forms.DataGridView getGridTipoTarea(TIPOS_TAREAS tipoTarea)
        {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
            {
                return this.dgvSeguimientoIntervenciones;
            }
            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
            {
                return this.dgvSeguimientoCertificaciones;
            }
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
            {
                return this.dgvSeguimientoTarea;
            }
            else
                return null;
        }

        public override int getIdModulo()
        {
            // The module id used for every permission lookup in this form.
            return 123;
        }

        /// <summary>
        /// If the operation is blocked, the user is told and every control is disabled for
        /// view-only use. A later `frmLoad` re-enables them.
        /// </summary>
        public void isBlock()
        {
            if (GestorOperaciones.isBlock(this._id, 4))
            {
                MessageBox.Show("Oficialización se encuentra bloqueada. Sólo podra ver el contenido.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                Alpha.BO.Seguimiento.HelperVistas.DisableAll(this.Controls);
            }
        }

        public void setPermisos()
        {

        }

        public override int getNivel()
        {
            return 16;
        }


        public override string getCarpeta()
        {
            return "";
        }

        public override void updateSeguimientoUsuario()
        {
        }
        #endregion
    }
}
