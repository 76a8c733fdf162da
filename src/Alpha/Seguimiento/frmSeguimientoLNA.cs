/*
 * Edits one LNA tracking record in a form opened by a parent screen through the IParameters
 * contract. The parent calls setParent with a CRUD mode before the form loads. On Load the state
 * combo is filled from the data layer, then the mode decides whether fields come from the parent's
 * selected DJAI record (ADD) or its selected LNA record (EDIT, DEL), and which buttons and inputs
 * are enabled. The Guardar and Eliminar ribbon items both go to frmEnter, which inserts, updates
 * or deletes by mode and closes the form on a non-negative result, while delete closes
 * unconditionally. Insert, update, delete and frmLoad reset the parent's cancel flag to false,
 * while Cerrar sets it to true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Util.Log;

namespace Alpha.Seguimiento
{
    public partial class frmSeguimientoLNA : Form, IParameters
    {
        // parametros de frames
        private IParameters _parent = null;
        private Parameters _param = null;
        private object _selectedObject = null;
        /// <summary>
        /// This form's own cancel flag, exposed through isCancel and cancel; frmClose and the data
        /// methods change the parent's flag, not this one.
        /// </summary>
        private bool _isCancel = false;
        /// <summary>
        /// Mode chosen by the parent in setParent; Load and frmEnter branch on it, so it must be
        /// set before the form is shown.
        /// </summary>
        private CRUD _paramMode;

        public void setSelectedObject(object value)
        {
            this._selectedObject = value;
        }

        public object getSelectedObject()
        {
            return this._selectedObject;
        }

        public void setParameters(Parameters value)
        {
            this._param = value;
        }

        public Parameters getParameters()
        {
            return this._param;
        }

        /// <summary>
        /// Call before showing the form, because Load reads the mode and load, frmLoad, frmUpdate
        /// and frmDelete cast the parent's selected object.
        /// </summary>
        public void setParent(IParameters parent, CRUD paramMode)
        {
            this._parent = parent;
            this._paramMode = paramMode;
        }

        public IParameters getParent()
        {
            return this._parent;
        }

        public bool isCancel()
        {
            return this._isCancel;
        }

        public void cancel(bool value)
        {
            this._isCancel = value;
        }
        // fin de parametros

        public frmSeguimientoLNA()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only Eliminar and Lista stay active and every input is disabled, so the record shown by
        /// load cannot be altered before it is removed.
        /// </summary>
        public void PrepararPantallaEliminacion()
        {
            btiEliminar.Enabled = true;
            btiGuardar.Enabled = false;
            btiGuardarSalir.Enabled = false;
            btiLista.Enabled = true;

            deFechaAprobacion.Enabled = txtDescripcion.Enabled = cboEstadoLna.Enabled
                = txtNroLicencia.Enabled = deFechaPresentacion.Enabled = txtNroDeTramite.Enabled
                = txtOperacion.Enabled = txtCarpeta.Enabled = false;
        }

        /// <summary>
        /// Disables save and delete but leaves the input controls in whatever state they already
        /// have.
        /// </summary>
        public void PrepararPantallaVisualizacion()
        {
            btiEliminar.Enabled = false;
            btiGuardar.Enabled = false;
            btiGuardarSalir.Enabled = false;
            btiLista.Enabled = true;
        }

        /// <summary>
        /// Carpeta and Operación stay disabled because they are shown from the record and frmUpdate
        /// never reads them back.
        /// </summary>
        public void PrepararPantallaEdicion()
        {
            btiEliminar.Enabled = false;
            btiGuardar.Enabled = true;
            btiGuardarSalir.Enabled = true;
            btiLista.Enabled = true;

            txtCarpeta.Enabled = false;
            txtOperacion.Enabled = false;
        }

        public void PrepararPantallaNuevoRegistro()
        {
            btiEliminar.Enabled = false;
            btiGuardar.Enabled = true;
            btiGuardarSalir.Enabled = true;
            btiLista.Enabled = true;
        }

        /// <summary>
        /// Marks the parent as cancelled before closing; with no parent the form stays open.
        /// </summary>
        public void frmClose()
        {
            if (this._parent != null)
            {
                this._parent.cancel(true);
                this.Close();
            }
        }

        /// <summary>
        /// Adds each EstadosLna object itself as an item, so SelectedItem can be cast back to
        /// EstadosLna on save. Items are appended without clearing, so repeated calls would
        /// duplicate them; a null list leaves the combo empty.
        /// </summary>
        private void frmLoadCombo()
        {
            List<EstadosLna> list = SqlFactoryDA.getEstadosLnaDA().selectAll();
            if (list != null)
            {
                foreach (EstadosLna item in list)
                {
                    this.cboEstadoLna.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// The combo must be filled first because load locates the saved state among its items;
        /// VIEW mode fills nothing.
        /// </summary>
        private void frmSeguimientoLNA_Load(object sender, EventArgs e)
        {
            frmLoadCombo();
            if (_paramMode == CRUD.VIEW)
            {

            }
            if (_paramMode == CRUD.ADD)
            {
                frmLoad();
                PrepararPantallaNuevoRegistro();
            }
            if (_paramMode == CRUD.EDIT)
            {
                load();
                PrepararPantallaEdicion();
            }
            if (_paramMode == CRUD.DEL)
            {
                load();
                PrepararPantallaEliminacion();
            }
        }

        /// <summary>
        /// Enabled only by the new-record and edit layouts.
        /// </summary>
        private void btiGuardar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmEnter();
        }
        /// <summary>
        /// Writes the form values onto the parent's selected LNA entity in place and saves it.
        /// Returns 1 on success, or -1 when nothing is selected or the save throws, after logging
        /// and showing the message.
        /// </summary>
        public Int32 frmUpdate()
        {
            try
            {
                SeguimientoEstadoLna entity = (SeguimientoEstadoLna)this._parent.getSelectedObject();
                if (entity != null)
                {
                    entity.NroLicencia = txtNroLicencia.Text;
                    entity.NroTramite = txtNroDeTramite.Text;
                    // With no state selected, EstadoLna and FechaEstado keep their old values;
                    // with one selected, FechaEstado is restamped even if the state is unchanged.
                    if (this.cboEstadoLna.SelectedItem != null)
                    {
                        entity.EstadoLna = ((Int32)((EstadosLna)this.cboEstadoLna.SelectedItem).Id);
                        entity.FechaEstado = DateTime.Now;
                    }
                    // An empty date editor clears the stored date, so the eraser buttons remove a
                    // date that is already saved.
                    if (this.deFechaAprobacion.Text != "")
                    {
                        entity.FechaAprobacion = deFechaAprobacion.DateTime;
                    }
                    else
                    {
                        entity.FechaAprobacion = null;
                    }
                    if (this.deFechaPresentacion.Text != "")
                    {
                        entity.FechaPresentacion = deFechaPresentacion.DateTime;
                    }
                    else
                    {
                        entity.FechaPresentacion = null;
                    }
                    entity.FechaModificacion = DateTime.Now;
                    entity.Descripcion = txtDescripcion.Text;
                    entity.FechaModificacion = DateTime.Now;
                    SqlFactoryDA.getSeguimientoEstadoLnaDA().update(entity);

                    return 1;
                }
                return -1;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoLNA->frmUpdate() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoLNA->frmUpdate()");
                return -1;
            }
            finally
            {
                // Runs on success and failure alike, so the parent sees cancel false even after a
                // failed update.
                if (this._parent != null)
                {
                    this._parent.cancel(false);
                }
            }
        }

        /// <summary>
        /// Builds a new LNA entity linked to the parent's selected DJAI record, taking its Id as
        /// IdSeguimiento and copying its Carpeta. Returns the data layer's insert result, or -1
        /// without a parent or on exception.
        /// </summary>
        public Int32 frmInsert()
        {
            try
            {
                SeguimientoEstadoLnaDA da = null;
                SeguimientoEstadoLna entity = null;

                da = SqlFactoryDA.getSeguimientoEstadoLnaDA();

                if (this._parent != null)
                {
                    SeguimientoEstadoDjai eDJAI = (SeguimientoEstadoDjai)this._parent.getSelectedObject();
                    entity = new SeguimientoEstadoLna();
                    entity.IdSeguimiento = eDJAI.Id;
                    entity.Carpeta = eDJAI.Carpeta;
                    entity.FechaCreacion = DateTime.Now;

                    entity.NroLicencia = txtNroLicencia.Text;
                    entity.NroTramite = txtNroDeTramite.Text;
                    if (this.cboEstadoLna.SelectedItem != null)
                    {
                        entity.EstadoLna = ((Int32)((EstadosLna)this.cboEstadoLna.SelectedItem).Id);
                        entity.FechaEstado = DateTime.Now;
                    }
                    // Unlike frmUpdate, an empty date editor here just leaves that date unset on
                    // the new entity.
                    if (this.deFechaPresentacion.Text != "")
                    {
                        entity.FechaPresentacion = deFechaPresentacion.DateTime;
                    }
                    if (this.deFechaAprobacion.Text != "")
                    {
                        entity.FechaAprobacion = deFechaAprobacion.DateTime;
                    }
                    entity.FechaModificacion = DateTime.Now;
                    entity.Descripcion = txtDescripcion.Text;
                    return da.insert(entity);
                }
                return -1;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoLNA->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoLNA->frmInsert");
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
        /// Errors are logged and shown but not returned, so frmEnter closes the form whether or not
        /// the delete succeeded.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                SeguimientoEstadoLna entity = (SeguimientoEstadoLna)this._parent.getSelectedObject();
                if (entity != null)
                {
                    SqlFactoryDA.getSeguimientoEstadoLnaDA().delete(entity);
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoLNA->frmDelete() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoLNA->frmDelete()");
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
        /// Copies the parent's selected LNA entity into the controls; a null date leaves its editor
        /// unchanged.
        /// </summary>
        public void load()
        {
            SeguimientoEstadoLna entity = (SeguimientoEstadoLna)this._parent.getSelectedObject();
            if (entity != null)
            {
                this.txtCarpeta.Text = entity.Carpeta;
                this.txtCarpeta.Text = entity.Carpeta;
                this.txtNroDeTramite.Text = entity.NroTramite;
                if (entity.FechaPresentacion != null)
                {
                    this.deFechaPresentacion.DateTime = (DateTime)entity.FechaPresentacion;
                }

                this.txtNroLicencia.Text = entity.NroLicencia;
                // The stored state id is resolved to its name and matched against the combo items
                // by exact display text; FindStringExact gives -1 when nothing matches, which
                // leaves the combo unselected.
                EstadosLna estadoLna = SqlFactoryDA.getEstadosLnaDA().selectById((Int32) entity.EstadoLna);
                if (estadoLna != null)
                {
                    this.cboEstadoLna.SelectedIndex = cboEstadoLna.FindStringExact(estadoLna.Nombre);
                }

                if (entity.FechaAprobacion != null)
                {
                    this.deFechaAprobacion.DateTime = (DateTime)entity.FechaAprobacion;
                }
                this.txtDescripcion.Text = entity.Descripcion;
            }
        }

        /// <summary>
        /// Used for ADD: shows Carpeta and DJAI from the parent's selected DJAI record, the same
        /// object frmInsert reads again on save.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                SeguimientoEstadoDjai entityDJAI = (SeguimientoEstadoDjai)this._parent.getSelectedObject();
                if (entityDJAI != null)
                {
                    this.txtCarpeta.Text = entityDJAI.Carpeta;
                    this.txtOperacion.Text = entityDJAI.DJAI;
                }

            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmSeguimientoLNA->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmSeguimientoLNA->frmLoad()");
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
        /// The ifs are independent, but only one matches because the mode is not changed here.
        /// Example: in EDIT, frmUpdate returning 1 closes the form, while -1 keeps it open with the
        /// entered values.
        /// </summary>
        public void frmEnter()
        {
            if (_paramMode == CRUD.ADD)
            {
                if (frmInsert() >= 0)
                {
                    this.Close();
                }
            }
            if (_paramMode == CRUD.EDIT)
            {
                if (frmUpdate() >= 0)
                {
                    this.Close();
                }
            }
            if (_paramMode == CRUD.DEL)
            {
                frmDelete();
                this.Close();
            }
            // In VIEW mode a save also goes through frmInsert, so the parent's selected object is
            // read as a DJAI record.
            if (_paramMode == CRUD.VIEW)
            {
                if (frmInsert() >= 0)
                {
                    this.Close();
                    this._parent.cancel(false);
                }
            }
        }

        /// <summary>
        /// Clears the presentation date editor; the empty Text then makes frmUpdate store null for
        /// FechaPresentacion.
        /// </summary>
        private void sbVaciarCarpeta_Click(object sender, EventArgs e)
        {
            this.deFechaPresentacion.Text = "";
        }

        /// <summary>
        /// Clears the approval date editor, so frmUpdate stores null for FechaAprobacion.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.deFechaAprobacion.Text = "";
        }

        /// <summary>
        /// Goes through frmEnter, which deletes only in DEL mode; this button is enabled only by
        /// PrepararPantallaEliminacion.
        /// </summary>
        private void btiEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmEnter();
        }

        /// <summary>
        /// Closes through frmClose, which flags the parent as cancelled.
        /// </summary>
        private void briCerrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmClose();
        }
    }
}
