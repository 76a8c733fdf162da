/*
 * Shows the SIMI/SIRA declarations (SeguimientoEstadoDjai rows) that share one root folder, lets
 * the user edit the header of the selected one, and routes certificaciones, intervenciones and
 * tareas to the task base class. frmLoad resolves _parentId from _id, fills dgvDJAIs with every
 * declaration under that parent, and loads the header of the current one. A row click first saves
 * the header being left through frmUpdate, then swaps _SeguimientoEstadoDjai, _id and
 * _SeguimientoEstado1 to the clicked row and reloads the header. Every add, change or delete
 * action first reads the profile rights for getIdModulo() and proceeds only when the matching flag
 * is the string "1". Other buttons create a new folder from the parent, copy oficialización data
 * from a carátula, and attach a child operation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SeguimientoProcesoRet;

using Alpha.DAO.Seguimiento.Entities;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento;
using Alpha.BO.Seguimiento;
using Alpha.Generica.Dao;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Util.Log;

namespace Alpha.Seguimiento
    {
    /// <summary>
    /// Implements IFormTab (frmResize, setDockInTabs, solapaAdjuntable) and ICRUD (frmLoad,
    /// frmUpdate and the other frm* methods); the overrides near the end tell the task base class
    /// which tab page and grid belong to each TIPOS_TAREAS value.
    /// </summary>
    public class frmSeguimientoEstadoDJAI : frmAbstractTareas, IFormTab, Alpha.Util.Crud.ICRUD
        {
        /// <summary>
        /// Hosting form. Escape casts it to frmTabs and calls frmClose, and showToolTips focuses
        /// it, so it must be assigned before either runs; a null or non-frmTabs value makes those
        /// calls throw.
        /// </summary>
        private Form _frmTabs;
        public Form FrmTabs
            {
            get { return _frmTabs; }
            set { _frmTabs = value; }
            }





        /// <summary>
        /// Declaration whose data fills the header. frmUpdate writes the controls back into this
        /// object, so it must still point at the row being left when frmUpdate runs.
        /// </summary>
        private Alpha.DAO.Seguimiento.Entities.SeguimientoEstadoDjai _SeguimientoEstadoDjai = null;
        /// <summary>
        /// Set by the change events of the state combo and the approval date editor. frmUpdate
        /// records FechaAprobacion and inserts a state movement only while it is true, and
        /// frmLoadHeader resets it with those handlers detached so loading values never sets it.
        /// </summary>
        private bool _estadoDjaiModificado = false;

        /// <summary>
        /// Becomes true after the first header load with a non-null declaration. Until then
        /// frmCleanHeader and frmUpdate do nothing, so a click before any header was loaded saves
        /// nothing.
        /// </summary>
        private bool loaded = false;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Id of the root folder, set by getParentId. Declarations, LNAs and new folders are all
        /// read or created under this id.
        /// </summary>
        private int _parentId = 0;

        /// <summary>
        /// Cell whose tooltip is currently shown, with -1 meaning none. CellMouseMove compares
        /// against these so the tooltip is not shown again on every move inside the same cell.
        /// </summary>
        int cellColumnIndex = -1;
        int cellRowIndex = -1;

        /// <summary>
        /// One tooltip shared by the three task grids; registerEvents sets its options and
        /// handlers.
        /// </summary>
        System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();





        /// <summary>
        /// Only builds the controls; data arrives later through frmLoad, which reads _id, so _id
        /// must be set before that call.
        /// </summary>
        public frmSeguimientoEstadoDJAI()
            {
            InitializeComponent();
            }





        /// <summary>
        /// Hooks the tooltip handlers and adds every EstadosDjai to the state combo. frmLoadHeader
        /// finds the stored state among these items by its ToString text, so a header loaded before
        /// this runs shows no state.
        /// </summary>
        private void frmSeguimientoEstadoDJAI_Load(object sender, EventArgs e)
            {
            registerEvents();


            List<EstadosDjai> listEstadoDjai = SqlFactoryDA.getEstadosDjaiDA().selectAll();

            foreach (EstadosDjai item in listEstadoDjai)
                {

                cboEstadoDJAI.Items.Add(item);
                }



            // The caption from the parameters replaces the designer text only when it is non-null
            // and non-empty.
            if (ParametrosDA.Parametro.LabelCrearDefinitiva != null && ParametrosDA.Parametro.LabelCrearDefinitiva.Length>0)
                btnNuevaDjai.Text = ParametrosDA.Parametro.LabelCrearDefinitiva;
            }






        /// <summary>
        /// Tab Certificaciones, Tareas e Intervenciones
        /// </summary>
        private void BtnCertificacionNuevo_Click(object sender, EventArgs e)
            {
            // The Nuevo, Modificar and Borrar handlers share one pattern: Alta gates adding,
            // Modificacion gates changing and Baja gates deleting, each compared with the string
            // "1"; any other value, including null, shows the same permission message.
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == ("1"))
                {
                AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                }
            else
                {
                MessageBox.Show(
                       "No posee permisos de modificación en el módulo seleccionado.", "Seguimiento"
                      , MessageBoxButtons.OK
                      , MessageBoxIcon.Information
                      , MessageBoxDefaultButton.Button1);
                }
            }

        private void BtnCertificacionModificar_Click(object sender, EventArgs e)
            {
            // Modificacion flag gates editing the selected certification.
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == ("1"))
                {
                ModificarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                }
            else
                {
                MessageBox.Show(
                       "No posee permisos de modificación en el módulo seleccionado.", "Seguimiento"
                      , MessageBoxButtons.OK
                      , MessageBoxIcon.Information
                      , MessageBoxDefaultButton.Button1);
                }
            }

        private void BtnCertificacionBorrar_Click(object sender, EventArgs e)
            {
            // Baja flag gates deleting the selected certification.
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == ("1"))
                {
                EliminarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                }
            else
                {
                MessageBox.Show(
                       "No posee permisos de modificación en el módulo seleccionado.", "Seguimiento"
                      , MessageBoxButtons.OK
                      , MessageBoxIcon.Information
                      , MessageBoxDefaultButton.Button1);
                }
            }

        private void BtnIntervencionNuevo_Click(object sender, EventArgs e)
            {
            // Alta flag gates adding an intervention, the same action as F9.
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == ("1"))
                {
                AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                }
            else
                {
                MessageBox.Show(
                       "No posee permisos de modificación en el módulo seleccionado.", "Seguimiento"
                      , MessageBoxButtons.OK
                      , MessageBoxIcon.Information
                      , MessageBoxDefaultButton.Button1);
                }
            }

        private void BtnIntervencionModificar_Click(object sender, EventArgs e)
            {
            // Modificacion flag gates editing the selected intervention.
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == ("1"))
                {
                ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                }
            else
                {
                MessageBox.Show(
                       "No posee permisos de modificación en el módulo seleccionado.", "Seguimiento"
                      , MessageBoxButtons.OK
                      , MessageBoxIcon.Information
                      , MessageBoxDefaultButton.Button1);
                }
            }

        private void BtnIntervencionBorrar_Click(object sender, EventArgs e)
            {
            // Baja flag gates deleting the selected intervention.
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == ("1"))
                {
                EliminarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                }
            else
                {
                MessageBox.Show(
                       "No posee permisos de modificación en el módulo seleccionado.", "Seguimiento"
                      , MessageBoxButtons.OK
                      , MessageBoxIcon.Information
                      , MessageBoxDefaultButton.Button1);
                }
            }

        private void dgvSeguimientoIntervenciones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
            {
            ModificarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
            }



        private void BtnTareaNuevo_Click(object sender, EventArgs e)
            {
            // Alta flag gates adding a task, the same action as F10.
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == ("1"))
                {
                AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                }
            else
                {
                MessageBox.Show(
                       "No posee permisos de modificación en el módulo seleccionado.", "Seguimiento"
                      , MessageBoxButtons.OK
                      , MessageBoxIcon.Information
                      , MessageBoxDefaultButton.Button1);
                }
            }

        private void btnTareaModificar_Click(object sender, EventArgs e)
            {
            // Modificacion flag gates editing the selected task.
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == ("1"))
                {
                ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                }
            else
                {
                MessageBox.Show(
                       "No posee permisos de modificación en el módulo seleccionado.", "Seguimiento"
                      , MessageBoxButtons.OK
                      , MessageBoxIcon.Information
                      , MessageBoxDefaultButton.Button1);
                }
            }

        private void btnTareaBorrar_Click(object sender, EventArgs e)
            {
            // Baja flag gates deleting the selected task.
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == ("1"))
                {
                EliminarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                }
            else
                {
                MessageBox.Show(
                       "No posee permisos de modificación en el módulo seleccionado.", "Seguimiento"
                      , MessageBoxButtons.OK
                      , MessageBoxIcon.Information
                      , MessageBoxDefaultButton.Button1);
                }
            }




        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these keys reach the form even while a
        /// child control has focus.
        /// </summary>
        private void frmSeguimientoEstadoDJAI_KeyDown(object sender, KeyEventArgs e)
            {
            // F8, F9 and F10 match the hints in the three tab labels; Insert, Delete and Enter go
            // to AgregarGrid, DeleteGrid and ModificarGrid, which take no task type, with the same
            // Alta, Baja and Modificacion checks as the buttons.
            switch (e.KeyCode)
                {
                case Keys.F6:
                    {
                    // F6 is passed to the carátula control without any permission check.
                    this.ctrlCaratula.doKey();
                    break;
                    }
                case Keys.F8:
                    {
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == ("1"))
                        {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                        }
                    else
                        {
                        MessageBox.Show(
                               "No posee permisos de modificación en el módulo seleccionado.", "Seguimiento"
                              , MessageBoxButtons.OK
                              , MessageBoxIcon.Information
                              , MessageBoxDefaultButton.Button1);
                        }
                    break;
                    }
                case Keys.F9:
                    {
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == ("1"))
                        {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                        }
                    else
                        {
                        MessageBox.Show(
                               "No posee permisos de modificación en el módulo seleccionado.", "Seguimiento"
                              , MessageBoxButtons.OK
                              , MessageBoxIcon.Information
                              , MessageBoxDefaultButton.Button1);
                        }
                    break;
                    }
                case Keys.F10:
                    {
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == ("1"))
                        {
                        AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                        }
                    else
                        {
                        MessageBox.Show(
                               "No posee permisos de modificación en el módulo seleccionado.", "Seguimiento"
                              , MessageBoxButtons.OK
                              , MessageBoxIcon.Information
                              , MessageBoxDefaultButton.Button1);
                        }
                    break;
                    }
                case Keys.Escape:
                    {
                    ((frmTabs)_frmTabs).frmClose();
                    break;
                    }
                case Keys.Insert:
                    {
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == ("1"))
                        {
                        AgregarGrid();
                        }
                    else
                        {
                        MessageBox.Show(
                               "No posee permisos de modificación en el módulo seleccionado.", "Seguimiento"
                              , MessageBoxButtons.OK
                              , MessageBoxIcon.Information
                              , MessageBoxDefaultButton.Button1);
                        }
                    break;
                    }
                case Keys.Delete:
                    {
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Baja == ("1"))
                        {
                        DeleteGrid();
                        }
                    else
                        {
                        MessageBox.Show(
                               "No posee permisos de modificación en el módulo seleccionado.", "Seguimiento"
                              , MessageBoxButtons.OK
                              , MessageBoxIcon.Information
                              , MessageBoxDefaultButton.Button1);
                        }
                    break;
                    }
                case Keys.Enter:
                    {
                    if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == ("1"))
                        {
                        ModificarGrid();
                        }
                    else
                        {
                        MessageBox.Show(
                               "No posee permisos de modificación en el módulo seleccionado.", "Seguimiento"
                              , MessageBoxButtons.OK
                              , MessageBoxIcon.Information
                              , MessageBoxDefaultButton.Button1);
                        }
                    break;
                    }



                }
            }


        private void dgvDJAIs_CellClick(object sender, DataGridViewCellEventArgs e)
            {
            // A click on the header row (index -1) is ignored.
            if (e.RowIndex >= 0)
                {
                // Must run before the next line: frmUpdate saves into the declaration that is
                // still current, so swapping first would write the old screen values into the
                // clicked row.
                frmUpdate();
                _SeguimientoEstadoDjai = (Alpha.DAO.Seguimiento.Entities.SeguimientoEstadoDjai)dgvDJAIs.Rows[e.RowIndex].Tag;
                _id = _SeguimientoEstadoDjai.Id;
                // The declaration and its SeguimientoEstado1 share the same Id here, the same key
                // frmLoadHeader uses to read the folder data.
                _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
                // Handed to the carátula control before the header reload, so a later frmUpdate
                // saves this folder's data.
                this.ctrlCaratula.SeguimientoEstado1 = _SeguimientoEstado1;


                frmCleanHeader();
                frmLoadHeader(_SeguimientoEstadoDjai);
                selectedCurrentCell(_SeguimientoEstadoDjai);

                // Column 5 also opens the declaration consult for the DJAI number; any other
                // column only selects and loads the row.
                if (e.ColumnIndex == 5)
                    {
                    //Ver DJAI

                    UtilDJAI.ShowConsultaDjai(_SeguimientoEstadoDjai.DJAI);
                    }
                }
            }
        /// <summary>
        /// Matches by Id instead of by reference because the grid rows hold objects from a fresh
        /// query. Each row's Tag must be a SeguimientoEstadoDjai, and when no row matches, the
        /// current cell stays where it was.
        /// </summary>
        private void selectedCurrentCell(SeguimientoEstadoDjai djai)
            {
            foreach (DataGridViewRow item in dgvDJAIs.Rows)
                {
                if ((item.Tag as SeguimientoEstadoDjai).Id == djai.Id)
                    {
                    dgvDJAIs.CurrentCell = item.Cells[0];
                    }
                }
            }


        private void btnNuevaOperacion_Click(object sender, EventArgs e)
            {

            }
        /// <summary>
        /// Has two branches and returns true on every path. The first runs for a definitive
        /// destination not yet officialized: when at least one carátula exists for sdjai.Carpeta,
        /// the user picks one, and the pick updates the folder and fires the tag and task steps.
        /// The second runs for other subregímenes outside SubRegimenAccion: every carátula for the
        /// folder and subrégimen is passed to DispararProcesoRetSetOficializacion.
        /// </summary>
        private bool verificarOficializado(int idSeguimiento, Alpha.DAO.Seguimiento.Entities.SeguimientoEstadoDjai sdjai)
            {
            int idSeguimientoDjai = _SeguimientoEstadoDjai.Id;
            SeguimientoEstado1 tabla1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idSeguimiento);

            SeguimientoEstado4 tabla4 = SeguimientoEstado4DA.SeguimientoEstado4SelectById(idSeguimiento);
            // The definitive check uses the subrégimen of the folder idSeguimiento, not that of
            // sdjai.
            if (SqlFactoryDA.getSubRegimenAccionDA().esUnaDestinacionDefinitiva(tabla1.IdSubRegimen))
                {
                ///como subRegimen definitivo objeta la caratula - 
                if (tabla4.EstadoOficializacion == 0)
                    {
                    string carpeta = tabla1.Carpeta;

                    string subregimen = tabla1.IdSubRegimen;
                    List<SeguimientoProcesoRet.Caratula> oficializats = CaratulaDA.getCaratulaDefinitivaByIntencion(sdjai.Carpeta);


                    // With no carátula found, this branch falls through to the second check below.
                    if (oficializats.Count >= 1)
                        {

                        frmListCARATULA_CARATULA f = new frmListCARATULA_CARATULA();
                        Parameters p0 = new Parameters();
                        p0.addParam("INTENCION", sdjai.Carpeta);
                        f.setParameters(p0);
                        // The selection form gets this form as parent, which is why its outcome is
                        // read through this.isCancel() afterwards.
                        f.setParent(this, CRUD.SELECT);
                        f.ShowDialog();

                        if (!this.isCancel())
                            {


                            SeguimientoProcesoRet.Caratula carat = (SeguimientoProcesoRet.Caratula)f.getSelectedObject();
                            MessageBox.Show(carat.Despacho);
                            // The folder gets the chosen despacho first; the officialized tag, the
                            // creation tasks and the opening tag then fire for the same folder id
                            // in this order.
                            UtilSeguimiento.SeguimientoHuerfana_UpdateIC04(tabla1.Id, carat.Despacho);
                            UtilSeguimiento.DispararTagOficializado(tabla1.Id);

                            UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(tabla1.Id, tabla1.IdSubRegimen);
                            UtilSeguimiento.DispararByTagAperturaCarpeta(tabla1.Id);

                            }

                        // Returns here whether or not the user picked a carátula, so the second
                        // branch never runs for a folder that had carátulas in the first.
                        return true;
                        }
                    }
                }
            // The second branch uses tabla1.Carpeta instead of sdjai.Carpeta, and skips subregimen
            // "IDA4", SIMI subregímenes and those present in SubRegimenAccion.
            if (tabla1.IdSubRegimen != "IDA4" && UtilSeguimiento.IsNotSIMI(tabla1.IdSubRegimen) && !SqlFactoryDA.getSubRegimenAccionDA().ExistInSubRegimenAccion(tabla1.IdSubRegimen))
                {



                if (tabla4.EstadoOficializacion == 0)
                    {

                    string carpeta = tabla1.Carpeta;

                    string subregimen = tabla1.IdSubRegimen;
                    List<SeguimientoProcesoRet.Caratula> oficializats = CaratulaDA.getCaratulaBy(carpeta, subregimen);



                    // One dispatch per carátula with its despacho and oficialización date; an
                    // empty list does nothing.
                    foreach (SeguimientoProcesoRet.Caratula c in oficializats)
                        {
                        UtilSeguimiento.DispararProcesoRetSetOficializacion(tabla1.Carpeta, c.Despacho, c.FechaOficializacion);
                        }
                    }




                }



            return true;
            }

        private void btnNewDjai_Click(object sender, EventArgs e)
            {

            }

        private void dgvDJAIs_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
            {

            // The folder id is parked in _index before the detail form opens, and the same value
            // is used afterwards to re-read the folder.
            _index = _SeguimientoEstado1.Id;
            frmSeguimientoEstado1 f = new frmSeguimientoEstado1();
            // READ mode with this form as parent; the dialog is modal, so the re-read below runs
            // only after it closes.
            f.setFormParent(this, CRUD.READ);
            f.ShowDialog(this);
            _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_index);
            // The carátula control gets the re-read folder, so frmUpdate later saves the values
            // that were current after the dialog closed.
            this.ctrlCaratula.SeguimientoEstado1 = _SeguimientoEstado1;
            }

        /// <summary>
        /// Returns the Tag of the current cell's row, or null when the grid has no rows; callers
        /// cast it to SeguimientoEstadoDjai.
        /// </summary>
        private object getTagFromSelectedRowDgvDjai()
            {
            if (dgvDJAIs.RowCount > 0)
                {
                object seleccionado;
                DataGridViewCell currentCell = dgvDJAIs.CurrentCell;
                seleccionado = dgvDJAIs.Rows[currentCell.RowIndex].Tag;
                return seleccionado;
                }
            return null;
            }




        /// <summary>
        /// Saves the current header, creates a folder under _parentId for the current user and
        /// group, records its history and default tasks, and, when Sintia is enabled, registers a
        /// carátula there. It then loads the declaration with the new id, refreshes the grid and
        /// selects the new row.
        /// </summary>
        private void btnNewDJAI_Click(object sender, EventArgs e)
            {
            frmUpdate();
            List<SeguimientoEstadoDjai> _listSeguimientoEstadoDjai = SqlFactoryDA.getSeguimientoEstadoDjaiDA().selectByParentId(_parentId);
            UtilDJAI.llenarGrillaDjai(dgvDJAIs, _listSeguimientoEstadoDjai);

            SeguimientoEstadoDjai djai = (SeguimientoEstadoDjai)getTagFromSelectedRowDgvDjai();
            EstadosDjai estadoDjai = SqlFactoryDA.getEstadosDjaiDA().selectById(djai.EstadoDjai);

            // This local _id hides the field of the same name; the field only changes through
            // this._id further down, after the new declaration has been read.
            int _id = Alpha.DAO.Seguimiento.SeguimientoDA.CreateCarpetaFromParentId(_parentId,
                Factory.getUsuarios().Usuarioid, Factory.getUsuarios().Grupoid);

            Alpha.DAO.Seguimiento.SeguimientoDA.InsertHistory(_id);
            Alpha.DAO.Seguimiento.SeguimientoDA.SetTareas(_id, Factory.getUsuarios().Usuarioid, Factory.getUsuarios().Grupoid);
            SeguimientoEstado1 tabla1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);

            // With Sintia enabled, the carátula takes the client CUIT from the folder shown before
            // the click and the number from the new folder; a negative result only shows a message
            // and creation continues.
            if (ParametrosDA.Parametro.SintiaEnable == 1)
                {
                Alpha.Sintia.Caratula c = new Alpha.Sintia.Caratula();
                c.CuitCliente = _SeguimientoEstado1.Cuit;
                c.CuitDespachante = "";
                c.NumeroInterno = tabla1.Carpeta;
                if (Alpha.Sintia.CaratulaDA.CaratulaInsert(c) < 0)
                    MessageBox.Show(
                           "No se pudo crear la intensión: " + _id.ToString() + " en el Sistema Sintia.", "Presupuesto"
                          , MessageBoxButtons.OK
                          , MessageBoxIcon.Information
                          , MessageBoxDefaultButton.Button1);
                }



            // The new declaration is read by the same id as the new folder.
            _SeguimientoEstadoDjai = SqlFactoryDA.getSeguimientoEstadoDjaiDA().selectById(_id);

            MessageBox.Show(
                    "Se creó la intensión Nro: " + tabla1.Carpeta, "Djai-SIMI-SIRA", MessageBoxButtons.OK, MessageBoxIcon.Information
                   , MessageBoxDefaultButton.Button1);


            this._id = _SeguimientoEstadoDjai.Id;
            frmCleanHeader();
            frmLoadHeader(_SeguimientoEstadoDjai);
            // The grid is re-read so the new row exists before selectedCurrentCell looks for it;
            // with the older list no row would match and the selection would not move.
            _listSeguimientoEstadoDjai = SqlFactoryDA.getSeguimientoEstadoDjaiDA().selectByParentId(_parentId);
            UtilDJAI.llenarGrillaDjai(dgvDJAIs, _listSeguimientoEstadoDjai);

            selectedCurrentCell(_SeguimientoEstadoDjai);

            }



        private void btnPdfOficializacion_Click(object sender, EventArgs e)
            {

            }

        private void cboEstadoDJAI_SelectedIndexChanged(object sender, EventArgs e)
            {
            // Marks the state as changed so the next frmUpdate records the approval date and a
            // state movement.
            _estadoDjaiModificado = true;
            }

        private void cboEstadoDJAI_Click(object sender, EventArgs e)
            {

            }

        private void deFechaAprobacion_EditValueChanged(object sender, EventArgs e)
            {
            // Same flag as the state combo, so changing only the approval date also triggers that
            // recording.
            _estadoDjaiModificado = true;

            }


        private void dgvSeguimientoTarea_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
            {
            // Double-clicks on the header row are ignored.
            if (e.RowIndex >= 0)
                ModificarSeguimientoTareas(TIPOS_TAREAS.TAREA);
            }

        private void btnVerDespacho_Click(object sender, EventArgs e)
            {
            // The button is hidden in the designer; when shown, it opens the carátula view for the
            // DJAI number of the loaded declaration.
            if (_SeguimientoEstadoDjai != null)
                {
                String DJAI = _SeguimientoEstadoDjai.DJAI;
                HelperVistas.ShowCaratulaForm(DJAI);
                }






            }

        /// <summary>
        /// Opens the create-folder form for a new definitive folder under the current declaration.
        /// The rule is: with no LNA under _parentId, creation is allowed; with LNAs, at least one
        /// must have a state whose PermiteNuevaLna is 2. For example, states with values 1 and 2
        /// allow it, while two states with value 1 block it and show the LNA message.
        /// </summary>
        private void btnNuevaDjai_Click(object sender, EventArgs e)
            {

            List<SeguimientoEstadoLna> listLna = SqlFactoryDA.getSeguimientoEstadoLnaDA().selectByParentId(_parentId);
            bool nuevaPermitida = false;



            if (listLna.Count > 0)
                {
                foreach (SeguimientoEstadoLna lna in listLna)
                    {
                    EstadosLna estadoLna = SqlFactoryDA.getEstadosLnaDA().selectById(lna.EstadoLna);
                    if (estadoLna.PermiteNuevaLna == 2)
                        {
                        nuevaPermitida = true;
                        }



                    }
                }
            else
                {
                nuevaPermitida = true;
                }


            bool djaiExist = false;

            List<SeguimientoEstadoDjai> listDjai = SqlFactoryDA.getSeguimientoEstadoDjaiDA().selectByParentId(_parentId);
            djaiExist = true;


            if (djaiExist && nuevaPermitida)
                {
                if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == ("1"))
                    {


                    IParameters p = null;

                    // The returned object must also be a Form, since it is shown with ShowDialog
                    // through that cast.
                    p = (Carpeta.getNewFrmCrearCarpeta());
                    Parameters p0 = new Parameters();
                    // ParentId is the Id of the declaration in the header, not _parentId, and
                    // SubRegimen comes from the folder held in _SeguimientoEstado1.
                    p0.addParam("ParentId", _SeguimientoEstadoDjai.Id);
                    p0.addParam("ServicioId", 1);
                    p0.addParam("SubRegimen", _SeguimientoEstado1.IdSubRegimen);
                    p0.addParam("NuevaImpo", 1);
                    p.setParameters(p0);
                    p.setParent(this, CRUD.INSERT);
                    (p as Form).ShowDialog();

                    if (!this.isCancel())
                        {
                        Parameters ps = p.getParameters();
                        // Proceeds only when the create form returned an "Id" parameter; otherwise
                        // nothing more happens.
                        if (ps.exists("Id"))
                            {
                            this._index = ps.getInt32("Id");
                            // The new folder's oficialización is checked before the tab host opens
                            // in UPDATE mode with this form as parent.
                            verificarOficializado(_index, _SeguimientoEstadoDjai);
                            frmTabs frmseguimiento = new frmTabs();
                            frmseguimiento.setFormParent(this, CRUD.UPDATE);
                            frmseguimiento.ShowDialog();
                            }
                        }
                    }
                else
                    {
                    MessageBox.Show(
                           "No posee permisos de modificación en el módulo seleccionado.", "Seguimiento"
                          , MessageBoxButtons.OK
                          , MessageBoxIcon.Information
                          , MessageBoxDefaultButton.Button1);
                    }
                }
            else
                {
                if (!djaiExist)
                    MessageBox.Show("No se encuentra aprobada la DJAI para crear una operación.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                if (!nuevaPermitida)
                    MessageBox.Show("No se encuentra aprobada la LNA para crear una operación.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }

            }

        /// <summary>
        /// Updates the folder of the header declaration with the carátula's despacho and fires the
        /// oficialización tasks for its destinación, then reloads the whole form.
        /// </summary>
        private void setOficializacion(SeguimientoProcesoRet.Caratula c, int id)
            {
            UtilSeguimiento.SeguimientoHuerfanas_UpdateDJAI(_SeguimientoEstadoDjai.Carpeta, c.Despacho, _SeguimientoEstadoDjai.Id);


            UtilSeguimiento.DipararTareasAccionByOficializacion(_SeguimientoEstadoDjai.Id, c.Destinacion);



            // frmLoad replaces _SeguimientoEstadoDjai, so the old reference is kept to select the
            // same row again after the reload.
            SeguimientoEstadoDjai tmpSED = _SeguimientoEstadoDjai;
            frmLoad();

            selectedCurrentCell(tmpSED);



            }
        private void btnGetCaratula_Click(object sender, EventArgs e)
            {
            // Looks up the carátula by the number typed in txtDjai; a null result only shows the
            // message.
            Caratula carat = CaratulaDA.GetCaratula(txtDjai.Text);
            if (carat != null)
                {
                // Needs a current row in dgvDJAIs; with an empty grid the result is null.
                SeguimientoEstadoDjai djai = (SeguimientoEstadoDjai)getTagFromSelectedRowDgvDjai();
                setOficializacion(carat, djai.Id);
                }
            else
                {
                MessageBox.Show("El Despacho no se encontró en el sistema Consulta Operaciones.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Information
                    , MessageBoxDefaultButton.Button1);
                }

            }

        private void btnSelectCaratula_Click(object sender, EventArgs e)
            {
            frmListCARATULA_CARATULA f = new frmListCARATULA_CARATULA();
            Parameters p0 = new Parameters();

            // The list is filtered by the folder number and the DJAI number shown in the header.
            p0.addParam("CARPETA", this.txtCarpeta.Text);
            p0.addParam("LIST", this.txtDjai.Text);


            f.setParameters(p0);
            f.setParent(this, CRUD.SELECT);
            f.ShowDialog();


            // Cancelling the list leaves everything unchanged; a selection that returns null shows
            // the not-found message.
            if (!this.isCancel())
                {
                SeguimientoProcesoRet.Caratula carat=
                (SeguimientoProcesoRet.Caratula)f.getSelectedObject();


                if (carat != null)
                    {
                    SeguimientoEstadoDjai djai = (SeguimientoEstadoDjai)getTagFromSelectedRowDgvDjai();
                    setOficializacion(carat, djai.Id);
                    }
                else
                    {
                    MessageBox.Show("El Despacho no se encontró en el sistema Consulta Operaciones.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Information
                        , MessageBoxDefaultButton.Button1);
                    }



                }
            }

        private void sbAsignarDjaiPadre_Click(object sender, EventArgs e)
            {

            // Lets the user pick an operation, passing the current folder as DESP_ACTUAL, and
            // makes it a child of the header declaration.
            frmListOperaciones f = new frmListOperaciones();
            Parameters p0 = new Parameters();
            p0.addParam("LIST_DJAI_PARENT", "1");

            p0.addParam("DESP_ACTUAL", _SeguimientoEstado1);



            f.setParameters(p0);
            f.setParent(this, CRUD.SELECT);
            f.ShowDialog();


            if (!this.isCancel())
                {
                SeguimientoEstado1 tabla1 =
                (SeguimientoEstado1)f.getSelectedObject();


                if (tabla1 != null)
                    {
                    // The chosen folder's ParentId becomes the Id of the declaration in the
                    // header; after saving, frmLoad rebuilds the grid from _parentId.
                    tabla1.ParentId = _SeguimientoEstadoDjai.Id;
                    SeguimientoEstado1DA.SeguimientoEstado1UpDate(tabla1);

                    frmLoad();

                    // frmLoad has already replaced _SeguimientoEstadoDjai with the declaration
                    // read by _id, and that is the row selected here.
                    this.selectedCurrentCell(_SeguimientoEstadoDjai);
                    }
                else
                    {
                    MessageBox.Show("El Despacho no se encontró en el sistema Consulta Operaciones.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Information
                        , MessageBoxDefaultButton.Button1);
                    }



                }
            }

        private void btnCertificacionesFinalizar_Click(object sender, EventArgs e)
            {
            // Finishing tasks counts as a modification, so the Finalizar buttons check the
            // Modificacion flag.
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == ("1"))
                {
                FinalizarSeguimientoTareas(TIPOS_TAREAS.CERTIFICACION);
                }
            else
                {
                MessageBox.Show(
                       "No posee permisos de modificación en el módulo seleccionado.", "Seguimiento"
                      , MessageBoxButtons.OK
                      , MessageBoxIcon.Information
                      , MessageBoxDefaultButton.Button1);
                }
            }

        private void btnIntervencionesFinalizar_Click(object sender, EventArgs e)
            {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == ("1"))
                {
                FinalizarSeguimientoTareas(TIPOS_TAREAS.INTERVENCION);
                }
            else
                {
                MessageBox.Show(
                       "No posee permisos de modificación en el módulo seleccionado.", "Seguimiento"
                      , MessageBoxButtons.OK
                      , MessageBoxIcon.Information
                      , MessageBoxDefaultButton.Button1);
                }
            }

        private void btnTareasFinalizar_Click(object sender, EventArgs e)
            {
            if (Factory.getAccesosPerfilesPorModulo(getIdModulo()).Modificacion == ("1"))
                {
                FinalizarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                }
            else
                {
                MessageBox.Show(
                       "No posee permisos de modificación en el módulo seleccionado.", "Seguimiento"
                      , MessageBoxButtons.OK
                      , MessageBoxIcon.Information
                      , MessageBoxDefaultButton.Button1);
                }
            }



        /// <summary>
        /// components holds the designer-created error provider; the toolTip field is not part of
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }
        #region Component Designer generated code

        /// <summary>
        /// Designer layout and event wiring. The task pages are added in the order Certificaciones,
        /// Intervenciones, Tareas, which gives them the TabPages positions 0, 1 and 2 that getPage,
        /// isGridFocused and getTipoTareaSelected rely on; their TabIndex values play no part
        /// there. ctrlCaratula is placed at (-310, 733), outside the 992 by 684 client area, yet
        /// its SeguimientoEstado1 is still read and written.
        /// </summary>
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblOperacion = new System.Windows.Forms.Label();
            this.txtOperacion = new System.Windows.Forms.TextBox();
            this.lblCarpeta = new System.Windows.Forms.Label();
            this.txtCarpeta = new System.Windows.Forms.TextBox();
            this.lblNumeroOficializacion = new System.Windows.Forms.Label();
            this.txtDjai = new System.Windows.Forms.TextBox();
            this.lblFechaOficializacion = new System.Windows.Forms.Label();
            this.tabTareas = new System.Windows.Forms.TabControl();
            this.tpCertificaciones = new System.Windows.Forms.TabPage();
            this.btnCertificacionesFinalizar = new System.Windows.Forms.Button();
            this.BtnCertificacionBorrar = new System.Windows.Forms.Button();
            this.BtnCertificacionModificar = new System.Windows.Forms.Button();
            this.BtnCertificacionNuevo = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvSeguimientoCertificaciones = new MyDataGridView();
            this.tpIntervenciones = new System.Windows.Forms.TabPage();
            this.btnIntervencionesFinalizar = new System.Windows.Forms.Button();
            this.BtnIntervencionBorrar = new System.Windows.Forms.Button();
            this.BtnIntervencionModificar = new System.Windows.Forms.Button();
            this.BtnIntervencionNuevo = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvSeguimientoIntervenciones = new MyDataGridView();
            this.tpTareas = new System.Windows.Forms.TabPage();
            this.btnTareasFinalizar = new System.Windows.Forms.Button();
            this.btnTareaBorrar = new System.Windows.Forms.Button();
            this.btnTareaModificar = new System.Windows.Forms.Button();
            this.BtnTareaNuevo = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.dgvSeguimientoTarea = new MyDataGridView();
            this.lblFechaAprobacion = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.cboEstadoDJAI = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dgvDJAIs = new MyDataGridView();
            this.lblDJAIs = new System.Windows.Forms.Label();
            this.deFechaAprobacion = new DevExpress.XtraEditors.DateEdit();
            this.deFechaOficializacion = new DevExpress.XtraEditors.DateEdit();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ctrlCaratula = new ctrlCaratulaValores();
            this.btnNewDJAI = new System.Windows.Forms.Button();
            this.btnGetCaratula = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectCaratula = new DevExpress.XtraEditors.SimpleButton();
            this.btnVerDespacho = new DevExpress.XtraEditors.SimpleButton();
            this.btnNuevaDjai = new DevExpress.XtraEditors.SimpleButton();
            this.sbAsignarDjaiPadre = new DevExpress.XtraEditors.SimpleButton();
            this.lblVuestraReferencia = new System.Windows.Forms.Label();
            this.txtVuestraReferencia = new System.Windows.Forms.TextBox();
            this.dgvSeguimientoReferencias = new MyDataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFechaVencimientoSIMI = new System.Windows.Forms.TextBox();
            this.txtFechaVencimientoLNA = new System.Windows.Forms.TextBox();
            this.txtFechaVencimientoLA = new System.Windows.Forms.TextBox();
            this.txtFechaVencimientoCritica = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tabTareas.SuspendLayout();
            this.tpCertificaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoCertificaciones)).BeginInit();
            this.tpIntervenciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoIntervenciones)).BeginInit();
            this.tpTareas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoTarea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDJAIs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaAprobacion.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaAprobacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaOficializacion.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaOficializacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoReferencias)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOperacion
            // 
            this.lblOperacion.AutoSize = true;
            this.lblOperacion.Location = new System.Drawing.Point(549, 157);
            this.lblOperacion.Name = "lblOperacion";
            this.lblOperacion.Size = new System.Drawing.Size(59, 13);
            this.lblOperacion.TabIndex = 178;
            this.lblOperacion.Text = "Operación:";
            // 
            // txtOperacion
            // 
            this.txtOperacion.Location = new System.Drawing.Point(626, 150);
            this.txtOperacion.Name = "txtOperacion";
            this.txtOperacion.Size = new System.Drawing.Size(150, 20);
            this.txtOperacion.TabIndex = 177;
            // 
            // lblCarpeta
            // 
            this.lblCarpeta.AutoSize = true;
            this.lblCarpeta.Location = new System.Drawing.Point(7, 157);
            this.lblCarpeta.Name = "lblCarpeta";
            this.lblCarpeta.Size = new System.Drawing.Size(77, 13);
            this.lblCarpeta.TabIndex = 171;
            this.lblCarpeta.Text = "Nro. Intención:";
            // 
            // txtCarpeta
            // 
            this.txtCarpeta.Location = new System.Drawing.Point(148, 150);
            this.txtCarpeta.MaxLength = 50;
            this.txtCarpeta.Name = "txtCarpeta";
            this.txtCarpeta.ReadOnly = true;
            this.txtCarpeta.Size = new System.Drawing.Size(150, 20);
            this.txtCarpeta.TabIndex = 172;
            // 
            // lblNumeroOficializacion
            // 
            this.lblNumeroOficializacion.AutoSize = true;
            this.lblNumeroOficializacion.Location = new System.Drawing.Point(301, 157);
            this.lblNumeroOficializacion.Name = "lblNumeroOficializacion";
            this.lblNumeroOficializacion.Size = new System.Drawing.Size(68, 13);
            this.lblNumeroOficializacion.TabIndex = 173;
            this.lblNumeroOficializacion.Text = "SIMI / SIRA:";
            // 
            // txtDjai
            // 
            this.txtDjai.Location = new System.Drawing.Point(371, 150);
            this.txtDjai.MaxLength = 50;
            this.txtDjai.Name = "txtDjai";
            this.txtDjai.Size = new System.Drawing.Size(95, 20);
            this.txtDjai.TabIndex = 174;
            // 
            // lblFechaOficializacion
            // 
            this.lblFechaOficializacion.AutoSize = true;
            this.lblFechaOficializacion.Location = new System.Drawing.Point(7, 178);
            this.lblFechaOficializacion.Name = "lblFechaOficializacion";
            this.lblFechaOficializacion.Size = new System.Drawing.Size(105, 13);
            this.lblFechaOficializacion.TabIndex = 175;
            this.lblFechaOficializacion.Text = "Fecha Oficialización:";
            // 
            // tabTareas
            // 
            this.tabTareas.Controls.Add(this.tpCertificaciones);
            this.tabTareas.Controls.Add(this.tpIntervenciones);
            this.tabTareas.Controls.Add(this.tpTareas);
            this.tabTareas.Location = new System.Drawing.Point(7, 340);
            this.tabTareas.Name = "tabTareas";
            this.tabTareas.SelectedIndex = 0;
            this.tabTareas.Size = new System.Drawing.Size(908, 272);
            this.tabTareas.TabIndex = 179;
            // 
            // tpCertificaciones
            // 
            this.tpCertificaciones.Controls.Add(this.btnCertificacionesFinalizar);
            this.tpCertificaciones.Controls.Add(this.BtnCertificacionBorrar);
            this.tpCertificaciones.Controls.Add(this.BtnCertificacionModificar);
            this.tpCertificaciones.Controls.Add(this.BtnCertificacionNuevo);
            this.tpCertificaciones.Controls.Add(this.label2);
            this.tpCertificaciones.Controls.Add(this.dgvSeguimientoCertificaciones);
            this.tpCertificaciones.Location = new System.Drawing.Point(4, 22);
            this.tpCertificaciones.Name = "tpCertificaciones";
            this.tpCertificaciones.Padding = new System.Windows.Forms.Padding(3);
            this.tpCertificaciones.Size = new System.Drawing.Size(900, 246);
            this.tpCertificaciones.TabIndex = 0;
            this.tpCertificaciones.Text = "Certificaciones";
            this.tpCertificaciones.UseVisualStyleBackColor = true;
            // 
            // btnCertificacionesFinalizar
            // 
            this.btnCertificacionesFinalizar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCertificacionesFinalizar.FlatAppearance.BorderSize = 0;
            this.btnCertificacionesFinalizar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnCertificacionesFinalizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCertificacionesFinalizar.Image = global::Alpha.Seguimiento.Properties.Resources.lock_break;
            this.btnCertificacionesFinalizar.Location = new System.Drawing.Point(532, 4);
            this.btnCertificacionesFinalizar.Name = "btnCertificacionesFinalizar";
            this.btnCertificacionesFinalizar.Size = new System.Drawing.Size(20, 20);
            this.btnCertificacionesFinalizar.TabIndex = 181;
            this.btnCertificacionesFinalizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCertificacionesFinalizar.UseVisualStyleBackColor = true;
            this.btnCertificacionesFinalizar.Click += new System.EventHandler(this.btnCertificacionesFinalizar_Click);
            // 
            // BtnCertificacionBorrar
            // 
            this.BtnCertificacionBorrar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnCertificacionBorrar.FlatAppearance.BorderSize = 0;
            this.BtnCertificacionBorrar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnCertificacionBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCertificacionBorrar.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.BtnCertificacionBorrar.Location = new System.Drawing.Point(66, 4);
            this.BtnCertificacionBorrar.Name = "BtnCertificacionBorrar";
            this.BtnCertificacionBorrar.Size = new System.Drawing.Size(20, 20);
            this.BtnCertificacionBorrar.TabIndex = 170;
            this.BtnCertificacionBorrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnCertificacionBorrar.UseVisualStyleBackColor = true;
            this.BtnCertificacionBorrar.Click += new System.EventHandler(this.BtnCertificacionBorrar_Click);
            // 
            // BtnCertificacionModificar
            // 
            this.BtnCertificacionModificar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnCertificacionModificar.FlatAppearance.BorderSize = 0;
            this.BtnCertificacionModificar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnCertificacionModificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCertificacionModificar.Image = global::Alpha.Seguimiento.Properties.Resources.Open_16;
            this.BtnCertificacionModificar.Location = new System.Drawing.Point(40, 4);
            this.BtnCertificacionModificar.Name = "BtnCertificacionModificar";
            this.BtnCertificacionModificar.Size = new System.Drawing.Size(20, 20);
            this.BtnCertificacionModificar.TabIndex = 169;
            this.BtnCertificacionModificar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnCertificacionModificar.UseVisualStyleBackColor = true;
            this.BtnCertificacionModificar.Click += new System.EventHandler(this.BtnCertificacionModificar_Click);
            // 
            // BtnCertificacionNuevo
            // 
            this.BtnCertificacionNuevo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnCertificacionNuevo.FlatAppearance.BorderSize = 0;
            this.BtnCertificacionNuevo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnCertificacionNuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCertificacionNuevo.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_16;
            this.BtnCertificacionNuevo.Location = new System.Drawing.Point(14, 4);
            this.BtnCertificacionNuevo.Name = "BtnCertificacionNuevo";
            this.BtnCertificacionNuevo.Size = new System.Drawing.Size(20, 20);
            this.BtnCertificacionNuevo.TabIndex = 168;
            this.BtnCertificacionNuevo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnCertificacionNuevo.UseVisualStyleBackColor = true;
            this.BtnCertificacionNuevo.Click += new System.EventHandler(this.BtnCertificacionNuevo_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(558, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(302, 13);
            this.label2.TabIndex = 167;
            this.label2.Text = "[F8] Agregar Certificaciones - [ENTER] Modificar - [DEL] Borrar";
            // 
            // dgvSeguimientoCertificaciones
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSeguimientoCertificaciones.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSeguimientoCertificaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSeguimientoCertificaciones.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSeguimientoCertificaciones.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoCertificaciones.Location = new System.Drawing.Point(10, 34);
            this.dgvSeguimientoCertificaciones.Name = "dgvSeguimientoCertificaciones";
            this.dgvSeguimientoCertificaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoCertificaciones.Size = new System.Drawing.Size(850, 197);
            this.dgvSeguimientoCertificaciones.TabIndex = 164;
            // 
            // tpIntervenciones
            // 
            this.tpIntervenciones.Controls.Add(this.btnIntervencionesFinalizar);
            this.tpIntervenciones.Controls.Add(this.BtnIntervencionBorrar);
            this.tpIntervenciones.Controls.Add(this.BtnIntervencionModificar);
            this.tpIntervenciones.Controls.Add(this.BtnIntervencionNuevo);
            this.tpIntervenciones.Controls.Add(this.label1);
            this.tpIntervenciones.Controls.Add(this.dgvSeguimientoIntervenciones);
            this.tpIntervenciones.Location = new System.Drawing.Point(4, 22);
            this.tpIntervenciones.Name = "tpIntervenciones";
            this.tpIntervenciones.Size = new System.Drawing.Size(900, 246);
            this.tpIntervenciones.TabIndex = 2;
            this.tpIntervenciones.Text = "Intervenciones";
            this.tpIntervenciones.UseVisualStyleBackColor = true;
            // 
            // btnIntervencionesFinalizar
            // 
            this.btnIntervencionesFinalizar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnIntervencionesFinalizar.FlatAppearance.BorderSize = 0;
            this.btnIntervencionesFinalizar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnIntervencionesFinalizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIntervencionesFinalizar.Image = global::Alpha.Seguimiento.Properties.Resources.lock_break;
            this.btnIntervencionesFinalizar.Location = new System.Drawing.Point(531, 4);
            this.btnIntervencionesFinalizar.Name = "btnIntervencionesFinalizar";
            this.btnIntervencionesFinalizar.Size = new System.Drawing.Size(20, 20);
            this.btnIntervencionesFinalizar.TabIndex = 185;
            this.btnIntervencionesFinalizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnIntervencionesFinalizar.UseVisualStyleBackColor = true;
            this.btnIntervencionesFinalizar.Click += new System.EventHandler(this.btnIntervencionesFinalizar_Click);
            // 
            // BtnIntervencionBorrar
            // 
            this.BtnIntervencionBorrar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnIntervencionBorrar.FlatAppearance.BorderSize = 0;
            this.BtnIntervencionBorrar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnIntervencionBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnIntervencionBorrar.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.BtnIntervencionBorrar.Location = new System.Drawing.Point(66, 4);
            this.BtnIntervencionBorrar.Name = "BtnIntervencionBorrar";
            this.BtnIntervencionBorrar.Size = new System.Drawing.Size(20, 20);
            this.BtnIntervencionBorrar.TabIndex = 184;
            this.BtnIntervencionBorrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnIntervencionBorrar.UseVisualStyleBackColor = true;
            this.BtnIntervencionBorrar.Click += new System.EventHandler(this.BtnIntervencionBorrar_Click);
            // 
            // BtnIntervencionModificar
            // 
            this.BtnIntervencionModificar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnIntervencionModificar.FlatAppearance.BorderSize = 0;
            this.BtnIntervencionModificar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnIntervencionModificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnIntervencionModificar.Image = global::Alpha.Seguimiento.Properties.Resources.Open_16;
            this.BtnIntervencionModificar.Location = new System.Drawing.Point(40, 4);
            this.BtnIntervencionModificar.Name = "BtnIntervencionModificar";
            this.BtnIntervencionModificar.Size = new System.Drawing.Size(20, 20);
            this.BtnIntervencionModificar.TabIndex = 183;
            this.BtnIntervencionModificar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnIntervencionModificar.UseVisualStyleBackColor = true;
            this.BtnIntervencionModificar.Click += new System.EventHandler(this.BtnIntervencionModificar_Click);
            // 
            // BtnIntervencionNuevo
            // 
            this.BtnIntervencionNuevo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnIntervencionNuevo.FlatAppearance.BorderSize = 0;
            this.BtnIntervencionNuevo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnIntervencionNuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnIntervencionNuevo.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_16;
            this.BtnIntervencionNuevo.Location = new System.Drawing.Point(14, 4);
            this.BtnIntervencionNuevo.Name = "BtnIntervencionNuevo";
            this.BtnIntervencionNuevo.Size = new System.Drawing.Size(20, 20);
            this.BtnIntervencionNuevo.TabIndex = 182;
            this.BtnIntervencionNuevo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnIntervencionNuevo.UseVisualStyleBackColor = true;
            this.BtnIntervencionNuevo.Click += new System.EventHandler(this.BtnIntervencionNuevo_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(557, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(303, 13);
            this.label1.TabIndex = 181;
            this.label1.Text = "[F9] Agregar Intervenciones - [ENTER] Modificar - [DEL] Borrar";
            // 
            // dgvSeguimientoIntervenciones
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSeguimientoIntervenciones.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvSeguimientoIntervenciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSeguimientoIntervenciones.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSeguimientoIntervenciones.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoIntervenciones.Location = new System.Drawing.Point(10, 34);
            this.dgvSeguimientoIntervenciones.Name = "dgvSeguimientoIntervenciones";
            this.dgvSeguimientoIntervenciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoIntervenciones.Size = new System.Drawing.Size(850, 197);
            this.dgvSeguimientoIntervenciones.TabIndex = 180;
            // 
            // tpTareas
            // 
            this.tpTareas.Controls.Add(this.btnTareasFinalizar);
            this.tpTareas.Controls.Add(this.btnTareaBorrar);
            this.tpTareas.Controls.Add(this.btnTareaModificar);
            this.tpTareas.Controls.Add(this.BtnTareaNuevo);
            this.tpTareas.Controls.Add(this.label3);
            this.tpTareas.Controls.Add(this.dgvSeguimientoTarea);
            this.tpTareas.Location = new System.Drawing.Point(4, 22);
            this.tpTareas.Name = "tpTareas";
            this.tpTareas.Padding = new System.Windows.Forms.Padding(3);
            this.tpTareas.Size = new System.Drawing.Size(900, 246);
            this.tpTareas.TabIndex = 1;
            this.tpTareas.Text = "Tareas";
            this.tpTareas.UseVisualStyleBackColor = true;
            // 
            // btnTareasFinalizar
            // 
            this.btnTareasFinalizar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTareasFinalizar.FlatAppearance.BorderSize = 0;
            this.btnTareasFinalizar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnTareasFinalizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTareasFinalizar.Image = global::Alpha.Seguimiento.Properties.Resources.lock_break;
            this.btnTareasFinalizar.Location = new System.Drawing.Point(536, 4);
            this.btnTareasFinalizar.Name = "btnTareasFinalizar";
            this.btnTareasFinalizar.Size = new System.Drawing.Size(20, 20);
            this.btnTareasFinalizar.TabIndex = 181;
            this.btnTareasFinalizar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTareasFinalizar.UseVisualStyleBackColor = true;
            this.btnTareasFinalizar.Click += new System.EventHandler(this.btnTareasFinalizar_Click);
            // 
            // btnTareaBorrar
            // 
            this.btnTareaBorrar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTareaBorrar.FlatAppearance.BorderSize = 0;
            this.btnTareaBorrar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnTareaBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTareaBorrar.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.btnTareaBorrar.Location = new System.Drawing.Point(66, 4);
            this.btnTareaBorrar.Name = "btnTareaBorrar";
            this.btnTareaBorrar.Size = new System.Drawing.Size(20, 20);
            this.btnTareaBorrar.TabIndex = 175;
            this.btnTareaBorrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTareaBorrar.UseVisualStyleBackColor = true;
            this.btnTareaBorrar.Click += new System.EventHandler(this.btnTareaBorrar_Click);
            // 
            // btnTareaModificar
            // 
            this.btnTareaModificar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTareaModificar.FlatAppearance.BorderSize = 0;
            this.btnTareaModificar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnTareaModificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTareaModificar.Image = global::Alpha.Seguimiento.Properties.Resources.Open_16;
            this.btnTareaModificar.Location = new System.Drawing.Point(40, 4);
            this.btnTareaModificar.Name = "btnTareaModificar";
            this.btnTareaModificar.Size = new System.Drawing.Size(20, 20);
            this.btnTareaModificar.TabIndex = 174;
            this.btnTareaModificar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnTareaModificar.UseVisualStyleBackColor = true;
            this.btnTareaModificar.Click += new System.EventHandler(this.btnTareaModificar_Click);
            // 
            // BtnTareaNuevo
            // 
            this.BtnTareaNuevo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnTareaNuevo.FlatAppearance.BorderSize = 0;
            this.BtnTareaNuevo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnTareaNuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnTareaNuevo.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_16;
            this.BtnTareaNuevo.Location = new System.Drawing.Point(14, 4);
            this.BtnTareaNuevo.Name = "BtnTareaNuevo";
            this.BtnTareaNuevo.Size = new System.Drawing.Size(20, 20);
            this.BtnTareaNuevo.TabIndex = 173;
            this.BtnTareaNuevo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnTareaNuevo.UseVisualStyleBackColor = true;
            this.BtnTareaNuevo.Click += new System.EventHandler(this.BtnTareaNuevo_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(558, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(272, 13);
            this.label3.TabIndex = 172;
            this.label3.Text = "[F10] Agregar Tareas - [ENTER] Modificar - [DEL] Borrar";
            // 
            // dgvSeguimientoTarea
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSeguimientoTarea.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvSeguimientoTarea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSeguimientoTarea.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvSeguimientoTarea.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoTarea.Location = new System.Drawing.Point(10, 34);
            this.dgvSeguimientoTarea.Name = "dgvSeguimientoTarea";
            this.dgvSeguimientoTarea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoTarea.Size = new System.Drawing.Size(850, 197);
            this.dgvSeguimientoTarea.TabIndex = 171;
            this.dgvSeguimientoTarea.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSeguimientoTarea_CellDoubleClick);
            // 
            // lblFechaAprobacion
            // 
            this.lblFechaAprobacion.AutoSize = true;
            this.lblFechaAprobacion.Location = new System.Drawing.Point(532, 178);
            this.lblFechaAprobacion.Name = "lblFechaAprobacion";
            this.lblFechaAprobacion.Size = new System.Drawing.Size(119, 13);
            this.lblFechaAprobacion.TabIndex = 182;
            this.lblFechaAprobacion.Text = "F. Estado SIMI / SIRA :";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(81, 250);
            this.txtDescripcion.Multiline = true;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.ReadOnly = true;
            this.txtDescripcion.Size = new System.Drawing.Size(217, 67);
            this.txtDescripcion.TabIndex = 184;
            // 
            // cboEstadoDJAI
            // 
            this.cboEstadoDJAI.FormattingEnabled = true;
            this.cboEstadoDJAI.Location = new System.Drawing.Point(397, 174);
            this.cboEstadoDJAI.Name = "cboEstadoDJAI";
            this.cboEstadoDJAI.Size = new System.Drawing.Size(128, 21);
            this.cboEstadoDJAI.TabIndex = 185;
            this.cboEstadoDJAI.SelectedIndexChanged += new System.EventHandler(this.cboEstadoDJAI_SelectedIndexChanged);
            this.cboEstadoDJAI.Click += new System.EventHandler(this.cboEstadoDJAI_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(294, 178);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 13);
            this.label5.TabIndex = 186;
            this.label5.Text = "Estado SIMI / SIRA:";
            // 
            // dgvDJAIs
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDJAIs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvDJAIs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDJAIs.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvDJAIs.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvDJAIs.Location = new System.Drawing.Point(7, 20);
            this.dgvDJAIs.Name = "dgvDJAIs";
            this.dgvDJAIs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDJAIs.Size = new System.Drawing.Size(894, 122);
            this.dgvDJAIs.TabIndex = 187;
            this.dgvDJAIs.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDJAIs_CellClick);
            this.dgvDJAIs.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDJAIs_CellDoubleClick);
            // 
            // lblDJAIs
            // 
            this.lblDJAIs.AutoSize = true;
            this.lblDJAIs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDJAIs.Location = new System.Drawing.Point(7, 5);
            this.lblDJAIs.Name = "lblDJAIs";
            this.lblDJAIs.Size = new System.Drawing.Size(46, 13);
            this.lblDJAIs.TabIndex = 188;
            this.lblDJAIs.Text = "SIRAs:";
            // 
            // deFechaAprobacion
            // 
            this.deFechaAprobacion.EditValue = null;
            this.deFechaAprobacion.Location = new System.Drawing.Point(661, 174);
            this.deFechaAprobacion.Name = "deFechaAprobacion";
            this.deFechaAprobacion.Properties.Appearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.deFechaAprobacion.Properties.Appearance.Options.UseBackColor = true;
            this.deFechaAprobacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.deFechaAprobacion.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deFechaAprobacion.Size = new System.Drawing.Size(115, 20);
            this.deFechaAprobacion.TabIndex = 206;
            this.deFechaAprobacion.EditValueChanged += new System.EventHandler(this.deFechaAprobacion_EditValueChanged);
            // 
            // deFechaOficializacion
            // 
            this.deFechaOficializacion.EditValue = null;
            this.deFechaOficializacion.Location = new System.Drawing.Point(148, 174);
            this.deFechaOficializacion.Name = "deFechaOficializacion";
            this.deFechaOficializacion.Properties.Appearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.deFechaOficializacion.Properties.Appearance.Options.UseBackColor = true;
            this.deFechaOficializacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.deFechaOficializacion.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deFechaOficializacion.Size = new System.Drawing.Size(115, 20);
            this.deFechaOficializacion.TabIndex = 207;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(8, 250);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(68, 13);
            this.lblDescripcion.TabIndex = 208;
            this.lblDescripcion.Text = "Comentarios:";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ctrlCaratula
            // 
            this.ctrlCaratula.Location = new System.Drawing.Point(-310, 733);
            this.ctrlCaratula.Name = "ctrlCaratula";
            this.ctrlCaratula.SeguimientoEstado1 = null;
            this.ctrlCaratula.Size = new System.Drawing.Size(901, 114);
            this.ctrlCaratula.TabIndex = 209;
            // 
            // btnNewDJAI
            // 
            this.btnNewDJAI.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNewDJAI.FlatAppearance.BorderSize = 0;
            this.btnNewDJAI.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnNewDJAI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewDJAI.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_16;
            this.btnNewDJAI.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewDJAI.Location = new System.Drawing.Point(70, 0);
            this.btnNewDJAI.Name = "btnNewDJAI";
            this.btnNewDJAI.Size = new System.Drawing.Size(176, 19);
            this.btnNewDJAI.TabIndex = 212;
            this.btnNewDJAI.Text = "Nueva DJAI / SIMI / SIRA";
            this.btnNewDJAI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNewDJAI.UseVisualStyleBackColor = true;
            this.btnNewDJAI.Click += new System.EventHandler(this.btnNewDJAI_Click);
            // 
            // btnGetCaratula
            // 
            this.btnGetCaratula.Location = new System.Drawing.Point(468, 150);
            this.btnGetCaratula.Name = "btnGetCaratula";
            this.btnGetCaratula.Size = new System.Drawing.Size(23, 20);
            this.btnGetCaratula.TabIndex = 215;
            this.btnGetCaratula.Text = "<<";
            this.btnGetCaratula.Click += new System.EventHandler(this.btnGetCaratula_Click);
            // 
            // btnSelectCaratula
            // 
            this.btnSelectCaratula.Location = new System.Drawing.Point(490, 150);
            this.btnSelectCaratula.Name = "btnSelectCaratula";
            this.btnSelectCaratula.Size = new System.Drawing.Size(23, 20);
            this.btnSelectCaratula.TabIndex = 214;
            this.btnSelectCaratula.Text = "...";
            this.btnSelectCaratula.Click += new System.EventHandler(this.btnSelectCaratula_Click);
            // 
            // btnVerDespacho
            // 
            this.btnVerDespacho.Image = global::Alpha.Seguimiento.Properties.Resources.Arrow_UP_16;
            this.btnVerDespacho.Location = new System.Drawing.Point(779, 150);
            this.btnVerDespacho.Name = "btnVerDespacho";
            this.btnVerDespacho.Size = new System.Drawing.Size(23, 20);
            this.btnVerDespacho.TabIndex = 216;
            this.btnVerDespacho.Text = "...";
            this.btnVerDespacho.Visible = false;
            this.btnVerDespacho.Click += new System.EventHandler(this.btnVerDespacho_Click);
            // 
            // btnNuevaDjai
            // 
            this.btnNuevaDjai.Location = new System.Drawing.Point(812, 150);
            this.btnNuevaDjai.Name = "btnNuevaDjai";
            this.btnNuevaDjai.Size = new System.Drawing.Size(90, 20);
            this.btnNuevaDjai.TabIndex = 217;
            this.btnNuevaDjai.Text = "Nueva Definitiva";
            this.btnNuevaDjai.Click += new System.EventHandler(this.btnNuevaDjai_Click);
            // 
            // sbAsignarDjaiPadre
            // 
            this.sbAsignarDjaiPadre.Location = new System.Drawing.Point(785, 174);
            this.sbAsignarDjaiPadre.Name = "sbAsignarDjaiPadre";
            this.sbAsignarDjaiPadre.Size = new System.Drawing.Size(117, 20);
            this.sbAsignarDjaiPadre.TabIndex = 218;
            this.sbAsignarDjaiPadre.Text = "Agregar SIMI-SIRA Hija";
            this.sbAsignarDjaiPadre.Click += new System.EventHandler(this.sbAsignarDjaiPadre_Click);
            // 
            // lblVuestraReferencia
            // 
            this.lblVuestraReferencia.AutoSize = true;
            this.lblVuestraReferencia.Location = new System.Drawing.Point(7, 228);
            this.lblVuestraReferencia.Name = "lblVuestraReferencia";
            this.lblVuestraReferencia.Size = new System.Drawing.Size(101, 13);
            this.lblVuestraReferencia.TabIndex = 219;
            this.lblVuestraReferencia.Text = "Vuestra Referencia:";
            // 
            // txtVuestraReferencia
            // 
            this.txtVuestraReferencia.Location = new System.Drawing.Point(148, 225);
            this.txtVuestraReferencia.MaxLength = 500;
            this.txtVuestraReferencia.Name = "txtVuestraReferencia";
            this.txtVuestraReferencia.ReadOnly = true;
            this.txtVuestraReferencia.Size = new System.Drawing.Size(150, 20);
            this.txtVuestraReferencia.TabIndex = 220;
            // 
            // dgvSeguimientoReferencias
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSeguimientoReferencias.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvSeguimientoReferencias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSeguimientoReferencias.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvSeguimientoReferencias.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoReferencias.Location = new System.Drawing.Point(321, 250);
            this.dgvSeguimientoReferencias.Name = "dgvSeguimientoReferencias";
            this.dgvSeguimientoReferencias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoReferencias.Size = new System.Drawing.Size(580, 67);
            this.dgvSeguimientoReferencias.TabIndex = 409;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 202);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(122, 13);
            this.label4.TabIndex = 410;
            this.label4.Text = "FEC. Vcto. SIMI / SIRA:";
            // 
            // txtFechaVencimientoSIMI
            // 
            this.txtFechaVencimientoSIMI.Location = new System.Drawing.Point(138, 199);
            this.txtFechaVencimientoSIMI.MaxLength = 500;
            this.txtFechaVencimientoSIMI.Name = "txtFechaVencimientoSIMI";
            this.txtFechaVencimientoSIMI.ReadOnly = true;
            this.txtFechaVencimientoSIMI.Size = new System.Drawing.Size(100, 20);
            this.txtFechaVencimientoSIMI.TabIndex = 411;
            // 
            // txtFechaVencimientoLNA
            // 
            this.txtFechaVencimientoLNA.Location = new System.Drawing.Point(337, 199);
            this.txtFechaVencimientoLNA.MaxLength = 500;
            this.txtFechaVencimientoLNA.Name = "txtFechaVencimientoLNA";
            this.txtFechaVencimientoLNA.ReadOnly = true;
            this.txtFechaVencimientoLNA.Size = new System.Drawing.Size(100, 20);
            this.txtFechaVencimientoLNA.TabIndex = 412;
            // 
            // txtFechaVencimientoLA
            // 
            this.txtFechaVencimientoLA.Location = new System.Drawing.Point(552, 199);
            this.txtFechaVencimientoLA.MaxLength = 500;
            this.txtFechaVencimientoLA.Name = "txtFechaVencimientoLA";
            this.txtFechaVencimientoLA.ReadOnly = true;
            this.txtFechaVencimientoLA.Size = new System.Drawing.Size(100, 20);
            this.txtFechaVencimientoLA.TabIndex = 413;
            // 
            // txtFechaVencimientoCritica
            // 
            this.txtFechaVencimientoCritica.Location = new System.Drawing.Point(801, 199);
            this.txtFechaVencimientoCritica.MaxLength = 500;
            this.txtFechaVencimientoCritica.Name = "txtFechaVencimientoCritica";
            this.txtFechaVencimientoCritica.ReadOnly = true;
            this.txtFechaVencimientoCritica.Size = new System.Drawing.Size(100, 20);
            this.txtFechaVencimientoCritica.TabIndex = 414;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(244, 203);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 13);
            this.label6.TabIndex = 415;
            this.label6.Text = "Fecha Vcto. LNA:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(461, 203);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 13);
            this.label7.TabIndex = 416;
            this.label7.Text = "Fecha Vcto. LA:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(658, 203);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 13);
            this.label8.TabIndex = 417;
            this.label8.Text = "Fecha Vcto. CRITICA:";
            // 
            // frmSeguimientoEstadoDJAI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 684);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtFechaVencimientoCritica);
            this.Controls.Add(this.txtFechaVencimientoLA);
            this.Controls.Add(this.txtFechaVencimientoLNA);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtFechaVencimientoSIMI);
            this.Controls.Add(this.dgvSeguimientoReferencias);
            this.Controls.Add(this.lblVuestraReferencia);
            this.Controls.Add(this.txtVuestraReferencia);
            this.Controls.Add(this.sbAsignarDjaiPadre);
            this.Controls.Add(this.btnNuevaDjai);
            this.Controls.Add(this.btnVerDespacho);
            this.Controls.Add(this.btnGetCaratula);
            this.Controls.Add(this.btnSelectCaratula);
            this.Controls.Add(this.btnNewDJAI);
            this.Controls.Add(this.ctrlCaratula);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.deFechaOficializacion);
            this.Controls.Add(this.deFechaAprobacion);
            this.Controls.Add(this.lblDJAIs);
            this.Controls.Add(this.dgvDJAIs);
            this.Controls.Add(this.cboEstadoDJAI);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.lblFechaAprobacion);
            this.Controls.Add(this.tabTareas);
            this.Controls.Add(this.lblOperacion);
            this.Controls.Add(this.txtOperacion);
            this.Controls.Add(this.lblCarpeta);
            this.Controls.Add(this.txtCarpeta);
            this.Controls.Add(this.lblNumeroOficializacion);
            this.Controls.Add(this.txtDjai);
            this.Controls.Add(this.lblFechaOficializacion);
            this.KeyPreview = true;
            this.Name = "frmSeguimientoEstadoDJAI";
            this.Text = "frmSeguimientoEstadoDJAI";
            this.Load += new System.EventHandler(this.frmSeguimientoEstadoDJAI_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSeguimientoEstadoDJAI_KeyDown);
            this.tabTareas.ResumeLayout(false);
            this.tpCertificaciones.ResumeLayout(false);
            this.tpCertificaciones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoCertificaciones)).EndInit();
            this.tpIntervenciones.ResumeLayout(false);
            this.tpIntervenciones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoIntervenciones)).EndInit();
            this.tpTareas.ResumeLayout(false);
            this.tpTareas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoTarea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDJAIs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaAprobacion.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaAprobacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaOficializacion.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaOficializacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoReferencias)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

            }
        #endregion

        private System.Windows.Forms.Label lblOperacion;
        private System.Windows.Forms.TextBox txtOperacion;
        private System.Windows.Forms.Label lblCarpeta;
        private System.Windows.Forms.TextBox txtCarpeta;
        private System.Windows.Forms.Label lblNumeroOficializacion;
        /// <summary>
        /// Holds the declaration number: frmUpdate copies it into DJAI, frmLoadHeader uses it to
        /// find the Declaracion with the expiry dates, and btnGetCaratula looks up a carátula by
        /// it.
        /// </summary>
        private System.Windows.Forms.TextBox txtDjai;
        private System.Windows.Forms.Label lblFechaOficializacion;
        private System.Windows.Forms.TabControl tabTareas;
        private System.Windows.Forms.TabPage tpCertificaciones;
        private System.Windows.Forms.Button BtnCertificacionBorrar;
        private System.Windows.Forms.Button BtnCertificacionModificar;
        private System.Windows.Forms.Button BtnCertificacionNuevo;
        private System.Windows.Forms.Label label2;
        private MyDataGridView dgvSeguimientoCertificaciones;
        private System.Windows.Forms.TabPage tpIntervenciones;
        private System.Windows.Forms.Button BtnIntervencionBorrar;
        private System.Windows.Forms.Button BtnIntervencionModificar;
        private System.Windows.Forms.Button BtnIntervencionNuevo;
        private System.Windows.Forms.Label label1;
        private MyDataGridView dgvSeguimientoIntervenciones;
        private System.Windows.Forms.TabPage tpTareas;
        private System.Windows.Forms.Button btnTareaBorrar;
        private System.Windows.Forms.Button btnTareaModificar;
        private System.Windows.Forms.Button BtnTareaNuevo;
        private System.Windows.Forms.Label label3;
        private MyDataGridView dgvSeguimientoTarea;
        private System.Windows.Forms.Label lblFechaAprobacion;
        private System.Windows.Forms.TextBox txtDescripcion;
        /// <summary>
        /// Its items are EstadosDjai objects, so SelectedItem is cast back to read Id and
        /// Equivalencia.
        /// </summary>
        private System.Windows.Forms.ComboBox cboEstadoDJAI;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// The code here casts every row's Tag to SeguimientoEstadoDjai, so whatever fills this
        /// grid must store those objects.
        /// </summary>
        private MyDataGridView dgvDJAIs;
        private System.Windows.Forms.Label lblDJAIs;
        private DevExpress.XtraEditors.DateEdit deFechaAprobacion;
        private DevExpress.XtraEditors.DateEdit deFechaOficializacion;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// Carries the SeguimientoEstado1 that frmUpdate saves back to the database.
        /// </summary>
        private ctrlCaratulaValores ctrlCaratula;
        private System.Windows.Forms.Button btnNewDJAI;
        private DevExpress.XtraEditors.SimpleButton btnGetCaratula;
        private DevExpress.XtraEditors.SimpleButton btnSelectCaratula;
        private DevExpress.XtraEditors.SimpleButton btnVerDespacho;
        private DevExpress.XtraEditors.SimpleButton btnNuevaDjai;
        private DevExpress.XtraEditors.SimpleButton sbAsignarDjaiPadre;
        private System.Windows.Forms.Button btnCertificacionesFinalizar;
        private System.Windows.Forms.Button btnIntervencionesFinalizar;
        private System.Windows.Forms.Button btnTareasFinalizar;
        private System.Windows.Forms.Label lblVuestraReferencia;
        private System.Windows.Forms.TextBox txtVuestraReferencia;
        /// <summary>
        /// Filled by llenarGrilla; each row's Tag is the reference Id, not the entity.
        /// </summary>
        private MyDataGridView dgvSeguimientoReferencias;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtFechaVencimientoSIMI;
        private System.Windows.Forms.TextBox txtFechaVencimientoLA;
        private System.Windows.Forms.TextBox txtFechaVencimientoLNA;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtFechaVencimientoCritica;

        /// <summary>
        /// The IFormTab resize and docking hooks do nothing for this form, and solapaAdjuntable
        /// always reports true.
        /// </summary>
        public void frmResize()
            {
            }
        public void setDockInTabs(bool value)
            {
            }
        public bool solapaAdjuntable()
            {
            return true;
            }


       


        private void dgvSeguimientoTarea_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
            {
            // Resetting to -1 makes the next move into any cell, including the one just left,
            // count as a new cell, so the tooltip shows again.
            cellColumnIndex = -1;
            cellRowIndex = -1;
            toolTip.Hide(dgvSeguimientoTarea);
            }


        /// <summary>
        /// Turns off the built-in cell tooltips on the three task grids so only the shared tooltip
        /// appears, shows it at once without animation or fading, and attaches the same move and
        /// leave handlers to all three. It subscribes with +=, so calling it again attaches each
        /// handler a second time.
        /// </summary>
        public void registerEvents()
            {
            dgvSeguimientoTarea.ShowCellToolTips = false;
            dgvSeguimientoCertificaciones.ShowCellToolTips = false;
            dgvSeguimientoIntervenciones.ShowCellToolTips = false;

            toolTip.AutomaticDelay = 0;
            toolTip.OwnerDraw = false;
            toolTip.ShowAlways = true;
            toolTip.ToolTipTitle = "Estado Operacion: ";
            toolTip.UseAnimation = false;
            toolTip.UseFading = false;

            dgvSeguimientoTarea.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSeguimientoTareas_CellMouseMove);
            dgvSeguimientoCertificaciones.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSeguimientoTareas_CellMouseMove);
            dgvSeguimientoIntervenciones.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSeguimientoTareas_CellMouseMove);

            dgvSeguimientoTarea.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSeguimientoTarea_CellMouseLeave);
            dgvSeguimientoCertificaciones.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSeguimientoTarea_CellMouseLeave);
            dgvSeguimientoIntervenciones.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSeguimientoTarea_CellMouseLeave);
            }
        public TIPOS_TAREAS getTipoTareaSelected()
            {
            // Maps the selected tab position to a task type; any other position, such as -1 with
            // no selection, falls back to TAREA.
            if (tabTareas.SelectedIndex == 1) return TIPOS_TAREAS.INTERVENCION;
            else if (tabTareas.SelectedIndex == 0) return TIPOS_TAREAS.CERTIFICACION;
            else if (tabTareas.SelectedIndex == 2) return TIPOS_TAREAS.TAREA;
            return TIPOS_TAREAS.TAREA;
            }

        /// <summary>
        /// Always hides the tooltip first. Only while a cell is tracked does it read the row's Tag
        /// as ITareas and show that task's Descripcion, with Nombre as the title.
        /// </summary>
        private void showToolTips(TIPOS_TAREAS tipoTarea)
            {
            DataGridView dgv = getGridTipoTarea(tipoTarea);
            toolTip.Hide(dgv);
            if (cellColumnIndex >= 0 && cellRowIndex >= 0)
                {
                ITareas tarea = (ITareas)dgv.Rows[cellRowIndex].Tag;
                // The host form is focused before the tooltip is shown.
                _frmTabs.Focus();
                toolTip.ToolTipTitle = tarea.Nombre;
                toolTip.Show(tarea.Descripcion, dgv);
                }
            }
        private void dgvSeguimientoTareas_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
            {
            // Nothing happens while the pointer stays in the tracked cell; for example, moving
            // from row 2 to row 3 in column 0 records column 0, row 3 and shows row 3's task.
            if (e.ColumnIndex != cellColumnIndex || e.RowIndex != cellRowIndex)
                {
                // Only column 0 of a data row triggers a tooltip; other columns and the header row
                // leave the tracked cell unchanged.
                if (e.ColumnIndex == 0 && e.RowIndex >= 0)
                    {
                    cellColumnIndex = e.ColumnIndex;
                    cellRowIndex = e.RowIndex;
                    showToolTips(this.getTipoTareaSelected());
                    }
                }
            }

        /// <summary>
        /// Rebuilds the reference grid from scratch on each call, with the columns in the same
        /// order as the c++ writes below: Referencia, Descripción, Observación. A null list leaves
        /// the columns in place with no rows.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<SeguimientoReferencias> _listSeguimientoReferencias)
            {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            // Column generation is off, so DataPropertyName has no effect here; values are written
            // cell by cell.
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;


            DataGridViewTextBoxColumn colReferencia = new DataGridViewTextBoxColumn();
            colReferencia.DataPropertyName = "Referencia";
            colReferencia.HeaderText = "Referencia";
            dgv.Columns.Add(colReferencia);
            colReferencia.Width = 250;
            DataGridViewTextBoxColumn colDescripcion = new DataGridViewTextBoxColumn();
            colDescripcion.DataPropertyName = "Descripción";
            colDescripcion.HeaderText = "Descripción";
            dgv.Columns.Add(colDescripcion);
            colDescripcion.Width = 150;

            DataGridViewTextBoxColumn colObservacion = new DataGridViewTextBoxColumn();
            colObservacion.DataPropertyName = "Observación";
            colObservacion.HeaderText = "Observación";
            dgv.Columns.Add(colObservacion);
            colObservacion.Width = 150;

            int i = 0;
            if (_listSeguimientoReferencias != null)
                {
                foreach (SeguimientoReferencias item in _listSeguimientoReferencias)
                    {

                    // Rows.Add followed by index i relies on AllowUserToAddRows being false, so
                    // the grid has no trailing new-row placeholder before row i.
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = item.Id;
                    int c = 0;

                    dgv[c++, i].Value = item.Referencia;
                    dgv[c++, i].Value = item.Descripcion;
                    dgv[c++, i].Value = item.Observacion;

                    i++;
                    }
                }

            }
        /// <summary>
        /// Fills the header from a declaration and its folder. The change handlers are detached
        /// first and attached again at the end, so loading values never sets _estadoDjaiModificado;
        /// the removal works because delegates for the same target and method compare equal. A null
        /// declaration only switches _modo to INSERT.
        /// </summary>
        private void frmLoadHeader(SeguimientoEstadoDjai _SeguimientoEstadoDjai)
            {

            cboEstadoDJAI.SelectedIndexChanged -= new EventHandler(cboEstadoDJAI_SelectedIndexChanged);

            deFechaAprobacion.EditValueChanged -= new EventHandler(deFechaAprobacion_EditValueChanged);
            _estadoDjaiModificado = false;


            if (_SeguimientoEstadoDjai != null)
                {

                SeguimientoEstado1 t1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_SeguimientoEstadoDjai.Id);
                txtCarpeta.Text = t1.Carpeta;
                txtDjai.Text = _SeguimientoEstadoDjai.DJAI;




                // The Declaracion is found by the DJAI number just written into txtDjai.
                Alpha.DAO.Seguimiento.Entities.Declaracion dec = SqlFactoryDA.getDeclaracionDA().SelectByNroDespacho(txtDjai.Text);
                this.txtFechaVencimientoSIMI.Text = "";
                this.txtFechaVencimientoLNA.Text = "";
                this.txtFechaVencimientoLA.Text = "";
                this.txtFechaVencimientoCritica.Text = "";

                // A missing expiry date stays at 9998-12-31, so it loses every comparison against
                // a real date when the critical date is chosen below.
                DateTime fechaVctoSIMI = new DateTime(9998, 12, 31);

                if (dec != null)
                    if (dec.FechaVencimiento != null)
                        {
                        this.txtFechaVencimientoSIMI.Text = dec.FechaVencimiento.Value.ToString("dd/MM/yyyy");
                        fechaVctoSIMI = dec.FechaVencimiento.Value;
                        }

                DateTime fechaVctoLNA = new DateTime(9998, 12, 31);
                if (dec != null)
                    if (dec.FechaVencimiendoLNA != null)
                        {
                        this.txtFechaVencimientoLNA.Text = dec.FechaVencimiendoLNA.Value.ToString("dd/MM/yyyy");
                        fechaVctoLNA = dec.FechaVencimiendoLNA.Value;
                        }

                DateTime fechaVctoLA = new DateTime(9998, 12, 31);
                if (dec != null)
                    if (dec.FechaVencimiendoLA != null)
                        {
                        this.txtFechaVencimientoLA.Text = dec.FechaVencimiendoLA.Value.ToString("dd/MM/yyyy");
                        fechaVctoLA = dec.FechaVencimiendoLA.Value;
                        }

                if (dec != null)
                    {
                    // Picks the earliest of the three dates, with ties between SIMI and LA going
                    // to LA. Example: SIMI 10/03, LA 05/03 and no LNA gives LA 05/03. When all
                    // three are missing but the declaration exists, the LNA branch shows
                    // 31/12/9998.
                    if (fechaVctoSIMI < fechaVctoLA && fechaVctoSIMI < fechaVctoLNA)
                        this.txtFechaVencimientoCritica.Text = fechaVctoSIMI.ToString("dd/MM/yyyy");
                    else if (fechaVctoLA < fechaVctoLNA && fechaVctoLA <= fechaVctoSIMI)
                        this.txtFechaVencimientoCritica.Text = fechaVctoLA.ToString("dd/MM/yyyy");
                    else
                        this.txtFechaVencimientoCritica.Text = fechaVctoLNA.ToString("dd/MM/yyyy");
                    }

                this.txtDescripcion.Text = _SeguimientoEstadoDjai.Descripcion;

                txtVuestraReferencia.Text = t1.VuestraReferencia;

                // Cleared first, so a state that is missing or not found among the items leaves
                // the combo empty, since FindStringExact returns -1 in that case.
                cboEstadoDJAI.SelectedIndex = -1;
                EstadosDjai estadoDjai = SqlFactoryDA.getEstadosDjaiDA().selectById(_SeguimientoEstadoDjai.EstadoDjai);
                if (estadoDjai != null)
                    {
                    cboEstadoDJAI.SelectedIndex = cboEstadoDJAI.FindStringExact(estadoDjai.ToString());
                    }

                // When the date is null the editor is left as it is; frmCleanHeader blanks it
                // beforehand once loaded is true.
                if (_SeguimientoEstadoDjai.FechaOficializacion != null)
                    {
                    this.deFechaOficializacion.DateTime = (DateTime)_SeguimientoEstadoDjai.FechaOficializacion;
                    }

                // Blanked first so a null approval date shows empty instead of the previous row's
                // date.
                deFechaAprobacion.Text = "";
                if (_SeguimientoEstadoDjai.FechaAprobacion != null)
                    {
                    this.deFechaAprobacion.DateTime = (DateTime)_SeguimientoEstadoDjai.FechaAprobacion;
                    }
                if (_SeguimientoEstado1 != null)
                    {
                    Operaciones op = SqlFactoryDA.getOperacionesDA().selectById(_SeguimientoEstado1.IdOperacion);
                    if (op != null)
                        {
                        txtOperacion.Text = op.ToString();
                        }

                    // Some operation states lock every control; frmLoad re-enables them with
                    // EnableAll at the start of each load.
                    if (UtilSeguimiento.disableAllControlByEstadoOperacion(_SeguimientoEstado1.Estado))
                        {
                        HelperVistas.DisableAll(this.Controls);
                        }
                    }

                // References are read by the _id field rather than by the parameter's Id; the row
                // click and frmLoad set both to the same value.
                var listReferencias = SeguimientoReferenciasDA.SelectByIdSeguimiento(_id);
                llenarGrilla(this.dgvSeguimientoReferencias, listReferencias);

                loadGrids();


                loaded = true;


                }
            else
                {
                // A null declaration switches _modo to INSERT and leaves the header values as they
                // are.
                _modo = CRUD.INSERT;
                }

            cboEstadoDJAI.SelectedIndexChanged += new EventHandler(cboEstadoDJAI_SelectedIndexChanged);
            deFechaAprobacion.EditValueChanged += new EventHandler(deFechaAprobacion_EditValueChanged);



            }
        /// <summary>
        /// Also sets _SeguimientoEstado1 to the folder _id as a side effect. Example: folder 57
        /// with ParentId null or 0 gives 57, and folder 60 with ParentId 57 also gives 57, so
        /// siblings share one root and one grid.
        /// </summary>
        public int getParentId(int _id)
            {
            _SeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
            if (_SeguimientoEstado1.ParentId == null || _SeguimientoEstado1.ParentId == 0)
                {
                _parentId = _id;
                }
            else
                {
                _parentId = (int)_SeguimientoEstado1.ParentId;
                }

            return _parentId;
            }
        /// <summary>
        /// Re-enables all controls, resolves the root, reads the declaration for _id and every
        /// declaration under the root, then loads the header, selects the row and hands the folder
        /// to the carátula control. Errors are logged and shown, and the parent's cancel flag is
        /// cleared in every case.
        /// </summary>
        public void frmLoad()
            {
            try
                {
                HelperVistas.EnableAll(this.Controls);
                _parentId = getParentId(_id);


                _SeguimientoEstadoDjai = SqlFactoryDA.getSeguimientoEstadoDjaiDA().selectById(_id);
                var _listSeguimientoEstadoDjai = SqlFactoryDA.getSeguimientoEstadoDjaiDA().selectByParentId(_parentId);

                UtilDJAI.llenarGrillaDjai(dgvDJAIs, _listSeguimientoEstadoDjai);


                frmLoadHeader(_SeguimientoEstadoDjai);
                selectedCurrentCell(_SeguimientoEstadoDjai);

                ctrlCaratula.SeguimientoEstado1 = _SeguimientoEstado1;
                

                // Runs last so that its DisableAll, when Modificacion is missing, comes after the
                // EnableAll at the start.
                setPermisos();
                }
            catch (Exception e)
                {
                MyLog.getLog().Error("frmSeguimientoEstadoDJAI->frmLoad() error:" + e.Message);

                MessageBox.Show(e.Message, "frmSeguimientoEstadoDJAI->frmLoad()");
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
        /// Does nothing before the first load. It does not touch the state combo, the approval date
        /// or the expiry boxes, because frmLoadHeader resets those itself.
        /// </summary>
        public void frmCleanHeader()
            {
            if (loaded)
                {
                txtCarpeta.Text = "";

                txtDjai.Text = "";


                txtDescripcion.Text = "";

                txtDescripcion.Text = "";

                deFechaOficializacion.Text = "";
                txtVuestraReferencia.Text = "";
                dgvSeguimientoReferencias.Columns.Clear();
                }

            }

        /// <summary>
        /// Copies the header controls into _SeguimientoEstadoDjai and saves it together with the
        /// carátula control's folder, then pushes the state to ProcesoRet when that option is on.
        /// It does nothing before the first load; errors are logged and shown, and the parent's
        /// cancel flag is cleared either way.
        /// </summary>
        public void frmUpdate()
            {
            try
                {
                if (loaded)
                    {
                    _SeguimientoEstadoDjai.Carpeta = txtCarpeta.Text;



                    _SeguimientoEstadoDjai.DJAI = txtDjai.Text;

                    if (cboEstadoDJAI.SelectedItem != null)
                        {
                        _SeguimientoEstadoDjai.EstadoDjai = (cboEstadoDJAI.SelectedItem as EstadosDjai).Id;
                        }

                    // Only the modification fields take the editor and the time; the creation
                    // user and date keep the values read with the declaration.
                    _SeguimientoEstadoDjai.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                    _SeguimientoEstadoDjai.FechaModificacion = DateTime.Now;




                    _SeguimientoEstadoDjai.Descripcion = txtDescripcion.Text;





                    //oficializacion
                    if (deFechaOficializacion.Text != "")
                        {
                        _SeguimientoEstadoDjai.FechaOficializacion = deFechaOficializacion.DateTime;
                        }
                    else
                        _SeguimientoEstadoDjai.FechaOficializacion = null;



                    //aprobacion
                    if (_estadoDjaiModificado)
                        {

                        if (deFechaAprobacion.Text != "")
                            {
                            _SeguimientoEstadoDjai.FechaAprobacion = deFechaAprobacion.DateTime;
                            }
                        else
                            _SeguimientoEstadoDjai.FechaAprobacion = null;


                        string djai = _SeguimientoEstadoDjai.DJAI;
                        if (cboEstadoDJAI.SelectedItem != null)
                            {
                            // The movement is recorded only when a state is selected.
                            string estado = (cboEstadoDJAI.SelectedItem as EstadosDjai).Equivalencia;
                            // The movement timestamp is the approval day as yyyyMMdd followed by
                            // the current time as HHmmss, 14 digits in total.
                            string fechaTmp = (_SeguimientoEstadoDjai.FechaAprobacion.Value.ToString("yyyyMMdd") + DateTime.Now.ToString("HHmmss"));
                            SeguimientoProcesoRet.MovimientoEstadosDJAIDA.Insert(djai, estado, fechaTmp, "0");
                            }
                        }

                    // The declaration is saved before the folder, and both are saved before the
                    // ProcesoRet update reads the state back by id.
                    SqlFactoryDA.getSeguimientoEstadoDjaiDA().update(_SeguimientoEstadoDjai);

                    _SeguimientoEstado1 = ctrlCaratula.SeguimientoEstado1;
                    SeguimientoEstado1DA.SeguimientoEstado1UpDate(_SeguimientoEstado1);


                    if (ParametrosDA.Parametro.ProcesoRetEnable == 1)
                        {
                        Alpha.DAO.Seguimiento.Entities.EstadosDjai tmp = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getEstadosDjaiDA().selectById(_SeguimientoEstadoDjai.EstadoDjai);
                        // With ProcesoRet enabled, the stored state's IdEstadoProcesoRet is sent
                        // for this DJAI number, so ProcesoRet follows the state saved just above.
                        decimal idEstadoProcesoRet = (decimal)tmp.IdEstadoProcesoRet;

                        SeguimientoProcesoRet.CaratulaDA.UpdateEstadoDJAI(_SeguimientoEstadoDjai.DJAI, idEstadoProcesoRet);
                        }



                    _formParent.setCancel(false);
                    }
                }
            catch (Exception e)
                {
                MyLog.getLog().Error("frmSeguimientoEstadoDJAI->frmUpdate() error:" + e.Message);

                MessageBox.Show(e.Message, "frmSeguimientoEstadoDJAI->frmUpdate()");
                }
            finally
                {
                if (_formParent != null)
                    _formParent.setCancel(false);
                }

            }
        public int frmInsert()
            {
            try
                {
                MessageBox.Show("Implementar frmSeguimientoEstadoDjai frmInsert");
                return 0;
                }
            catch (Exception e)
                {
                MyLog.getLog().Error("frmSeguimientoEstadoDJAI->frmInsert() error:" + e.Message);

                MessageBox.Show(e.Message, "frmSeguimientoEstadoDJAI->frmInsert");
                return -1;
                }
            finally
                {
                if (_formParent != null)
                    {
                    _formParent.setCancel(false);
                    }
                }
            }
        public void frmDelete()
            {
            try
                {
                MessageBox.Show("Implementar frmSeguimientoEstadoDJAI frmDelete");



                }
            catch (Exception e)
                {
                MyLog.getLog().Error("frmSeguimientoEstadoDJAI->frmDelete() error:" + e.Message);

                MessageBox.Show(e.Message, "frmSeguimientoEstadoDJAI->frmDelete()");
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
        /// Returns the page for a task type using the TabPages positions fixed in
        /// InitializeComponent; any other type gives null.
        /// </summary>
        public override TabPage getPage(TIPOS_TAREAS tipoTarea)
            {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
                {
                return tabTareas.TabPages[1];
                }
            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
                {
                return tabTareas.TabPages[0];
                }
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
                {
                return tabTareas.TabPages[2];
                }
            return null;
            }
        /// <summary>
        /// Reports whether that type's tab is the selected one, not whether its grid actually has
        /// keyboard focus.
        /// </summary>
        public override bool isGridFocused(TIPOS_TAREAS tipoTarea)
            {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
                {
                return tabTareas.SelectedIndex == 1;
                }
            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
                {
                return tabTareas.SelectedIndex == 0;
                }
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
                {
                return tabTareas.SelectedIndex == 2;
                }
            return false;
            }
        /// <summary>
        /// Same mapping as getPage, returning the grid on each page; any other type gives null.
        /// </summary>
        public override DataGridView getGridTipoTarea(TIPOS_TAREAS tipoTarea)
            {
            if (tipoTarea == TIPOS_TAREAS.INTERVENCION)
                {
                return dgvSeguimientoIntervenciones;
                }
            else if (tipoTarea == TIPOS_TAREAS.CERTIFICACION)
                {
                return dgvSeguimientoCertificaciones;
                }
            else if (tipoTarea == TIPOS_TAREAS.TAREA)
                {
                return dgvSeguimientoTarea;
                }
            return null;
            }

        /// <summary>
        /// Module number used by every permission check in this form.
        /// </summary>
        public override int getIdModulo()
            {
            return 120;
            }

        /// <summary>
        /// When the oficialización of _id is blocked, it warns and disables every control; the next
        /// frmLoad enables them again before setPermisos runs.
        /// </summary>
        public void isBlock()
            {
            if (GestorOperaciones.isBlock(_id, (int)ProcedimientosOficializacion.OFICIALIZAR))
                {
                MessageBox.Show(
                             "Oficialización se encuentra bloqueada. Sólo podra ver el contenido.", "Seguimiento"
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Hand
                            , MessageBoxDefaultButton.Button1);
                HelperVistas.DisableAll(this.Controls);
                }
            }


        /// <summary>
        /// A missing profile, or an Autorizacion or Consulta flag other than "1", shows a message
        /// and closes the form. A Modificacion flag other than "1" leaves the form open but
        /// disables every control.
        /// </summary>
        public void setPermisos()
            {

            AccesosPerfiles tmp = Factory.getAccesosPerfilesPorModulo(getIdModulo());
            if (tmp != null)
                {
                if (tmp.Autorizacion != "1")
                    {
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    // Close does not stop this method; the remaining checks still run for a
                    // profile without Autorizacion, which skips the else branch.
                    this.Close();
                    }
                else
                    {
                    if (tmp.Consulta != "1")
                        {
                        MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        this.Close();
                        }

                    if (tmp.Alta != "1")
                        {
                        }
                    if (tmp.Baja != "1")
                        {
                        }
                    if (tmp.Modificacion != "1")
                        {

                        HelperVistas.DisableAll(this.Controls);
                        }
                    }
                }
            else
                {
                MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                this.Close();
                }
            }
        public override int getNivel()
            {
            // Reports this form's folder level to the task base class.
            return (int)NIVELES_CARPETAS.NIVEL_CPTA_DJ;
            }
        public override  string getCarpeta()
            {
            // Reads the loaded declaration, so calling it before any declaration is loaded throws.
            return _SeguimientoEstadoDjai.Carpeta;
            }

        public override void updateSeguimientoUsuario()
            {
            // Stamps the modifier and the time, then saves the whole declaration object, including
            // any values already copied into it by frmUpdate.
            _SeguimientoEstadoDjai.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
            _SeguimientoEstadoDjai.FechaModificacion = DateTime.Now;
            SqlFactoryDA.getSeguimientoEstadoDjaiDA().update(_SeguimientoEstadoDjai);
            }

        }
    }
