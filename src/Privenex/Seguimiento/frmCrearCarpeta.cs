/*
 * Drives a form that collects the header of a new tracking folder and then creates it. The load
 * path depends on _paramMode: copy from a parent tracking record, copy from a pending operation
 * (SOP) or a caratula, or read a client by CUIT from NuevaCarpetas. The Servicios, Operaciones and
 * SubRegimen combos cascade through SelectedIndexChanged, and so do Via and MedioTransporte. On
 * F10, the IMPRIMIR toolbar item or a "Yes" when leaving, frmOpenFolder checks client-specific
 * rules and the subregime, then calls openFolder. openFolder inserts the header through frmInsert,
 * builds the final folder number, creates the folder, copies references and documents and fires
 * the follow-up task and tag updates. The shared fields _HeaderCarpeta, _AgenteBO,
 * _listSeguimientoReferencias, _EsIda4/_EsIC06 and _ParentId/_ServicioId carry state between these
 * steps, and _parent.cancel reports the outcome to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Util;
using Alpha.Util.Log;
using Alpha.Util.Crud;
using Alpha.AgentesRoles.BO;
using Alpha.Seguimiento.Presupuesto;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Sintia;
using Alpha.AgentesRoles;
using Alpha.Generica.Dao;
using Alpha.DAO.Seguimiento.DA;
namespace Alpha.Seguimiento
{

    public partial class frmCrearCarpeta : MyForm, IParameters, ICRUD
    {
        #region variables
        /// <summary>
        /// Backs isCancel(). After a picker opened with setParent(this, CRUD.SELECT) closes, the
        /// doFind methods and btnSelectCaratula_Click read this form's isCancel(). The picker's
        /// result, reported through cancel(), decides whether its selected object is used.
        /// </summary>
        private bool _isCancel;
        /// <summary>
        /// Chooses the load path in frmPresupuesto_Load, the toolbar items, the title, the closing
        /// prompt in OnClosing and the extra UPDATE steps at the end of openFolder. It is set by
        /// setParent or setFormParent. frmLoadDataFromParent resets it to INSERT when the parent
        /// record is not found.
        /// </summary>
        private CRUD _paramMode;
        /// <summary>
        /// When true, OnClosing skips the save prompt. frmClose and frmSalirUpdate set it before
        /// closing so that closes started by code do not ask the user again.
        /// </summary>
        private bool salir = false;
        /// <summary>
        /// Holds 1 when the caller passed NuevaIda = 1. It is read only inside the
        /// LLevarContadorCarpetas == 1 branch of frmLoadDataFromParent. With it set, frmOpenFolder
        /// requires a subregime containing "IDA", openFolder appends "C" for IDA4, and the Sintia
        /// step copies the parent's interno.
        /// </summary>
        private int _EsIda4 = 0;
        /// <summary>
        /// Holds 1 when the caller passed NuevaIC06 = 1, under the same LLevarContadorCarpetas
        /// condition. frmOpenFolder then requires an IC06 subregime. openFolder appends a two-digit
        /// counter and creates a relation to _ParentId, so this mode needs a parent id.
        /// </summary>
        private int _EsIC06 = 0;
        /// <summary>
        /// Created in Load before any load path runs, because frmLoadDataFromPendientes and the
        /// client pickers write IdCliente into it. frmInsert fills the rest and inserts it.
        /// openFolder later reads IdOperacion to decide whether task templates are applied.
        /// </summary>
        HeaderCarpeta _HeaderCarpeta = null;
        /// <summary>
        /// The chosen client, or null when none is set. ClientesBO.esValidoParaCrearCarpeta checks
        /// it before anything is inserted, and frmInsert copies its Generadorid into the header. It
        /// is set by the load paths, doFindAgente and setCaratulaToCarpeta, and cleared by
        /// ClearAgente.
        /// </summary>
        AgenteBO _AgenteBO = null;
        /// <summary>
        /// Supplies Cuit and NroCarpeta to frmLoad, the DELETE load path. It must be assigned
        /// before the form loads in that mode, because frmLoad dereferences it.
        /// </summary>
        ListaNuevasCarpetas _NuevaCarpetas = null;
        /// <summary>
        /// Parent tracking id, taken from the "ParentId" parameter in the insert modes.
        /// frmLoadDataFromParent uses it to copy data. openFolder uses it for CreateCarpeta, for
        /// BaseCarpeta, for the IC06 relation and for the Sintia interno copy.
        /// </summary>
        int? _ParentId = null;
        /// <summary>
        /// Service id from the "ServicioId" parameter. frmLoadDataFromParent calls .Value on it, so
        /// a parent-based insert needs this parameter. Without it, InvalidOperationException is
        /// thrown and is shown by that method's catch.
        /// </summary>
        int? _ServicioId = null;
        /// <summary>
        /// The pending operation. It is set only in UPDATE mode from the
        /// "SeguimientoOperPendientes" parameter. frmLoadDataFromPendientes may fill IntencionPadre
        /// and IntencionRoot on it, and openFolder later reads those values, Despacho and Procesado
        /// from the same object.
        /// </summary>
        private SeguimientoOperPendientes SOP = null;
        /// <summary>
        /// References for the new folder, kept in memory until openFolder inserts each one under
        /// the new tracking id. It starts empty, is edited through the Referencias* methods, and is
        /// replaced by the parent's list when CopiarDatosPadre == 1.
        /// </summary>
        List<SeguimientoReferencias> _listSeguimientoReferencias = new List<SeguimientoReferencias>();
        /// <summary>
        /// Stays null unless CopiarDatosPadre == 1 copies the parent's documents. openFolder
        /// re-inserts them under the new id.
        /// </summary>
        List<SeguimientoDocumentos> _listSeguimientoDocumentos = null;

        /// <summary>
        /// The doFind pickers and ClearAgente do nothing until this is true. Because the client
        /// text boxes' TextChanged handlers call doFindAgente, this keeps the text assignments made
        /// while loading from opening the client picker.
        /// </summary>
        bool loaded = false;
        private int _id = -1;
        /// <summary>
        /// Only frmLoad reads this, so it must be set before a DELETE-mode load.
        /// </summary>
        public ListaNuevasCarpetas NuevaCarpetas
        {
            set { _NuevaCarpetas = value; }
            get { return _NuevaCarpetas; }
        }
        #region interfaz implementation
        /// <summary>
        /// Set through setCancel by a child opened with setFormParent. ReferenciasAgregar reads it
        /// through getCancel after frmListReferencias closes.
        /// </summary>
        private bool _cancel = false;
        /// <summary>
        /// Returned by getID. setFormParent reads a parent's getID, so this is what a child opened
        /// with setFormParent(this, ...) receives as this form's id.
        /// </summary>
        private int _index = -1;
        /// <summary>
        /// Set in ReferenciasAgregar to the reference id returned by frmListReferencias, and
        /// exposed through getID2.
        /// </summary>
        private int _index2 = -1;
        /// <summary>
        /// Written by a child through setRet. ReferenciasAgregar reads it with getRet as the chosen
        /// reference id.
        /// </summary>
        private int _value = -1;
        /// <summary>
        /// The caller that opened this form. A null parent skips every cancel(...) notification
        /// that has a null check. CarpetaClose and frmOpenFolder call _parent.cancel without that
        /// check, so those paths expect a parent to be set.
        /// </summary>
        private IParameters _parent = null;
        /// <summary>
        /// Holds the caller's input parameters (ParentId, ServicioId, NuevaIda, NuevaIC06,
        /// SeguimientoOperPendientes) while loading. openFolder later replaces it with one holding
        /// "Id" for the caller, and ReferenciasAgregar replaces it with one holding "IdServicio"
        /// for the reference editor. By then the load-time values have already been read.
        /// </summary>
        private Parameters _param = null;
        /// <summary>
        /// Shared with child forms. ReferenciasEliminar and ReferenciasModificar put the selected
        /// row's SeguimientoReferencias here before opening frmSeguimientoReferenciasObj, and
        /// ReferenciasAgregar stores the looked-up reference here.
        /// </summary>
        private object _selectedObject = null;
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
        /// Records the parent and mode, and reads the parent's id into _id. frmListReferencias is
        /// opened through this method from ReferenciasAgregar, with this form as f.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _paramMode = modo;
            _id = f.getID();
        }

        public bool getCancel()
        {
            return _cancel;
        }
        public void setCancel(bool cancel)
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
        public void setSelectedObject(object value)
        {
            _selectedObject = value;
        }

        public object getSelectedObject()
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
        /// The usual way a caller or a picker sets parent and mode. Callers must call it before
        /// showing the form, because Load switches on _paramMode.
        /// </summary>
        public void setParent(IParameters parent, CRUD paramMode)
        {
            _parent = parent;
            _paramMode = paramMode;
        }

        public IParameters getParent()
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
        #endregion
        #endregion
        #region constructor
        public frmCrearCarpeta()
        {
            InitializeComponent();
        }
        #endregion
        #region setToolbar
        /// <summary>
        /// The mask passed is the bitwise complement of the buttons to keep, so it names every
        /// other toolbar flag. SALIR and IMPRIMIR stay in SELECT, INSERT, INSERTWITHDATA and
        /// UPDATE, and SALIR and ELIMINAR stay in DELETE.
        /// </summary>
        protected override void enableToolbar(ToolStrip toolStripBar)
        {
            switch (_paramMode)
            {
                case CRUD.SELECT:
                    RemoveItemToolBar(~(eToolBar.SALIR | eToolBar.IMPRIMIR));
                    break;
                case CRUD.INSERTWITHDATA:
                case CRUD.INSERT:
                    RemoveItemToolBar(~(eToolBar.SALIR | eToolBar.IMPRIMIR));
                    break;
                case CRUD.UPDATE:
                    RemoveItemToolBar(~(eToolBar.SALIR | eToolBar.IMPRIMIR));
                    break;
                case CRUD.DELETE:
                    RemoveItemToolBar(~(eToolBar.SALIR | eToolBar.ELIMINAR));
                    break;
            }
        }
        #endregion
        #region loads
        /// <summary>
        /// Called from cboVia_SelectedIndexChanged. A null result leaves the combo as it was,
        /// including any items from the previous via. A non-null list replaces the items.
        /// </summary>
        private void loadMediosTransporte(string idVia)
        {
            List<MedioTransporte> lista = MedioTransporteDA.SelectByIdVia(idVia);
            if (lista != null) //si me trajo datos los cargo en el combo
            {
                cboMedioTransporte.Items.Clear();
                foreach (MedioTransporte medioTransporte in lista)
                {
                    cboMedioTransporte.Items.Add(medioTransporte);
                }
            }
        }


        /// <summary>
        /// idTemplate is the Operaciones id from cboIdOperacion. Exactly one result is selected at
        /// once, which lets the selection chain finish without user input. A null result empties
        /// the combo, and any other count leaves nothing selected.
        /// </summary>
        private void loadTemplateSubRegimen(int idTemplate)
        {
            List<TemplateSubRegimenEx> Templatesubregimenlist = TemplateSubRegimenExDA.SelectByIdTemplate(idTemplate);
            if (Templatesubregimenlist != null) //si me trajo datos los cargo en el combo
            {
                cboSubRegimen.Items.Clear();
                foreach (TemplateSubRegimenEx tmpsubregisntex in Templatesubregimenlist)
                {
                    cboSubRegimen.Items.Add(tmpsubregisntex);
                }
                if (Templatesubregimenlist.Count == 1)
                {
                    //si es solo uno lo selecciono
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

        /// <summary>
        /// Fills the combos once, from Load, before any load path runs, because those paths select
        /// entries by FindStringExact on these items. Items are added without clearing, so a second
        /// call would duplicate them.
        /// </summary>
        private void LoadCombos()
        {
            DespachanteDABO despachanteDABO = new DespachanteDABO();
            List<DespachanteBO> despachantes = despachanteDABO.selectAll();
            // The despachante text box is read-only. With exactly one despachante it is filled
            // here; otherwise the user picks one with F6 or the "..." button.
            if (despachantes.Count == 1)
            {
                DespachanteBO despachante = despachantes[0];
                if (despachante != null)
                {
                    txtDespachante.Text = despachante.Nombre;
                }
            }

            List<Vias> vias = ViasDA.SelectAll();
            if (vias != null)
            {
                foreach (Vias via in vias)
                {
                    cboVia.Items.Add(via);
                }
            }

            List<Establecimientos> establecimientos = SqlFactoryDA.getEstablecimientosDA().selectAll();
            if (establecimientos != null)
            {
                foreach (Establecimientos establecimiento in establecimientos)
                {
                    cboEstablecimientos.Items.Add(establecimiento);
                }
            }

            List<Servicios> servicios = SqlFactoryDA.getServiciosDA().selectAll();
            if (servicios != null)
            {
                foreach (Servicios servicio in servicios)
                {
                    cboServicios.Items.Add(servicio);
                }
            }
        }

        /// <summary>
        /// The order matters. Combos are filled before the load paths select values in them, and
        /// _HeaderCarpeta is created before frmLoadDataFromPendientes writes IdCliente. loaded is
        /// set only after a path has filled the fields, so the client TextChanged handlers stay
        /// inert during loading.
        /// </summary>
        private void frmPresupuesto_Load(object sender, EventArgs e)
        {
            setToolbar();

            LoadCombos();

            HelperVistas.SetFocus(Controls);
            HelperVistas.SetEnterEventAllControl(Controls);

            setTitulo();

            _HeaderCarpeta = new HeaderCarpeta();
            lblOrigenDestinoDescripcion.Text = "";
            lblAduanasDescripcion.Text = "";


            // The counter box is shown only when the folder counter is kept. frmValidate also
            // enables or disables it by the same parameter.
            if (ParametrosDA.Parametro.LLevarContadorCarpetas == 1)
            {
                txtCarpetaContador.Visible = true;
            }
            else
            {
                txtCarpetaContador.Visible = false;
            }



            switch (_paramMode) //pregunto que modo estoy usando siempre me vienen el parametro mode
            {
                case CRUD.INSERTWITHDATA:
                case CRUD.INSERT: //da nueva carpeta
                    {
                        // Both parameters are optional here. _ServicioId becomes required later,
                        // because frmLoadDataFromParent dereferences it whenever a parent record
                        // is found.
                        Parameters param = getParameters();
                        if (param.exists("ParentId"))
                        {
                            _ParentId = param.getInt32("ParentId");
                        }
                        if (param.exists("ServicioId"))
                        {
                            _ServicioId = param.getInt32("ServicioId");
                        }


                        txtCarpeta.Visible = true;//-muestro campos ocultos para la modificacion
                        lblCarpeta.Visible = true;

                        FormUtil.selectGrupo();
                        // Defaults run first so that frmLoadDataFromParent can overwrite the
                        // company and service with the parent's values.
                        frmLoadDefault();

                        frmLoadDataFromParent(_ParentId);
                        loaded = true;
                    }
                    break;
                case CRUD.SELECT:
                    txtCarpeta.Visible = true;//-muestro campos ocultos para la modificacion
                    lblCarpeta.Visible = true;
                    FormUtil.selectGrupo();
                    frmLoadDefault();

                    loaded = true;
                    break;
                case CRUD.UPDATE:
                    txtCarpeta.Visible = true;//-muestro campos ocultos para la modificacion
                    lblCarpeta.Visible = true;

                    if (_paramMode == CRUD.UPDATE)
                    {
                        FormUtil.selectGrupo();

                        // The caller must pass the pending operation under
                        // "SeguimientoOperPendientes". The cast fails if another type is stored
                        // there.
                        Parameters param = getParameters();
                        SOP = (SeguimientoOperPendientes)param.getObject("SeguimientoOperPendientes");
                        frmLoadDataFromPendientes(SOP);
                        loaded = true;
                    }
                    else
                    {
                        frmLoad();//transforma nueva carpeta en carpeta
                    }
                    break;
                case CRUD.DELETE://elimina la nueva carpeta
                    // DELETE mode loads the client by CUIT from NuevaCarpetas. loaded is set to
                    // true here even when frmLoad found no client.
                    frmLoad();
                    loaded = true;
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Re-queries both lists and selects index 0 when there is exactly one row. This relies on
        /// LoadCombos having added that same single row as the only item.
        /// </summary>
        public void frmLoadDefault()
        {

            List<Establecimientos> lista = SqlFactoryDA.getEstablecimientosDA().selectAll();
            if (lista.Count == 1)
            {
                cboEstablecimientos.SelectedIndex = 0;
            }

            List<Servicios> listaservicios = SqlFactoryDA.getServiciosDA().selectAll();
            if (listaservicios.Count == 1)
            {
                cboServicios.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Branches on Procesado. At 0, the header is copied from an existing tracking record. At
        /// any other value, it is rebuilt from the caratula found by the pending operation's
        /// Despacho. The finally block calls _parent.cancel(true) whether or not loading succeeded,
        /// and an exception only reaches the log and a message box.
        /// </summary>
        public void frmLoadDataFromPendientes(SeguimientoOperPendientes pendientes)
        {
            try
            {
                if (pendientes.Procesado == 0)
                {
                    int idSeguimiento = pendientes.IntencionPadre;
                    // Falls back to the root intention. For example, IntencionPadre = 0 and
                    // IntencionRoot = 57 loads tracking record 57.
                    if (idSeguimiento == 0) { idSeguimiento = pendientes.IntencionRoot; }
                    SeguimientoEstado1 seg = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idSeguimiento);
                    if (seg != null)
                    {
                        txtDespachante.Text = seg.Despachante;
                        txtCliente.Text = seg.Cliente;
                        txteMail.Text = seg.eMail;
                        txtCuit.Text = seg.Cuit;
                        txtVendedorComprador.Text = seg.VendedorComprador;
                        txtMercaderia.Text = seg.Mercaderia;
                        txtVuestraReferencia.Text = seg.VuestraReferencia;
                        txtDescripcion.Text = seg.Descripcion;
                        txtCarpeta.Text = pendientes.Interno;
                        if (seg.OrigenDestino != null)
                        {
                            OrigenDestino origenDestino = OrigenDestinoDA.OrigenDestinoSelectById(seg.OrigenDestino);
                            if (origenDestino != null)
                            {
                                txtOrigenDestinoID.Text = origenDestino.ID;
                                lblOrigenDestinoDescripcion.Text = origenDestino.Descripcion;
                            }
                        }
                        Aduanas aduana = SqlFactoryDA.getAduanasDA().selectById(seg.Aduana);
                        if (aduana != null)
                        {
                            txtAduanasID.Text = aduana.ID;
                            lblAduanasDescripcion.Text = aduana.Descripcion;
                        }
                        txtContacto.Text = seg.Contacto;
                        txtTelefono.Text = seg.Telefono;
                        if (seg.Via != null)
                        {
                            Vias via = ViasDA.ViasSelectById(seg.Via);
                            if (via != null)
                            {
                                // Selecting the via fires cboVia_SelectedIndexChanged, which
                                // reloads cboMedioTransporte. That has to happen before the medio
                                // lookup on the next line, or the medio combo would have no
                                // matching items. When the name is not found, FindStringExact
                                // returns -1, which clears the selection.
                                cboVia.SelectedIndex = cboVia.FindStringExact(via.ToString());
                            }
                        }
                        cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(seg.MedioTransporte);
                        if (seg.FechaArribo.HasValue)
                        {
                            dtpFechaArribo.DateTime = seg.FechaArribo.Value;
                        }
                        else
                        {
                            dtpFechaArribo.Text = "";
                        }
                        txtGiro.Text = seg.Giro;

                        if (seg.IdCliente > 0)
                        {
                            _AgenteBO = new CRUDAgentes().selectById(seg.IdCliente);
                            _HeaderCarpeta.IdCliente = (int)_AgenteBO.Generadorid;
                        }

                        Establecimientos eEstablecimientos = SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(seg.CodigoEstablecimiento);
                        if (eEstablecimientos != null)
                        {
                            cboEstablecimientos.SelectedIndex = cboEstablecimientos.FindStringExact(eEstablecimientos.Razon_Social);
                        }

                        // Selects the service with id 1 here, not one taken from the record.
                        Servicios servicio = SqlFactoryDA.getServiciosDA().selectById(1);
                        if (servicio != null)
                        {
                            cboServicios.SelectedIndex = cboServicios.FindStringExact(servicio.Nombre);
                        }

                        txtDatosTransporte.Text = seg.DatosTransporte;
                        GruposDA.setGrupoToAdmin(seg.GrupoId);
                    }

                }
                else
                {
                    // Records the parent tracking id found for this interno in both IntencionPadre
                    // and IntencionRoot of the same SOP object. openFolder later uses
                    // SOP.IntencionPadre as the new folder's ParentId.
                    DatosParent dp = UtilSeguimiento.getDatosParent(pendientes.Interno);
                    if (dp != null)
                    {
                        pendientes.IntencionPadre = dp.IdSeguimiento.Value;
                        pendientes.IntencionRoot = dp.IdSeguimiento.Value;
                    }

                    txtCarpeta.Text = pendientes.Interno;
                    SeguimientoProcesoRet.Caratula caratula = SeguimientoProcesoRet.CaratulaDA.GetCaratula(pendientes.Despacho);
                    if (caratula != null)
                    {
                        txtCuit.Text = caratula.CuitCliente;

                        Agentes agentes = AgentesDA.SelectByCuit(caratula.CuitCliente);
                        if (agentes != null)
                        {
                            _AgenteBO = new CRUDAgentes().selectById(agentes.Generadorid);
                            txtCliente.Text = agentes.Nombre;
                            txteMail.Text = agentes.Mails;
                            txtTelefono.Text = agentes.Telefonos;
                            // Replaces the CUIT taken from the caratula with the document number
                            // stored on the agent.
                            txtCuit.Text = agentes.Documento_Numero;
                        }
                        if (caratula.CuitDespachante != null)
                        {
                            Despadu despadu = DespaduDA.SelectByCuit(caratula.CuitDespachante);
                            if (despadu != null)
                            {
                                txtDespachante.Text = despadu.Nombre;
                            }
                        }
                        txtVendedorComprador.Text = caratula.VendedorComprador;
                        if (caratula.OrigenDestino != null)
                        {
                            OrigenDestino origenDestino = OrigenDestinoDA.OrigenDestinoSelectById(caratula.OrigenDestino);
                            if (origenDestino != null)
                            {
                                txtOrigenDestinoID.Text = origenDestino.ID;
                                lblOrigenDestinoDescripcion.Text = origenDestino.Descripcion;
                            }
                        }
                        if (caratula.Via != null)
                        {
                            Vias via = ViasDA.ViasSelectById(caratula.Via);
                            if (via != null)
                            {
                                cboVia.SelectedIndex = cboVia.FindStringExact(via.ToString());
                            }
                        }
                        Aduanas aduana = SqlFactoryDA.getAduanasDA().selectById(caratula.Aduana);
                        if (aduana != null)
                        {
                            txtAduanasID.Text = aduana.ID;
                            lblAduanasDescripcion.Text = aduana.Descripcion;
                        }
                        txtDatosTransporte.Text = caratula.NroDocTransporte;
                        txtDescripcion.Text = caratula.NroReferencia;
                        if (caratula.MedioTransporte != null)
                        {
                            cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(caratula.MedioTransporte);
                        }
                        if (caratula.FechaArribo.HasValue)
                        {
                            dtpFechaArribo.DateTime = caratula.FechaArribo.Value;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Alpha.Util.Log.MyLog.getLog().Error("frmCrearCarpeta->frmLoadDataFromPendientes() error:" + ex.Message);

                MessageBox.Show(ex.Message, "frmCrearCarpeta->frmLoadDataFromPendientes()");
            }
            finally
            {
                // Runs on success as well as failure. Any later success notification has to come
                // after this, as openFolder's cancel(false) does.
                if (_parent != null)
                {
                    _parent.cancel(true); //se cancela la busqueda de nuevas carpetas pendientes
                }
            }
        }




        /// <summary>
        /// Copies the parent tracking record into the form for a child folder. The folder number
        /// text is decided in several passes, and a later pass overrides an earlier one. With
        /// CopiarDatosPadre == 1 it also takes the parent's references and documents. A missing
        /// parent switches _paramMode to INSERT. The finally block notifies the parent as in
        /// frmLoadDataFromPendientes.
        /// </summary>
        public void frmLoadDataFromParent(int? idParent)
        {
            try
            {
                if (idParent.HasValue)
                {
                    SeguimientoEstado1 seg = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idParent.Value);
                    if (seg != null)
                    {
                        txtDespachante.Text = seg.Despachante;
                        txtCliente.Text = seg.Cliente;
                        txteMail.Text = seg.eMail;
                        txtCuit.Text = seg.Cuit;
                        txtVendedorComprador.Text = seg.VendedorComprador;
                        txtMercaderia.Text = seg.Mercaderia;
                        txtVuestraReferencia.Text = seg.VuestraReferencia;
                        txtDescripcion.Text = seg.Descripcion;

                        // The text passes are applied in order. Take seg.Carpeta = "1234". With
                        // UnicoInternoParaGrupoOperaciones = 1 the text becomes "1234". A SIMI
                        // subregime with NroCliente 800, 758 or 975 turns it into "1234C"; a SIMI
                        // subregime with another NroCliente keeps it. A non-SIMI subregime clears
                        // it to "". Finally, LLevarContadorCarpetas = 1 sets "1234" again,
                        // whatever came before.
                        if (ParametrosDA.Parametro.UnicoInternoParaGrupoOperaciones == 1)
                        {
                            txtCarpeta.Text = seg.Carpeta;
                        }

                        if (UtilSeguimiento.isSIMI(seg.IdSubRegimen))
                        {
                            if (ParametrosDA.Parametro.NroCliente == 800 || ParametrosDA.Parametro.NroCliente == 758 || ParametrosDA.Parametro.NroCliente == 975 )
                            {
                                txtCarpeta.Text = seg.Carpeta + "C";
                            }
                        }
                        else
                        {
                            txtCarpeta.Text = "";
                        }

                        if (ParametrosDA.Parametro.LLevarContadorCarpetas == 1)
                        {
                            txtCarpeta.Text = seg.Carpeta;
                            Parameters param = getParameters();
                            if (param.exists("NuevaIda"))
                            {
                                _EsIda4 = param.getInt32("NuevaIda");
                            }
                            if (param.exists("NuevaIC06"))
                            {
                                _EsIC06 = param.getInt32("NuevaIC06");
                            }
                            // "C" is written first. If _EsIC06 is also 1, the next block
                            // overwrites it with the numeric counter.
                            if (_EsIda4 == 1)
                            {
                                txtCarpetaContador.Text = "C";
                            }
                            if (_EsIC06 == 1)
                            {

                                // The counter is shown zero-padded to two digits. A counter of 3
                                // becomes "03" and 12 stays "12". PadLeft never truncates, so 123
                                // stays "123". The Ida4-only case keeps "C". Every other
                                // combination, including neither flag, asks CarpetaDA for the next
                                // counter with the parent's folder, establishment and _ServicioId.
                                int intContador = CarpetaDA.getProximoContadorByCarpetaIC06(seg.Carpeta, seg.CodigoEstablecimiento, _ServicioId.Value);

                                txtCarpetaContador.Text = intContador.ToString().PadLeft(2, '0');
                            }
                            if (_EsIda4 == 0 && _EsIC06 == 0)
                            {

                                int intContador = CarpetaDA.getProximoContadorByCarpetaIC06(seg.Carpeta, seg.CodigoEstablecimiento, _ServicioId.Value);

                                txtCarpetaContador.Text = intContador.ToString().PadLeft(2, '0');

                            }

                        }

                        if (seg.OrigenDestino != null)
                        {
                            OrigenDestino origenDestino = OrigenDestinoDA.OrigenDestinoSelectById(seg.OrigenDestino);
                            if (origenDestino != null)
                            {
                                txtOrigenDestinoID.Text = origenDestino.ID;
                                lblOrigenDestinoDescripcion.Text = origenDestino.Descripcion;
                            }
                        }
                        Aduanas aduana = SqlFactoryDA.getAduanasDA().selectById(seg.Aduana);
                        if (aduana != null)
                        {
                            txtAduanasID.Text = aduana.ID;
                            lblAduanasDescripcion.Text = aduana.Descripcion;
                        }

                        txtContacto.Text = seg.Contacto;
                        txtTelefono.Text = seg.Telefono;
                        if (seg.Via != null)
                        {
                            Vias via = ViasDA.ViasSelectById(seg.Via);
                            if (via != null)
                            {
                                cboVia.SelectedIndex = cboVia.FindStringExact(via.ToString());
                            }
                        }
                        cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(seg.MedioTransporte);

                        if (seg.FechaArribo.HasValue)
                        {
                            dtpFechaArribo.DateTime = seg.FechaArribo.Value;
                        }
                        else
                        {
                            dtpFechaArribo.Text = "";
                        }

                        txtGiro.Text = seg.Giro;

                        if (seg.IdCliente > 0)
                        {
                            _AgenteBO = new CRUDAgentes().selectById(seg.IdCliente);
                        }

                        Establecimientos eEstablecimientos = SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(seg.CodigoEstablecimiento);
                        if (eEstablecimientos != null)
                        {
                            cboEstablecimientos.SelectedIndex = cboEstablecimientos.FindStringExact(eEstablecimientos.Razon_Social);
                        }

                        Servicios servicio = SqlFactoryDA.getServiciosDA().selectById(_ServicioId.Value);
                        if (servicio != null)
                        {
                            cboServicios.SelectedIndex = cboServicios.FindStringExact(servicio.Nombre);
                        }
                        // The parent's references replace the in-memory list and are shown in the
                        // grid. Documents are only kept for openFolder, which re-inserts both
                        // under the new folder's id.
                        if (ParametrosDA.Parametro.CopiarDatosPadre == 1)
                        {
                            _listSeguimientoReferencias = SeguimientoReferenciasDA.SelectByIdSeguimiento(seg.Id);
                            llenarGrilla(dgvSeguimientoReferencias, _listSeguimientoReferencias);
                            _listSeguimientoDocumentos = SeguimientoDocumentosDA.SelectByIdSeguimiento(seg.Id);
                        }
                        txtDatosTransporte.Text = seg.DatosTransporte;
                        GruposDA.setGrupoToAdmin(seg.GrupoId);

                    }
                    else
                    {
                        // The parent id was given but no record was found. The form then continues
                        // as a plain INSERT.
                        _paramMode = CRUD.INSERT;//para que registre la carpeta hija

                    }
                }
            }
            catch (Exception ex)
            {
                Alpha.Util.Log.MyLog.getLog().Error("frmCrearCarpeta->frmLoad() error:" + ex.Message);

                MessageBox.Show(ex.Message, "frmCrearCarpeta->frmLoad()");
            }
            finally
            {
                if (_parent != null)
                {
                    _parent.cancel(true); //se cancela la busqueda de nuevas carpetas pendientes
                }
            }
        }

        /// <summary>
        /// The DELETE-mode load. It looks up the client by the CUIT in _NuevaCarpetas and shows the
        /// folder number from it. If no agent is found, only the error message is shown and the
        /// client fields stay empty.
        /// </summary>
        public override void frmLoad()
        {
            AgentesDABO abo = new AgentesDABO();
            AgenteBO agente = abo.selectByCuit(_NuevaCarpetas.Cuit);
            _AgenteBO = agente;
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
            else //carpeta nueva
            {
                MessageBox.Show("El cliente seleccionado no se encuentra cargado en el sistema Seguimiento.", "Creación De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }
        }
        #endregion
        #region helpers
        /// <summary>
        /// Sets the window title and the shortcut label by mode. INSERTWITHDATA falls to default,
        /// so the label becomes just "[ESC] Salir " and the title keeps the designer's "Crear
        /// Carpeta".
        /// </summary>
        private void setTitulo()
        {
            string estado = "";

            estado = "[ESC] Salir ";
            switch (_paramMode)
            {
                case CRUD.SELECT:
                    estado += "- [F10] Crear Carpeta.";
                    this.Text = "Crear Nueva Carpeta.";
                    break;
                case CRUD.INSERT:
                    estado += "- [F10] Crear Carpeta.";
                    this.Text = "Crear Nueva Carpeta.";
                    break;
                case CRUD.UPDATE:
                    estado += "- [F10] Crear Carpeta.";
                    this.Text = "Modificando Carpeta.";
                    break;
                case CRUD.DELETE:
                    estado += "- [DEL] Borrar y Salir";
                    this.Text = "Borrar Carpeta.";
                    break;
                default:
                    break;
            }
            lblShort.Text = estado;
        }
        #endregion 
        #region automatic events
        /// <summary>
        /// Setting salir before Close makes OnClosing skip its save prompt. The FormClosed handler
        /// also calls this method.
        /// </summary>
        public override void frmClose()
        {
            salir = true;
            this.Close();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            frmInsert();
            frmClose();
        }



        private void btnLoad_Click(object sender, EventArgs e)
        {
            frmLoad();
        }

        /// <summary>
        /// Hidden in the designer. It closes through frmSalirUpdate, which sets salir, so no save
        /// prompt appears.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            frmSalirUpdate();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmDelete();
            frmClose();
        }
        /// <summary>
        /// Handles Escape, F11 and the SALIR toolbar item. In DELETE mode it does nothing. In the
        /// other modes, "Yes" runs the full creation through frmOpenFolder, which closes the form
        /// only after a folder is created. "No" closes and tells the parent the action was
        /// cancelled.
        /// </summary>
        private void CarpetaClose()
        {
            if (_paramMode == CRUD.INSERT || _paramMode == CRUD.INSERTWITHDATA || _paramMode == CRUD.SELECT || _paramMode == CRUD.UPDATE)
            {
                DialogResult res = MessageBox.Show("Esta por salir de la creación de carpeta.\n  Para crear la carpeta Presione \"Si\" , para descartar los cambios Presione \"No\"", "Nueva Carpeta.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                if (res == DialogResult.Yes)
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
        /// Deletion happens only in DELETE mode, through the base class frmDelete, and is followed
        /// by closing.
        /// </summary>
        private void CarpetaDelete()
        {
            if (_paramMode == CRUD.DELETE)
            {
                frmDelete();
                frmClose(); //cierro la carpeta
            }
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            frmSendMail();
        }


        /// <summary>
        /// Hidden in the designer. When shown, it runs the same creation path as F10.
        /// </summary>
        private void btnAbrirCarpeta_Click(object sender, EventArgs e)
        {
            frmOpenFolder();
        }



        /// <summary>
        /// Copies the form fields into _HeaderCarpeta and inserts it. It returns the new id, -2
        /// when validation fails and -1 when an exception is caught. openFolder continues only for
        /// results greater than 0. The finally block calls _parent.cancel(true) whatever the
        /// result, and openFolder later overrides that with cancel(false) on success.
        /// </summary>
        public override int frmInsert()
        {
            try
            {
                // frmValidate runs each field check so that errorProvider1 holds the current
                // errors before Validation.isValidForm inspects the form's controls.
                frmValidate();
                if (Validation.isValidForm(this.Controls, errorProvider1))
                {
                    if (cboIdOperacion.SelectedItem != null)
                    {
                        _HeaderCarpeta.IdOperacion = ((Operaciones)cboIdOperacion.SelectedItem).Id;
                    }
                    else
                    {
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
                    if (_AgenteBO != null)
                    {
                        _HeaderCarpeta.IdCliente = (int)_AgenteBO.Generadorid;
                    }
                    // Codes are trimmed and checked against the table before being stored. For
                    // example, " 123 " is looked up as "123" and stored only if found. Empty or
                    // unknown codes store the sentinel "-1", as Aduana and Via do.
                    if (txtOrigenDestinoID.Text.Trim() != "")
                    {
                        OrigenDestino od = OrigenDestinoDA.OrigenDestinoSelectById(txtOrigenDestinoID.Text.Trim());
                        if (od != null)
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

                    if (txtAduanasID.Text.Trim() != "")
                    {
                        Aduanas aduana = SqlFactoryDA.getAduanasDA().selectById(txtAduanasID.Text.Trim());
                        if (aduana != null)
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
                    if (cboVia.SelectedItem != null)
                    {
                        _HeaderCarpeta.Via = ((Vias)cboVia.SelectedItem).ID;
                    }
                    else
                    {
                        _HeaderCarpeta.Via = "-1";
                    }
                    _HeaderCarpeta.FechaCreacion = DateTime.Now;
                    _HeaderCarpeta.UsuarioIdCreacion = Factory.getUsuarios().Usuarioid;
                    _HeaderCarpeta.FechaModificado = DateTime.Now;
                    _HeaderCarpeta.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                    _HeaderCarpeta.GrupoId = Factory.getUsuarios().Grupoid;

                    if (cboMedioTransporte.SelectedItem != null)
                    {
                        _HeaderCarpeta.MedioTransporte = ((MedioTransporte)cboMedioTransporte.SelectedItem).Descripcion;
                    }
                    else
                    {
                        _HeaderCarpeta.MedioTransporte = "";
                    }

                    _HeaderCarpeta.DatosTranporte = txtDatosTransporte.Text;
                    // An empty date editor gives a null arrival date. Otherwise its DateTime is
                    // stored.
                    if (dtpFechaArribo.Text == "")
                    {
                        _HeaderCarpeta.FechaArribo = null;
                    }
                    else
                    {
                        _HeaderCarpeta.FechaArribo = dtpFechaArribo.DateTime;
                    }

                    _HeaderCarpeta.Giro = txtGiro.Text;

                    _HeaderCarpeta.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                    _HeaderCarpeta.FechaModificado = DateTime.Now;
                    _HeaderCarpeta.Estado = -1;
                    if (cboEstablecimientos.SelectedItem != null)
                    {
                        _HeaderCarpeta.CodigoEstablecimiento = ((Establecimientos)cboEstablecimientos.SelectedItem).Codigo;
                    }
                    if (cboServicios.SelectedItem != null)
                    {
                        _HeaderCarpeta.IdServicio = ((Servicios)cboServicios.SelectedItem).ID;
                    }
                    if (cboSubRegimen.SelectedItem != null)
                    {
                        _HeaderCarpeta.IdSubRegimen = ((TemplateSubRegimenEx)cboSubRegimen.SelectedItem).IdSubRegimen;
                    }
                    // The header itself is inserted without a parent. openFolder passes _ParentId
                    // to SeguimientoDA.CreateCarpeta instead.
                    _HeaderCarpeta.ParentId = null;
                    int NewId = SeguimientoPresupuestoDA.SeguimientoPresupuestoInsert(_HeaderCarpeta);

                    return NewId;
                }
                MessageBox.Show("Debe llenar los campos resaltados. ", "Crear Carpeta.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return -2;
            }
            catch (Exception ex)
            {
                Alpha.Util.Log.MyLog.getLog().Error("frmCrearCarpeta->frmInsert() error:" + ex.Message);

                MessageBox.Show(ex.Message, "frmCrearCarpeta->frmInsert");
                return -1;
            }
            finally
            {
                if (_parent != null)
                {
                    _parent.cancel(true); //se cancela la busqueda de nuevas carpetas pendientes
                }
            }



        }

        /// <summary>
        /// Applies an official number (despacho) to a freshly created folder. The four subregime
        /// checks are separate if statements, not else-if, so a subregime matching several of them
        /// runs each matching block in order. Each block re-reads the caratula and does nothing
        /// when it is null. The IDA check takes Substring(0, 3), so a subregime id shorter than
        /// three characters throws ArgumentOutOfRangeException.
        /// </summary>
        private void nuevaCarpetaOficializada(int idSeguimiento, String NroCarpeta, String numeroOficializacion)
        {
            SeguimientoEstado1 GetData = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idSeguimiento);
            if (UtilSeguimiento.isSIMI(GetData.IdSubRegimen))
            {
                SeguimientoProcesoRet.Caratula Datacaratula = SeguimientoProcesoRet.CaratulaDA.GetCaratula(numeroOficializacion);
                if (Datacaratula != null)
                {
                    UtilSeguimiento.SeguimientoHuerfanas_UpdateDJAI(idSeguimiento, Datacaratula.Despacho);

                    UtilSeguimiento.DipararTareasAccionByOficializacion(GetData.Id, GetData.IdSubRegimen);
                }
            }

            if (SqlFactoryDA.getSubRegimenAccionDA().esUnaDestinacionDefinitiva(GetData.IdSubRegimen))
            {
                SeguimientoProcesoRet.Caratula Datacaratula = SeguimientoProcesoRet.CaratulaDA.GetCaratula(numeroOficializacion);
                if (Datacaratula != null)
                {
                    //Actualizar Tabla de Carpetas para colocarle el número de Oficialización.
                    UtilSeguimiento.updateDespachoFromRet(NroCarpeta, numeroOficializacion);

                    //Actualizar Tabla de Operaciones del Seguimiento y colocar el Despacho en las Operaciones.
                    UtilSeguimiento.SeguimientoHuerfana_UpdateIC04(idSeguimiento, numeroOficializacion);

                    //Disparar la Actualización de los Tags
                    UtilSeguimiento.DispararTagOficializado(idSeguimiento);

                    UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(idSeguimiento, GetData.IdSubRegimen);

                    UtilSeguimiento.DispararByTagAperturaCarpeta(idSeguimiento);

                }
            }

            if (GetData.IdSubRegimen.Substring(0, 3) == "IDA")
            {
                SeguimientoProcesoRet.Caratula Datacaratula = SeguimientoProcesoRet.CaratulaDA.GetCaratula(numeroOficializacion);
                if (Datacaratula != null)
                {
                    //Actualizar Tabla de Carpetas para colocarle el número de Oficialización.
                    UtilSeguimiento.updateDespachoFromRet(NroCarpeta, numeroOficializacion);

                    //Disparar la Actualización de los Tags
                    UtilSeguimiento.DispararTagOficializado(idSeguimiento);

                    //Actualizacion de Tareas 
                    UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(idSeguimiento, GetData.IdSubRegimen);

                    UtilSeguimiento.DispararByTagAperturaCarpeta(idSeguimiento);
                }
            }

             if (SqlFactoryDA.getSubRegimenAccionDA().esUnaDestinacionIC06(GetData.IdSubRegimen))
            {
                SeguimientoProcesoRet.Caratula Datacaratula = SeguimientoProcesoRet.CaratulaDA.GetCaratula(numeroOficializacion);
                if (Datacaratula != null)
                {
                    //Actualizar Tabla de Carpetas para colocarle el número de Oficialización.
                    UtilSeguimiento.updateDespachoFromRet(NroCarpeta, numeroOficializacion);

                    //Actualizar Tabla de Operaciones del Seguimiento y colocar el Despacho en las Operaciones.
                    UtilSeguimiento.SeguimientoHuerfana_UpdateIC06(idSeguimiento, numeroOficializacion);

                    //Disparar la Actualización de los Tags
                    UtilSeguimiento.DispararTagOficializado(idSeguimiento);

                    UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(idSeguimiento, GetData.IdSubRegimen);

                    UtilSeguimiento.DispararByTagAperturaCarpeta(idSeguimiento);
                }
            }

            // The fallback for subregimes that are not IDA4, not SIMI and have no SubRegimenAccion
            // entry. It hands the folder, the number and the caratula's FechaOficializacion to
            // DispararProcesoRetSetOficializacion.
            if (GetData.IdSubRegimen != "IDA4" &&
                UtilSeguimiento.IsNotSIMI(GetData.IdSubRegimen) &&
                !SqlFactoryDA.getSubRegimenAccionDA().ExistInSubRegimenAccion(GetData.IdSubRegimen))

            {
                SeguimientoProcesoRet.Caratula Datacaratula = SeguimientoProcesoRet.CaratulaDA.GetCaratula(numeroOficializacion);
                if (Datacaratula != null)
                {
                    UtilSeguimiento.DispararProcesoRetSetOficializacion(NroCarpeta, numeroOficializacion, Datacaratula.FechaOficializacion);
                }
            }
        }

        /// <summary>
        /// The creation sequence. It checks the client, inserts the header through frmInsert (into
        /// idSeguimiento) and builds the final folder number. It then creates the folder through
        /// SeguimientoDA.CreateCarpeta, which returns a second id kept in idseguimiento with a
        /// lowercase s. All later steps use that second id. On success the form closes; when
        /// frmInsert fails, the parent gets cancel(false) and the form stays open.
        /// </summary>
        private void openFolder(string carpeta, Establecimientos establecimiento, Servicios servicio, TemplateSubRegimenEx subregimen)
        {
            String fullcarpeta = "";
            String BaseCarpeta = "";
            if (ClientesBO.esValidoParaCrearCarpeta(_AgenteBO))
            {
                int idSeguimiento = frmInsert();
                if (idSeguimiento > 0)
                {
                    // The typed folder number wins. An empty box asks CarpetasBO for a new number,
                    // and an empty result ends here with a message after frmInsert has already
                    // run.
                    if (carpeta.Trim().Length > 0)
                    {
                        fullcarpeta = carpeta;
                    }
                    else
                    {
                        fullcarpeta = CarpetasBO.getNroCarpeta(establecimiento, servicio, null);
                        if (fullcarpeta == "")
                        {
                            MessageBox.Show("NO se puede abrir la carpeta. Se produjo algun error de red, vuelva a intentar", "Creacion Carpeta", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }

                    // The suffix rules apply only when the counter is kept, and they read the
                    // folder string built so far. Take "1500". IDA4 with _EsIda4 gives "1500C". An
                    // IC06 subregime with _EsIC06 gives "1500-" plus a two-digit counter, for
                    // example "1500-03". A temporal subregime gives "1500T". A non-SIMI,
                    // non-temporal subregime with neither flag gives, for example, "1500-04".
                    if (ParametrosDA.Parametro.LLevarContadorCarpetas == 1)
                    {

                        if (_EsIda4 == 1)
                        {
                            if (subregimen.IdSubRegimen == "IDA4")
                            {
                                fullcarpeta += "C";
                            }
                        }

                        if(_EsIC06 == 1) 
                        {

                            if (UtilSeguimiento.isIC06(subregimen.IdSubRegimen))
                            {
                                fullcarpeta = fullcarpeta + "-" + CarpetaDA.getProximoContadorByCarpetaIC06(fullcarpeta, 0, 0).ToString().PadLeft(2, '0');
                            }

                        }

                        if (UtilSeguimiento.isTemporal(subregimen.IdSubRegimen))
                        {
                            fullcarpeta += "T";
                        }

                        if (UtilSeguimiento.IsNotSIMI(subregimen.IdSubRegimen) && _EsIda4 == 0 && _EsIC06 == 0 && !UtilSeguimiento.isTemporal(subregimen.IdSubRegimen)) 
                        {
                            // Every "T" and "C" is removed from the string before the counter
                            // lookup, so "1234C" is looked up as "1234". txtCarpetaContador is not
                            // read here; that box only affects the duplicate check in
                            // frmOpenFolder.
                            int intContador = CarpetaDA.getContadorCarpetaInterno(fullcarpeta.Replace("T","").Replace("C",""), establecimiento.Codigo, servicio.ID);
                            fullcarpeta = fullcarpeta + "-" + intContador.ToString().PadLeft(2, '0');

                        }

                    }

                    // A child folder takes its base folder from the parent record when that record
                    // exists. Otherwise the new number is its own base.
                    if (_ParentId.HasValue)
                    {
                        SeguimientoEstado1 seguimientoPadre = SeguimientoEstado1DA.SelectByIdFirst(_ParentId.Value);
                        if(seguimientoPadre != null)
                            BaseCarpeta = seguimientoPadre.CarpetaBase;
                        else
                            BaseCarpeta = fullcarpeta;
                    }
                    else
                    {
                        BaseCarpeta = fullcarpeta; 
                    }
                    int idseguimiento = SeguimientoDA.CreateCarpeta(fullcarpeta, idSeguimiento, Factory.getUsuarios().Usuarioid, Factory.getUsuarios().Grupoid, _ParentId, null, BaseCarpeta);

                    if (_EsIC06 == 1)
                    {
                        // An IC06 folder is related to its parent through _ParentId.Value, which
                        // must be set in this mode.
                        SqlFactoryDA.getSeguimientoRelacionesDA().create(_ParentId.Value, idseguimiento);
                    }

                    SeguimientoDA.InsertHistory(idseguimiento);

                    if (_listSeguimientoReferencias != null)
                    {
                        // Each in-memory reference is re-stamped with the new tracking id, the
                        // current user, group and time before insertion. Copied documents get only
                        // the new id.
                        foreach (SeguimientoReferencias item in _listSeguimientoReferencias)
                        {
                            item.IdSeguimiento = idseguimiento;
                            item.UsuarioIdCreacion = Factory.getUsuarios().Usuarioid;
                            item.FechaCreacion = DateTime.Now;
                            item.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                            item.FechaModificacion = DateTime.Now;
                            item.GrupoId = Factory.getUsuarios().Grupoid;
                            SeguimientoReferenciasDA.SeguimientoReferenciasInsert(item);
                        }
                    }
                    if (_listSeguimientoDocumentos != null)
                    {
                        foreach (SeguimientoDocumentos item in _listSeguimientoDocumentos)
                        {
                            item.IdSeguimiento = idseguimiento;
                            SeguimientoDocumentosDA.SeguimientoDocumentosInsert(item);
                        }
                    }

                    // IdOperacion is -1 when no operation was selected. That value also passes
                    // this check, so only a 0 skips the task template. A non-zero result from
                    // SetTareas shows an error, and creation continues.
                    if (_HeaderCarpeta.IdOperacion != 0)
                    {
                        if (SeguimientoDA.SetTareas(idseguimiento, Factory.getUsuarios().Usuarioid, Factory.getUsuarios().Grupoid) != 0)
                        {
                            MessageBox.Show("No se pudo aplicar el template de tareas a la carpeta: " + fullcarpeta, "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }

                    //Migración Sintia.
                    if (ParametrosDA.Parametro.SintiaEnable == 1)
                    {
                        // With SintiaEnable == 1, an IDA4 child copies the parent's interno to the
                        // new folder. For NroCliente 383, a parent-based folder copies the
                        // parent's interno for the chosen subregime. Without a parent, and for
                        // every other client, a new interno is created from the form data.
                        if (_EsIda4 == 1)
                        {
                            SeguimientoEstado1 _idaPadreEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_ParentId.Value);
                            if (_idaPadreEstado1 != null)
                            {
                                CaratulaDA.CopiarInterno(
                                    _idaPadreEstado1.Carpeta,
                                    fullcarpeta
                                );
                            }
                        }
                        else
                        {
                            //Condicional para tratar las carpetas del cliente.
                            if (ParametrosDA.Parametro.NroCliente == 383)
                            {
                                SeguimientoEstado1 SinielNroPadre = null;
                                if (_ParentId.HasValue)
                                {
                                    SinielNroPadre = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_ParentId.Value);
                                }
                                
                                if (SinielNroPadre != null)
                                {
                                    CaratulaDA.CopiarInternoSubregimen(
                                        SinielNroPadre.Carpeta,
                                        fullcarpeta,
                                        subregimen.IdSubRegimen
                                    );
                                }
                                else
                                {
                                    UtilSeguimiento.crearInternoSintia(fullcarpeta, establecimiento.Codigo, txtVuestraReferencia.Text, _HeaderCarpeta);
                                }
                            }
                            else
                            {
                                UtilSeguimiento.crearInternoSintia(fullcarpeta, establecimiento.Codigo, txtVuestraReferencia.Text, _HeaderCarpeta);
                            }
                        }
                    }

                    //se arma la carpeta
                    SeguimientoEstado1 segCarpeta = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idseguimiento);
                    // Builds the folder path from the trimmed client name, the stored folder
                    // number and the operation name, and saves it on the tracking record.
                    SeguimientoOperaciones opera = SqlFactoryDA.getSeguimientoOperacionesDA().selectById(idseguimiento);
                    String pathCarpeta = UtilCarpetaArchivos.getCrearCarpetaDestino(segCarpeta.Cliente.Trim(), segCarpeta.Carpeta, opera.NombreOperacion);
                    SeguimientoEstado1DA.UpdatePathCarpetaDocumentos(pathCarpeta, segCarpeta.Id);




                    MessageBox.Show("Se abrio la carpeta Nro: " + fullcarpeta, "Apertura de Carpetas.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    // The caller reads the new tracking id from this form's parameters under "Id".
                    // cancel(false) overrides the cancel(true) that frmInsert's finally block sent
                    // a moment earlier.
                    if (_parent != null)
                    {
                        Parameters param = new Parameters();

                        param.addParam("Id", idseguimiento);

                        setParameters(param);
                        _parent.cancel(false);
                    }

                    // Official-number processing runs only when the box is checked, using the
                    // number typed or picked in txtNumeroOficializacion.
                    if (chkEstadoOficializacion.Checked)
                    {
                        nuevaCarpetaOficializada(idseguimiento, fullcarpeta, txtNumeroOficializacion.Text);
                    }

                    // In UPDATE mode the new folder is attached to the pending operation. Its
                    // ParentId becomes SOP.IntencionPadre and the despacho is copied from SOP.
                    // When Procesado is -1, the operation tables are updated by subregime type;
                    // otherwise, an IC06 destinacion is updated from the ret data. Then Procesado
                    // is set to 15 and saved.
                    if (this._paramMode == CRUD.UPDATE)
                    {
                        SeguimientoEstado1 hijo = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idseguimiento);

                        hijo.ParentId = SOP.IntencionPadre;
                        SeguimientoEstado1DA.SeguimientoEstado1UpDate(hijo);
                        UtilSeguimiento.updateDespachoFromRet(fullcarpeta, SOP.Despacho);
                        if (SOP.Procesado == -1)//ya esta procesada no llamo al sp original
                        {
                            SeguimientoEstado1 seg = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idseguimiento);
                            if (UtilSeguimiento.isIC04(seg.IdSubRegimen))
                            {
                                UtilSeguimiento.SeguimientoHuerfana_UpdateIC04(seg.Id, SOP.Despacho);
                            }
                            if (UtilSeguimiento.isIC06(seg.IdSubRegimen))
                            {
                                UtilSeguimiento.SeguimientoHuerfana_UpdateIC06(seg.Id, SOP.Despacho);
                            }
                            if (UtilSeguimiento.isSIMI(seg.IdSubRegimen))
                            {
                                UtilSeguimiento.SeguimientoHuerfanas_UpdateDJAI(seg.Id, SOP.Despacho);
                            }

                            UtilSeguimiento.DipararTareasAccionByOficializacion(seg.Id, seg.IdSubRegimen);

                        }
                        else if (UtilSeguimiento.isIC06(SOP.Destinacion))
                        {
                            UtilSeguimiento.updateIC06FromRet(idseguimiento, SOP.Despacho);
                        }
                        UtilSeguimiento.DispararTagOficializado(idseguimiento);

                        SOP.Procesado = 15;
                        
                        SeguimientoOperPendientesDA dADA = SqlFactoryDA.getSeguimientoOperPendientesDA();
                        dADA.update(SOP);

                    }

                    // The creation triggers use the subregime still selected in the combo.
                    // frmOpenFolder has already required that one be selected.
                    String idSubRegimen = (cboSubRegimen.SelectedItem as TemplateSubRegimenEx).IdSubRegimen;
                    UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(idseguimiento, idSubRegimen);
                    UtilSeguimiento.DispararByTagAperturaCarpeta(idseguimiento);
                    frmClose();
                }
                else
                {
                    if (_parent != null)
                    {
                        _parent.cancel(false);
                    }
                }
            }
            else
            {
                MessageBox.Show("Debe completar minimamente los siguientes datos del cliente\n " + ClientesBO.getMsgNoValidoCarpeta(_AgenteBO), "Seguimiento Creacion De Carpeta", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }
        }

        /// <summary>
        /// Returns null silently when no company is selected. frmOpenFolder reports that case
        /// together with the other missing fields.
        /// </summary>
        public Establecimientos getEstablecimientos()
        {
            Establecimientos establecimientos = null;
            if (cboEstablecimientos.SelectedItem != null)
            {
                establecimientos = (Establecimientos)cboEstablecimientos.SelectedItem;
            }
            return establecimientos;
        }
        /// <summary>
        /// Unlike getEstablecimientos, this shows its own message when nothing is selected. The
        /// caller then also shows the combined message, so the user can see two dialogs.
        /// </summary>
        public Servicios getServicios()
        {
            Servicios servicios = null;
            if (cboServicios.SelectedItem != null)
            {
                servicios = (Servicios)cboServicios.SelectedItem;
            }
            else
            {
                MessageBox.Show("Debe Seleccionar el tipo de operación.", "Apertura De Carpeta", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return servicios;
        }
        public TemplateSubRegimenEx getTemplateSubRegimenEx()
        {
            TemplateSubRegimenEx templateSubRegimen = null;

            if (cboSubRegimen.SelectedItem != null)
            {
                templateSubRegimen = (TemplateSubRegimenEx)cboSubRegimen.SelectedItem;

            }
            else
            {
                MessageBox.Show("Debe Seleccionar un subregimen para la operación.", "Apertura De Carpeta", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return templateSubRegimen;
        }

        /// <summary>
        /// Builds the number used only for the duplicate check, from the text boxes rather than the
        /// argument when a counter is present. With txtCarpeta "1500", a counter "C" gives "1500C"
        /// and "03" gives "1500-03". An empty counter returns the carpeta argument unchanged.
        /// </summary>
        private string getCarpetallena(string carpeta)
        {
            string Carpetacompleta = "";

            if (txtCarpetaContador.Text.Trim().Length > 0)
            {
                if (txtCarpetaContador.Text.Trim() == "C")
                {
                    Carpetacompleta = txtCarpeta.Text.Trim() + txtCarpetaContador.Text.Trim();
                }
                else
                {
                    Carpetacompleta = txtCarpeta.Text.Trim() + "-" + txtCarpetaContador.Text.Trim();
                }
            }
            else
            {
                Carpetacompleta = carpeta;
            }

            return Carpetacompleta;
        }

        /// <summary>
        /// The gate before openFolder. The rules are checked in order, and the first failing one
        /// ends the method with a message. Client-specific reference checks depend on NroCliente.
        /// IDA or IC06 subregimes are required when _EsIda4 or _EsIC06 is 1. Company, service and
        /// subregime must all be present. A typed number that already exists asks for confirmation.
        /// </summary>
        private void frmOpenFolder()
        {
            String carpeta = "";
            carpeta = txtCarpeta.Text.Trim();

            Establecimientos establecimiento = getEstablecimientos();
            Servicios servicio = getServicios();
            TemplateSubRegimenEx subregimen = getTemplateSubRegimenEx();

            // For NroCliente 759, any service other than id 2 requires Vuestra Referencia.
            if (ParametrosDA.Parametro.NroCliente == 759)
            {
                if (servicio != null && servicio.ID != 2)
                {
                    if (txtVuestraReferencia.Text.Trim().Length <= 0)
                    {
                        MessageBox.Show("No ingreso el campo vuestra referencia para la operacion definitiva.", "Seguimiento Alta De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }
            // For NroCliente 9343, Vuestra Referencia is required. If it is already used by
            // another folder, the user must accept with OK to continue.
            if (ParametrosDA.Parametro.NroCliente == 9343)
            {
                if (txtVuestraReferencia.Text.Trim().Length > 0)
                {
                    SeguimientoEstado1 seguimienro = SeguimientoEstado1DA.SelectByVuestraReferencia(txtVuestraReferencia.Text);
                    if(seguimienro != null)
                    {
                        DialogResult result = MessageBox.Show("La referencia " + txtVuestraReferencia.Text + " Esta usada en la carpeta: "+seguimienro.Carpeta + " para el cliente: " + seguimienro.Cliente + ". \n Presione Cancelar para descartar la creación de la carpeta o Aceptar para continuar.", "Alerta Alta de Carpetas", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

                        if (result == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                    
                }
                else
                {
                    DialogResult result = MessageBox.Show("Debe ingresar el campo Vuestra Referencia en la carpeta.", "Alerta Alta de Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }


            // For NroCliente 5278, the reference is optional. When one is given and already in
            // use, the same OK/Cancel warning is shown.
            if (ParametrosDA.Parametro.NroCliente == 5278)
            {
                if (txtVuestraReferencia.Text.Trim().Length > 0)
                {
                    SeguimientoEstado1 seguimienro = SeguimientoEstado1DA.SelectByVuestraReferencia(txtVuestraReferencia.Text);
                    if (seguimienro != null)
                    {
                        DialogResult result = MessageBox.Show("La referencia " + txtVuestraReferencia.Text + " Esta usada en la carpeta: " + seguimienro.Carpeta, "Alerta", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

                        if (result == DialogResult.Cancel)
                        {
                            return;
                        }
                    }

                }
            }


            if (_EsIda4 == 1)
            {
                if (subregimen != null)
                {
                    // The match is a substring test, so any subregime id containing "IDA" passes,
                    // not only IDA4.
                    if (subregimen.IdSubRegimen.Contains("IDA") == false)
                    {
                        MessageBox.Show("El subregimen seleccionado debe ser IDA.", "Seguimiento Alta De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("No seleccionó el subregimen debe ser IDA.", "Seguimiento Alta De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            if (_EsIC06 == 1)
            {
                if (subregimen != null)
                {
                    if (UtilSeguimiento.isIC06(subregimen.IdSubRegimen)  == false)
                    {
                        MessageBox.Show("El subregimen seleccionado ic06 o cualquiera que descargue un ida.", "Seguimiento Alta De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("No seleccionó el subregimen debe ser IC06.", "Seguimiento Alta De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
            }


            if (establecimiento == null || servicio == null || subregimen == null)
            {
                MessageBox.Show("El perfil de la operación no se encuentra completo. Debe completar, Empresa, Tipo de Operacion y Operacion y SubRegimen", "Seguimiento Alta De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            else if (establecimiento != null)
            {

                List<SeguimientoEstado1> carpetasexistentes;
                // An empty number skips the duplicate lookup, because openFolder generates a new
                // number in that case.
                if (carpeta.Trim() != "")
                {
                    carpetasexistentes = SeguimientoEstado1DA.SelectByCarpeta(getCarpetallena(carpeta), establecimiento.Codigo, servicio.ID);
                }
                else
                {
                    carpetasexistentes = new List<SeguimientoEstado1>();
                }
                if (carpetasexistentes.Count > 0)
                {
                    if (MessageBox.Show("La carpeta que trata de crear ya existe. Presione SI sí desea continuar o NO si desea cancelar la operación.", "Seguimiento Alta De Carpetas", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        openFolder(carpeta, establecimiento, servicio, subregimen);
                    }
                    else
                    {
                        // Declining to reuse an existing number reports cancellation to the
                        // parent, with no null check on _parent.
                        _parent.cancel(true);
                    }
                }
                else
                {
                    openFolder(carpeta, establecimiento, servicio, subregimen);
                }
            }
        }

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


        private void btnCancel_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            frmPrint();
        }

        /// <summary>
        /// The field validators only set or clear errors in errorProvider1 and never read their
        /// arguments. That is why frmValidate can call them with null sender and e. None of them
        /// sets e.Cancel, so focus is never held in an invalid field.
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
        /// Validation.isValidEmailOptativo decides the email result, so an empty email is accepted.
        /// The message tells the user to fix it in the client list, because this box is read-only.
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
        /// Runs the validators in one pass so that errorProvider1 is current before frmInsert calls
        /// Validation.isValidForm. txtAduanasID_Validating is not in this list, so an aduana error
        /// appears only when the user leaves that field.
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
        /// Runs when salir is false, which means the close did not come through frmClose. In insert
        /// modes and UPDATE, "Yes" calls the base class frmUpdate, and a negative result cancels
        /// the close. When salir is true, base.OnClosing is not called.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (salir == false)
            {
                if (_paramMode == CRUD.INSERT || _paramMode == CRUD.INSERTWITHDATA)
                {
                    DialogResult res = MessageBox.Show("Esta por salir de Apertura de Carpetas.\n Desea Guardar el Carpeta Presione  \"Si\" para descartar Presione \"No\"", "Nuevo Carpeta.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (res == DialogResult.Yes)
                    {
                        if (frmUpdate() < 0)
                        {
                            e.Cancel = true;
                        }
                    }
                }
                if (_paramMode == CRUD.UPDATE)
                {
                    DialogResult res = MessageBox.Show("Esta por salir de Apertura de Carpeta.\n Desea Guardar los cambios Presione \"Si\" para descartar Presione \"No\"", "Nuevo Carpeta.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (res == DialogResult.Yes)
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


        private void btnClientes_Click(object sender, EventArgs e)
        {
            doFindAgente();
            frmValidate();
        }
        /// <summary>
        /// Detaches the TextChanged handlers of the five client text boxes. Each of those handlers
        /// calls doFindAgente, so writing a client's data into them would otherwise reopen the
        /// picker. Every doFind and clear method pairs this with enableEventChange.
        /// </summary>
        private void disableEventChange()
        {
            this.txtCliente.TextChanged -= new System.EventHandler(this.txtCliente_TextChanged);
            this.txtCuit.TextChanged -= new System.EventHandler(this.txtCuit_TextChanged);
            this.txteMail.TextChanged -= new System.EventHandler(this.txteMail_TextChanged);
            this.txtTelefono.TextChanged -= new System.EventHandler(this.txtTelefono_TextChanged);
            this.txtContacto.TextChanged -= new System.EventHandler(this.txtContacto_TextChanged);
            
        }
        /// <summary>
        /// Re-attaches the handlers detached above. Calls must stay paired, because a second +=
        /// without a matching -= would make each text change run doFindAgente twice.
        /// </summary>
        private void enableEventChange()
        {
            this.txtCliente.TextChanged += new System.EventHandler(this.txtCliente_TextChanged);
            this.txtCuit.TextChanged += new System.EventHandler(this.txtCuit_TextChanged);
            this.txteMail.TextChanged += new System.EventHandler(this.txteMail_TextChanged);
            this.txtTelefono.TextChanged += new System.EventHandler(this.txtTelefono_TextChanged);
            this.txtContacto.TextChanged += new System.EventHandler(this.txtContacto_TextChanged);
        }
        /// <summary>
        /// Opens the despachante picker and copies only the name. Picking nothing keeps the current
        /// text.
        /// </summary>
        private void doFindDespachante()
        {
            disableEventChange();
            if (loaded)
            {
                CRUDDespachantes crud = new CRUDDespachantes();
                DespachanteBO ag = crud.seleccionarDespachante();
                if (ag != null)
                {
                    txtDespachante.Text = ag.Nombre;

                }
            }
            enableEventChange();
        }
        /// <summary>
        /// Same pattern for the seller/buyer field: only the name is copied, and no selection keeps
        /// the current value.
        /// </summary>
        private void doFindVendedorComprador()
        {
            disableEventChange();
            if (loaded)
            {
                CRUDVendedores crud = new CRUDVendedores();
                VendedorBO ag = crud.vendedorSeleccionar();

                if (ag != null)
                {
                    txtVendedorComprador.Text = ag.Nombre;
                }
            }
            enableEventChange();
        }
        private bool doFindAgenteByCuit(String Cuit)
        {
            disableEventChange();
            if (loaded)
            {
                CRUDAgentes crud = new CRUDAgentes();
                _AgenteBO = crud.seleccionarAgentes();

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
        /// A lookup dialog pattern shared with the aduana and mercadería lookups. The list form is
        /// opened modally with this form as parent. The result is used only when this form's
        /// isCancel() is false and the selected object is not null.
        /// </summary>
        private void doFindOrigenDestino()
        {
            disableEventChange();
            if (loaded)
            {
                frmListOrigenDestino offs = new frmListOrigenDestino();
                offs.setParent(this, CRUD.SELECT);
                offs.ShowDialog();
                if (!isCancel())
                {
                    OrigenDestino origenDestino = (OrigenDestino)offs.getSelectedObject();
                    if (origenDestino != null)
                    {
                        txtOrigenDestinoID.Text = origenDestino.ID;
                        lblOrigenDestinoDescripcion.Text = origenDestino.Descripcion;
                    }
                }
            }
            enableEventChange();
        }
        private void doFindMercaderias()
        {
            disableEventChange();
            if (loaded)
            {
                frmListMercaderias offs = new frmListMercaderias();
                offs.setParent(this, CRUD.SELECT);
                offs.ShowDialog();
                if (!isCancel())
                {
                    Mercaderias Mercaderias = (Mercaderias)offs.getSelectedObject();
                    if (Mercaderias != null) {
                        txtMercaderia.Text = Mercaderias.Mercaderia;
                    }
                   
                }
            }
            enableEventChange();
        }
        private void doFindAduanas()
        {
            disableEventChange();
            if (loaded)
            {
                frmListAduanas offs = new frmListAduanas();
                offs.setParent(this, CRUD.SELECT);
                offs.ShowDialog();
                if (!isCancel())
                {
                    Aduanas aduana = (Aduanas)offs.getSelectedObject();
                    if (aduana != null)
                    {
                        txtAduanasID.Text = aduana.ID;
                        lblAduanasDescripcion.Text = aduana.Descripcion;
                    }
                }
            }
            enableEventChange();
        }
        /// <summary>
        /// Limits the reference list to the current client by passing IdCliente, or -1 when no
        /// client is chosen. Only the VuestraReferencia text of the chosen record is copied.
        /// </summary>
        private void doFindVuestraReferencia()
        {
            disableEventChange();
            if (loaded)
            {
                frmListVuestraReferencia frm = new frmListVuestraReferencia();
                Parameters param = new Parameters();
                if (_AgenteBO != null)
                {
                    param.addParam("IdCliente", _AgenteBO.Generadorid);
                }
                else
                {
                    param.addParam("IdCliente", -1);
                }
                frm.setParameters(param);

                frm.setParent(this, CRUD.SELECT);
                frm.ShowDialog();
                if (!isCancel())
                {
                    SeguimientoEstado1 seg = (SeguimientoEstado1)frm.getSelectedObject();
                    if (seg != null)
                    {
                        txtVuestraReferencia.Text = seg.VuestraReferencia;
                    }
                }
            }
            enableEventChange();
        }

        /// <summary>
        /// Choosing a client also sets IdCliente on the header. Closing the picker with no choice
        /// keeps the previous client.
        /// </summary>
        private void doFindAgente()
        {
            // Events are detached first, because the assignments below write the very text boxes
            // whose TextChanged handlers call this method.
            disableEventChange();
            if (loaded)
            {
                CRUDAgentes crud = new CRUDAgentes();
                AgenteBO agente = crud.seleccionarAgentes();

                if (agente != null)
                {
                    _AgenteBO = agente;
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
        /// Does nothing when no client is set. Otherwise it empties the client fields, sets the
        /// header's IdCliente to -1 and drops _AgenteBO.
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
        /// These handlers belong to read-only text boxes, so they fire when code assigns text.
        /// While loaded is false, or while events are detached, that leads nowhere. After loading,
        /// an assignment made with events attached opens the client picker.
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
        /// Maps toolbar buttons to actions. IMPRIMIR runs frmOpenFolder, so it creates the folder.
        /// GRABAR closes unless frmUpdate returns -2.
        /// </summary>
        public override void frmEnter(eToolBar toolbarButton)
        {
            switch (toolbarButton)
            {
                case eToolBar.SALIR:
                    CarpetaClose();
                    break;
                case eToolBar.ELIMINAR:
                    CarpetaDelete();
                    break;
                case eToolBar.GRABAR:
                    if (frmUpdate() != -2)
                    {
                        frmClose();
                    }
                    break;
                case eToolBar.IMPRIMIR:
                    frmOpenFolder();
                    break;
                case eToolBar.SELECT:
                    frmEnter();
                    break;
                case eToolBar.MAIL:
                    frmSendMail();
                    break;
                case eToolBar.PRINT:
                    frmPrint();
                    break;
            }
        }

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
        /// The form has KeyPreview enabled, so these keys reach it before the focused control. F6
        /// opens the lookup for whichever field has focus. F7 adds a reference and F10 creates the
        /// folder. Escape and F11 go through CarpetaClose. Enter and Delete act on the references
        /// grid when it has focus, and F3, F8, F9 and Insert are swallowed.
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
                    ReferenciasAgregar();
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
                    CarpetaClose();
                    break;
                case Keys.Escape:
                    e.Handled = true;
                    CarpetaClose();
                    break;
                case Keys.Delete:
                    // Deletion and the clearing of the focused field run only in DELETE mode.
                    // Delete on the references grid works in every mode.
                    if (_paramMode == CRUD.DELETE)
                    {
                        e.Handled = true;
                        CarpetaDelete();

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
                        ReferenciasEliminar();
                        e.Handled = true;
                    }
                    break;
                case Keys.Return:
                    if (dgvSeguimientoReferencias.Focused)
                    {
                        ReferenciasModificar();
                        e.Handled = true;
                    }
                    break;
                case Keys.F3:
                    e.Handled = true;
                    break;
                case Keys.Insert:
                    e.Handled = true;
                    break;
                default:
                    break;
            }
            
        }
        
        private void txtTipoDeCambio_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (Char.IsControl(e.KeyChar))
            {
                e.Handled = false;
                setTotalesLabels();
            }
        }




        #endregion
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
        /// Each via change reloads the transport media for that via. Load paths rely on this to
        /// fill cboMedioTransporte before selecting a medio.
        /// </summary>
        private void cboVia_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboVia.SelectedItem != null)
            {
                loadMediosTransporte(((Vias)cboVia.SelectedItem).ID);
            }
        }

        /// <summary>
        /// Checks the index, not the item. Because the editor's text input is disabled, -1 means
        /// nothing was picked.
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
        /// The lookup runs before the empty check, so an empty code is also queried. An empty code
        /// clears both the error and the description. An unknown code shows "ERROR" and sets the
        /// error. A known code shows its description.
        /// </summary>
        private void txtOrigenDestinoID_Validating(object sender, CancelEventArgs e)
        {
            string CODIGO = txtOrigenDestinoID.Text.Trim();
            OrigenDestino origen = OrigenDestinoDA.OrigenDestinoSelectById(CODIGO);
            if (CODIGO != "")
            {
                if (origen == null)
                {
                    lblOrigenDestinoDescripcion.Text = "ERROR";
                    errorProvider1.SetError(txtOrigenDestinoID, "Código de país inválido, presione F6 para seleccionar un país válido..");
                }
                else
                {
                    errorProvider1.SetError(txtOrigenDestinoID, "");
                    lblOrigenDestinoDescripcion.Text = origen.Descripcion;
                }
            }
            else
            {
                errorProvider1.SetError(txtOrigenDestinoID, "");
                lblOrigenDestinoDescripcion.Text = "";
            }
        }

        /// <summary>
        /// Same rules as the origin/destination check, applied to the aduana code and its
        /// description label.
        /// </summary>
        private void txtAduanasID_Validating(object sender, CancelEventArgs e)
        {
            string CODIGO = txtAduanasID.Text.Trim();
            Aduanas aduana = SqlFactoryDA.getAduanasDA().selectById(CODIGO);
            if (CODIGO != "")
            {
                if (aduana == null)
                {
                    lblAduanasDescripcion.Text = "ERROR";
                    errorProvider1.SetError(txtAduanasID, "Código de país inválido, presione F6 para seleccionar un país válido..");
                }
                else
                {
                    errorProvider1.SetError(txtAduanasID, "");
                    lblAduanasDescripcion.Text = aduana.Descripcion;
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
        /// The selected operation's Id is passed as the template id, so the subregime list follows
        /// the operation.
        /// </summary>
        private void cboIdOperacion_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (cboIdOperacion.SelectedItem != null)
            {
                int IdOperacion = ((Operaciones)cboIdOperacion.SelectedItem).Id;
                loadTemplateSubRegimen(IdOperacion);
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
        /// The first step of the cascade. A service change reloads operations, and loadOperaciones
        /// may auto-select one, which in turn loads subregimes.
        /// </summary>
        private void cboServicios_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboServicios.SelectedItem != null)
            {
                int IdServicio = ((Servicios)cboServicios.SelectedItem).ID;
                loadOperaciones(IdServicio);
            }
        }

        /// <summary>
        /// Sorts operations by name, nulls first, using string.CompareTo. For example, null, "B",
        /// "A" becomes null, "A", "B". The sort runs before the null check on the list, so selectBy
        /// must return a list. With exactly one operation, index 0 is selected and the subregime
        /// load follows at once.
        /// </summary>
        private void loadOperaciones(int idServicio)
        {
            cboIdOperacion.Properties.Items.Clear();
            List<Operaciones> lista = SqlFactoryDA.getOperacionesDA().selectBy(0, idServicio);

            lista.Sort(delegate (Operaciones x, Operaciones y)
            {
                if (x.Nombre == null && y.Nombre == null) return 0;
                else if (x.Nombre == null) return -1;
                else if (y.Nombre == null) return 1;
                else return x.Nombre.CompareTo(y.Nombre);
            });


            if (lista != null) //si me trajo datos los cargo en el combo
            {
                foreach (Operaciones operacion in lista)
                {
                    cboIdOperacion.Properties.Items.Add(operacion);
                }
            }
            if (lista.Count == 1)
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
        /// The official-number box and its lookup buttons are shown only while the box is checked.
        /// openFolder reads the same check state to decide whether to apply the number.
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
        /// Overwrites the form with a caratula. The folder number (IdentificadorPropio) and the
        /// client are taken only when an agent exists for the caratula's CUIT. The despachante is
        /// matched by CUIT. The via is derived from the first medio whose CodigoMaria equals the
        /// caratula's Via, and then that medio is selected. An arrival date is copied only when
        /// present.
        /// </summary>
        private void setCaratulaToCarpeta(SeguimientoProcesoRet.Caratula caratulaRet)
        {
            string Cuit = caratulaRet.CuitCliente;

            Agentes gen = AgentesDA.SelectByCuit(Cuit);
            if (gen != null)
            {
                AgentesDABO abo = new AgentesDABO();
                _AgenteBO = abo.selectById(gen.Generadorid);
                txtCarpeta.Text = caratulaRet.IdentificadorPropio;
                if (_AgenteBO != null)
                {
                    // Client fields are written with events detached, so the TextChanged handlers
                    // do not open the picker.
                    disableEventChange();
                    _HeaderCarpeta.IdCliente = (int)_AgenteBO.Generadorid;
                    txtCliente.Text = _AgenteBO.Nombre;
                    txteMail.Text = _AgenteBO.Mails;
                    txtCuit.Text = _AgenteBO.Documento_Numero;
                    txtTelefono.Text = _AgenteBO.Telefonos;
                    enableEventChange();
                }
                else
                {
                    MessageBox.Show("El cliente no existe en la base del seguimiento, carguelo y seleccionelo.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MessageBox.Show("El cliente no existe en la base del seguimiento, carguelo y seleccionelo.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            if (caratulaRet.CuitDespachante != null)
            {
                Despadu despadu = DespaduDA.SelectByCuit(caratulaRet.CuitDespachante);
                if (despadu != null)
                {
                    disableEventChange();
                    txtDespachante.Text = despadu.Nombre;
                    enableEventChange();
                }
                else
                {
                    MessageBox.Show("El despachante no existe en la base del seguimiento, carguelo y seleccionelo.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            txtVendedorComprador.Text = caratulaRet.VendedorComprador;

            OrigenDestino origenDestino = OrigenDestinoDA.OrigenDestinoSelectById(caratulaRet.OrigenDestino);
            if (origenDestino != null)
            {
                txtOrigenDestinoID.Text = origenDestino.ID;
                lblOrigenDestinoDescripcion.Text = origenDestino.Descripcion;
            }
            Aduanas aduana = SqlFactoryDA.getAduanasDA().selectById(caratulaRet.Aduana);
            if (aduana != null)
            {
                txtAduanasID.Text = aduana.ID;
                lblAduanasDescripcion.Text = aduana.Descripcion;
            }
            if (caratulaRet.MedioTransporte != null)
            {
                if (caratulaRet.Via != null)
                {
                    // Runs only when both MedioTransporte and Via are present. Selecting the via
                    // first reloads the medio list, so the FindStringExact on
                    // medios[0].Descripcion has items to match.
                    List<MedioTransporte> medios = MedioTransporteDA.SelectByCodigoMaria(caratulaRet.Via);
                    if (medios.Count > 0)
                    {
                        Vias via = ViasDA.ViasSelectById(medios[0].IdVia);
                        if (via != null)
                        {
                            cboVia.SelectedIndex = cboVia.FindStringExact(via.ToString());
                        }
                        cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(medios[0].Descripcion);
                    }
                }
            }
            if (caratulaRet.FechaArribo.HasValue)
            {
                dtpFechaArribo.DateTime = caratulaRet.FechaArribo.Value;
            }
        }

        /// <summary>
        /// Looks up the caratula by the typed official number after the user agrees to overwrite
        /// the current data. A missing caratula leaves the form unchanged.
        /// </summary>
        private void btnGetCaratula_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Al importar los datos caratula de sistema Consulta Operaciones se perderan los datos actuales de la caratula.", "Importar Datos Caratula", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                SeguimientoProcesoRet.Caratula caratulaRet = SeguimientoProcesoRet.CaratulaDA.GetCaratula(txtNumeroOficializacion.Text);
                if (caratulaRet != null)
                {
                    setCaratulaToCarpeta(caratulaRet);
                }
                else
                {
                    MessageBox.Show("El Despacho no se encontró en el sistema Consulta Operaciones.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                }
            }
        }

        /// <summary>
        /// Opens the caratula list filtered by the typed number under "LIST". The chosen caratula's
        /// Despacho replaces the typed number before the data is applied.
        /// </summary>
        private void btnSelectCaratula_Click(object sender, EventArgs e)
        {
            frmListCARATULA_CARATULA offs = new frmListCARATULA_CARATULA();
            Parameters param = new Parameters();
            param.addParam("LIST", txtNumeroOficializacion.Text);
            offs.setParameters(param);
            offs.setParent(this, CRUD.SELECT);
            offs.ShowDialog();
            if (!isCancel())
            {
                SeguimientoProcesoRet.Caratula caratula = (SeguimientoProcesoRet.Caratula)offs.getSelectedObject();
                if (caratula != null)
                {
                    txtNumeroOficializacion.Text = caratula.Despacho;
                    setCaratulaToCarpeta(caratula);
                }
                else
                {
                    MessageBox.Show("El Despacho no se encontró en el sistema Consulta Operaciones.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
        }

        private void sbVaciarCarpeta_Click(object sender, EventArgs e)
        {
            txtCarpeta.Text = "";
        }

        private void sbVaciarCarpeta_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void btnImprimir_Click_1(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// A service must be selected first, because the reference editor receives its ID as
        /// "IdServicio". frmListReferencias returns the chosen reference id through setRet/getRet.
        /// frmSeguimientoReferenciasObj then builds the entry and returns it under
        /// "NuevaSeguimientoReferencia". The entry is added only to the in-memory list; openFolder
        /// stores it later.
        /// </summary>
        private void ReferenciasAgregar()
        {
            Servicios servicios = null;
            if (cboServicios.SelectedItem != null)
            {
                servicios = (Servicios)cboServicios.SelectedItem;
            }
            else
            {
                MessageBox.Show("Debe Seleccionar primero el Tipo de Operación.", "Apertura De Carpeta", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            frmListReferencias frm = new frmListReferencias();
            frm.setFormParent(this, CRUD.SELECT);
            frm.ShowDialog();
            if (!getCancel())
            {
                _index2 = getRet();
                _selectedObject = Alpha.DAO.Seguimiento.ReferenciasDA.ReferenciasSelectById(_index2);
                // This replaces the caller's parameters, which were already read while loading.
                setParameters(new Parameters());

                getParameters().addParam("IdServicio", servicios.ID);
                frmSeguimientoReferenciasObj frm2 = new frmSeguimientoReferenciasObj();
                frm2.setParent(this, CRUD.INSERT);
                frm2.ShowDialog();
                if (!frm2.isCancel())
                {
                    SeguimientoReferencias seg = (SeguimientoReferencias)frm2.getParameters().getObject("NuevaSeguimientoReferencia");
                    _listSeguimientoReferencias.Add(seg);
                }
                llenarGrilla(dgvSeguimientoReferencias, _listSeguimientoReferencias);
            }
            else
            {
                // This message is shown whenever the reference list dialog reports cancellation.
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }
        private void BtnReferenciaNuevo_Click(object sender, EventArgs e)
        {
            ReferenciasAgregar();
        }
        /// <summary>
        /// Removes by object identity. The row Tag holds the same SeguimientoReferencias instance
        /// that is in the list, as set by llenarGrilla. The grid is rebuilt from the list whether
        /// or not the delete was confirmed.
        /// </summary>
        private void ReferenciasEliminar()
        {
            _selectedObject = getTagFromSelectedRow(dgvSeguimientoReferencias);
            if (_selectedObject != null)
            {
                frmSeguimientoReferenciasObj frm = new frmSeguimientoReferenciasObj();
                frm.setParent(this, CRUD.DELETE);
                frm.ShowDialog();
                if (!frm.isCancel())
                {
                    _listSeguimientoReferencias.Remove((SeguimientoReferencias)_selectedObject);
                }

                llenarGrilla(dgvSeguimientoReferencias, _listSeguimientoReferencias);
            }
        }
        private void BtnReferenciaBorrar_Click(object sender, EventArgs e)
        {
            ReferenciasEliminar();
        }

        /// <summary>
        /// The selected object is handed to the editor through _selectedObject. The grid is rebuilt
        /// from the list after the dialog closes, whatever its outcome.
        /// </summary>
        private void ReferenciasModificar()
        {
            _selectedObject = getTagFromSelectedRow(dgvSeguimientoReferencias);
            if (_selectedObject != null)
            {
                frmSeguimientoReferenciasObj frm = new frmSeguimientoReferenciasObj();
                frm.setParent(this, CRUD.UPDATE);
                frm.ShowDialog();
                llenarGrilla(dgvSeguimientoReferencias, _listSeguimientoReferencias);
            }
        }

        private void BtnReferenciaModificar_Click(object sender, EventArgs e)
        {
            ReferenciasModificar();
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
        /// Rebuilds the columns and rows from scratch on each call. Cells are filled by position,
        /// so the column order must match the three assignments below. The row Tag holds the
        /// SeguimientoReferencias object itself, which getTagFromSelectedRow relies on.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<SeguimientoReferencias> _listSeguimientoReferencias)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn referencia = new DataGridViewTextBoxColumn();
            referencia.DataPropertyName = "Referencia";
            referencia.HeaderText = "Referencia";
            dgv.Columns.Add(referencia);
            referencia.Width = 250 ;

            DataGridViewTextBoxColumn descripcion = new DataGridViewTextBoxColumn();
            descripcion.DataPropertyName = "Descripción";
            descripcion.HeaderText = "Descripción";
            dgv.Columns.Add(descripcion);
            descripcion.Width = 150;

            DataGridViewTextBoxColumn observacion = new DataGridViewTextBoxColumn();
            observacion.DataPropertyName = "Observación";
            observacion.HeaderText = "Observación";
            dgv.Columns.Add(observacion);
            observacion.Width = 150;

            int i = 0;
            if (_listSeguimientoReferencias != null)
            {
                foreach (SeguimientoReferencias seg in _listSeguimientoReferencias)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = seg;
                    int j = 0;
                    dgv[j++, i].Value = seg.Referencia;
                    dgv[j++, i].Value = seg.Descripcion;
                    dgv[j++, i].Value = seg.Observacion;
                    i++;
                }
            }
        }

        /// <summary>
        /// Same layout pattern for budget concepts, with pesos and dollar values. Here the Tag
        /// holds seg.Id, an id rather than the object, so getTagFromSelectedRow's cast does not fit
        /// rows filled by this overload.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<SeguimientoPresuConceptos> _listPresupuestoConceptos)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn codigo = new DataGridViewTextBoxColumn();
            codigo.DataPropertyName = "Conceptos";
            codigo.HeaderText = "Conceptos";
            dgv.Columns.Add(codigo);
            codigo.Width =150;

            DataGridViewTextBoxColumn descripcion = new DataGridViewTextBoxColumn();
            descripcion.DataPropertyName = "Pesos";
            descripcion.HeaderText = "Pesos";
            dgv.Columns.Add(descripcion);
            descripcion.Width = 100;

            DataGridViewTextBoxColumn ctvu = new DataGridViewTextBoxColumn();
            ctvu.DataPropertyName = "Dolares";
            ctvu.HeaderText = "Dolares";
            dgv.Columns.Add(ctvu);
            ctvu.Width = 100;

            int i = 0;
            if (_listPresupuestoConceptos != null)
            {
                foreach (SeguimientoPresuConceptos seg in _listPresupuestoConceptos)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = seg.Id;
                    int j = 0;
                    dgv[j++, i].Value = seg.Conceptos;
                    dgv[j++, i].Value = seg.ValorP;
                    dgv[j++, i].Value = seg.ValorD;
                    i++;
                }
            }
            setTotalesLabels();
        }

        /// <summary>
        /// Same pattern for liquidation lines. The Tag is again the id, and the third column shows
        /// Value under the "Dolares" header.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<SeguimientoPresuLiquidacion> _listPresupuestoLiquidacion)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn codigo = new DataGridViewTextBoxColumn();
            codigo.DataPropertyName = "Codigo";
            codigo.HeaderText = "Codigo";
            dgv.Columns.Add(codigo);
            codigo.Width = 150;

            DataGridViewTextBoxColumn descripcion = new DataGridViewTextBoxColumn();
            descripcion.DataPropertyName = "Descripcion";
            descripcion.HeaderText = "Descripcion";
            dgv.Columns.Add(descripcion);
            descripcion.Width = 100;

            DataGridViewTextBoxColumn ctvu = new DataGridViewTextBoxColumn();
            ctvu.DataPropertyName = "Dolares";
            ctvu.HeaderText = "Dolares";
            dgv.Columns.Add(ctvu);
            ctvu.Width = 100;

            int i = 0;
            if (_listPresupuestoLiquidacion != null)
            {
                foreach (SeguimientoPresuLiquidacion seg in _listPresupuestoLiquidacion)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = seg.Id;
                    int j = 0;
                    dgv[j++, i].Value = seg.Codigo;
                    dgv[j++, i].Value = seg.Descripcion;
                    dgv[j++, i].Value = seg.Value;
                    i++;
                }
            }
            setTotalesLabels();
        }

        /// <summary>
        /// Two-column variant for budget references, with the Tag holding the id.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<SeguimientoPresuReferencias> _listPresupuestoReferencias)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn codigo = new DataGridViewTextBoxColumn();
            codigo.DataPropertyName = "Referencia";
            codigo.HeaderText = "Referencia";
            dgv.Columns.Add(codigo);
            codigo.Width = 225;

            DataGridViewTextBoxColumn descripcion = new DataGridViewTextBoxColumn();
            descripcion.DataPropertyName = "Descripcion";
            descripcion.HeaderText = "Descripcion";
            dgv.Columns.Add(descripcion);
            descripcion.Width = 125;

            int i = 0;
            if (_listPresupuestoReferencias != null)
            {
                foreach (SeguimientoPresuReferencias seg in _listPresupuestoReferencias)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = seg.Id;
                    int j = 0;
                    dgv[j++, i].Value = seg.Referencia;
                    dgv[j++, i].Value = seg.Descripcion;
                    i++;
                }
            }
            setTotalesLabels();
        }

        /// <summary>
        /// Returns the object stored in the current row's Tag, or null when the grid has no rows.
        /// The cast expects rows filled by the SeguimientoReferencias overload of llenarGrilla.
        /// </summary>
        private SeguimientoReferencias getTagFromSelectedRow(DataGridView dgv)
        {
            if (dgv.RowCount > 0)
            {
                DataGridViewCell oCell = dgv.CurrentCell;
                return (SeguimientoReferencias)dgv.Rows[oCell.RowIndex].Tag;
            }
            else
            {
                return null;
            }
        }

        private void btnDelete_Click_1(object sender, EventArgs e)
        {

        }
    }
}
