/*
 * Collects the data for a new tracking folder (carpeta) in a Windows Forms dialog, prefilled from
 * a parent record, a pending operation or a carátula, then inserts a header and creates the
 * numbered folder. _paramMode, set through setParent or setFormParent before the form loads,
 * decides how frmPresupuesto_Load fills the controls, which toolbar items remain and the window
 * title. Choosing a Servicio loads its Operaciones, and choosing an Operación loads its
 * sub-regimens. frmOpenFolder checks the chosen sub-regimen against the _Es* flags and looks for
 * duplicates; openFolder then inserts, numbers, creates and links the folder and closes. Results
 * reach the caller through Parameters and its cancel(bool).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Generica.Dao;
using Alpha.AgentesRoles;
using Alpha.Util;
using Alpha.Util.Crud;
using Alpha.Util.Log;
using Alpha.AgentesRoles.BO;
using Alpha.Sintia;
using Alpha.BO.Seguimiento;


namespace Alpha.Seguimiento
{
    /// <summary>
    /// Implements IParameters and ICRUD so that picker and list forms opened from here can take
    /// this form as their parent and report back: pickers opened with setParent call cancel(bool)
    /// and expose getSelectedObject, while frmListReferencias, opened with setFormParent, uses
    /// setCancel and setRet. Callers must set the mode and the parameters before showing the form,
    /// because frmPresupuesto_Load reads both.
    /// </summary>
    public class frmCrearCarpetaGeneral : MyForm, IParameters, ICRUD
    {

        /// <summary>
        /// Set by frmClose and frmSalirUpdate just before Close, so OnClosing can tell a close
        /// started by code from one started by the user.
        /// </summary>
        private Boolean salir = false;
        /// <summary>
        /// Takes the ID that setFormParent reads from the ICRUD form passed to it.
        /// </summary>
        private int _id = -1;
        /// <summary>
        /// Cancel flag for the setFormParent channel: a child such as frmListReferencias sets it
        /// through setCancel, and ReferenciasAgregar reads it through getCancel after the child's
        /// ShowDialog returns. It is separate from _isCancel.
        /// </summary>
        private Boolean _cancel = false;
        /// <summary>
        /// Value returned by getID; only setIndex writes it.
        /// </summary>
        private int _index = -1;
        /// <summary>
        /// Holds the Referencias id that ReferenciasAgregar obtains from frmListReferencias through
        /// getRet; getID2 exposes it.
        /// </summary>
        private int _index2 = -1;
        /// <summary>
        /// Return slot written by a child through setRet; ReferenciasAgregar copies it into
        /// _index2. It starts at -1.
        /// </summary>
        private int _value = -1;
        /// <summary>
        /// Caller that opened this form. The load and insert paths call cancel(true) on it in
        /// finally blocks; openFolder later calls cancel(false) both after creating a folder and
        /// when frmInsert returns no id, frmOpenFolder calls cancel(true) when the user declines a
        /// duplicate, and CarpetaClose calls cancel(true) when the user discards.
        /// </summary>
        private IParameters _parent = null;
        /// <summary>
        /// Parameter bag shared with the caller and with children. On entry it may carry ParentId,
        /// ServicioId, NuevaImpo, NuevaIda, NuevaIC06, NuevaCancelacion or a
        /// SeguimientoOperPendientes object, all read during load. ReferenciasAgregar later
        /// replaces it with a bag holding IdServicio, and openFolder replaces it with one holding
        /// the new folder's Id.
        /// </summary>
        private Parameters _param = null;
        /// <summary>
        /// Object handed to frmSeguimientoReferenciasObj: the reference edit and delete paths set
        /// it from the grid row's Tag, and ReferenciasAgregar sets it to the chosen Referencias
        /// entity before that dialog opens with this form as parent.
        /// </summary>
        private Object _selectedObject = null;
        /// <summary>
        /// CRUD mode given by setParent or setFormParent. It drives the load branch, the toolbar,
        /// the title and the closing prompts; frmLoadDataFromParent switches it to INSERT when a
        /// parent id is given but no record is found.
        /// </summary>
        private Alpha.Util.Crud.CRUD _paramMode;
        /// <summary>
        /// False until the load branch finishes. Every doFind* lookup and ClearAgente does nothing
        /// while it is false, so the TextChanged handlers that fire while the load code fills the
        /// client boxes do not open the client picker.
        /// </summary>
        private Boolean loaded = false;

        /// <summary>
        /// Mode flags, each 0 or 1. _EsIda4, _EsIC06, _EsCancelacion and _EsNuevaImpo come from the
        /// NuevaIda, NuevaIC06, NuevaCancelacion and NuevaImpo parameters in frmLoadDataFromParent;
        /// frmOpenFolder checks the sub-regimen against them and openFolder uses them to add
        /// suffixes to the folder number.
        /// </summary>
        private int _EsIda4 = 0;
        /// <summary>
        /// No parameter feeds this flag; openFolder sets it to 1 when the sub-regimen's extipo is
        /// T, so it is 0 throughout loading.
        /// </summary>
        private int _EsTemporal = 0;
        private int _EsIC06 = 0;
        private int _EsCancelacion = 0;
        private int _EsNuevaImpo = 0;

        /// <summary>
        /// Header row built up by frmInsert and passed to
        /// SeguimientoPresupuestoDA.SeguimientoPresupuestoInsert. frmPresupuesto_Load creates it
        /// before the load branches run, because frmLoadDataFromPendientes and the client pickers
        /// write IdCliente into it.
        /// </summary>
        private HeaderCarpeta _HeaderCarpeta = null;
        /// <summary>
        /// Selected client. openFolder refuses to create a folder unless
        /// ClientesBO.esValidoParaCrearCarpeta accepts it, and frmInsert copies its Generadorid
        /// into the header's IdCliente when it is set.
        /// </summary>
        private AgenteBO _AgenteBO = null;

        /// <summary>
        /// Source for frmLoad: its Cuit finds the client and its NroCarpeta fills the folder
        /// number, so a caller using the DELETE mode must set it before showing the form.
        /// </summary>
        private Alpha.DAO.Seguimiento.ListaNuevasCarpetas _NuevaCarpetas = null;
        public Alpha.DAO.Seguimiento.ListaNuevasCarpetas NuevaCarpetas
        {
            get { return _NuevaCarpetas; }
            set { _NuevaCarpetas = value; }
        }

        /// <summary>
        /// Parent record id from the ParentId parameter. It is passed to CreateCarpeta, to the IC06
        /// relation and to the parent interno copy in the Alpha.Sintia block of openFolder.
        /// </summary>
        private int? _ParentId = null;
        /// <summary>
        /// Service id from the ServicioId parameter. frmLoadDataFromParent reads _ServicioId.Value
        /// for the counters and for the Servicios lookup, so a load from a parent needs this
        /// parameter as well.
        /// </summary>
        private int? _ServicioId = null;
        /// <summary>
        /// Copied from the parent record by frmLoadDataFromParent.
        /// </summary>
        private int? _IdNroInternoDetalle = null;

        /// <summary>
        /// Pending operation taken from the SeguimientoOperPendientes parameter in UPDATE mode.
        /// openFolder links the new folder to its IntencionPadre and Despacho and finally stores it
        /// with Procesado set to 15.
        /// </summary>
        private SeguimientoOperPendientes SOP = null;
        /// <summary>
        /// Parent record loaded by frmLoadDataFromParent. openFolder reads its IdNroInternoDetalle
        /// to number a typed folder when no number detail was generated.
        /// </summary>
        private Alpha.DAO.Seguimiento.SeguimientoEstado1 parentSegEsta1 = null;
        /// <summary>
        /// References to insert for the new folder. Starts empty, is replaced by the parent's list
        /// when CopiarDatosPadre is 1, and is edited through the grid; openFolder stamps each entry
        /// with the new id, user, group and time before inserting it.
        /// </summary>
        private List<SeguimientoReferencias> _listSeguimientoReferencias = new List<SeguimientoReferencias>();
        /// <summary>
        /// Documents to insert for the new folder; stays null unless CopiarDatosPadre copies the
        /// parent's list.
        /// </summary>
        private List<SeguimientoDocumentos> _listSeguimientoDocumentos = null;

        /// <summary>
        /// Called by a child list form to hand back its chosen id; ReferenciasAgregar reads it with
        /// getRet.
        /// </summary>
        public void setRet(int ret)
        {
            _value = ret;
        }

        public int getRet()
        {
            return _value;
        }

        public void setIndex(int value)
        {
            _index = value;
        }

        /// <summary>
        /// Stores the ICRUD parent in the inherited _formParent, the mode and the parent's ID.
        /// cargarDatosSintia calls setCancel(false) on that parent in its finally block.
        /// </summary>
        public void setFormParent(ICRUD f, Alpha.Util.Crud.CRUD modo)
        {
            _formParent = f;
            _paramMode = modo;
            _id = f.getID();
        }

        public Boolean getCancel()
        {
            return _cancel;
        }

        public void setCancel(Boolean cancel)
        {
            _cancel = cancel;
        }

        public int getID()
        {
            return _index;
        }

        public int getID2()
        {
            return _index2;
        }

        public void setSelectedObject(Object value)
        {
            _selectedObject = value;
        }

        public Object getSelectedObject()
        {
            return _selectedObject;
        }

        public void setParameters(Parameters value)
        {
            _param = value;
        }

        public Parameters getParameters()
        {
            return _param;
        }

        /// <summary>
        /// Used by callers before ShowDialog: the mode stored here is read by frmPresupuesto_Load,
        /// enableToolbar and setTitulo, so it must be set first.
        /// </summary>
        public void setParent(IParameters parent, Alpha.Util.Crud.CRUD paramMode)
        {
            _parent = parent;
            _paramMode = paramMode;
        }

        public IParameters getParent()
        {
            return _parent;
        }

        /// <summary>
        /// Cancel flag for the setParent channel. Pickers opened with setParent(this, ...) call
        /// cancel on this form, and the doFind* methods and btnSelectCaratula_Click read it through
        /// isCancel after ShowDialog returns.
        /// </summary>
        Boolean _isCancel = false;

        public Boolean isCancel()
        {
            return _isCancel;
        }

        public void cancel(Boolean value)
        {

            _isCancel = value;
        }



        #region METODOS GET Y SET SOBRECARGADOS


        /// <summary>
        /// Builds the controls only; data loading waits for the Load event, by which time the mode
        /// and parameters must already be set.
        /// </summary>
        public frmCrearCarpetaGeneral()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each case passes the bitwise complement of the items it names, which is every other flag
        /// bit. In every mode but DELETE the named pair is SALIR and ABRIRCARPETA; DELETE names
        /// SALIR and BORRAR. INSERTWITHDATA shares the INSERT case.
        /// </summary>
        protected override void enableToolbar(ToolStrip toolStripBar)
        {
            switch (_paramMode)
            {
                case global::Alpha.Util.Crud.CRUD.SELECT:
                    RemoveItemToolBar(~(eToolBar.SALIR | eToolBar.ABRIRCARPETA));
                    break;


                case global::Alpha.Util.Crud.CRUD.INSERTWITHDATA:
                case global::Alpha.Util.Crud.CRUD.INSERT:
                    RemoveItemToolBar(~(eToolBar.SALIR | eToolBar.ABRIRCARPETA));
                    break;
                case global::Alpha.Util.Crud.CRUD.UPDATE:
                    RemoveItemToolBar(~(eToolBar.SALIR | eToolBar.ABRIRCARPETA));
                    break;
                case global::Alpha.Util.Crud.CRUD.DELETE:
                    RemoveItemToolBar(~(eToolBar.SALIR | eToolBar.BORRAR));
                    break;
            }
        }

        /// <summary>
        /// Refills the transport-mode combo with the modes of one via. Items.Clear also drops the
        /// selection, so a medio must be selected after the via is set; cboVia_SelectedIndexChanged
        /// calls this method. A null list leaves the old items in place.
        /// </summary>
        private void loadMediosTransporte(string idVia)
        {
            List<MedioTransporte> list = MedioTransporteDA.SelectByIdVia(idVia);
            if (list != null)
            {
                cboMedioTransporte.Items.Clear();
                foreach (MedioTransporte me in list)
                {
                    cboMedioTransporte.Items.Add(me);
                }
            }
        }

        /// <summary>
        /// Fills the sub-regimen combo for one operation template. With exactly one entry it is
        /// selected, so a single-choice operation needs no pick; with several or none the selection
        /// is -1 and cboSubRegimen_Validating will flag it. A null list just empties the combo.
        /// </summary>
        private void loadTemplateSubRegimen(int idTemplate)
        {
            List<TemplateSubRegimenEx> list = TemplateSubRegimenExDA.SelectByIdTemplate(idTemplate);
            if (list != null)
            {
                cboSubRegimen.Items.Clear();
                foreach (TemplateSubRegimenEx me in list)
                {
                    cboSubRegimen.Items.Add(me);
                }
                if (list.Count == 1)
                {
                    cboSubRegimen.SelectedIndex = 0;
                }
                else
                {
                    cboSubRegimen.SelectedIndex = -1;
                }
            }
            else
            {
                cboSubRegimen.Items.Clear();
            }
        }

        #endregion

        /// <summary>
        /// Runs once when the form is shown: toolbar, combos, focus and Enter handling, title, then
        /// the mode-specific prefill.
        /// </summary>
        private void frmPresupuesto_Load(object sender, EventArgs e)
        {

            setToolbar();
            // Must come before any prefill, because the load branches select items with
            // FindStringExact and that finds nothing in an empty combo.
            LoadCombos();
            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);

            // Reads _paramMode, so it gives the right title only when the mode was set before
            // showing.
            setTitulo();
            //initialize data
            _HeaderCarpeta = new HeaderCarpeta();

            // The designer gives both description labels the text label1; they are blanked here
            // and refilled only when a lookup succeeds.
            lblOrigenDestinoDescripcion.Text = "";
            lblAduanasDescripcion.Text = "";

            // When the BloqueaNumeracionManual setting is true (default false) the folder number
            // box is read-only, so the number comes from the prefill or, left empty, is generated
            // by openFolder.
            ParametrosConfiguracionDA c = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getParametrosConfiguracionDA();
            Boolean val01 = c.getBooleanValue("BloqueaNumeracionManual", false);
            if (val01)
            {
                txtCarpeta.ReadOnly = true;
            }

            // The counter box beside the folder number is shown only when folders carry counters.
            if (ParametrosDA.Parametro.LLevarContadorCarpetas == 1)
            {
                txtCarpetaContador.Visible = true;
            }
            else
            {
                txtCarpetaContador.Visible = false;
            }

            switch (_paramMode)
            {
                // Copy mode: ParentId and ServicioId come from the parameters, frmLoadDefault
                // picks single-entry combos and frmLoadDataFromParent then overwrites fields from
                // the parent. loaded is set last so the TextChanged handlers fired by the prefill
                // stay inert.
                case global::Alpha.Util.Crud.CRUD.INSERTWITHDATA:
                case global::Alpha.Util.Crud.CRUD.INSERT://crear carpeta con datos copiados de la padre
                    Parameters prm01 = this.getParameters();
                    if (prm01.exists("ParentId"))
                    {
                        this._ParentId = prm01.getInt32("ParentId");
                    }
                    if (prm01.exists("ServicioId"))
                    {
                        this._ServicioId = prm01.getInt32("ServicioId");
                    } 
                    txtCarpeta.Visible = true;
                    lblCarpeta.Visible = true;
                    FormUtil.selectGrupo();
                    frmLoadDefault();
                    frmLoadDataFromParent(this._ParentId);
                    loaded = true;
                    break;

                // New folder from scratch: no parent is read, only the single-entry defaults are
                // applied.
                case global::Alpha.Util.Crud.CRUD.SELECT://crear carpeta desde cero
                    txtCarpeta.Visible = true;
                    lblCarpeta.Visible = true;
                    FormUtil.selectGrupo();
                    frmLoadDefault();
                    loaded = true;
                    break;
                   
                // UPDATE mode fills the form from the SeguimientoOperPendientes object in the
                // parameters; the cast requires that type, and SOP keeps the object for
                // openFolder.
                case global::Alpha.Util.Crud.CRUD.UPDATE:
                    txtCarpeta.Visible = true;
                    lblCarpeta.Visible = true;
                    if (_paramMode == Alpha.Util.Crud.CRUD.UPDATE)
                    {
                       FormUtil.selectGrupo();
                       Parameters prm02 = this.getParameters();
                       SOP = (SeguimientoOperPendientes)prm02.getObject("SeguimientoOperPendientes");
                       frmLoadDataFromPendientes(SOP); 
                       loaded = true;
                    }
                    else
                    {
                        frmLoad();
                    }
                    break;
                // DELETE mode loads from _NuevaCarpetas through frmLoad, then sets loaded whether
                // or not frmLoad found the client.
                case global::Alpha.Util.Crud.CRUD.DELETE:
                    frmLoad();
                    loaded = true;
                    break;
            }
        }

        /// <summary>
        /// Preselects the first establishment and the first service when each table holds exactly
        /// one row. It re-queries the tables and relies on LoadCombos having added the same rows,
        /// so index 0 is that row. Changing the service index fires
        /// cboServicios_SelectedIndexChanged, which loads the operations.
        /// </summary>
        public void frmLoadDefault()
        {
            List<Alpha.DAO.Seguimiento.Entities.Establecimientos> list01 = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getEstablecimientosDA().selectAll();
            if (list01.Count == 1)
            {
                cboEstablecimientos.SelectedIndex = 0;
            }
            List<Alpha.DAO.Seguimiento.Entities.Servicios> list02 = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getServiciosDA().selectAll();
            if (list02.Count == 1)
            {
                cboServicios.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Prefills from a pending operation. With Procesado 0 the data comes from the parent
        /// tracking record; otherwise the parent ids are looked up from the folder's Interno and
        /// the data comes from the carátula of its Despacho. In both cases the folder number text
        /// becomes pendientes.Interno. Errors are logged and shown, and the finally block sets the
        /// caller's cancel flag to true.
        /// </summary>
        public void frmLoadDataFromPendientes(SeguimientoOperPendientes pendientes)
        {
            try
            {
                if (pendientes.Procesado == 0)
                {
                    // Example: IntencionPadre 0 and IntencionRoot 57 reads record 57;
                    // IntencionPadre 12 reads record 12 whatever the root is.
                    int idParent = pendientes.IntencionPadre;
                    if (idParent == 0)
                    {
                        idParent = pendientes.IntencionRoot;
                    }
                    // This declares a local, so the parentSegEsta1 field that openFolder reads is
                    // not set on this path.
                    SeguimientoEstado1 parentSegEsta1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idParent);
                    if (parentSegEsta1 != null)
                    {
                        txtDespachante.Text = parentSegEsta1.Despachante;
                        txtCliente.Text = parentSegEsta1.Cliente;
                        txteMail.Text = parentSegEsta1.eMail;
                        txtCuit.Text = parentSegEsta1.Cuit;
                        txtVendedorComprador.Text = parentSegEsta1.VendedorComprador;
                        txtMercaderia.Text = parentSegEsta1.Mercaderia;
                        txtVuestraReferencia.Text = parentSegEsta1.VuestraReferencia;
                        txtDescripcion.Text = parentSegEsta1.Descripcion;
                        //copiar el nro de carpeta
                        txtCarpeta.Text = pendientes.Interno;

                        if (parentSegEsta1.OrigenDestino != null)
                        {
                            OrigenDestino ODest = OrigenDestinoDA.OrigenDestinoSelectById(parentSegEsta1.OrigenDestino);
                            if (ODest != null)
                            {
                                txtOrigenDestinoID.Text = ODest.ID;
                                lblOrigenDestinoDescripcion.Text = ODest.Descripcion;
                            }
                        }

                        Aduanas aduana = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getAduanasDA().selectById(parentSegEsta1.Aduana);
                        if (aduana != null)
                        {
                            txtAduanasID.Text = aduana.ID;
                            lblAduanasDescripcion.Text = aduana.Descripcion;
                        }

                        txtContacto.Text = parentSegEsta1.Contacto;
                        txtTelefono.Text = parentSegEsta1.Telefono;
                        if (parentSegEsta1.Via != null)
                        {
                            Vias via = ViasDA.ViasSelectById(parentSegEsta1.Via);
                            if (via != null)
                            {
                                // The via is matched by its ToString text; setting it fires
                                // cboVia_SelectedIndexChanged, which reloads the transport modes
                                // before the next line looks one up by name.
                                cboVia.SelectedIndex = cboVia.FindStringExact(via.ToString());
                            }
                        }
                        cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(parentSegEsta1.MedioTransporte);
                        if (parentSegEsta1.FechaArribo.HasValue)
                        {
                            dtpFechaArribo.DateTime = parentSegEsta1.FechaArribo.Value;
                        }
                        else
                        {
                            // An empty Text marks the date as unset; frmInsert turns that into a
                            // null FechaArribo.
                            dtpFechaArribo.Text = "";
                        }
                        txtGiro.Text = parentSegEsta1.Giro;
                        // The client is loaded only for a positive IdCliente, and its Generadorid
                        // goes straight into the header here.
                        if (parentSegEsta1.IdCliente > 0)
                        {
                            CRUDAgentes crudAgen = new CRUDAgentes();
                            this._AgenteBO = crudAgen.selectById((decimal)parentSegEsta1.IdCliente);
                            _HeaderCarpeta.IdCliente = (int)this._AgenteBO.Generadorid;
                        }

                        Alpha.DAO.Seguimiento.Entities.Establecimientos est = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(parentSegEsta1.CodigoEstablecimiento);
                        if (est != null)
                        {
                            cboEstablecimientos.SelectedIndex = cboEstablecimientos.FindStringExact(est.Razon_Social);
                        }
                        // This path looks up service id 1, not _ServicioId, to choose the service
                        // combo.
                        Alpha.DAO.Seguimiento.Entities.Servicios servicios = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getServiciosDA().selectById(1);
                        if (servicios != null)
                        {
                            cboServicios.SelectedIndex = cboServicios.FindStringExact(servicios.Nombre);
                        }
                        txtDatosTransporte.Text = parentSegEsta1.DatosTransporte;
                        //copy groupid
                        GruposDA.setGrupoToAdmin(parentSegEsta1.GrupoId);
                    }
                }
                else
                {
                    // Processed operation: getDatosParent resolves the parent from the folder's
                    // Interno, and both intention ids are set to it on the passed object, which is
                    // SOP; openFolder later writes IntencionPadre as the new record's ParentId.
                    DatosParent dp = UtilSeguimiento.getDatosParent(pendientes.Interno);
                    if (dp != null)
                    {
                        pendientes.IntencionPadre = dp.IdSeguimiento.Value;
                        pendientes.IntencionRoot = dp.IdSeguimiento.Value;
                    }
                    //copiar el nro de carpeta
                    txtCarpeta.Text = pendientes.Interno;
                    //load datos from caratula 
                    SeguimientoProcesoRet.Caratula car = SeguimientoProcesoRet.CaratulaDA.GetCaratula(pendientes.Despacho);
                    // Without a carátula only the folder number is filled on this branch.
                    if (car != null)
                    {
                        txtCuit.Text = car.CuitCliente;
                        AgenteBO ag = null;
                        // The client is found by the carátula's CUIT; when it exists, its own
                        // Documento_Numero replaces the CUIT text copied just before.
                        Alpha.Generica.Dao.Agentes agente = Alpha.Generica.Dao.AgentesDA.SelectByCuit(car.CuitCliente);
                        if (agente != null)
                        {

                            CRUDAgentes crudAgen = new CRUDAgentes();
                             ag = crudAgen.selectById(agente.Generadorid);
                            _AgenteBO = ag;
                            txtCliente.Text = agente.Nombre;
                            txteMail.Text = agente.Mails;
                            txtTelefono.Text = agente.Telefonos;
                            txtCuit.Text = agente.Documento_Numero;
                        }
                        else
                        {
                            
                        }
                        // The customs agent is looked up by CUIT; an unknown one leaves the field
                        // as it was.
                        if (car.CuitDespachante != null)
                        {
                            Despadu despadu = DespaduDA.SelectByCuit(car.CuitDespachante);
                            if (despadu != null)
                            {
                                txtDespachante.Text = despadu.Nombre;
                            }
                            else
                            {
                            }
                        }
                        txtVendedorComprador.Text = car.VendedorComprador;
                        if (car.OrigenDestino != null)
                        {
                            OrigenDestino ODest = OrigenDestinoDA.OrigenDestinoSelectById(car.OrigenDestino);
                            if (ODest != null)
                            {
                                txtOrigenDestinoID.Text = ODest.ID;
                                lblOrigenDestinoDescripcion.Text = ODest.Descripcion;
                            }
                        }
                        if (car.Via != null)
                        {
                            Vias via = ViasDA.ViasSelectById(car.Via);
                            if (via != null)
                            {
                                cboVia.SelectedIndex = cboVia.FindStringExact(via.ToString());
                            }
                        }
                        Aduanas aduana = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getAduanasDA().selectById(car.Aduana);
                        if (aduana != null)
                        {
                            txtAduanasID.Text = aduana.ID;
                            lblAduanasDescripcion.Text = aduana.Descripcion;
                        }

                        // The carátula's transport document number and reference go to Datos
                        // Transporte and Descripción.
                        txtDatosTransporte.Text = car.NroDocTransporte;
                        txtDescripcion.Text = car.NroReferencia;
                        // The medio is searched in the list the via above loaded; FindStringExact
                        // returns -1 when the name is absent, which leaves nothing selected.
                        if (car.MedioTransporte != null)
                        {
                            cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(car.MedioTransporte);
                        }
                        if (car.FechaArribo.HasValue)
                        {
                            dtpFechaArribo.DateTime = car.FechaArribo.Value;
                        }
                    }
                    else
                    {
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure is logged and shown; fields already filled stay as they are.
                MyLog.getLog().Error("frmCrearCarpeta->frmLoadDataFromPendientes() error:" + e.Message);
                MessageBox.Show(e.Message, "frmCrearCarpeta->frmLoadDataFromPendientes()");
            }
            finally
            {
                // Runs whether or not the load failed, so the caller's cancel flag is true until
                // openFolder clears it.
                if (this._parent != null)
                {
                    this._parent.cancel(true);
                }
            }
        }

        /// <summary>
        /// Prefills from the parent record in copy mode. A null id does nothing; an id with no
        /// record switches the mode to INSERT. Besides copying fields it reads the Nueva* flags
        /// from the parameters, sets the folder number and counter, and, when CopiarDatosPadre is
        /// 1, loads the parent's references and documents for openFolder to copy.
        /// </summary>
        public void frmLoadDataFromParent(int? idParent)
        {
            try
            {
                if (idParent.HasValue)
                {
                    parentSegEsta1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idParent.Value);
                    if (parentSegEsta1 != null)
                    {
                        txtDespachante.Text = parentSegEsta1.Despachante;
                        txtCliente.Text = parentSegEsta1.Cliente;
                        txteMail.Text = parentSegEsta1.eMail;
                        txtCuit.Text = parentSegEsta1.Cuit;
                        txtVendedorComprador.Text = parentSegEsta1.VendedorComprador;
                        txtMercaderia.Text = parentSegEsta1.Mercaderia;
                        txtVuestraReferencia.Text = parentSegEsta1.VuestraReferencia;
                        txtDescripcion.Text = parentSegEsta1.Descripcion;
                        //copiar el nro de carpeta
                        if (UtilSeguimiento.isSIMI(parentSegEsta1.IdSubRegimen))
                        {
                            // For a SIMI parent and one of the listed NroCliente values the number
                            // becomes the parent's plus C, for example 1500 gives 1500C; other
                            // SIMI cases leave the box as it was, and a non-SIMI parent clears it.
                            if (ParametrosDA.Parametro.NroCliente == 800 || ParametrosDA.Parametro.NroCliente == 758 || ParametrosDA.Parametro.NroCliente == 975)
                            {
                                txtCarpeta.Text = parentSegEsta1.Carpeta + "C";
                            }
                        }
                        else
                        {
                            txtCarpeta.Text = "";
                        }

                        // This and the counter rule below run after the SIMI rule and overwrite
                        // it: a single interno per operation group reuses the parent's number
                        // unchanged.
                        if (ParametrosDA.Parametro.UnicoInternoParaGrupoOperaciones == 1)
                        {
                            txtCarpeta.Text = parentSegEsta1.Carpeta;
                        }

                        Parameters prm = this.getParameters();


                        // The flags are read only here, after the parent is found; a missing key
                        // leaves the flag at 0.
                        if (prm.exists("NuevaImpo"))
                        {
                            _EsNuevaImpo = prm.getInt32("NuevaImpo");
                        }
                        if (prm.exists("NuevaIda"))
                        {
                            _EsIda4 = prm.getInt32("NuevaIda");
                        }
                        if (prm.exists("NuevaIC06"))
                        {
                            _EsIC06 = prm.getInt32("NuevaIC06");
                        }
                        if (prm.exists("NuevaCancelacion"))
                        {
                            _EsCancelacion = prm.getInt32("NuevaCancelacion");
                        }

                        // With counters on, the number is the parent's and only the counter box
                        // varies. The checks run in order and later ones overwrite earlier ones,
                        // so with both NuevaIda and NuevaIC06 at 1 the box ends up numeric. The
                        // last check needs every other flag at 0, and _EsTemporal is 0 here.
                        if (ParametrosDA.Parametro.LLevarContadorCarpetas == 1)
                        {
                            txtCarpeta.Text = parentSegEsta1.Carpeta;

                            if (_EsIda4 == 1)
                            {
                                txtCarpetaContador.Text = "C";
                            }
                            if (_EsIC06 == 1)
                            {
                                // PadLeft pads to two digits without truncating: 3 gives 03, 12
                                // gives 12, 123 gives 123.
                                int nroContado = CarpetaDA.getProximoContadorByCarpetaIC06(parentSegEsta1.Carpeta, parentSegEsta1.CodigoEstablecimiento, _ServicioId.Value);
                                txtCarpetaContador.Text = nroContado.ToString().PadLeft(2, '0');
                            }
                            // A cancellation uses the same counter query as IC06.
                            if (_EsCancelacion == 1)
                            {
                                int nroContado = CarpetaDA.getProximoContadorByCarpetaIC06(parentSegEsta1.Carpeta, parentSegEsta1.CodigoEstablecimiento, _ServicioId.Value);
                                txtCarpetaContador.Text = nroContado.ToString().PadLeft(2, '0');
                            }
                            if (_EsIda4 == 0 && _EsIC06 == 0 && _EsCancelacion == 0 && _EsTemporal == 0 && _EsNuevaImpo == 1)
                            {
                                int nroContado = CarpetaDA.getProximoContadorByCarpetaIC06(parentSegEsta1.Carpeta, parentSegEsta1.CodigoEstablecimiento, _ServicioId.Value);
                                txtCarpetaContador.Text = nroContado.ToString().PadLeft(2, '0');
                            }
                        }

                        if (parentSegEsta1.OrigenDestino != null)
                        {
                            OrigenDestino ODest = OrigenDestinoDA.OrigenDestinoSelectById(parentSegEsta1.OrigenDestino);
                            if (ODest != null)
                            {
                                txtOrigenDestinoID.Text = ODest.ID;
                                lblOrigenDestinoDescripcion.Text = ODest.Descripcion;
                            }
                        }

                        Aduanas aduana = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getAduanasDA().selectById(parentSegEsta1.Aduana);
                        if (aduana != null)
                        {
                            txtAduanasID.Text = aduana.ID;
                            lblAduanasDescripcion.Text = aduana.Descripcion;
                        }

                        txtContacto.Text = parentSegEsta1.Contacto;
                        txtTelefono.Text = parentSegEsta1.Telefono;
                        if (parentSegEsta1.Via != null)
                        {
                            Vias via = ViasDA.ViasSelectById(parentSegEsta1.Via);
                            if (via != null)
                            {
                                cboVia.SelectedIndex = cboVia.FindStringExact(via.ToString());
                            }
                        }
                        // Looked up after the via, whose selection reloaded the transport-mode
                        // list.
                        cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(parentSegEsta1.MedioTransporte);
                        if (parentSegEsta1.FechaArribo.HasValue)
                        {
                            dtpFechaArribo.DateTime = parentSegEsta1.FechaArribo.Value;
                        }
                        else
                        {
                            dtpFechaArribo.Text = "";
                        }
                        txtGiro.Text = parentSegEsta1.Giro;
                        // Unlike the pending-operation path, the client id is not put into the
                        // header here; frmInsert copies it from _AgenteBO.
                        if (parentSegEsta1.IdCliente > 0)
                        {
                            CRUDAgentes crudAgen = new CRUDAgentes();
                            this._AgenteBO = crudAgen.selectById(parentSegEsta1.IdCliente);
                        }

                        Alpha.DAO.Seguimiento.Entities.Establecimientos est = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(parentSegEsta1.CodigoEstablecimiento);
                        if (est != null)
                        {
                            cboEstablecimientos.SelectedIndex = cboEstablecimientos.FindStringExact(est.Razon_Social);
                        }
                        Alpha.DAO.Seguimiento.Entities.Servicios servicios = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getServiciosDA().selectById(_ServicioId.Value);
                        if (servicios != null)
                        {
                            cboServicios.SelectedIndex = cboServicios.FindStringExact(servicios.Nombre);
                        }

                        //llenar la lista de referencias.
                        if (ParametrosDA.Parametro.CopiarDatosPadre == 1)
                        {
                            // The entities loaded here are inserted again by openFolder under the
                            // new folder's id after their IdSeguimiento is overwritten.
                            _listSeguimientoReferencias = SeguimientoReferenciasDA.SelectByIdSeguimiento(parentSegEsta1.Id);
                            llenarGrilla(dgvSeguimientoReferencias, _listSeguimientoReferencias);
                            _listSeguimientoDocumentos = SeguimientoDocumentosDA.SelectByIdSeguimiento(parentSegEsta1.Id);
                        }
                        // Kept for the new folder; the field is only assigned here.
                        this._IdNroInternoDetalle = parentSegEsta1.IdNroInternoDetalle;
                        txtDatosTransporte.Text = parentSegEsta1.DatosTransporte;
                        //copy groupid
                        GruposDA.setGrupoToAdmin(parentSegEsta1.GrupoId);
                    }
                    else
                    {
                        // A missing parent turns the copy into a plain insert; the fields keep
                        // their defaults.
                        _paramMode = Alpha.Util.Crud.CRUD.INSERT;
                    }
                }
            }
            catch (Exception e)
            {
                // The log and dialog label this method frmLoad.
                MyLog.getLog().Error("frmCrearCarpeta->frmLoad() error:" + e.Message);
                MessageBox.Show(e.Message, "frmCrearCarpeta->frmLoad()");
            }
            finally
            {
                // Runs whether or not the load failed, leaving the caller's cancel flag true.
                if (this._parent != null)
                {
                    this._parent.cancel(true);
                }
            }
        }

        /// <summary>
        /// Loads client data for a folder listed in _NuevaCarpetas: the agent is found by CUIT and
        /// the number is copied. loaded becomes true only when the agent exists; otherwise a
        /// message says the client is not registered.
        /// </summary>
        public override void frmLoad()
        {
            AgentesDABO dabo = new AgentesDABO();
            AgenteBO ag = dabo.selectByCuit(_NuevaCarpetas.Cuit);
            _AgenteBO = ag;
            txtCarpeta.Text = _NuevaCarpetas.NroCarpeta;
            if (_AgenteBO != null)
            {
                txtCliente.Text = _AgenteBO.Nombre;
                txtContacto.Text = _AgenteBO.Otros_Datos;
                txtCuit.Text = _AgenteBO.Documento_Numero;
                txteMail.Text = _AgenteBO.Mails;
                txtTelefono.Text = _AgenteBO.Telefonos;
                loaded = true;
            }
            else
            {
                MessageBox.Show("El cliente seleccionado no se encuentra cargado en el sistema Seguimiento.", "Creación De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Builds the shortcut hint and window title from the mode. INSERTWITHDATA has no case, so
        /// in that mode the title keeps its designer text and the hint shows only [ESC] Salir.
        /// </summary>
        private void setTitulo()
        {
            String acciones = "";
            acciones = "[ESC] Salir ";
            switch (_paramMode)
            {
                case global::Alpha.Util.Crud.CRUD.SELECT:
                    acciones += "- [F10] Crear Carpeta.";
                    this.Text = "Crear Nueva Carpeta.";
                    break;
                case global::Alpha.Util.Crud.CRUD.INSERT:
                    acciones += "- [F10] Crear Carpeta.";
                    this.Text = "Crear Nueva Carpeta.";
                    break;
                case global::Alpha.Util.Crud.CRUD.UPDATE:
                    acciones += "- [F10] Crear Carpeta.";
                    this.Text = "Modificando Carpeta.";
                    break;
                case global::Alpha.Util.Crud.CRUD.DELETE:
                    acciones += "- [DEL] Borrar y Salir";
                    this.Text = "Borrar Carpeta.";
                    break;
            }
            lblShort.Text = acciones;

        }

        /// <summary>
        /// Marks the close as intended so OnClosing skips its prompt, then closes. FormClosed calls
        /// this again through frmPresupuesto_FormClosed.
        /// </summary>
        public override void frmClose()
        {
            salir = true;
            Close();
        }

        /// <summary>
        /// Inserts the header and closes whatever frmInsert returns.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
            frmClose();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            frmLoad();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            frmSalirUpdate();
        }

        /// <summary>
        /// Deletes through the inherited frmDelete and closes.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
            frmClose();
        }

        /// <summary>
        /// Handles Esc, F11 and the Salir toolbar item. In every mode but DELETE it asks whether to
        /// create the folder: Yes runs frmOpenFolder, which closes the form only after a folder is
        /// created, so a failed check leaves the form open; No closes and reports cancel to the
        /// caller. In DELETE mode nothing happens.
        /// </summary>
        private void CarpetaClose()
        {
            if (_paramMode == global::Alpha.Util.Crud.CRUD.INSERT || _paramMode == global::Alpha.Util.Crud.CRUD.INSERTWITHDATA || _paramMode == global::Alpha.Util.Crud.CRUD.SELECT || _paramMode == global::Alpha.Util.Crud.CRUD.UPDATE)
            {
                DialogResult op = MessageBox.Show("Esta por salir de la creación de carpeta.\n  Para crear la carpeta Presione \"Si\" , para descartar los cambios Presione \"No\"",
                         "Nueva Carpeta.",
                        MessageBoxButtons.YesNo,
                             MessageBoxIcon.Asterisk,
                             MessageBoxDefaultButton.Button1);
                if (op == DialogResult.Yes)
                {
                    frmOpenFolder();
                }
                else
                {
                    frmClose();
                    _parent.cancel(true);
                }
            }
        }

        /// <summary>
        /// Deletes and closes, only in DELETE mode.
        /// </summary>
        private void CarpetaDelete()
        {
            if (_paramMode == global::Alpha.Util.Crud.CRUD.DELETE)
            {
                frmDelete();
                frmClose();
            }
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            frmSendMail();
        }

        private void btnAbrirCarpeta_Click(object sender, EventArgs e)
        {
            frmOpenFolder();
        }

        /// <summary>
        /// Validates the form and, if valid, copies the controls into _HeaderCarpeta and inserts
        /// it. Returns the new header id, -2 when highlighted fields are missing and -1 on an
        /// exception; openFolder continues only for a positive id. The finally block sets the
        /// caller's cancel flag to true in every case.
        /// </summary>
        public override int frmInsert()
        {
            try
            {
                // Refreshes the errorProvider marks on every checked field; isValidForm then
                // receives that provider together with the controls.
                frmValidate();
                if (Validation.isValidForm(this.Controls, errorProvider1))
                {
                    if (cboIdOperacion.SelectedItem != null)
                    {
                        _HeaderCarpeta.IdOperacion = ((Operaciones)cboIdOperacion.SelectedItem).Id;
                    }
                    else
                    {
                        // No selected operation is stored as -1.
                        _HeaderCarpeta.IdOperacion = -1;
                    }
                    _HeaderCarpeta.Despachante = txtDespachante.Text;
                    _HeaderCarpeta.Cliente = txtCliente.Text;
                    _HeaderCarpeta.eMail = txteMail.Text;
                    _HeaderCarpeta.Cuit = txtCuit.Text;
                    _HeaderCarpeta.VendedorComprador = txtVendedorComprador.Text;
                    _HeaderCarpeta.Mercaderia = txtMercaderia.Text;
                    _HeaderCarpeta.Descripcion = txtDescripcion.Text;
                    _HeaderCarpeta.VuestraReferencia = txtVuestraReferencia.Text;
                    // The header gets the client id only when a client has been chosen; otherwise
                    // it keeps any id set earlier.
                    if (_AgenteBO != null)
                    {
                        _HeaderCarpeta.IdCliente = (int)_AgenteBO.Generadorid;
                    }
                    // A code is stored only if it exists in the table; an empty or unknown code
                    // becomes -1. Example: text ' 203 ' is trimmed to 203 and stored if
                    // OrigenDestinoSelectById('203') returns a row.
                    if ((txtOrigenDestinoID.Text.Trim() != ""))
                    {
                        if (OrigenDestinoDA.OrigenDestinoSelectById(txtOrigenDestinoID.Text.Trim()) != null)
                        {
                            _HeaderCarpeta.OrigenDestino = txtOrigenDestinoID.Text.Trim();
                        }
                        else
                        {
                            _HeaderCarpeta.OrigenDestino = "-1";
                        }
                    }
                    else
                    {
                        _HeaderCarpeta.OrigenDestino = "-1";
                    }
                    // The customs code follows the same rule: trimmed, stored if found, otherwise
                    // -1.
                    if (txtAduanasID.Text.Trim() != "")
                    {
                        if (Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getAduanasDA().selectById(txtAduanasID.Text.Trim()) != null)
                        {
                            _HeaderCarpeta.Aduana = txtAduanasID.Text.Trim();
                        }
                        else
                        {
                            _HeaderCarpeta.Aduana = "-1";
                        }
                    }
                    else
                    {
                        _HeaderCarpeta.Aduana = "-1";
                    }
                    _HeaderCarpeta.Contacto = txtContacto.Text;
                    _HeaderCarpeta.Telefono = txtTelefono.Text;

                    // No selected via is stored as -1.
                    if (cboVia.SelectedItem != null)
                    {
                        _HeaderCarpeta.Via = ((Vias)cboVia.SelectedItem).ID;
                    }
                    else
                    {
                        _HeaderCarpeta.Via = "-1";
                    }
                    // Creation and modification stamps take the current time and user; the group
                    // is the current user's Grupoid.
                    _HeaderCarpeta.FechaCreacion = DateTime.Now;
                    _HeaderCarpeta.UsuarioIdCreacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
                    _HeaderCarpeta.FechaModificado = DateTime.Now;
                    _HeaderCarpeta.UsuarioIdModificacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
                    _HeaderCarpeta.GrupoId = Alpha.Generica.Dao.Factory.getUsuarios().Grupoid;
                    // The transport mode is stored by its description, or empty when none is
                    // selected.
                    if (cboMedioTransporte.SelectedItem != null)
                    {
                        _HeaderCarpeta.MedioTransporte = ((MedioTransporte)cboMedioTransporte.SelectedItem).Descripcion;
                    }
                    else
                    {
                        _HeaderCarpeta.MedioTransporte = "";
                    }
                    _HeaderCarpeta.DatosTranporte = txtDatosTransporte.Text;
                    // An empty date editor means no arrival date, stored as null.
                    if (dtpFechaArribo.Text == "")
                    {
                        _HeaderCarpeta.FechaArribo = null;
                    }
                    else
                    {
                        _HeaderCarpeta.FechaArribo = dtpFechaArribo.DateTime;
                    }
                    _HeaderCarpeta.Giro = txtGiro.Text;
                    _HeaderCarpeta.UsuarioIdModificacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
                    _HeaderCarpeta.FechaModificado = DateTime.Now;
                    // Every new header is written with Estado -1.
                    _HeaderCarpeta.Estado = -1;
                    // Establishment, service and sub-regimen are copied only when selected;
                    // otherwise the header keeps its previous values.
                    if (cboEstablecimientos.SelectedItem != null)
                    {
                        _HeaderCarpeta.CodigoEstablecimiento = ((Alpha.DAO.Seguimiento.Entities.Establecimientos)cboEstablecimientos.SelectedItem).Codigo;
                    }
                    if (cboServicios.SelectedItem != null)
                    {
                        _HeaderCarpeta.IdServicio = ((Alpha.DAO.Seguimiento.Entities.Servicios)cboServicios.SelectedItem).ID;
                    }
                    if (cboSubRegimen.SelectedItem != null)
                    {
                        _HeaderCarpeta.IdSubRegimen = ((TemplateSubRegimenEx)cboSubRegimen.SelectedItem).IdSubRegimen;
                    }
                    // The header's ParentId is null on every insert; the link to a parent goes to
                    // CreateCarpeta instead.
                    _HeaderCarpeta.ParentId = null;   //recolo parentid viene nulo pqe es el padre
                    int id = SeguimientoPresupuestoDA.SeguimientoPresupuestoInsert(_HeaderCarpeta);
                    return id;
                }
                else
                {
                    // Returned when validation fails; GUARDAR in frmEnter keeps the form open only
                    // for this value.
                    MessageBox.Show("Debe llenar los campos resaltados. ", "Crear Carpeta.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return -2;
                }
            }
            catch (Exception e)
            {
                // Errors are logged and shown, and -1 stops openFolder.
                MyLog.getLog().Error("frmCrearCarpeta->frmInsert() error:" + e.Message);
                MessageBox.Show(e.Message, "frmCrearCarpeta->frmInsert");
                return -1;
            }
            finally
            {
                // Runs for every outcome, so the caller's cancel flag is true until openFolder
                // sets it to false.
                if (this._parent != null)
                {
                    this._parent.cancel(true);
                }
            }
        }




        /// <summary>
        /// Runs the oficialización steps for a new folder when the Oficializado box is checked. It
        /// reads the new record and makes up to five independent checks on its sub-regimen; each
        /// fetches the carátula for numeroOficializacion and does nothing when none is found. The
        /// checks are not exclusive, so a sub-regimen matching two of them runs both sets of calls.
        /// </summary>
        private void nuevaCarpetaOficializada(int idSeguimiento, String NroCarpeta, String numeroOficializacion)
        {
            SeguimientoEstado1 segEstado = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idSeguimiento);
            // SIMI: calls SeguimientoHuerfanas_UpdateDJAI with the carátula's Despacho and
            // DipararTareasAccionByOficializacion for the record.
            if (UtilSeguimiento.isSIMI(segEstado.IdSubRegimen))
            {
                string nrocarpetapadre = segEstado.Carpeta;
                string idsubregimen = segEstado.IdSubRegimen;
                //buscar la caratula
                SeguimientoProcesoRet.Caratula car = SeguimientoProcesoRet.CaratulaDA.GetCaratula(numeroOficializacion);
                if (car != null)
                {
                    UtilSeguimiento.SeguimientoHuerfanas_UpdateDJAI(idSeguimiento, car.Despacho);
                    UtilSeguimiento.DipararTareasAccionByOficializacion(segEstado.Id, segEstado.IdSubRegimen);
                }
            }
            // Definitive destination: updates the despacho from numeroOficializacion, stores it
            // through SeguimientoHuerfana_UpdateIC04, and fires the oficializado tag, the creation
            // task actions and the apertura tag.
            if (Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSubRegimenAccionDA().esUnaDestinacionDefinitiva(segEstado.IdSubRegimen))
            {
                SeguimientoProcesoRet.Caratula car = SeguimientoProcesoRet.CaratulaDA.GetCaratula(numeroOficializacion);
                if (car != null)
                {
                    UtilSeguimiento.updateDespachoFromRet(NroCarpeta, numeroOficializacion);
                    UtilSeguimiento.SeguimientoHuerfana_UpdateIC04(idSeguimiento, numeroOficializacion);
                    UtilSeguimiento.DispararTagOficializado(idSeguimiento);
                    UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(idSeguimiento, segEstado.IdSubRegimen);
                    UtilSeguimiento.DispararByTagAperturaCarpeta(idSeguimiento);
                }
            }
            // Any sub-regimen whose id starts with IDA, IDA4 included, gets the same calls as a
            // definitive one except the IC04 update.
            if (segEstado.IdSubRegimen.Substring(0, 3) == "IDA")
            {
                SeguimientoProcesoRet.Caratula car = SeguimientoProcesoRet.CaratulaDA.GetCaratula(numeroOficializacion);
                if (car != null)
                {
                    UtilSeguimiento.updateDespachoFromRet(NroCarpeta, numeroOficializacion);
                    UtilSeguimiento.DispararTagOficializado(idSeguimiento);
                    UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(idSeguimiento, segEstado.IdSubRegimen);
                    UtilSeguimiento.DispararByTagAperturaCarpeta(idSeguimiento);
                }
            }
            // IC06 destination: the same calls as a definitive one, with the IC06 update in place
            // of the IC04 one.
            if (Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSubRegimenAccionDA().esUnaDestinacionIC06(segEstado.IdSubRegimen))
            {
                SeguimientoProcesoRet.Caratula car = SeguimientoProcesoRet.CaratulaDA.GetCaratula(numeroOficializacion);
                if (car != null)
                {
                    UtilSeguimiento.updateDespachoFromRet(NroCarpeta, numeroOficializacion);
                    UtilSeguimiento.SeguimientoHuerfana_UpdateIC06(idSeguimiento, numeroOficializacion);
                    UtilSeguimiento.DispararTagOficializado(idSeguimiento);
                    UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(idSeguimiento, segEstado.IdSubRegimen);
                    UtilSeguimiento.DispararByTagAperturaCarpeta(idSeguimiento);
                }
            }
            // Fallback for sub-regimens that are neither IDA4 nor SIMI and are not listed in
            // SubRegimenAccion: the carátula's FechaOficializacion goes to
            // DispararProcesoRetSetOficializacion.
            if (segEstado.IdSubRegimen != "IDA4" && UtilSeguimiento.IsNotSIMI(segEstado.IdSubRegimen) &&
                !(Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSubRegimenAccionDA().ExistInSubRegimenAccion(segEstado.IdSubRegimen)))
            {
                SeguimientoProcesoRet.Caratula car = SeguimientoProcesoRet.CaratulaDA.GetCaratula(numeroOficializacion);
                if (car != null)
                {
                    UtilSeguimiento.DispararProcesoRetSetOficializacion(NroCarpeta, numeroOficializacion, car.FechaOficializacion);
                }
            }
        }

        /// <summary>
        /// Returns the selected operation or null; openFolder passes it to
        /// CarpetasBO.getNroCarpetaDetalle.
        /// </summary>
        public Operaciones getOperacionSelected()
        {
            if (cboIdOperacion.SelectedItem != null)
            {
                return (Operaciones)cboIdOperacion.SelectedItem;
            }
            return null;
        }
        /// <summary>
        /// Creates the folder. If the client passes ClientesBO.esValidoParaCrearCarpeta, it inserts
        /// the header with frmInsert and builds the folder number letra: a typed number gets
        /// suffixes by the mode flags and settings, a generated one comes from
        /// CarpetasBO.getNroCarpetaDetalle plus any counter text. It then calls
        /// SeguimientoDA.CreateCarpeta and, for the new id, links number details, writes history,
        /// copies references and documents, applies task templates, runs the Alpha.Sintia steps,
        /// reports the id to the caller, fires the UtilSeguimiento triggers and closes.
        /// </summary>
        private void openFolder(String carpeta, Establecimientos establecimiento, Servicios servicio, subregimen subregimen)
        {
            // frmOpenFolder passes the trimmed box text, so this is true exactly when a number was
            // typed.
            Boolean userCarpeta = carpeta != "";
            int sucursal = establecimiento.Codigo;
            String letra = "";
            // C stays empty and is passed to CreateCarpeta as its last argument.
            String C = "";
            NroCarpetaDetalle nroCarpetaDetalle = null;
            if (ClientesBO.esValidoParaCrearCarpeta(this._AgenteBO))
            {
                // The header is inserted before the number is built; a result of 0 or less, such
                // as -1 or -2 from frmInsert, skips creation and reports cancel(false) to the
                // caller.
                int idCarpetaInicial = frmInsert();
                if (idCarpetaInicial > 0)
                {
                    if (carpeta.Trim().Length > 0)
                    {
                        letra = carpeta;
                    }
                    else
                    {

                        // Without a typed number one is generated from establishment, service and
                        // operation; an empty NroCapeta stops creation with a network-error
                        // message.
                        Operaciones operac = getOperacionSelected();
                        nroCarpetaDetalle = CarpetasBO.getNroCarpetaDetalle(sucursal, servicio, operac);
                        letra = nroCarpetaDetalle.NroCapeta;
                        if (letra == "")
                        {
                            MessageBox.Show("NO se puede abrir la carpeta. Se produjo algun error de red, vuelva a intentar", "Creacion Carpeta", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    // Typed numbers with counters on get suffixes in this order: C for IDA (flag
                    // or extipo S), T for temporal (flag or extipo T), then a dash and a two-digit
                    // counter for a cancellation or IC06 sub-regimen, or, for a plain non-SIMI
                    // folder, from the number detail or parent counters. Example: typed 1500 with
                    // extipo S gives 1500C; typed 1500, non-SIMI, no flags,
                    // getContadorCarpetaInterno returning 4 gives 1500-04.
                    if (userCarpeta)
                    {
                        if (ParametrosDA.Parametro.LLevarContadorCarpetas == 1)
                        {
                            // The flag is also set here so the later checks in this method,
                            // including the Alpha.Sintia block, treat the folder as IDA.
                            if (_EsIda4 == 1 || subregimen.extipo == "S")
                            {
                                _EsIda4 = 1;
                                letra = letra + "C";
                            }

                            if (_EsTemporal == 1 || subregimen.extipo == "T")
                            {
                                letra = letra + "T";
                                _EsTemporal = 1;
                            }
                            if (_EsCancelacion == 1)
                            {
                                if (UtilSeguimiento.isCancelacionTemporal(subregimen.id))
                                {
                                    // The counter is looked up for the number built so far,
                                    // including any C or T, with 0 for establishment and service.
                                    letra = letra + "-" + CarpetaDA.getProximoContadorByCarpetaIC06(letra, 0, 0).ToString().PadLeft(2, '0');
                                }
                            }
                            if (_EsIC06 == 1)
                            {
                                if (UtilSeguimiento.isIC06(subregimen.id))
                                {
                                    letra = letra + "-" + CarpetaDA.getProximoContadorByCarpetaIC06(letra, 0, 0).ToString().PadLeft(2, '0');
                                }
                            }

                            // Runs only when every mode flag is 0, which after the lines above
                            // means neither extipo S nor T applied.
                            if (UtilSeguimiento.IsNotSIMI(subregimen.id) && _EsIda4 == 0 && _EsIC06 == 0 && _EsTemporal == 0 && _EsCancelacion == 0)
                            {
                                // With a number detail marked Usar the counter comes from that
                                // detail; otherwise from the folder, establishment and service.
                                if (nroCarpetaDetalle != null)
                                {
                                    if (nroCarpetaDetalle.Usar)
                                    {
                                        int val = CarpetaDA.getProximoInternoXMesXAnioXEmpresaXServicioContador(nroCarpetaDetalle.Id);
                                        letra = letra + "-" + val.ToString().PadLeft(2, '0');
                                    }
                                    else
                                    {
                                        int val = CarpetaDA.getContadorCarpetaInterno(letra, establecimiento.Codigo, servicio.ID);
                                        letra = letra + "-" + val.ToString().PadLeft(2, '0');
                                    }
                                }
                                else
                                {
                                    // When the parent carries a number detail, its counter is used
                                    // instead of the folder counter.
                                    if (parentSegEsta1 != null && parentSegEsta1.IdNroInternoDetalle.HasValue)
                                    {
                                        //esto es un parche, para evitar que una carpeta ida no genere un nuevo interno
                                        int val = CarpetaDA.getProximoInternoXMesXAnioXEmpresaXServicioContador(parentSegEsta1.IdNroInternoDetalle.Value);
                                        letra = letra + "-" + val.ToString().PadLeft(2, '0');
                                    }                             
                                    else
                                    {
                                        int val = CarpetaDA.getContadorCarpetaInterno(letra, establecimiento.Codigo, servicio.ID);
                                        letra = letra + "-" + val.ToString().PadLeft(2, '0');
                                    }
                                }
                            }
                                
                        }
                        else
                        {
                            // Without counters, the UsarLetraIndicadorDeTipo setting (default
                            // false) adds only the C and T marks.
                            Boolean val = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getParametrosConfiguracionDA().getBooleanValue("UsarLetraIndicadorDeTipo", false);
                            if (val)
                            {
                                if (_EsIda4 == 1 || subregimen.extipo == "S")
                                {
                                    _EsIda4 = 1;
                                    letra += "C";
                                }

                                if (_EsTemporal == 1 || subregimen.extipo == "T")
                                {
                                    letra += "T";
                                    _EsTemporal = 1;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A generated number gets the counter box text after a dash: a counter of
                        // 03 adds -03, and an empty box adds nothing.
                        if (txtCarpetaContador.Text.Trim().Length > 0) letra = letra + "-" + txtCarpetaContador.Text;
                    }
                    // Creates the folder from the number, the header id, the current user and
                    // group, and the parent id; the returned tracking id is used by every later
                    // step.
                    int idSeg = SeguimientoDA.CreateCarpeta(letra, idCarpetaInicial, Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid, Alpha.Generica.Dao.Factory.getUsuarios().Grupoid, this._ParentId, null, C);
                    // A generated detail marked Usar is linked both ways with the new record.
                    if (nroCarpetaDetalle != null)
                    {
                        nroCarpetaDetalle.IdSeguimiento = idSeg;
                        if (nroCarpetaDetalle.Usar)
                        {
                            SeguimientoDA.updateNroCarpetaDetalle(nroCarpetaDetalle.Id, idSeg);
                            SeguimientoDA.updateSeguimientoEstado1(idSeg, nroCarpetaDetalle.Id);
                        }
                    }
                    // IC06 folders are related to their parent; this reads _ParentId.Value, so it
                    // needs a parent id.
                    if (_EsIC06 == 1)
                    {
                        Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoRelacionesDA().create(_ParentId.Value, idSeg);
                    }

                    SeguimientoDA.InsertHistory(idSeg);

                    // Each reference is stamped with the new id, the current user and group and
                    // the current time before insert.
                    if (_listSeguimientoReferencias != null)
                    {
                        foreach (SeguimientoReferencias item in _listSeguimientoReferencias)
                        {
                            item.IdSeguimiento = idSeg;
                            item.UsuarioIdCreacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
                            item.FechaCreacion = DateTime.Now;
                            item.UsuarioIdModificacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
                            item.FechaModificacion = DateTime.Now;
                            item.GrupoId = Alpha.Generica.Dao.Factory.getUsuarios().Grupoid;
                            SeguimientoReferenciasDA.SeguimientoReferenciasInsert(item);
                        }
                    }
                    // Documents get only the new tracking id before insert.
                    if (_listSeguimientoDocumentos != null)
                    {
                        foreach (SeguimientoDocumentos item in _listSeguimientoDocumentos)
                        {
                            item.IdSeguimiento = idSeg;
                            SeguimientoDocumentosDA.SeguimientoDocumentosInsert(item);
                        }
                    }
                    // Task templates are applied when IdOperacion is not 0, which includes the -1
                    // stored for no operation; a nonzero SetTareas result only shows a message and
                    // creation continues.
                    if (_HeaderCarpeta.IdOperacion != 0)
                    {
                        if (SeguimientoDA.SetTareas(idSeg,
                                                    Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid,
                                                    Alpha.Generica.Dao.Factory.getUsuarios().Grupoid) != 0)
                        {
                            MessageBox.Show("No se pudo aplicar el template de tareas a la carpeta: " + letra,
                                            "Seguimiento",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Hand,
                                            MessageBoxDefaultButton.Button1);
                        }
                    }
                    #region SINTIA
                    // With the Alpha.Sintia integration enabled, an IDA folder copies the interno
                    // of its parent's folder under the new number when the parent exists;
                    // otherwise, when NroCliente is 383, it copies from the parent with the
                    // sub-regimen id or creates a new interno without a parent, and for any other
                    // NroCliente it creates a new interno.
                    if (ParametrosDA.Parametro.SintiaEnable == 1)
                    {
                        if (_EsIda4 == 1)
                        {
                            //copio datos de la carpeta
                            if (this._ParentId.HasValue)
                            {
                                SeguimientoEstado1 segEstado = SeguimientoEstado1DA.SeguimientoEstado1SelectById(this._ParentId.Value);
                                if (segEstado != null)
                                {
                                    Alpha.Sintia.CaratulaDA.CopiarInterno(segEstado.Carpeta, letra);
                                }
                            }
                        }
                        else
                        {
                            if (ParametrosDA.Parametro.NroCliente == 383)
                            {
                                //copio datos de la carpeta
                                SeguimientoEstado1 segEstado = null;
                                if (this._ParentId.HasValue)
                                {
                                    segEstado = SeguimientoEstado1DA.SeguimientoEstado1SelectById(this._ParentId.Value);
                                }
                                if (segEstado != null)
                                {
                                    Alpha.Sintia.CaratulaDA.CopiarInternoSubregimen(segEstado.Carpeta, letra, subregimen.id);
                                }
                                else
                                {
                                    UtilSeguimiento.crearInternoSintia(letra, establecimiento.Codigo, this.txtVuestraReferencia.Text, _HeaderCarpeta);
                                }
                            }
                            else
                            {
                                UtilSeguimiento.crearInternoSintia(letra, establecimiento.Codigo, this.txtVuestraReferencia.Text, _HeaderCarpeta);
                            }
                        }
                    }

                    #endregion SINTIA


                    // Shows the final number, with every suffix applied.
                    MessageBox.Show("Se abrio la carpeta Nro: " + letra,
                                    "Apertura de Carpetas.",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk,
                                    MessageBoxDefaultButton.Button1);

                    // The caller receives the new id in a fresh Parameters object set on this
                    // form, replacing the entry parameters, and cancel(false) marks success.
                    if (this._parent != null)
                    {
                        Parameters prm = new Parameters();
                        prm.addParam("Id", idSeg);
                        this.setParameters(prm);

                        this._parent.cancel(false);
                    }
                    // With the Oficializado box checked, the text of txtNumeroOficializacion
                    // drives nuevaCarpetaOficializada.
                    if (chkEstadoOficializacion.Checked)
                    {
                        nuevaCarpetaOficializada(idSeg, letra, txtNumeroOficializacion.Text);
                    }
                    // UPDATE mode closes the pending operation: the new record's ParentId becomes
                    // SOP.IntencionPadre and the despacho is copied from SOP.Despacho; then
                    // Procesado -1 runs the IC04, IC06 and SIMI updates and the oficialización
                    // tasks, while other values copy an IC06 destinación's despacho. SOP is
                    // finally stored with Procesado 15.
                    if (this._paramMode == global::Alpha.Util.Crud.CRUD.UPDATE)
                    {
                        //pasar segEstado.parentid=sop.intencionPadre.
                        SeguimientoEstado1 segEstado = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idSeg);
                        segEstado.ParentId=SOP.IntencionPadre;
                        SeguimientoEstado1DA.SeguimientoEstado1UpDate(segEstado);
                        UtilSeguimiento.updateDespachoFromRet(letra, SOP.Despacho);
                        if (SOP.Procesado == -1)
                        {
                            segEstado = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idSeg);
                            if (UtilSeguimiento.isIC04(segEstado.IdSubRegimen))
                            {
                                UtilSeguimiento.SeguimientoHuerfana_UpdateIC04(segEstado.Id, SOP.Despacho);
                            }
                            if (UtilSeguimiento.isIC06(segEstado.IdSubRegimen))
                            {
                                UtilSeguimiento.SeguimientoHuerfana_UpdateIC06(segEstado.Id, SOP.Despacho);
                            }
                            if (UtilSeguimiento.isSIMI(segEstado.IdSubRegimen))
                            {
                                UtilSeguimiento.SeguimientoHuerfanas_UpdateDJAI(segEstado.Id, SOP.Despacho);
                            }
                            UtilSeguimiento.DipararTareasAccionByOficializacion(segEstado.Id, segEstado.IdSubRegimen);
                        }
                        else
                        {
                            if (UtilSeguimiento.isIC06(SOP.Destinacion))
                            {
                                //copio el despacho serie aduana numero.
                                UtilSeguimiento.updateIC06FromRet(idSeg, SOP.Despacho);
                            }
                        }
                        UtilSeguimiento.DispararTagOficializado(idSeg);

                        SOP.Procesado = 15;
                        SeguimientoOperPendientesDA sopDA = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoOperPendientesDA();
                        sopDA.update(SOP);
                    }
                    // frmOpenFolder has already refused to continue without a selected
                    // sub-regimen, so tsubreg is set here.
                    TemplateSubRegimenEx tsubreg = cboSubRegimen.SelectedItem as TemplateSubRegimenEx;
                    UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(idSeg, tsubreg.IdSubRegimen);
                    UtilSeguimiento.DispararByTagAperturaCarpeta(idSeg);
                   
                    // Closes without the OnClosing prompt.
                    this.frmClose();
                }
                else
                {
                    // frmInsert returned 0 or less; the caller still gets cancel(false).
                    if (this._parent != null)
                    {
                        this._parent.cancel(false);
                    }
                }
            }
            else
            {
                // An invalid client blocks everything, including the header insert; the message
                // lists what ClientesBO.getMsgNoValidoCarpeta reports missing.
                MessageBox.Show("Debe completar minimamente los siguientes datos del cliente\n " + ClientesBO.getMsgNoValidoCarpeta(this._AgenteBO), "Seguimiento Creacion De Carpeta", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }


        /// <summary>
        /// Returns the selected establishment or null, without a message.
        /// </summary>
        public Establecimientos getEstablecimientos()
        {
            Establecimientos est = null;
            if (cboEstablecimientos.SelectedItem != null)
            {
                est = (Establecimientos)cboEstablecimientos.SelectedItem;
            }
            return est;
        }
        /// <summary>
        /// Returns the selected service; when none is selected it shows a message and returns null.
        /// </summary>
        public Servicios getServicios()
        {
            Servicios serv = null;
            if (cboServicios.SelectedItem != null)
            {
                serv = (Servicios)cboServicios.SelectedItem;
            }
            else
            {
                MessageBox.Show("Debe Seleccionar el tipo de operación.", "Apertura De Carpeta", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return serv;
        }
        /// <summary>
        /// Returns the selected sub-regimen entry; when none is selected it shows a message and
        /// returns null.
        /// </summary>
        public TemplateSubRegimenEx getTemplateSubRegimenEx()
        {
            TemplateSubRegimenEx tex = null;
            if (cboSubRegimen.SelectedItem != null)
            {
                tex = (TemplateSubRegimenEx)cboSubRegimen.SelectedItem;
            }
            else
            {
                MessageBox.Show("Debe Seleccionar un subregimen para la operación.", "Apertura De Carpeta", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return tex;
        }
        /// <summary>
        /// Builds the full number used for the duplicate check. Example with txtCarpeta 1500:
        /// counter C gives 1500C, counter 03 gives 1500-03, and an empty counter returns prefijo
        /// unchanged.
        /// </summary>
        private String getCarpetallena(String prefijo)
        {
            String carpetaNro = "";
            if (txtCarpetaContador.Text.Trim().Length > 0)
            {
                if (txtCarpetaContador.Text.Trim() == "C")
                {
                    carpetaNro = txtCarpeta.Text.Trim() + txtCarpetaContador.Text.Trim();
                }
                else
                {
                    carpetaNro = txtCarpeta.Text.Trim() + "-" + txtCarpetaContador.Text.Trim();
                }
            }
            else
            {
                carpetaNro = prefijo;
            }
            return carpetaNro;
        }

        /// <summary>
        /// Entry for F10, the ABRIRCARPETA toolbar item and the Yes answer in CarpetaClose. It
        /// checks each set mode flag against the chosen sub-regimen and returns with a warning on
        /// the first mismatch, requires establishment, service and sub-regimen, and warns about an
        /// existing folder before calling openFolder. getServicios and getTemplateSubRegimenEx show
        /// their own messages, so a blank form can produce several warnings.
        /// </summary>
        private void frmOpenFolder()
        {
            String carpeta = "";
            carpeta = txtCarpeta.Text.Trim();
            Establecimientos est = getEstablecimientos();
            Servicios serv = getServicios();
            TemplateSubRegimenEx selectedSubregimen = getTemplateSubRegimenEx();
            subregimen subreg = null;
            // The full subregimen row is fetched for its extipo, which the IDA check below and
            // openFolder's C and T marks read.
            if (selectedSubregimen != null)
                subreg = subregimenDA.subregimenSelectById(selectedSubregimen.IdSubRegimen);
            // IDA mode needs a sub-regimen whose extipo is S.
            if (_EsIda4 == 1)
            {
                if (subreg != null)
                {
                    if (subreg.extipo != "S")
                    {
                        MessageBox.Show("El subregimen seleccionado debe ser IDA.", "Seguimiento Alta De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("No seleccionó el subregimen debe ser IDA.", "Seguimiento Alta De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            // IC06 mode needs a sub-regimen that UtilSeguimiento.isIC06 accepts.
            if (_EsIC06 == 1)
            {
                if (selectedSubregimen != null)
                {
                    if (!UtilSeguimiento.isIC06(selectedSubregimen.IdSubRegimen))
                    {
                        MessageBox.Show("El subRegimen Seleccionado es: " + selectedSubregimen.IdSubRegimen + " no se puede usar para descargar una Copia de Depósito.", "Seguimiento Alta De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("No seleccionó el subregimen debe ser IC06.", "Seguimiento Alta De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            // Cancellation mode needs a sub-regimen that UtilSeguimiento.isCancelacionTemporal
            // accepts.
            if (_EsCancelacion == 1)
            {
                if (selectedSubregimen != null)
                {
                    if (!UtilSeguimiento.isCancelacionTemporal(selectedSubregimen.IdSubRegimen))
                    {
                        MessageBox.Show("El subregimen seleccionado Debe descarguar una Temporal.", "Seguimiento Alta De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("No seleccionó un subregimen para descargar la Temporal.", "Seguimiento Alta De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            // NuevaImpo mode needs a sub-regimen that UtilSeguimiento.isIC04 accepts.
            if (_EsNuevaImpo == 1)
            {
                if (selectedSubregimen != null)
                {
                    if (!UtilSeguimiento.isIC04(selectedSubregimen.IdSubRegimen))
                    {
                        MessageBox.Show("El subregimen seleccionado Debe descarguar una SIMI.", "Seguimiento Alta De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("No seleccionó un subregimen para descargar la SIMI.", "Seguimiento Alta De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            // Reached only when every set flag matched; the profile must still name establishment,
            // service and sub-regimen.
            if ((est == null || serv == null) || selectedSubregimen == null)
            {
                MessageBox.Show("El perfil de la operación no se encuentra completo. Debe completar, Empresa, Tipo de Operacion y Operacion y SubRegimen", "Seguimiento Alta De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            else
            {
                if (est != null)
                {
                    List<SeguimientoEstado1> list_segestado;
                    // Duplicates are searched only for a typed number, using getCarpetallena with
                    // the establishment code and service id; a generated number skips the check.
                    if (carpeta.Trim() != "")
                    {
                        list_segestado = SeguimientoEstado1DA.SelectByCarpeta(getCarpetallena(carpeta), est.Codigo, serv.ID);
                    }
                    else
                    {
                        list_segestado = new List<SeguimientoEstado1>();
                    }
                    if (list_segestado.Count > 0)
                    {
                        // Yes creates the folder anyway; No tells the caller to cancel and leaves
                        // the form open.
                        if (MessageBox.Show("La carpeta que trata de crear ya existe. Presione SI sí desea continuar o NO si desea cancelar la operación.",
                                            "Seguimiento Alta De Carpetas",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            openFolder(carpeta, est, serv, subreg);
                        }
                        else
                        {
                            _parent.cancel(true);
                        }
                    }
                    else
                    {
                        openFolder(carpeta, est, serv, subreg);
                    }
                }
            }
        }

        /// <summary>
        /// Closing by any route calls frmClose, which sets salir again.
        /// </summary>
        private void frmPresupuesto_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmClose();
        }

        private void setTotalesLabels()
        {
            if (_HeaderCarpeta != null)
            {
            }
        }

        /// <summary>
        /// Closes without the OnClosing prompt.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            frmPrint();
        }

        /// <summary>
        /// The validators only set or clear the error text and never touch e, because frmValidate
        /// calls them with null arguments.
        /// </summary>
        private void txtDespachante_Validating(object sender, CancelEventArgs e)
        {
            if (txtDespachante.Text.Trim().Length == 0)
            {
                errorProvider1.SetError(txtDespachante, "Debe ingresar el despachante.");
            }
            else
            {
                errorProvider1.SetError(txtDespachante, "");
            }
        }

        private void txtCliente_Validating(object sender, CancelEventArgs e)
        {
            if (txtCliente.Text.Trim().Length == 0)
            {
                errorProvider1.SetError(txtCliente, "Debe ingresar el nombre del cliente.");
            }
            else
            {
                errorProvider1.SetError(txtCliente, "");
            }
        }

        /// <summary>
        /// The CUIT is required; any non-blank text clears the mark.
        /// </summary>
        private void txtCuit_Validating(object sender, CancelEventArgs e)
        {
            if (txtCuit.Text.Trim().Length > 0)
            {
                errorProvider1.SetError(txtCuit, "");
            }
            else
            {
                errorProvider1.SetError(txtCuit, "Debe ingresar el Cuit del cliente.");
            }
        }

        /// <summary>
        /// The e-mail box is read-only in the designer, so the message sends the user to the client
        /// list to correct it.
        /// </summary>
        private void txteMail_Validating(object sender, CancelEventArgs e)
        {
            if (Validation.isValidEmailOptativo(txteMail.Text))
            {
                errorProvider1.SetError(txteMail, "");
            }
            else
            {
                errorProvider1.SetError(txteMail, "eMail invalido Modifiquelo en el listado de clientes.");
            }
        }

        /// <summary>
        /// A close not started by frmClose asks about saving. In INSERT mode only a Yes answer
        /// saves, and a negative result keeps the form open. UPDATE mode behaves the same way.
        /// base.OnClosing is skipped when salir is set.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (!(salir))
            {
                if (_paramMode == global::Alpha.Util.Crud.CRUD.INSERT || _paramMode == global::Alpha.Util.Crud.CRUD.INSERTWITHDATA)
                {
                    DialogResult op = MessageBox.Show("Esta por salir de Apertura de Carpetas.\n Desea Guardar el Carpeta Presione  \"Si\" para descartar Presione \"No\"",
                                                     "Nuevo Carpeta.",
                                                    MessageBoxButtons.YesNo,
                                                         MessageBoxIcon.Asterisk,
                                                         MessageBoxDefaultButton.Button1);
                    if (op == DialogResult.Yes)
                    {
                        if (frmUpdate() < 0)
                        {
                            e.Cancel = true;
                        }
                    }
                }
                if (_paramMode == global::Alpha.Util.Crud.CRUD.UPDATE)
                {
                    DialogResult op = MessageBox.Show("Esta por salir de Apertura de Carpeta.\n Desea Guardar los cambios Presione \"Si\" para descartar Presione \"No\"",
                                                     "Nuevo Carpeta.",
                                                    MessageBoxButtons.YesNo,
                                                         MessageBoxIcon.Asterisk,
                                                         MessageBoxDefaultButton.Button1);
                    if (op == DialogResult.Yes)
                    {
                        if (frmUpdate() < 0)
                        {
                            e.Cancel = true;
                        }
                    }
                }
                base.OnClosing(e);
            }
        }

        //Eventos
        private void btnClientes_Click(object sender, EventArgs e)
        {
            // Picks a client, then re-runs every validator so the client field marks update.
            doFindAgente();
            frmValidate();
        }

        /// <summary>
        /// Detaches the five TextChanged handlers that each call doFindAgente, so code that fills
        /// the client boxes does not reopen the picker. Each disable must be matched by one enable:
        /// an extra += without a -= would subscribe a handler twice.
        /// </summary>
        private void disableEventChange()
        {
            txtCliente.TextChanged -= new EventHandler(txtCliente_TextChanged);
            txtCuit.TextChanged -= new EventHandler(txtCuit_TextChanged);
            txteMail.TextChanged -= new EventHandler(txteMail_TextChanged);
            txtTelefono.TextChanged -= new EventHandler(txtTelefono_TextChanged);
            txtContacto.TextChanged -= new EventHandler(txtContacto_TextChanged);
        }

        /// <summary>
        /// Re-attaches the handlers removed by disableEventChange.
        /// </summary>
        private void enableEventChange()
        {
            txtCliente.TextChanged += new EventHandler(txtCliente_TextChanged);
            txtCuit.TextChanged += new EventHandler(txtCuit_TextChanged);
            txteMail.TextChanged += new EventHandler(txteMail_TextChanged);
            txtTelefono.TextChanged += new EventHandler(txtTelefono_TextChanged);
            txtContacto.TextChanged += new EventHandler(txtContacto_TextChanged);
        }

        /// <summary>
        /// Opens the customs-agent picker once the form has loaded and copies the name of the one
        /// chosen; a null result leaves the field unchanged.
        /// </summary>
        private void doFindDespachante()
        {
            disableEventChange();
            if (loaded)
            {
                CRUDDespachantes crudDespa = new CRUDDespachantes();
                DespachanteBO desp = crudDespa.seleccionarDespachante();
                if (desp != null)
                {
                    txtDespachante.Text = desp.Nombre;
                }
            }
            enableEventChange();
        }

        /// <summary>
        /// Opens the seller/buyer picker once the form has loaded and copies the chosen name; a
        /// null result leaves the field unchanged.
        /// </summary>
        private void doFindVendedorComprador()
        {
            disableEventChange();
            if (loaded)
            {
                CRUDVendedores crudDespa = new CRUDVendedores();
                VendedorBO desp = crudDespa.vendedorSeleccionar();
                if (desp != null)
                {
                    txtVendedorComprador.Text = desp.Nombre;
                }
            }
            enableEventChange();
        }

        /// <summary>
        /// Opens the client picker once the form has loaded and fills the client fields; returns
        /// true only when a client was chosen.
        /// </summary>
        private Boolean doFindAgenteByCuit(string Cuit)
        {
            disableEventChange();
            if (loaded)
            {
                CRUDAgentes crudAgen = new CRUDAgentes();
                _AgenteBO = crudAgen.seleccionarAgentes();
                if (_AgenteBO != null)
                {
                    _HeaderCarpeta.IdCliente = (int)_AgenteBO.Generadorid;
                    txtCliente.Text = _AgenteBO.Nombre;
                    txteMail.Text = _AgenteBO.Mails;
                    txtCuit.Text = _AgenteBO.Documento_Numero;
                    txtTelefono.Text = _AgenteBO.Telefonos;
                    txtContacto.Text = _AgenteBO.Otros_Datos;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                enableEventChange();
                return false;
            }
        }

        /// <summary>
        /// Opens the origin/destination list with this form as parent. The list reports through
        /// cancel on this form, so isCancel reflects that dialog; the chosen row's code and
        /// description fill the fields.
        /// </summary>
        private void doFindOrigenDestino()
        {
            disableEventChange();
            if (loaded)
            {
                frmListOrigenDestino f = new frmListOrigenDestino();
                f.setParent(this, CRUD.SELECT);
                f.ShowDialog();
                if (!isCancel())
                {
                    OrigenDestino odest = (OrigenDestino)f.getSelectedObject();
                    if (odest != null)
                    {
                        txtOrigenDestinoID.Text = odest.ID;
                        lblOrigenDestinoDescripcion.Text = odest.Descripcion;
                    }
                }
            }
            enableEventChange();
        }

        /// <summary>
        /// Same pattern as the origin lookup, filling the goods description from the chosen row.
        /// </summary>
        private void doFindMercaderias()
        {
            disableEventChange();
            if (loaded)
            {
                frmListMercaderias f = new frmListMercaderias();
                f.setParent(this, CRUD.SELECT);
                f.ShowDialog();
                if (!isCancel())
                {
                    Mercaderias merca = (Mercaderias)f.getSelectedObject();
                    if (merca != null)
                    {
                        txtMercaderia.Text = merca.Mercaderia;
                    }
                }
            }
            enableEventChange();
        }

        /// <summary>
        /// Same pattern as the origin lookup, filling the customs code and its description.
        /// </summary>
        private void doFindAduanas()
        {
            disableEventChange();
            if (loaded)
            {
                Alpha.Seguimiento.Presupuesto.frmListAduanas f = new Alpha.Seguimiento.Presupuesto.frmListAduanas();
                f.setParent(this, CRUD.SELECT);
                f.ShowDialog();
                if (!isCancel())
                {
                    Aduanas adua = (Aduanas)f.getSelectedObject();
                    if (adua != null)
                    {
                        txtAduanasID.Text = adua.ID;
                        lblAduanasDescripcion.Text = adua.Descripcion;
                    }
                }
            }
            enableEventChange();
        }

        /// <summary>
        /// The reference list is filtered by the chosen client's id, or by -1 when no client is
        /// set.
        /// </summary>
        private void doFindVuestraReferencia()
        {
            disableEventChange();
            if (loaded)
            {
                frmListVuestraReferencia f = new frmListVuestraReferencia();
                Parameters prm = new Parameters();
                if (_AgenteBO != null)
                {
                    prm.addParam("IdCliente", _AgenteBO.Generadorid);
                }
                else
                {
                    prm.addParam("IdCliente", -1);
                }
                f.setParameters(prm);
                f.setParent(this, CRUD.SELECT);
                f.ShowDialog();
                if (!isCancel())
                {
                    SeguimientoEstado1 se = (SeguimientoEstado1)f.getSelectedObject();
                    if (se != null)
                    {
                        txtVuestraReferencia.Text = se.VuestraReferencia;
                    }
                }
            }
            enableEventChange();
        }

        /// <summary>
        /// Replaces the client only when one is picked. Cancelling the picker keeps _AgenteBO and
        /// the old text.
        /// </summary>
        private void doFindAgente()
        {
            disableEventChange();
            if (loaded)
            {
                CRUDAgentes crudAgen = new CRUDAgentes();
                AgenteBO agente = crudAgen.seleccionarAgentes();
                if (agente != null)
                {
                    _AgenteBO = agente;
                    // The header gets the new client id at once, not only at insert time.
                    _HeaderCarpeta.IdCliente = (int)_AgenteBO.Generadorid;
                    txtCliente.Text = _AgenteBO.Nombre;
                    txteMail.Text = _AgenteBO.Mails;
                    txtCuit.Text = _AgenteBO.Documento_Numero;
                    txtTelefono.Text = _AgenteBO.Telefonos;
                    txtContacto.Text = _AgenteBO.Otros_Datos;
                }
            }
            enableEventChange();
        }

        /// <summary>
        /// Clears the client fields only when a client is set; the header's IdCliente becomes -1
        /// and _AgenteBO null.
        /// </summary>
        private void ClearAgente()
        {
            disableEventChange();
            if (loaded)
            {
                if (_AgenteBO != null)
                {
                    _HeaderCarpeta.IdCliente = -1;
                    txtCliente.Text = "";
                    txteMail.Text = "";
                    txtCuit.Text = "";
                    txtTelefono.Text = "";
                    txtContacto.Text = "";
                    _AgenteBO = null;
                }
            }
            enableEventChange();
        }

        private void btnClienteCuit_Click(object sender, EventArgs e)
        {
            doFindAgente();
            frmValidate();
        }

        private void btnClienteEmail_Click(object sender, EventArgs e)
        {
            doFindAgente();
            frmValidate();
        }

        private void btnClienteTelefono_Click(object sender, EventArgs e)
        {
            doFindAgente();
            frmValidate();
        }

        /// <summary>
        /// These boxes are read-only in the designer, so their text changes come from code; with
        /// the handlers attached and the form loaded, each change opens the client picker.
        /// </summary>
        private void txtCliente_TextChanged(object sender, EventArgs e)
        {
            doFindAgente();
        }

        private void txtCuit_TextChanged(object sender, EventArgs e)
        {
            doFindAgente();
        }

        private void txteMail_TextChanged(object sender, EventArgs e)
        {
            doFindAgente();
        }

        private void txtTelefono_TextChanged(object sender, EventArgs e)
        {
            doFindAgente();
        }

        /// <summary>
        /// Toolbar dispatch. GUARDAR closes unless frmUpdate returns -2, and ARROW_SQUARE_DOWN
        /// calls the parameterless frmEnter.
        /// </summary>
        public override void frmEnter(eToolBar toolbarButton)
        {
            switch (toolbarButton)
            {

                case Alpha.Util.Crud.eToolBar.SALIR:
                    CarpetaClose();
                    break;
                case Alpha.Util.Crud.eToolBar.BORRAR:
                    CarpetaDelete();
                    break;
                case Alpha.Util.Crud.eToolBar.GUARDAR:
                    if (frmUpdate() != -2)
                    {
                        this.frmClose();
                    }
                    break;
                case Alpha.Util.Crud.eToolBar.ABRIRCARPETA:
                    frmOpenFolder();
                    break;
                case Alpha.Util.Crud.eToolBar.ARROW_SQUARE_DOWN:
                    frmEnter();
                    break;
                case Alpha.Util.Crud.eToolBar.MAIL:
                    frmSendMail();
                    break;
                case Alpha.Util.Crud.eToolBar.IMPRIMIR:
                    frmPrint();
                    break;
            }
        }

        /// <summary>
        /// Closes without the OnClosing prompt.
        /// </summary>
        private void frmSalirUpdate()
        {
            salir = true;
            frmClose();
        }

        public override void frmSendMail()
        {
            if (frmUpdate() != -2)
            {
            }
        }

        private void frmPrint()
        {
            if (frmUpdate() != 2)
            {
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees these keys before the focused
        /// control. F6 opens the lookup for whichever field has focus; F7 adds a reference; F10
        /// creates the folder; F11 and Esc go through CarpetaClose; F3, F8, F9 and Insert are
        /// marked handled and do nothing else.
        /// </summary>
        private void frmPresupuesto_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F6:
                    e.Handled = true;
                    if (txtCliente.Focused || txteMail.Focused || txtCuit.Focused || txtContacto.Focused || txtTelefono.Focused)
                    {
                        doFindAgente();
                        frmValidate();
                    }
                    if (txtDespachante.Focused)
                    {
                        doFindDespachante();
                    }
                    if (txtVendedorComprador.Focused)
                    {
                        doFindVendedorComprador();
                    }
                    if (txtOrigenDestinoID.Focused)
                    {
                        doFindOrigenDestino();
                    }
                    if (txtAduanasID.Focused)
                    {
                        doFindAduanas();
                    }
                    if (txtVuestraReferencia.Focused)
                    {
                        doFindVuestraReferencia();
                    }
                    if (txtMercaderia.Focused)
                    {
                        doFindMercaderias();
                    }
                    break;
                case Keys.F7:
                    this.ReferenciasAgregar();
                    e.Handled = true;
                    break;
                case Keys.F8:
                    e.Handled = true;
                    break;
                case Keys.F9:
                    e.Handled = true;
                    break;
                case Keys.F10:
                    e.Handled = true;
                    frmOpenFolder();
                    break;
                case Keys.F11:
                    this.CarpetaClose();
                    break;
                case Keys.Escape:
                    e.Handled = true;
                    this.CarpetaClose();
                    break;
                // In DELETE mode Delete removes the folder, then clears the focused client, agent
                // or seller field; with the references grid focused it removes the selected
                // reference in any mode.
                case Keys.Delete:
                    if (_paramMode == global::Alpha.Util.Crud.CRUD.DELETE)
                    {
                        e.Handled = true;
                        this.CarpetaDelete();
                        if (txtCliente.Focused || txteMail.Focused || txtCuit.Focused || txtContacto.Focused || txtTelefono.Focused)
                        {
                            ClearAgente();
                        }
                        if (txtDespachante.Focused)
                        {
                            txtDespachante.Text = "";
                        }
                        if (txtVendedorComprador.Focused)
                        {
                            txtVendedorComprador.Text = "";
                        }
                    }
                    if (dgvSeguimientoReferencias.Focused)
                    {
                        this.ReferenciasEliminar();
                        e.Handled = true;
                    }
                    break;
                // Enter on the references grid edits the selected reference.
                case Keys.Enter:
                    if (dgvSeguimientoReferencias.Focused)
                    {
                        this.ReferenciasModificar();
                        e.Handled = true;
                    }
                    break;
                case Keys.F3:
                    e.Handled = true;
                    break;
                case Keys.Insert:
                    e.Handled = true;
                    break;
            }
        }

        private void txtTipoDeCambio_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (char.IsControl(e.KeyChar))
            {
                e.Handled = false;
                setTotalesLabels();
            }
        }

        private void btnContacto_Click(object sender, EventArgs e)
        {
            doFindAgente();
            frmValidate();
        }

        private void txtContacto_TextChanged(object sender, EventArgs e)
        {
            doFindAgente();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            frmOpenFolder();
        }

        /// <summary>
        /// Reloads the transport modes for the chosen via, which clears any medio selection.
        /// </summary>
        private void cboVia_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboVia.SelectedItem != null)
            {
                this.loadMediosTransporte(((Vias)cboVia.SelectedItem).ID);
            }
        }

        /// <summary>
        /// The operation is required; SelectedIndex -1 means none chosen.
        /// </summary>
        private void cboIdOperacion_Validating_1(object sender, CancelEventArgs e)
        {
            if (cboIdOperacion.SelectedIndex == -1)
            {
                errorProvider1.SetError(cboIdOperacion, "Debe seleccionar una de las operaciones disponible.");
            }
            else
            {
                errorProvider1.SetError(cboIdOperacion, "");
            }
        }

        /// <summary>
        /// The via is required.
        /// </summary>
        private void cboVia_Validating(object sender, CancelEventArgs e)
        {
            if (cboVia.SelectedItem == null)
            {
                errorProvider1.SetError(cboVia, "Debe seleccionar la via.");
            }
            else
            {
                errorProvider1.SetError(cboVia, "");
            }
        }

        /// <summary>
        /// The transport mode is required.
        /// </summary>
        private void cboMedioTransporte_Validating(object sender, CancelEventArgs e)
        {
            if (cboMedioTransporte.SelectedItem == null)
            {
                errorProvider1.SetError(cboMedioTransporte, "Debe seleccionar el Medio de Transporte.");
            }
            else
            {
                errorProvider1.SetError(cboMedioTransporte, "");
            }
        }

        private void cboServicios_Validating(object sender, CancelEventArgs e)
        {
            if (cboServicios.SelectedIndex == -1)
            {
                errorProvider1.SetError(cboServicios, "Debe seleccionar un Servicio disponible.");
            }
            else
            {
                errorProvider1.SetError(cboServicios, "");
            }
        }

        private void cboEstablecimientos_Validating(object sender, CancelEventArgs e)
        {
            if (cboEstablecimientos.SelectedIndex == -1)
            {
                errorProvider1.SetError(cboEstablecimientos, "Debe seleccionar un Establecimiento disponible.");
            }
            else
            {
                errorProvider1.SetError(cboEstablecimientos, "");
            }
        }

        private void txtOrigenDestinoID_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An empty code clears both the error and the label; an unknown one sets the label to
        /// ERROR and marks the field.
        /// </summary>
        private void txtOrigenDestinoID_Validating(object sender, CancelEventArgs e)
        {
            String val = txtOrigenDestinoID.Text.Trim();

            OrigenDestino odest = OrigenDestinoDA.OrigenDestinoSelectById(val);
            if (val != "")
            {
                if (odest == null)
                {
                    lblOrigenDestinoDescripcion.Text = "ERROR";
                    errorProvider1.SetError(txtOrigenDestinoID, "Código de país inválido, presione F6 para seleccionar un país válido..");
                }
                else
                {
                    errorProvider1.SetError(txtOrigenDestinoID, "");
                    lblOrigenDestinoDescripcion.Text = odest.Descripcion;
                }
            }
            else
            {
                errorProvider1.SetError(txtOrigenDestinoID, "");
                lblOrigenDestinoDescripcion.Text = "";
            }
        }

        private void txtAduanasID_Validating(object sender, CancelEventArgs e)
        {
            String val = txtAduanasID.Text.Trim();

            Alpha.DAO.Seguimiento.Entities.Aduanas adua = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getAduanasDA().selectById(val);
            if (val != "")
            {
                if (adua == null)
                {
                    lblAduanasDescripcion.Text = "ERROR";
                    errorProvider1.SetError(txtAduanasID, "Código de país inválido, presione F6 para seleccionar un país válido..");
                }
                else
                {
                    errorProvider1.SetError(txtAduanasID, "");
                    lblAduanasDescripcion.Text = adua.Descripcion;
                }
            }
            else
            {
                errorProvider1.SetError(txtAduanasID, "");
                lblAduanasDescripcion.Text = "";
            }
        }

        private void cboSubRegimen_SelectedIndexChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// A new operation loads its sub-regimens; a single entry is selected automatically.
        /// </summary>
        private void cboIdOperacion_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (cboIdOperacion.SelectedItem != null)
            {
                int id = ((Operaciones)cboIdOperacion.SelectedItem).Id;
                loadTemplateSubRegimen(id);
            }
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void cboSubRegimen_Validating(object sender, CancelEventArgs e)
        {
            if (cboSubRegimen.SelectedItem == null)
            {
                errorProvider1.SetError(cboSubRegimen, "Debe seleccionar un Sub Regimen disponible.");
            }
            else
            {
                errorProvider1.SetError(cboSubRegimen, "");
            }
        }

        /// <summary>
        /// A new service reloads the operations; a single operation is selected too, which in turn
        /// loads its sub-regimens, so one selection can fill all three combos.
        /// </summary>
        private void cboServicios_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboServicios.SelectedItem != null)
            {
                int idServicio = ((Servicios)cboServicios.SelectedItem).ID;
                loadOperaciones(idServicio);
            }
        }

        /// <summary>
        /// Loads the operations for the service into the editor's Properties.Items, sorted by
        /// Nombre with null names first, for example null, B, A sorts to null, A, B. A single
        /// operation is selected.
        /// </summary>
        private void loadOperaciones(int idServicio)
        {
            int idOperacionTipo = 1;
            if (cboServicios.SelectedItem != null)
            {
                idOperacionTipo = ((Servicios)cboServicios.SelectedItem).ID;
            }

            cboIdOperacion.Properties.Items.Clear();
            List<Operaciones> list = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getOperacionesDA().selectBy(0, idServicio);
            list.Sort((x, y) => { if ((x.Nombre == null) && (y.Nombre == null)) return 0; else if (x.Nombre == null) return -1; else if (y.Nombre == null) return 1; else return x.Nombre.CompareTo(y.Nombre); });
            if (list != null)
            {
                foreach (Operaciones op in list)
                {
                    cboIdOperacion.Properties.Items.Add(op);
                }
            }
            if (list.Count == 1)
            {
                cboIdOperacion.SelectedIndex = 0;
            }
            else
            {
                cboIdOperacion.SelectedIndex = -1;
            }
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the oficialización number, fetch and pick controls only while the box is checked;
        /// openFolder reads the same box.
        /// </summary>
        private void chkEstadoOficializacion_Click(object sender, EventArgs e)
        {
            if (chkEstadoOficializacion.Checked)
            {
                txtNumeroOficializacion.Visible = true;
                lblNumeroOficializacion.Visible = true;
                btnGetCaratula.Visible = true;
                btnSelectCaratula.Visible = true;
            }
            else
            {
                txtNumeroOficializacion.Visible = false;
                lblNumeroOficializacion.Visible = false;
                btnGetCaratula.Visible = false;
                btnSelectCaratula.Visible = false;
            }
        }


        /// <summary>
        /// Fills the form from a carátula. The client is found by CUIT, and only then is the folder
        /// number set from IdentificadorPropio; a missing client or agent gives a message but the
        /// other fields still load. Via and medio are set only when the carátula has both: the
        /// first MedioTransporte row for its Via code gives the via, which reloads the medio list,
        /// then the medio by description.
        /// </summary>
        private void setCaratulaToCarpeta(SeguimientoProcesoRet.Caratula caratulaRet)
        {
            String CuitSinGuiones = caratulaRet.CuitCliente;
            Alpha.Generica.Dao.Agentes agente =Alpha.Generica.Dao.AgentesDA.SelectByCuit(CuitSinGuiones);
            if (agente != null)
            {
                AgentesDABO agenBO = new AgentesDABO();
                this._AgenteBO = agenBO.selectById(agente.Generadorid);
                txtCarpeta.Text=caratulaRet.IdentificadorPropio;
                if (this._AgenteBO != null)
                {
                    // Handlers are detached while the client boxes are filled, so the picker does
                    // not open.
                    disableEventChange();
                    _HeaderCarpeta.IdCliente = (int)this._AgenteBO.Generadorid;
                    txtCliente.Text = _AgenteBO.Nombre;
                    txteMail.Text = _AgenteBO.Mails;
                    txtCuit.Text = _AgenteBO.Documento_Numero;
                    txtTelefono.Text = _AgenteBO.Telefonos;
                    enableEventChange();
                }
                else
                {
                    MessageBox.Show("El cliente no existe en la base del seguimiento, carguelo y seleccionelo.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MessageBox.Show("El cliente no existe en la base del seguimiento, carguelo y seleccionelo.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            if (caratulaRet.CuitDespachante != null)
            {
                Despadu despa = DespaduDA.SelectByCuit(caratulaRet.CuitDespachante);
                if (despa != null)
                {
                    disableEventChange();
                    txtDespachante.Text = despa.Nombre;
                    enableEventChange();
                }

                else
                {
                    MessageBox.Show("El despachante no existe en la base del seguimiento, carguelo y seleccionelo.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
            txtVendedorComprador.Text = caratulaRet.VendedorComprador;
            OrigenDestino odest = OrigenDestinoDA.OrigenDestinoSelectById(caratulaRet.OrigenDestino);
            if (odest != null)
            {
                txtOrigenDestinoID.Text = odest.ID;
                lblOrigenDestinoDescripcion.Text = odest.Descripcion;
            }
            Alpha.DAO.Seguimiento.Entities.Aduanas adua = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getAduanasDA().selectById(caratulaRet.Aduana);
            if (adua != null)
            {
                txtAduanasID.Text = adua.ID;
                lblAduanasDescripcion.Text = adua.Descripcion;
            }
            if (caratulaRet.MedioTransporte != null)
            {
                if (caratulaRet.Via != null)
                {
                    List<MedioTransporte> listMedioTransporte = MedioTransporteDA.SelectByCodigoMaria(caratulaRet.Via);
                    if (listMedioTransporte.Count>0)
                    {
                        Vias via = ViasDA.ViasSelectById(listMedioTransporte[0].IdVia);
                        if (via != null)
                        {
                            cboVia.SelectedIndex = cboVia.FindStringExact(via.ToString());
                        }
                        cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(listMedioTransporte[0].Descripcion);
                    }                    
                }
            }
            if (caratulaRet.FechaArribo.HasValue)
            {
                dtpFechaArribo.DateTime = caratulaRet.FechaArribo.Value;
            }
        }

        /// <summary>
        /// After confirmation, replaces the form data with the carátula for the typed despacho.
        /// </summary>
        private void btnGetCaratula_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Al importar los datos caratula de sistema Consulta Operaciones se perderan los datos actuales de la caratula.", "Importar Datos Caratula", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                SeguimientoProcesoRet.Caratula car = SeguimientoProcesoRet.CaratulaDA.GetCaratula(this.txtNumeroOficializacion.Text);
                if (car != null)
                {
                    setCaratulaToCarpeta(car);
                }
                else
                {
                    MessageBox.Show("El Despacho no se encontró en el sistema Consulta Operaciones.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
            }

        }
        /// <summary>
        /// Opens the carátula list seeded with the typed number under LIST; the chosen Despacho
        /// replaces the text before its data is applied.
        /// </summary>
        private void btnSelectCaratula_Click(object sender, EventArgs e)
        {
            frmListCARATULA_CARATULA f = new frmListCARATULA_CARATULA();
            Parameters prm = new Parameters();
            prm.addParam("LIST", this.txtNumeroOficializacion.Text);
            f.setParameters(prm);
            f.setParent(this, CRUD.SELECT);
            f.ShowDialog();

            if (!isCancel())
            {
                SeguimientoProcesoRet.Caratula selCar = (SeguimientoProcesoRet.Caratula)f.getSelectedObject();
                if (selCar != null)
                {
                    txtNumeroOficializacion.Text = selCar.Despacho;
                    setCaratulaToCarpeta(selCar);
                }
                else
                {
                    MessageBox.Show("El Despacho no se encontró en el sistema Consulta Operaciones.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// An empty number box makes openFolder generate a number.
        /// </summary>
        private void sbVaciarCarpeta_Click(object sender, EventArgs e)
        {
            this.txtCarpeta.Text = "";

        }

        private void sbVaciarCarpeta_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void btnImprimir_Click_1(object sender, EventArgs e)
        {

        }




        /// <summary>
        /// Adds a reference; a service must be selected first. frmListReferencias, opened through
        /// setFormParent, returns an id via setRet and its cancel state via setCancel. The
        /// Referencias entity for that id becomes _selectedObject and the parameters become a fresh
        /// bag holding IdServicio for frmSeguimientoReferenciasObj; if that dialog is not
        /// cancelled, the entity it stores under NuevaSeguimientoReferencia is appended. A
        /// cancelled list shows a permissions message.
        /// </summary>
        private void ReferenciasAgregar()
        {
            Alpha.DAO.Seguimiento.Entities.Servicios serv = null;
            if (cboServicios.SelectedItem != null)
            {
                serv = (Alpha.DAO.Seguimiento.Entities.Servicios)cboServicios.SelectedItem;
            }
            else
            {
                MessageBox.Show("Debe Seleccionar primero el Tipo de Operación.", "Apertura De Carpeta", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            frmListReferencias frm = new frmListReferencias();
            frm.setFormParent(this, CRUD.SELECT);
            frm.ShowDialog();
            if (!getCancel())
            {

                _index2 = getRet();
                this._selectedObject = ReferenciasDA.ReferenciasSelectById(_index2);
                this.setParameters(new Parameters());
                this.getParameters().addParam("IdServicio", serv.ID);
                frmSeguimientoReferenciasObj f = new frmSeguimientoReferenciasObj();
                f.setParent(this, CRUD.INSERT);
                f.ShowDialog();
                if (!f.isCancel())
                {
                    SeguimientoReferencias se = (SeguimientoReferencias)f.getParameters().getObject("NuevaSeguimientoReferencia");
                    _listSeguimientoReferencias.Add(se);
                }
                llenarGrilla(dgvSeguimientoReferencias, _listSeguimientoReferencias);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        private void BtnReferenciaNuevo_Click(object sender, EventArgs e)
        {
            this.ReferenciasAgregar();
        }

        /// <summary>
        /// Removes the selected reference once frmSeguimientoReferenciasObj in DELETE mode is
        /// confirmed; List.Remove finds the entry by Equals. The grid is rebuilt either way.
        /// </summary>
        private void ReferenciasEliminar()
        {
            this._selectedObject = getTagFromSelectedRow(dgvSeguimientoReferencias);
            if (this._selectedObject != null)
            {
                frmSeguimientoReferenciasObj frm = new frmSeguimientoReferenciasObj();
                frm.setParent(this, CRUD.DELETE);
                frm.ShowDialog();
                if (!frm.isCancel())
                {
                    this._listSeguimientoReferencias.Remove((SeguimientoReferencias)this._selectedObject);
                }
                llenarGrilla(dgvSeguimientoReferencias, _listSeguimientoReferencias);
            }
        }

        private void BtnReferenciaBorrar_Click(object sender, EventArgs e)
        {
            this.ReferenciasEliminar();
        }

        /// <summary>
        /// Opens the selected reference in UPDATE mode and rebuilds the grid from the list
        /// afterwards, so any change to the entity shows.
        /// </summary>
        private void ReferenciasModificar()
        {
            this._selectedObject = getTagFromSelectedRow(dgvSeguimientoReferencias);
            if (this._selectedObject != null)
            {
                frmSeguimientoReferenciasObj frm = new frmSeguimientoReferenciasObj();
                frm.setParent(this, CRUD.UPDATE);
                frm.ShowDialog();
                llenarGrilla(dgvSeguimientoReferencias, _listSeguimientoReferencias);
            }
        }

        private void BtnReferenciaModificar_Click(object sender, EventArgs e)
        {
            this.ReferenciasModificar();
        }

        private void btnSeleccionarDespachante_Click(object sender, EventArgs e)
        {
            doFindDespachante();
        }

        private void btnSeleccionarCliente_Click(object sender, EventArgs e)
        {
            doFindAgente();
            frmValidate();
        }

        private void btnSeleccionarVendedorComprador_Click(object sender, EventArgs e)
        {
            doFindVendedorComprador();
        }

        private void btnMercaderias_Click(object sender, EventArgs e)
        {
            doFindMercaderias();
        }



        /// <summary>
        /// Fills the form from a SeguimientoEstado1 built by btnImportarSintia_Click, with the
        /// client handlers detached. The service is selected before the operation, so a changed
        /// service index loads the operation list first; an unknown operation falls back to
        /// selectById(-1). The finally block calls setCancel(false) on _formParent when one is set.
        /// </summary>
        private void cargarDatosSintia(Alpha.DAO.Seguimiento.SeguimientoEstado1 _SeguimientoEstado1)
        {
            try
            {
                disableEventChange();
                if (_SeguimientoEstado1 != null)
                {
                    txtCarpeta.Text = _SeguimientoEstado1.Carpeta;
                    Operaciones Op = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getOperacionesDA().selectById(_SeguimientoEstado1.IdOperacion);
                    cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(_SeguimientoEstado1.MedioTransporte);
                    txtDespachante.Text = _SeguimientoEstado1.Despachante;
                    txtCliente.Text = _SeguimientoEstado1.Cliente;
                    txtCuit.Text = _SeguimientoEstado1.Cuit;
                    txtMercaderia.Text = _SeguimientoEstado1.Mercaderia;
                    txtDescripcion.Text = _SeguimientoEstado1.Descripcion;
                    txtVuestraReferencia.Text = _SeguimientoEstado1.VuestraReferencia;
                    txtVendedorComprador.Text = _SeguimientoEstado1.VendedorComprador;

                    if (_SeguimientoEstado1.OrigenDestino != null && _SeguimientoEstado1.OrigenDestino != "")
                    {
                        OrigenDestino ODest = OrigenDestinoDA.OrigenDestinoSelectById(_SeguimientoEstado1.OrigenDestino);
                        txtOrigenDestinoID.Text = ODest.ID;
                        lblOrigenDestinoDescripcion.Text = ODest.Descripcion;
                    }

                    if (_SeguimientoEstado1.Aduana != null && _SeguimientoEstado1.Aduana != "")
                    {
                        Alpha.DAO.Seguimiento.Entities.Aduanas aduana = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getAduanasDA().selectById(_SeguimientoEstado1.Aduana);
                        if (aduana != null)
                        {
                            txtAduanasID.Text = aduana.ID;
                            lblAduanasDescripcion.Text = aduana.Descripcion;
                        }
                    }

                    txtTelefono.Text = _SeguimientoEstado1.Telefono;
                    if (_SeguimientoEstado1.Via != null && _SeguimientoEstado1.Via != "")
                    {
                        Vias via = ViasDA.ViasSelectById(_SeguimientoEstado1.Via);
                        cboVia.SelectedIndex = cboVia.FindStringExact(via.ToString());
                    }

                    cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(_SeguimientoEstado1.MedioTransporte);
                    if (_SeguimientoEstado1.FechaArribo.HasValue)
                    {
                        dtpFechaArribo.DateTime = _SeguimientoEstado1.FechaArribo.Value;
                    }
                    else
                    {
                        dtpFechaArribo.Text = "";
                    }
                    txtGiro.Text = _SeguimientoEstado1.Giro;

                    txtDatosTransporte.Text = _SeguimientoEstado1.DatosTransporte;

                    Alpha.DAO.Seguimiento.Entities.Establecimientos est = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(_SeguimientoEstado1.CodigoEstablecimiento);
                    if (est != null)
                    {
                        cboEstablecimientos.SelectedIndex = cboEstablecimientos.FindStringExact(est.Razon_Social);
                    }
                    Alpha.DAO.Seguimiento.Entities.Servicios servicios = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getServiciosDA().selectById(_SeguimientoEstado1.IdServicio);
                    if (servicios != null)
                    {
                        cboServicios.SelectedIndex = cboServicios.FindStringExact(servicios.Nombre);
                    }
                    if (Op != null)
                    {
                        cboIdOperacion.SelectedItem = Op;
                    }
                    else
                    {
                        Op = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getOperacionesDA().selectById(-1);
                        cboIdOperacion.SelectedItem = Op;
                    }
                    if (_SeguimientoEstado1.IdSubRegimen != null)
                    {
                        Alpha.Generica.Dao.subregimen sub = Alpha.Generica.Dao.subregimenDA.subregimenSelectById(_SeguimientoEstado1.IdSubRegimen);
                        if (sub != null)
                        {
                            cboSubRegimen.SelectedIndex = cboSubRegimen.FindStringExact(sub.id);
                        }
                    }
                }
                else
                {
                }
                enableEventChange();
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoEstado1->frmLoad() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstado1->frmLoad()");
            }
            finally
            {
                if (this._formParent != null)
                {
                    this._formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// Builds a SeguimientoEstado1 from the Alpha.Sintia carátula for the number in the box and
        /// hands it to cargarDatosSintia. A missing origin or via becomes -1, an unknown condición
        /// de venta -1, and VuestraReferencia is overwritten only when
        /// ActualizarVsReferenciaDesdeSintia (default true) is set.
        /// </summary>
        private void btnImportarSintia_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Al importar los datos caratula de sistema SINTIA se perderan los datos actuales de la caratula.", "Importar Datos Caratula", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                Alpha.DAO.Seguimiento.SeguimientoEstado1 _SeguimientoEstado1 = new SeguimientoEstado1();
                _SeguimientoEstado1.Carpeta = this.txtCarpeta.Text;
                Alpha.Sintia.Caratula sin = Alpha.Sintia.CaratulaDA.getCaratula(_SeguimientoEstado1.Carpeta);
                decimal basI = Alpha.Sintia.CaratulaDA.getCaratulaBaseImponible(_SeguimientoEstado1.Carpeta);
                decimal basIVA = Alpha.Sintia.CaratulaDA.getCaratulaBaseIva(_SeguimientoEstado1.Carpeta);
                if (sin != null)
                {
                    _SeguimientoEstado1.Cuit = sin.CuitCliente;
                    Alpha.Generica.Dao.Agentes agente = Alpha.Generica.Dao.AgentesDA.SelectByCuit(sin.CuitCliente);
                    if (agente != null)
                    {
                        _SeguimientoEstado1.IdCliente = (int)agente.Generadorid;
                        _SeguimientoEstado1.Cliente = agente.Nombre;
                        _SeguimientoEstado1.eMail = agente.Mails;
                        _SeguimientoEstado1.Cuit = agente.Documento_Numero;
                        _SeguimientoEstado1.Telefono=agente.Telefonos;
                    }
                    else
                    {
                        MessageBox.Show("El cliente no existe en la base del seguimiento, carguelo y seleccionelo.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }

                    if (sin.CuitDespachante != null)
                    {
                        Despadu despa = DespaduDA.SelectByCuit(sin.CuitDespachante);
                        if (despa != null)
                        {
                            txtDespachante.Text = despa.Nombre;
                            _SeguimientoEstado1.Despachante = despa.Nombre;
                        }

                        else
                        {
                            MessageBox.Show("El despachante no existe en la base del seguimiento, carguelo y seleccionelo.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        }
                    }
                    if (sin.VendedorComprador != null)
                    {
                        Alpha.Generica.Dao.Vendedor ven = Alpha.Generica.Dao.VendedorDA.SelectByNombre(sin.VendedorComprador);
                        if (ven != null)
                        {
                            _SeguimientoEstado1.VendedorComprador = ven.Nombre;
                        }
                    }
                    if (sin.OrigenDestino.Length > 0)
                    {
                        _SeguimientoEstado1.OrigenDestino = sin.OrigenDestino;
                    }
                    else
                    {
                        _SeguimientoEstado1.OrigenDestino = "-1";
                    }
                    if (sin.Via != "")
                    {
                        List<MedioTransporte> listMedio = MedioTransporteDA.SelectByCodigoMaria(sin.Via);
                        if (listMedio.Count > 0)
                        {
                            _SeguimientoEstado1.Via = listMedio[0].IdVia;
                            _SeguimientoEstado1.MedioTransporte = listMedio[0].Descripcion;
                        }
                    }
                    else
                    {
                        _SeguimientoEstado1.Via = "-1";
                    }

                    _SeguimientoEstado1.Aduana = sin.Aduana;
                    _SeguimientoEstado1.Costos = sin.Costos;
                    _SeguimientoEstado1.IdDivisasCostos = sin.IdDivisasCostos;
                    _SeguimientoEstado1.PaseDolarCostos = sin.PaseDolarCostos;
                    _SeguimientoEstado1.Flete = sin.Flete;
                    _SeguimientoEstado1.IdDivisaFlete = sin.IdDivisaFlete;
                    _SeguimientoEstado1.PaseDolarFlete = sin.PaseDolarFlete;
                    _SeguimientoEstado1.Seguro = sin.Seguro;
                    _SeguimientoEstado1.IdDivisasSeguro = sin.IdDivisasSeguro;
                    _SeguimientoEstado1.PaseDolarSeguro = sin.PaseDolarSeguro;
                    _SeguimientoEstado1.AjusteIncluir = sin.AjusteIncluir;
                    _SeguimientoEstado1.AjusteDeducir = sin.AjusteDeducir;
                    if (Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getParametrosConfiguracionDA().getBooleanValue("ActualizarVsReferenciaDesdeSintia", true))
                    {
                        _SeguimientoEstado1.VuestraReferencia = sin.IdentificadorExterno;
                    }
                    Alpha.DAO.Seguimiento.Entities.CondicionVenta cv = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getCondicionVentaDA().selectFirstByCodigo(sin.CodigoCondicionVenta);
                    if (cv != null)
                    {
                        _SeguimientoEstado1.IdCondicionVenta = cv.Id;
                    }
                    else
                    {
                        _SeguimientoEstado1.IdCondicionVenta = -1;
                    }
                    _SeguimientoEstado1.BaseImponible = basI;
                    _SeguimientoEstado1.BaseIva = basIVA;
                    List<ReferenciasSintia> ListReferenciasSintia = ReferenciasSintiaDA.SelectByInterno(_SeguimientoEstado1.Carpeta);
                    cargarDatosSintia(_SeguimientoEstado1);
                }
                else
                {
                    MessageBox.Show("El interno no se encontró en el sistema Sintia.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
            }
        }

        /// <summary>
        /// Starts SINTIA.exe from a Sintia folder under the path SpecialFolder.ProgramFilesx86
        /// returns, through shell execute with the folder number as its argument; any failure is
        /// shown in full.
        /// </summary>
        private void sbOpenSintia_Click(object sender, EventArgs e)
        {
            try
            {
                // Configure the process using the StartInfo properties.
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.UseShellExecute = true;
                String ruta = System.IO.Path.Combine(SpecialFolder.ProgramFilesx86(), "Sintia");
                ruta = System.IO.Path.Combine(ruta, "SINTIA.exe");
                process.StartInfo.FileName = ruta;
                process.StartInfo.Arguments = this.txtCarpeta.Text;
                process.Start();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Runs each field validator with null arguments to refresh the error marks, then enables
        /// the counter box only when counters are on; frmInsert runs it before isValidForm.
        /// </summary>
        public void frmValidate()
        {
            txtDespachante_Validating(null, null);
            txtCliente_Validating(null, null);
            txtCuit_Validating(null, null);
            txteMail_Validating(null, null);
            cboIdOperacion_Validating_1(null, null);
            cboMedioTransporte_Validating(null, null);
            cboVia_Validating(null, null);
            cboServicios_Validating(null, null);
            cboEstablecimientos_Validating(null, null);
            txtOrigenDestinoID_Validating(null, null);
            cboSubRegimen_Validating(null, null);
            if (ParametrosDA.Parametro.LLevarContadorCarpetas == 1)
            {
                txtCarpetaContador.Enabled = true;
            }
            else
            {
                txtCarpetaContador.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the combos once at load. A single customs agent is prefilled; services are added
        /// without a selection, which frmLoadDefault or the prefill sets later.
        /// </summary>
        private void LoadCombos()
        {
            DespachanteDABO despachanteDABO = new DespachanteDABO();
            List<DespachanteBO> listDespachantes = despachanteDABO.selectAll();
            if (listDespachantes.Count == 1)
            {
                DespachanteBO despachante = listDespachantes[0];
                if (despachante != null)
                {
                    txtDespachante.Text = despachante.Nombre;
                }
            }

            List<Vias> listVias = ViasDA.SelectAll();
            if (listVias != null)
            {
                foreach (Vias via in listVias)
                {
                    cboVia.Items.Add(via);
                }
            }

            List<Alpha.DAO.Seguimiento.Entities.Establecimientos> listEstablecimientos = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getEstablecimientosDA().selectAll();
            int indexDefault = -1;
            if (listEstablecimientos != null)
            {
                int index = 0;
                foreach (Alpha.DAO.Seguimiento.Entities.Establecimientos est in listEstablecimientos)
                {
                    // The establishment named "BraleTec" is preselected. If it is not present the
                    // selection stays at -1.
                    if (est.Razon_Social == "BraleTec") indexDefault = index;
                    index++;
                    cboEstablecimientos.Items.Add(est);
                }
            }
            cboEstablecimientos.SelectedIndex = indexDefault;

            List<Alpha.DAO.Seguimiento.Entities.Servicios> listServicios = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getServiciosDA().selectAll();
            if (listServicios != null)
            {
                foreach (Alpha.DAO.Seguimiento.Entities.Servicios serv in listServicios)
                {
                    cboServicios.Items.Add(serv);
                }
            }
        }

        /// <summary>
        /// Rebuilds the references grid from the list: columns are recreated on each call and rows
        /// are added by hand with the entity in Tag, which getTagFromSelectedRow reads back.
        /// Without a DataSource the DataPropertyName values play no part; cells are set by column
        /// index 0, 1 and 2. A null list gives an empty grid.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<SeguimientoReferencias> listSeguimientoReferencias)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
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

            int row = 0;
            if (listSeguimientoReferencias != null)
            {
                foreach (SeguimientoReferencias item in listSeguimientoReferencias)
                {
                    dgv.Rows.Add();
                    dgv.Rows[row].Tag = item;
                    int col = 0;
                    dgv[col++, row].Value = item.Referencia;
                    dgv[col++, row].Value = item.Descripcion;
                    dgv[col++, row].Value = item.Observacion;
                    row++;
                }
            }
        }

        /// <summary>
        /// Returns the entity in the Tag of the row holding the current cell, or null for an empty
        /// grid.
        /// </summary>
        private SeguimientoReferencias getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                DataGridViewCell cell = dgv.CurrentCell;
                return (SeguimientoReferencias)dgv.Rows[cell.RowIndex].Tag;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Disposes the container's components before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. It wires Load, KeyDown and FormClosed, turns on KeyPreview, makes the
        /// client boxes read-only and hooks each field's Validating handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCrearCarpetaGeneral));
            this.lblIdOperacion = new System.Windows.Forms.Label();
            this.lblDespachante = new System.Windows.Forms.Label();
            this.txtDespachante = new System.Windows.Forms.TextBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnAbrirCarpeta = new System.Windows.Forms.Button();
            this.lblShort = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnMercaderias = new DevExpress.XtraEditors.SimpleButton();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnSeleccionarVendedorComprador = new DevExpress.XtraEditors.SimpleButton();
            this.dtpFechaArribo = new DevExpress.XtraEditors.DateEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtVuestraReferencia = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblAduanasDescripcion = new System.Windows.Forms.Label();
            this.txtAduanasID = new System.Windows.Forms.TextBox();
            this.lblOrigenDestinoDescripcion = new System.Windows.Forms.Label();
            this.txtOrigenDestinoID = new System.Windows.Forms.TextBox();
            this.txtDatosTransporte = new System.Windows.Forms.TextBox();
            this.lblDatosTransporte = new System.Windows.Forms.Label();
            this.cboMedioTransporte = new System.Windows.Forms.ComboBox();
            this.lblMedioTransporte = new System.Windows.Forms.Label();
            this.txtVendedorComprador = new System.Windows.Forms.TextBox();
            this.lblMercaderia = new System.Windows.Forms.Label();
            this.txtMercaderia = new System.Windows.Forms.TextBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.lblOrigenDestino = new System.Windows.Forms.Label();
            this.lblAduana = new System.Windows.Forms.Label();
            this.lblVendedorComprador = new System.Windows.Forms.Label();
            this.lblVia = new System.Windows.Forms.Label();
            this.cboVia = new System.Windows.Forms.ComboBox();
            this.lblFechaArribo = new System.Windows.Forms.Label();
            this.lblGiro = new System.Windows.Forms.Label();
            this.txtGiro = new System.Windows.Forms.TextBox();
            this.lbleMail = new System.Windows.Forms.Label();
            this.txteMail = new System.Windows.Forms.TextBox();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.lblCuit = new System.Windows.Forms.Label();
            this.lblCliente = new System.Windows.Forms.Label();
            this.lblContacto = new System.Windows.Forms.Label();
            this.txtContacto = new System.Windows.Forms.TextBox();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.txtCuit = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSeleccionarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblCarpeta = new System.Windows.Forms.Label();
            this.txtCarpeta = new System.Windows.Forms.TextBox();
            this.cboEstablecimientos = new System.Windows.Forms.ComboBox();
            this.lblEstablecimientos = new System.Windows.Forms.Label();
            this.lblServicios = new System.Windows.Forms.Label();
            this.cboServicios = new System.Windows.Forms.ComboBox();
            this.lblSubRegimen = new System.Windows.Forms.Label();
            this.cboSubRegimen = new System.Windows.Forms.ComboBox();
            this.chkEstadoOficializacion = new System.Windows.Forms.CheckBox();
            this.lblEstadoOficializacion = new System.Windows.Forms.Label();
            this.lblNumeroOficializacion = new System.Windows.Forms.Label();
            this.txtNumeroOficializacion = new System.Windows.Forms.TextBox();
            this.btnSelectCaratula = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetCaratula = new DevExpress.XtraEditors.SimpleButton();
            this.sbVaciarCarpeta = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.cboIdOperacion = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCarpetaContador = new System.Windows.Forms.TextBox();
            this.BtnReferenciaBorrar = new System.Windows.Forms.Button();
            this.BtnReferenciaModificar = new System.Windows.Forms.Button();
            this.BtnReferenciaNuevo = new System.Windows.Forms.Button();
            this.dgvSeguimientoReferencias = new MyDataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSeleccionarDespachante = new DevExpress.XtraEditors.SimpleButton();
            this.btnImportarSintia = new System.Windows.Forms.Button();
            this.sbOpenSintia = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaArribo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaArribo.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboIdOperacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoReferencias)).BeginInit();
            this.SuspendLayout();
            // 
            // lblIdOperacion
            // 
            this.lblIdOperacion.AutoSize = true;
            this.lblIdOperacion.Location = new System.Drawing.Point(303, 42);
            this.lblIdOperacion.Name = "lblIdOperacion";
            this.lblIdOperacion.Size = new System.Drawing.Size(59, 13);
            this.lblIdOperacion.TabIndex = 2;
            this.lblIdOperacion.Text = "Operación:";
            // 
            // lblDespachante
            // 
            this.lblDespachante.AutoSize = true;
            this.lblDespachante.Location = new System.Drawing.Point(30, 84);
            this.lblDespachante.Name = "lblDespachante";
            this.lblDespachante.Size = new System.Drawing.Size(74, 13);
            this.lblDespachante.TabIndex = 4;
            this.lblDespachante.Text = "Despachante:";
            // 
            // txtDespachante
            // 
            this.txtDespachante.Location = new System.Drawing.Point(33, 100);
            this.txtDespachante.MaxLength = 50;
            this.txtDespachante.Name = "txtDespachante";
            this.txtDespachante.ReadOnly = true;
            this.txtDespachante.Size = new System.Drawing.Size(150, 20);
            this.txtDespachante.TabIndex = 4;
            this.txtDespachante.Validating += new System.ComponentModel.CancelEventHandler(this.txtDespachante_Validating);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(531, 7);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(71, 32);
            this.btnUpdate.TabIndex = 26;
            this.btnUpdate.Text = "Actualizar";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnAbrirCarpeta
            // 
            this.btnAbrirCarpeta.Location = new System.Drawing.Point(429, 7);
            this.btnAbrirCarpeta.Name = "btnAbrirCarpeta";
            this.btnAbrirCarpeta.Size = new System.Drawing.Size(77, 32);
            this.btnAbrirCarpeta.TabIndex = 29;
            this.btnAbrirCarpeta.Text = "Abrir Carpeta";
            this.btnAbrirCarpeta.UseVisualStyleBackColor = true;
            this.btnAbrirCarpeta.Visible = false;
            this.btnAbrirCarpeta.Click += new System.EventHandler(this.btnAbrirCarpeta_Click);
            // 
            // lblShort
            // 
            this.lblShort.AutoSize = true;
            this.lblShort.Location = new System.Drawing.Point(241, 524);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(231, 13);
            this.lblShort.TabIndex = 148;
            this.lblShort.Text = "[ESC] Salir - [DEL] Borrar -  [F10] Crear Carpeta ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.btnMercaderias);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.btnSeleccionarVendedorComprador);
            this.groupBox2.Controls.Add(this.dtpFechaArribo);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtVuestraReferencia);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.lblAduanasDescripcion);
            this.groupBox2.Controls.Add(this.txtAduanasID);
            this.groupBox2.Controls.Add(this.lblOrigenDestinoDescripcion);
            this.groupBox2.Controls.Add(this.txtOrigenDestinoID);
            this.groupBox2.Controls.Add(this.txtDatosTransporte);
            this.groupBox2.Controls.Add(this.lblDatosTransporte);
            this.groupBox2.Controls.Add(this.cboMedioTransporte);
            this.groupBox2.Controls.Add(this.lblMedioTransporte);
            this.groupBox2.Controls.Add(this.txtVendedorComprador);
            this.groupBox2.Controls.Add(this.lblMercaderia);
            this.groupBox2.Controls.Add(this.txtMercaderia);
            this.groupBox2.Controls.Add(this.lblDescripcion);
            this.groupBox2.Controls.Add(this.txtDescripcion);
            this.groupBox2.Controls.Add(this.lblOrigenDestino);
            this.groupBox2.Controls.Add(this.lblAduana);
            this.groupBox2.Controls.Add(this.lblVendedorComprador);
            this.groupBox2.Controls.Add(this.lblVia);
            this.groupBox2.Controls.Add(this.cboVia);
            this.groupBox2.Controls.Add(this.lblFechaArribo);
            this.groupBox2.Controls.Add(this.lblGiro);
            this.groupBox2.Controls.Add(this.txtGiro);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox2.Location = new System.Drawing.Point(9, 181);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(734, 212);
            this.groupBox2.TabIndex = 200;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(471, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(22, 12);
            this.label8.TabIndex = 419;
            this.label8.Text = "[F6]";
            // 
            // btnMercaderias
            // 
            this.btnMercaderias.Location = new System.Drawing.Point(647, 47);
            this.btnMercaderias.Name = "btnMercaderias";
            this.btnMercaderias.Size = new System.Drawing.Size(23, 20);
            this.btnMercaderias.TabIndex = 418;
            this.btnMercaderias.Text = "...";
            this.btnMercaderias.ToolTip = "Seleccionar operación oficializada.";
            this.btnMercaderias.Click += new System.EventHandler(this.btnMercaderias_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(471, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 12);
            this.label7.TabIndex = 417;
            this.label7.Text = "[F6]";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(97, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 12);
            this.label6.TabIndex = 416;
            this.label6.Text = "[F6]";
            // 
            // btnSeleccionarVendedorComprador
            // 
            this.btnSeleccionarVendedorComprador.Location = new System.Drawing.Point(269, 47);
            this.btnSeleccionarVendedorComprador.Name = "btnSeleccionarVendedorComprador";
            this.btnSeleccionarVendedorComprador.Size = new System.Drawing.Size(23, 20);
            this.btnSeleccionarVendedorComprador.TabIndex = 415;
            this.btnSeleccionarVendedorComprador.Text = "...";
            this.btnSeleccionarVendedorComprador.ToolTip = "Seleccionar operación oficializada.";
            this.btnSeleccionarVendedorComprador.Click += new System.EventHandler(this.btnSeleccionarVendedorComprador_Click);
            // 
            // dtpFechaArribo
            // 
            this.dtpFechaArribo.EditValue = null;
            this.dtpFechaArribo.Location = new System.Drawing.Point(493, 105);
            this.dtpFechaArribo.Name = "dtpFechaArribo";
            this.dtpFechaArribo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaArribo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpFechaArribo.Size = new System.Drawing.Size(150, 20);
            this.dtpFechaArribo.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(97, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 12);
            this.label5.TabIndex = 215;
            this.label5.Text = "[F6]";
            // 
            // txtVuestraReferencia
            // 
            this.txtVuestraReferencia.Location = new System.Drawing.Point(493, 132);
            this.txtVuestraReferencia.MaxLength = 500;
            this.txtVuestraReferencia.Name = "txtVuestraReferencia";
            this.txtVuestraReferencia.Size = new System.Drawing.Size(150, 20);
            this.txtVuestraReferencia.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(370, 139);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 214;
            this.label1.Text = "Vuestra Referencia:";
            // 
            // lblAduanasDescripcion
            // 
            this.lblAduanasDescripcion.AutoSize = true;
            this.lblAduanasDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAduanasDescripcion.Location = new System.Drawing.Point(154, 27);
            this.lblAduanasDescripcion.Name = "lblAduanasDescripcion";
            this.lblAduanasDescripcion.Size = new System.Drawing.Size(41, 13);
            this.lblAduanasDescripcion.TabIndex = 213;
            this.lblAduanasDescripcion.Text = "label1";
            // 
            // txtAduanasID
            // 
            this.txtAduanasID.Location = new System.Drawing.Point(119, 20);
            this.txtAduanasID.Name = "txtAduanasID";
            this.txtAduanasID.Size = new System.Drawing.Size(33, 20);
            this.txtAduanasID.TabIndex = 0;
            this.txtAduanasID.Validating += new System.ComponentModel.CancelEventHandler(this.txtAduanasID_Validating);
            // 
            // lblOrigenDestinoDescripcion
            // 
            this.lblOrigenDestinoDescripcion.AutoSize = true;
            this.lblOrigenDestinoDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrigenDestinoDescripcion.Location = new System.Drawing.Point(532, 27);
            this.lblOrigenDestinoDescripcion.Name = "lblOrigenDestinoDescripcion";
            this.lblOrigenDestinoDescripcion.Size = new System.Drawing.Size(41, 13);
            this.lblOrigenDestinoDescripcion.TabIndex = 211;
            this.lblOrigenDestinoDescripcion.Text = "label1";
            // 
            // txtOrigenDestinoID
            // 
            this.txtOrigenDestinoID.Location = new System.Drawing.Point(493, 20);
            this.txtOrigenDestinoID.Name = "txtOrigenDestinoID";
            this.txtOrigenDestinoID.Size = new System.Drawing.Size(33, 20);
            this.txtOrigenDestinoID.TabIndex = 1;
            this.txtOrigenDestinoID.TextChanged += new System.EventHandler(this.txtOrigenDestinoID_TextChanged);
            this.txtOrigenDestinoID.Validating += new System.ComponentModel.CancelEventHandler(this.txtOrigenDestinoID_Validating);
            // 
            // txtDatosTransporte
            // 
            this.txtDatosTransporte.Location = new System.Drawing.Point(119, 105);
            this.txtDatosTransporte.MaxLength = 100;
            this.txtDatosTransporte.Name = "txtDatosTransporte";
            this.txtDatosTransporte.Size = new System.Drawing.Size(150, 20);
            this.txtDatosTransporte.TabIndex = 6;
            // 
            // lblDatosTransporte
            // 
            this.lblDatosTransporte.AutoSize = true;
            this.lblDatosTransporte.Location = new System.Drawing.Point(14, 112);
            this.lblDatosTransporte.Name = "lblDatosTransporte";
            this.lblDatosTransporte.Size = new System.Drawing.Size(92, 13);
            this.lblDatosTransporte.TabIndex = 139;
            this.lblDatosTransporte.Text = "Datos Transporte:";
            // 
            // cboMedioTransporte
            // 
            this.cboMedioTransporte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMedioTransporte.FormattingEnabled = true;
            this.cboMedioTransporte.Location = new System.Drawing.Point(493, 75);
            this.cboMedioTransporte.Name = "cboMedioTransporte";
            this.cboMedioTransporte.Size = new System.Drawing.Size(150, 21);
            this.cboMedioTransporte.TabIndex = 5;
            this.cboMedioTransporte.Validating += new System.ComponentModel.CancelEventHandler(this.cboMedioTransporte_Validating);
            // 
            // lblMedioTransporte
            // 
            this.lblMedioTransporte.AutoSize = true;
            this.lblMedioTransporte.Location = new System.Drawing.Point(370, 83);
            this.lblMedioTransporte.Name = "lblMedioTransporte";
            this.lblMedioTransporte.Size = new System.Drawing.Size(93, 13);
            this.lblMedioTransporte.TabIndex = 137;
            this.lblMedioTransporte.Text = "Medio Transporte:";
            // 
            // txtVendedorComprador
            // 
            this.txtVendedorComprador.Location = new System.Drawing.Point(119, 47);
            this.txtVendedorComprador.MaxLength = 50;
            this.txtVendedorComprador.Name = "txtVendedorComprador";
            this.txtVendedorComprador.ReadOnly = true;
            this.txtVendedorComprador.Size = new System.Drawing.Size(150, 20);
            this.txtVendedorComprador.TabIndex = 2;
            // 
            // lblMercaderia
            // 
            this.lblMercaderia.AutoSize = true;
            this.lblMercaderia.Location = new System.Drawing.Point(370, 54);
            this.lblMercaderia.Name = "lblMercaderia";
            this.lblMercaderia.Size = new System.Drawing.Size(65, 13);
            this.lblMercaderia.TabIndex = 129;
            this.lblMercaderia.Text = "Mercadería:";
            // 
            // txtMercaderia
            // 
            this.txtMercaderia.Location = new System.Drawing.Point(493, 47);
            this.txtMercaderia.MaxLength = 50;
            this.txtMercaderia.Name = "txtMercaderia";
            this.txtMercaderia.Size = new System.Drawing.Size(150, 20);
            this.txtMercaderia.TabIndex = 3;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point(14, 163);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(72, 13);
            this.lblDescripcion.TabIndex = 130;
            this.lblDescripcion.Text = "Obs. / Ref. 2:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(119, 158);
            this.txtDescripcion.MaxLength = 500;
            this.txtDescripcion.Multiline = true;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(525, 41);
            this.txtDescripcion.TabIndex = 10;
            // 
            // lblOrigenDestino
            // 
            this.lblOrigenDestino.AutoSize = true;
            this.lblOrigenDestino.Location = new System.Drawing.Point(370, 27);
            this.lblOrigenDestino.Name = "lblOrigenDestino";
            this.lblOrigenDestino.Size = new System.Drawing.Size(82, 13);
            this.lblOrigenDestino.TabIndex = 131;
            this.lblOrigenDestino.Text = "Origen/Destino:";
            // 
            // lblAduana
            // 
            this.lblAduana.AutoSize = true;
            this.lblAduana.Location = new System.Drawing.Point(14, 27);
            this.lblAduana.Name = "lblAduana";
            this.lblAduana.Size = new System.Drawing.Size(47, 13);
            this.lblAduana.TabIndex = 132;
            this.lblAduana.Text = "Aduana:";
            // 
            // lblVendedorComprador
            // 
            this.lblVendedorComprador.AutoSize = true;
            this.lblVendedorComprador.Location = new System.Drawing.Point(14, 54);
            this.lblVendedorComprador.Name = "lblVendedorComprador";
            this.lblVendedorComprador.Size = new System.Drawing.Size(64, 13);
            this.lblVendedorComprador.TabIndex = 133;
            this.lblVendedorComprador.Text = "Ven./Comp:";
            // 
            // lblVia
            // 
            this.lblVia.AutoSize = true;
            this.lblVia.Location = new System.Drawing.Point(14, 83);
            this.lblVia.Name = "lblVia";
            this.lblVia.Size = new System.Drawing.Size(24, 13);
            this.lblVia.TabIndex = 134;
            this.lblVia.Text = "Vía";
            // 
            // cboVia
            // 
            this.cboVia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVia.FormattingEnabled = true;
            this.cboVia.Location = new System.Drawing.Point(119, 75);
            this.cboVia.Name = "cboVia";
            this.cboVia.Size = new System.Drawing.Size(150, 21);
            this.cboVia.TabIndex = 4;
            this.cboVia.SelectedIndexChanged += new System.EventHandler(this.cboVia_SelectedIndexChanged);
            this.cboVia.Validating += new System.ComponentModel.CancelEventHandler(this.cboVia_Validating);
            // 
            // lblFechaArribo
            // 
            this.lblFechaArribo.AutoSize = true;
            this.lblFechaArribo.Location = new System.Drawing.Point(370, 112);
            this.lblFechaArribo.Name = "lblFechaArribo";
            this.lblFechaArribo.Size = new System.Drawing.Size(70, 13);
            this.lblFechaArribo.TabIndex = 135;
            this.lblFechaArribo.Text = "Fecha Arribo:";
            // 
            // lblGiro
            // 
            this.lblGiro.AutoSize = true;
            this.lblGiro.Location = new System.Drawing.Point(14, 139);
            this.lblGiro.Name = "lblGiro";
            this.lblGiro.Size = new System.Drawing.Size(29, 13);
            this.lblGiro.TabIndex = 136;
            this.lblGiro.Text = "Giro:";
            // 
            // txtGiro
            // 
            this.txtGiro.Location = new System.Drawing.Point(119, 132);
            this.txtGiro.MaxLength = 50;
            this.txtGiro.Name = "txtGiro";
            this.txtGiro.Size = new System.Drawing.Size(150, 20);
            this.txtGiro.TabIndex = 8;
            // 
            // lbleMail
            // 
            this.lbleMail.AutoSize = true;
            this.lbleMail.Location = new System.Drawing.Point(446, 72);
            this.lbleMail.Name = "lbleMail";
            this.lbleMail.Size = new System.Drawing.Size(38, 13);
            this.lbleMail.TabIndex = 186;
            this.lbleMail.Text = "e-Mail:";
            // 
            // txteMail
            // 
            this.txteMail.Location = new System.Drawing.Point(569, 68);
            this.txteMail.MaxLength = 250;
            this.txteMail.Name = "txteMail";
            this.txteMail.ReadOnly = true;
            this.txteMail.Size = new System.Drawing.Size(150, 20);
            this.txteMail.TabIndex = 1;
            this.txteMail.TabStop = false;
            this.txteMail.TextChanged += new System.EventHandler(this.txteMail_TextChanged);
            // 
            // txtCliente
            // 
            this.txtCliente.Location = new System.Drawing.Point(124, 18);
            this.txtCliente.MaxLength = 50;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.ReadOnly = true;
            this.txtCliente.Size = new System.Drawing.Size(150, 20);
            this.txtCliente.TabIndex = 0;
            this.txtCliente.TextChanged += new System.EventHandler(this.txtCliente_TextChanged);
            // 
            // lblCuit
            // 
            this.lblCuit.AutoSize = true;
            this.lblCuit.Location = new System.Drawing.Point(354, 22);
            this.lblCuit.Name = "lblCuit";
            this.lblCuit.Size = new System.Drawing.Size(28, 13);
            this.lblCuit.TabIndex = 187;
            this.lblCuit.Text = "Cuit:";
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(19, 22);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(42, 13);
            this.lblCliente.TabIndex = 185;
            this.lblCliente.Text = "Cliente:";
            // 
            // lblContacto
            // 
            this.lblContacto.AutoSize = true;
            this.lblContacto.Location = new System.Drawing.Point(134, 76);
            this.lblContacto.Name = "lblContacto";
            this.lblContacto.Size = new System.Drawing.Size(53, 13);
            this.lblContacto.TabIndex = 188;
            this.lblContacto.Text = "Contacto:";
            // 
            // txtContacto
            // 
            this.txtContacto.Location = new System.Drawing.Point(232, 69);
            this.txtContacto.MaxLength = 50;
            this.txtContacto.Name = "txtContacto";
            this.txtContacto.ReadOnly = true;
            this.txtContacto.Size = new System.Drawing.Size(150, 20);
            this.txtContacto.TabIndex = 2;
            this.txtContacto.TabStop = false;
            this.txtContacto.TextChanged += new System.EventHandler(this.txtContacto_TextChanged);
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Location = new System.Drawing.Point(24, 77);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(52, 13);
            this.lblTelefono.TabIndex = 189;
            this.lblTelefono.Text = "Teléfono:";
            // 
            // txtTelefono
            // 
            this.txtTelefono.Location = new System.Drawing.Point(147, 73);
            this.txtTelefono.MaxLength = 50;
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.ReadOnly = true;
            this.txtTelefono.Size = new System.Drawing.Size(150, 20);
            this.txtTelefono.TabIndex = 3;
            this.txtTelefono.TabStop = false;
            this.txtTelefono.TextChanged += new System.EventHandler(this.txtTelefono_TextChanged);
            // 
            // txtCuit
            // 
            this.txtCuit.Location = new System.Drawing.Point(459, 18);
            this.txtCuit.MaxLength = 11;
            this.txtCuit.Name = "txtCuit";
            this.txtCuit.ReadOnly = true;
            this.txtCuit.Size = new System.Drawing.Size(150, 20);
            this.txtCuit.TabIndex = 4;
            this.txtCuit.TabStop = false;
            this.txtCuit.TextChanged += new System.EventHandler(this.txtCuit_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSeleccionarCliente);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtCuit);
            this.groupBox1.Controls.Add(this.txtTelefono);
            this.groupBox1.Controls.Add(this.lblTelefono);
            this.groupBox1.Controls.Add(this.txtContacto);
            this.groupBox1.Controls.Add(this.lblContacto);
            this.groupBox1.Controls.Add(this.lblCliente);
            this.groupBox1.Controls.Add(this.lblCuit);
            this.groupBox1.Controls.Add(this.txtCliente);
            this.groupBox1.Controls.Add(this.txteMail);
            this.groupBox1.Controls.Add(this.lbleMail);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(9, 129);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(734, 48);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Clientes";
            // 
            // btnSeleccionarCliente
            // 
            this.btnSeleccionarCliente.Location = new System.Drawing.Point(274, 18);
            this.btnSeleccionarCliente.Name = "btnSeleccionarCliente";
            this.btnSeleccionarCliente.Size = new System.Drawing.Size(23, 20);
            this.btnSeleccionarCliente.TabIndex = 414;
            this.btnSeleccionarCliente.Text = "...";
            this.btnSeleccionarCliente.ToolTip = "Seleccionar operación oficializada.";
            this.btnSeleccionarCliente.Click += new System.EventHandler(this.btnSeleccionarCliente_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(101, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 12);
            this.label4.TabIndex = 212;
            this.label4.Text = "[F6]";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(125, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 32);
            this.btnCancel.TabIndex = 149;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Location = new System.Drawing.Point(20, 7);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(78, 32);
            this.btnImprimir.TabIndex = 151;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Visible = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click_1);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(212, 7);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(73, 32);
            this.btnDelete.TabIndex = 150;
            this.btnDelete.Text = "Borrar";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            // 
            // lblCarpeta
            // 
            this.lblCarpeta.AutoSize = true;
            this.lblCarpeta.Location = new System.Drawing.Point(256, 84);
            this.lblCarpeta.Name = "lblCarpeta";
            this.lblCarpeta.Size = new System.Drawing.Size(47, 13);
            this.lblCarpeta.TabIndex = 152;
            this.lblCarpeta.Text = "Carpeta:";
            // 
            // txtCarpeta
            // 
            this.txtCarpeta.Location = new System.Drawing.Point(259, 100);
            this.txtCarpeta.Name = "txtCarpeta";
            this.txtCarpeta.Size = new System.Drawing.Size(100, 20);
            this.txtCarpeta.TabIndex = 5;
            // 
            // cboEstablecimientos
            // 
            this.cboEstablecimientos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEstablecimientos.FormattingEnabled = true;
            this.cboEstablecimientos.Location = new System.Drawing.Point(33, 56);
            this.cboEstablecimientos.Name = "cboEstablecimientos";
            this.cboEstablecimientos.Size = new System.Drawing.Size(127, 21);
            this.cboEstablecimientos.TabIndex = 0;
            this.cboEstablecimientos.Validating += new System.ComponentModel.CancelEventHandler(this.cboEstablecimientos_Validating);
            // 
            // lblEstablecimientos
            // 
            this.lblEstablecimientos.AutoSize = true;
            this.lblEstablecimientos.Location = new System.Drawing.Point(33, 42);
            this.lblEstablecimientos.Name = "lblEstablecimientos";
            this.lblEstablecimientos.Size = new System.Drawing.Size(51, 13);
            this.lblEstablecimientos.TabIndex = 155;
            this.lblEstablecimientos.Text = "Empresa:";
            // 
            // lblServicios
            // 
            this.lblServicios.AutoSize = true;
            this.lblServicios.Location = new System.Drawing.Point(179, 42);
            this.lblServicios.Name = "lblServicios";
            this.lblServicios.Size = new System.Drawing.Size(83, 13);
            this.lblServicios.TabIndex = 157;
            this.lblServicios.Text = "Tipo Operación:";
            this.lblServicios.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cboServicios
            // 
            this.cboServicios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboServicios.FormattingEnabled = true;
            this.cboServicios.Location = new System.Drawing.Point(182, 56);
            this.cboServicios.Name = "cboServicios";
            this.cboServicios.Size = new System.Drawing.Size(104, 21);
            this.cboServicios.TabIndex = 1;
            this.cboServicios.SelectedIndexChanged += new System.EventHandler(this.cboServicios_SelectedIndexChanged);
            this.cboServicios.Validating += new System.ComponentModel.CancelEventHandler(this.cboServicios_Validating);
            // 
            // lblSubRegimen
            // 
            this.lblSubRegimen.AutoSize = true;
            this.lblSubRegimen.Location = new System.Drawing.Point(549, 42);
            this.lblSubRegimen.Name = "lblSubRegimen";
            this.lblSubRegimen.Size = new System.Drawing.Size(74, 13);
            this.lblSubRegimen.TabIndex = 202;
            this.lblSubRegimen.Text = "SubRegimen: ";
            // 
            // cboSubRegimen
            // 
            this.cboSubRegimen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubRegimen.FormattingEnabled = true;
            this.cboSubRegimen.Location = new System.Drawing.Point(552, 56);
            this.cboSubRegimen.Name = "cboSubRegimen";
            this.cboSubRegimen.Size = new System.Drawing.Size(176, 21);
            this.cboSubRegimen.TabIndex = 3;
            this.cboSubRegimen.SelectedIndexChanged += new System.EventHandler(this.cboSubRegimen_SelectedIndexChanged);
            this.cboSubRegimen.Validating += new System.ComponentModel.CancelEventHandler(this.cboSubRegimen_Validating);
            // 
            // chkEstadoOficializacion
            // 
            this.chkEstadoOficializacion.AutoSize = true;
            this.chkEstadoOficializacion.Location = new System.Drawing.Point(431, 106);
            this.chkEstadoOficializacion.Name = "chkEstadoOficializacion";
            this.chkEstadoOficializacion.Size = new System.Drawing.Size(15, 14);
            this.chkEstadoOficializacion.TabIndex = 7;
            this.chkEstadoOficializacion.UseVisualStyleBackColor = true;
            this.chkEstadoOficializacion.Click += new System.EventHandler(this.chkEstadoOficializacion_Click);
            // 
            // lblEstadoOficializacion
            // 
            this.lblEstadoOficializacion.AutoSize = true;
            this.lblEstadoOficializacion.Location = new System.Drawing.Point(428, 84);
            this.lblEstadoOficializacion.Name = "lblEstadoOficializacion";
            this.lblEstadoOficializacion.Size = new System.Drawing.Size(64, 13);
            this.lblEstadoOficializacion.TabIndex = 204;
            this.lblEstadoOficializacion.Text = "Oficializado:";
            // 
            // lblNumeroOficializacion
            // 
            this.lblNumeroOficializacion.AutoSize = true;
            this.lblNumeroOficializacion.Location = new System.Drawing.Point(511, 84);
            this.lblNumeroOficializacion.Name = "lblNumeroOficializacion";
            this.lblNumeroOficializacion.Size = new System.Drawing.Size(112, 13);
            this.lblNumeroOficializacion.TabIndex = 206;
            this.lblNumeroOficializacion.Text = "Número Oficialización:";
            this.lblNumeroOficializacion.Visible = false;
            // 
            // txtNumeroOficializacion
            // 
            this.txtNumeroOficializacion.Location = new System.Drawing.Point(514, 100);
            this.txtNumeroOficializacion.MaxLength = 50;
            this.txtNumeroOficializacion.Name = "txtNumeroOficializacion";
            this.txtNumeroOficializacion.Size = new System.Drawing.Size(117, 20);
            this.txtNumeroOficializacion.TabIndex = 6;
            this.txtNumeroOficializacion.Visible = false;
            // 
            // btnSelectCaratula
            // 
            this.btnSelectCaratula.Location = new System.Drawing.Point(656, 100);
            this.btnSelectCaratula.Name = "btnSelectCaratula";
            this.btnSelectCaratula.Size = new System.Drawing.Size(23, 20);
            this.btnSelectCaratula.TabIndex = 10;
            this.btnSelectCaratula.Text = "...";
            this.btnSelectCaratula.ToolTip = "Seleccionar operación oficializada.";
            this.btnSelectCaratula.Visible = false;
            this.btnSelectCaratula.Click += new System.EventHandler(this.btnSelectCaratula_Click);
            // 
            // btnGetCaratula
            // 
            this.btnGetCaratula.Location = new System.Drawing.Point(632, 100);
            this.btnGetCaratula.Name = "btnGetCaratula";
            this.btnGetCaratula.Size = new System.Drawing.Size(23, 20);
            this.btnGetCaratula.TabIndex = 9;
            this.btnGetCaratula.Text = "<<";
            this.btnGetCaratula.ToolTip = "Recuperar datos de la oficialización.";
            this.btnGetCaratula.Visible = false;
            this.btnGetCaratula.Click += new System.EventHandler(this.btnGetCaratula_Click);
            // 
            // sbVaciarCarpeta
            // 
            this.sbVaciarCarpeta.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.sbVaciarCarpeta.Location = new System.Drawing.Point(382, 100);
            this.sbVaciarCarpeta.Name = "sbVaciarCarpeta";
            this.sbVaciarCarpeta.Size = new System.Drawing.Size(23, 20);
            this.sbVaciarCarpeta.TabIndex = 6;
            this.sbVaciarCarpeta.TabStop = false;
            this.sbVaciarCarpeta.ToolTip = "Borrar campo carpeta";
            this.sbVaciarCarpeta.Click += new System.EventHandler(this.sbVaciarCarpeta_Click);
            this.sbVaciarCarpeta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sbVaciarCarpeta_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(11, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 12);
            this.label3.TabIndex = 212;
            this.label3.Text = "[F6]";
            // 
            // cboIdOperacion
            // 
            this.cboIdOperacion.AllowDrop = true;
            this.cboIdOperacion.EnterMoveNextControl = true;
            this.cboIdOperacion.Location = new System.Drawing.Point(306, 57);
            this.cboIdOperacion.Name = "cboIdOperacion";
            this.cboIdOperacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIdOperacion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboIdOperacion.Size = new System.Drawing.Size(187, 20);
            this.cboIdOperacion.TabIndex = 2;
            this.cboIdOperacion.SelectedIndexChanged += new System.EventHandler(this.cboIdOperacion_SelectedIndexChanged_1);
            this.cboIdOperacion.Validating += new System.ComponentModel.CancelEventHandler(this.cboIdOperacion_Validating_1);
            // 
            // txtCarpetaContador
            // 
            this.txtCarpetaContador.Location = new System.Drawing.Point(360, 100);
            this.txtCarpetaContador.Name = "txtCarpetaContador";
            this.txtCarpetaContador.Size = new System.Drawing.Size(21, 20);
            this.txtCarpetaContador.TabIndex = 213;
            // 
            // BtnReferenciaBorrar
            // 
            this.BtnReferenciaBorrar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnReferenciaBorrar.FlatAppearance.BorderSize = 0;
            this.BtnReferenciaBorrar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnReferenciaBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnReferenciaBorrar.Image = global::Alpha.Seguimiento.Properties.Resources.Borrar_16;
            this.BtnReferenciaBorrar.Location = new System.Drawing.Point(62, 398);
            this.BtnReferenciaBorrar.Name = "BtnReferenciaBorrar";
            this.BtnReferenciaBorrar.Size = new System.Drawing.Size(20, 20);
            this.BtnReferenciaBorrar.TabIndex = 203;
            this.BtnReferenciaBorrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnReferenciaBorrar.UseVisualStyleBackColor = true;
            this.BtnReferenciaBorrar.Click += new System.EventHandler(this.BtnReferenciaBorrar_Click);
            // 
            // BtnReferenciaModificar
            // 
            this.BtnReferenciaModificar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnReferenciaModificar.FlatAppearance.BorderSize = 0;
            this.BtnReferenciaModificar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnReferenciaModificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnReferenciaModificar.Image = global::Alpha.Seguimiento.Properties.Resources.Open_16;
            this.BtnReferenciaModificar.Location = new System.Drawing.Point(36, 398);
            this.BtnReferenciaModificar.Name = "BtnReferenciaModificar";
            this.BtnReferenciaModificar.Size = new System.Drawing.Size(20, 20);
            this.BtnReferenciaModificar.TabIndex = 202;
            this.BtnReferenciaModificar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnReferenciaModificar.UseVisualStyleBackColor = true;
            this.BtnReferenciaModificar.Click += new System.EventHandler(this.BtnReferenciaModificar_Click);
            // 
            // BtnReferenciaNuevo
            // 
            this.BtnReferenciaNuevo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnReferenciaNuevo.FlatAppearance.BorderSize = 0;
            this.BtnReferenciaNuevo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.BtnReferenciaNuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnReferenciaNuevo.Image = global::Alpha.Seguimiento.Properties.Resources.Agregar_16;
            this.BtnReferenciaNuevo.Location = new System.Drawing.Point(10, 398);
            this.BtnReferenciaNuevo.Name = "BtnReferenciaNuevo";
            this.BtnReferenciaNuevo.Size = new System.Drawing.Size(20, 20);
            this.BtnReferenciaNuevo.TabIndex = 201;
            this.BtnReferenciaNuevo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BtnReferenciaNuevo.UseVisualStyleBackColor = true;
            this.BtnReferenciaNuevo.Click += new System.EventHandler(this.BtnReferenciaNuevo_Click);
            // 
            // dgvSeguimientoReferencias
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSeguimientoReferencias.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSeguimientoReferencias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSeguimientoReferencias.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSeguimientoReferencias.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSeguimientoReferencias.Location = new System.Drawing.Point(10, 424);
            this.dgvSeguimientoReferencias.Name = "dgvSeguimientoReferencias";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSeguimientoReferencias.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSeguimientoReferencias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeguimientoReferencias.Size = new System.Drawing.Size(733, 90);
            this.dgvSeguimientoReferencias.TabIndex = 411;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(447, 408);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(296, 13);
            this.label2.TabIndex = 412;
            this.label2.Text = "Referencias  [F7] Agregar  - [ENTER] Modificar - [DEL] Borrar";
            // 
            // btnSeleccionarDespachante
            // 
            this.btnSeleccionarDespachante.Location = new System.Drawing.Point(182, 100);
            this.btnSeleccionarDespachante.Name = "btnSeleccionarDespachante";
            this.btnSeleccionarDespachante.Size = new System.Drawing.Size(23, 20);
            this.btnSeleccionarDespachante.TabIndex = 413;
            this.btnSeleccionarDespachante.Text = "...";
            this.btnSeleccionarDespachante.ToolTip = "Seleccionar operación oficializada.";
            this.btnSeleccionarDespachante.Click += new System.EventHandler(this.btnSeleccionarDespachante_Click);
            // 
            // btnImportarSintia
            // 
            this.btnImportarSintia.Location = new System.Drawing.Point(713, 96);
            this.btnImportarSintia.Name = "btnImportarSintia";
            this.btnImportarSintia.Size = new System.Drawing.Size(29, 23);
            this.btnImportarSintia.TabIndex = 414;
            this.btnImportarSintia.Text = "btnImportarSintia";
            this.btnImportarSintia.UseVisualStyleBackColor = true;
            this.btnImportarSintia.Visible = false;
            this.btnImportarSintia.Click += new System.EventHandler(this.btnImportarSintia_Click);
            // 
            // sbOpenSintia
            // 
            this.sbOpenSintia.Image = global::Alpha.Seguimiento.Properties.Resources.sintia;
            this.sbOpenSintia.Location = new System.Drawing.Point(402, 99);
            this.sbOpenSintia.Name = "sbOpenSintia";
            this.sbOpenSintia.Size = new System.Drawing.Size(23, 20);
            this.sbOpenSintia.TabIndex = 426;
            this.sbOpenSintia.Click += new System.EventHandler(this.sbOpenSintia_Click);
            // 
            // frmCrearCarpetaGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 546);
            this.Controls.Add(this.sbOpenSintia);
            this.Controls.Add(this.btnImportarSintia);
            this.Controls.Add(this.btnSeleccionarDespachante);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgvSeguimientoReferencias);
            this.Controls.Add(this.BtnReferenciaBorrar);
            this.Controls.Add(this.BtnReferenciaModificar);
            this.Controls.Add(this.BtnReferenciaNuevo);
            this.Controls.Add(this.txtCarpetaContador);
            this.Controls.Add(this.cboIdOperacion);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.sbVaciarCarpeta);
            this.Controls.Add(this.btnGetCaratula);
            this.Controls.Add(this.btnSelectCaratula);
            this.Controls.Add(this.lblNumeroOficializacion);
            this.Controls.Add(this.txtNumeroOficializacion);
            this.Controls.Add(this.chkEstadoOficializacion);
            this.Controls.Add(this.lblEstadoOficializacion);
            this.Controls.Add(this.lblSubRegimen);
            this.Controls.Add(this.cboSubRegimen);
            this.Controls.Add(this.lblServicios);
            this.Controls.Add(this.cboServicios);
            this.Controls.Add(this.lblEstablecimientos);
            this.Controls.Add(this.cboEstablecimientos);
            this.Controls.Add(this.txtCarpeta);
            this.Controls.Add(this.lblCarpeta);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblDespachante);
            this.Controls.Add(this.lblIdOperacion);
            this.Controls.Add(this.txtDespachante);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.btnAbrirCarpeta);
            this.Controls.Add(this.btnUpdate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCrearCarpetaGeneral";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Crear Carpeta";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPresupuesto_FormClosed);
            this.Load += new System.EventHandler(this.frmPresupuesto_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPresupuesto_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaArribo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaArribo.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboIdOperacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoReferencias)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblIdOperacion;
        private System.Windows.Forms.TextBox txtDespachante;
        private System.Windows.Forms.Label lblDespachante;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btnAbrirCarpeta;
        private System.Windows.Forms.Label lblShort;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblMedioTransporte;
        private System.Windows.Forms.TextBox txtVendedorComprador;
        private System.Windows.Forms.Label lblMercaderia;
        private System.Windows.Forms.TextBox txtMercaderia;
        private System.Windows.Forms.Label lblDescripcion;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label lblOrigenDestino;
        private System.Windows.Forms.Label lblAduana;
        private System.Windows.Forms.Label lblVendedorComprador;
        private System.Windows.Forms.Label lblVia;
        private System.Windows.Forms.ComboBox cboVia;
        private System.Windows.Forms.Label lblFechaArribo;
        private System.Windows.Forms.Label lblGiro;
        private System.Windows.Forms.TextBox txtGiro;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtCuit;
        private System.Windows.Forms.TextBox txtTelefono;
        private System.Windows.Forms.Label lblTelefono;
        private System.Windows.Forms.TextBox txtContacto;
        private System.Windows.Forms.Label lblContacto;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lblCuit;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.TextBox txteMail;
        private System.Windows.Forms.Label lbleMail;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.TextBox txtCarpeta;
        private System.Windows.Forms.Label lblCarpeta;
        private System.Windows.Forms.ComboBox cboMedioTransporte;
        private System.Windows.Forms.Label lblDatosTransporte;
        private System.Windows.Forms.TextBox txtDatosTransporte;
        private System.Windows.Forms.Label lblServicios;
        private System.Windows.Forms.ComboBox cboServicios;
        private System.Windows.Forms.Label lblEstablecimientos;
        private System.Windows.Forms.ComboBox cboEstablecimientos;
        private System.Windows.Forms.Label lblOrigenDestinoDescripcion;
        private System.Windows.Forms.TextBox txtOrigenDestinoID;
        private System.Windows.Forms.Label lblAduanasDescripcion;
        private System.Windows.Forms.TextBox txtAduanasID;
        private System.Windows.Forms.Label lblSubRegimen;
        private System.Windows.Forms.ComboBox cboSubRegimen;
        private System.Windows.Forms.TextBox txtVuestraReferencia;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkEstadoOficializacion;
        private System.Windows.Forms.Label lblEstadoOficializacion;
        private System.Windows.Forms.Label lblNumeroOficializacion;
        private System.Windows.Forms.TextBox txtNumeroOficializacion;
        private DevExpress.XtraEditors.SimpleButton btnGetCaratula;
        private DevExpress.XtraEditors.SimpleButton btnSelectCaratula;
        private DevExpress.XtraEditors.SimpleButton sbVaciarCarpeta;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Editor whose items live in Properties.Items, which is why loadOperaciones fills that
        /// collection.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboIdOperacion;
        /// <summary>
        /// Date editor; empty Text means no arrival date.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtpFechaArribo;
        /// <summary>
        /// Counter beside the folder number; shown and enabled only when folders carry counters.
        /// </summary>
        private System.Windows.Forms.TextBox txtCarpetaContador;
        private System.Windows.Forms.Button BtnReferenciaBorrar;
        private System.Windows.Forms.Button BtnReferenciaModificar;
        private System.Windows.Forms.Button BtnReferenciaNuevo;
        /// <summary>
        /// References grid rebuilt by llenarGrilla; each row's Tag holds its entity.
        /// </summary>
        private MyDataGridView dgvSeguimientoReferencias;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btnSeleccionarDespachante;
        private DevExpress.XtraEditors.SimpleButton btnSeleccionarCliente;
        private DevExpress.XtraEditors.SimpleButton btnSeleccionarVendedorComprador;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.SimpleButton btnMercaderias;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnImportarSintia;
        private DevExpress.XtraEditors.SimpleButton sbOpenSintia;
    }
}
