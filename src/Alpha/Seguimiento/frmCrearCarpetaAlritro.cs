/*
 * Builds and stores a new tracking folder from form input, prefilled from a parent folder, a
 * folder being copied, a pending official operation or a client entry, according to the CRUD mode
 * and parameters the caller sets first. Load fills the combos and picks one loader by mode;
 * choosing a Via, service or operation refills the next combo. F10, the toolbar or the exit prompt
 * run frmOpenFolder, which checks combos and type rules, then openFolder, which saves the header,
 * composes the number, creates the record, copies references and documents, and fires tasks and
 * tags. Loaders, pickers and creation share _HeaderCarpeta, _AgenteBO, parentSegEsta1, the type
 * flags and the reference list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.Generica.Dao;
using Alpha.AgentesRoles;
using Alpha.AgentesRoles.BO;
using Alpha.BO.Seguimiento;
using Alpha.Util.Log;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Seguimiento.Presupuesto;
using log4net;
using SeguimientoProcesoRet;

namespace Alpha.Seguimiento
{
    public partial class frmCrearCarpetaAlritro : MyForm, IParameters, ICRUD
    {
        /// <summary>
        /// Set to true by frmClose and frmSalirUpdate just before closing. OnClosing shows its save
        /// prompt only while this is false, so closing through those methods never asks the user
        /// again.
        /// </summary>
        private bool salir = false;

        /// <summary>
        /// Each type flag holds 0 or the integer the caller passed. setTipoDeCarpeta fills five of
        /// them from the parameters NuevaImpo, NuevaIda, NuevaIC06, NuevaCancelacion and EsClonada.
        /// The code compares them with 1, and they choose the type letter, the counter suffix, the
        /// subregime rules in validarReglasDeCreacionCarpetas and the Sintia import path.
        /// </summary>
        private int _EsIda4 = 0;
        private int _EsTemporal = 0;
        private int _EsIC06 = 0;
        private int _EsCancelacion = 0;
        private int _EsNuevaImpo = 0;
        private int _EsClonada = 0;


        /// <summary>
        /// Header record created in the Load handler. Client pickers set its IdCliente as the user
        /// picks, frmInsert copies the form fields into it and saves it, and openFolder hands it to
        /// crearInternoSintia.
        /// </summary>
        private HeaderCarpeta _HeaderCarpeta = null;
        /// <summary>
        /// Client currently chosen. openFolder refuses to create a folder unless
        /// ClientesBO.esValidoParaCrearCarpeta accepts it, and frmInsert copies its Generadorid
        /// into the header's IdCliente when it is set.
        /// </summary>
        private AgenteBO _AgenteBO = null;

        /// <summary>
        /// Client entry supplied by the caller through NuevaCarpetas. Only frmLoad reads it, for
        /// the client CUIT and the folder number.
        /// </summary>
        private ListaNuevasCarpetas _NuevaCarpetas = null;

        /// <summary>
        /// Parent folder id, read from the ParentId parameter in INSERT mode. While it is null,
        /// openFolder appends the type letter to the number itself. When it is set, it is passed to
        /// CreateCarpeta and used for the IC06 relation and the Sintia copy.
        /// </summary>
        private int? _ParentId = null;
        /// <summary>
        /// Id of the folder being copied, read from the IdClonar parameter in INSERTWITHDATA mode.
        /// openFolder copies that folder's Sintia data when _EsClonada is 1.
        /// </summary>
        private int? _IdClonar = null;

        /// <summary>
        /// Service id from the ServicioId parameter. frmLoadDataFromParent and the counter lookups
        /// cast it to int, so it must hold a value whenever a parent folder is loaded.
        /// </summary>
        private int? _ServicioId = null;
        private int? _IdNroInternoDetalle = null;

        /// <summary>
        /// Pending operation taken from the SeguimientoOperPendientes parameter in LOAD mode.
        /// frmLoadDataFromPendientes edits this same object, and openFolder later reads it, links
        /// the new folder to its IntencionPadre and saves it as processed.
        /// </summary>
        private SeguimientoOperPendientes SOP = null;
        /// <summary>
        /// Parent or copy-source record loaded by frmLoadDataFromParent or frmLoadClone. Its
        /// Carpeta is the base folder number, and its CodigoEstablecimiento and IdNroInternoDetalle
        /// feed the counter lookups. It stays null in the other modes, and getContadorDeCarpeta2
        /// then adds no suffix.
        /// </summary>
        private SeguimientoEstado1 parentSegEsta1 = null;

        /// <summary>
        /// References to attach to the new folder. The list starts empty and is replaced by the
        /// parent's references when CopiarDatosPadre is 1. The Referencias methods edit it, and
        /// openFolder re-points each item at the new folder and inserts it.
        /// </summary>
        private List<SeguimientoReferencias> _listSeguimientoReferencias = new List<SeguimientoReferencias>();
        /// <summary>
        /// Documents copied from the parent or copy source when CopiarDatosPadre is 1. Otherwise it
        /// stays null and openFolder skips them.
        /// </summary>
        private List<SeguimientoDocumentos> _listSeguimientoDocumentos = null;

        /// <summary>
        /// Becomes true at the end of loading. The doFind and ClearAgente helpers do nothing while
        /// it is false, so the TextChanged events raised when the loaders fill the client boxes
        /// cannot open the client picker during startup.
        /// </summary>
        private bool loaded = false;
        /// <summary>
        /// This form's own cancel flag, changed only through cancel(). Pickers opened with
        /// setParent(this, ...) receive this form as their parent, and the doFind helpers read the
        /// flag after ShowDialog returns.
        /// </summary>
        private bool _isCancel;
        /// <summary>
        /// Current mode. setParent stores it, the Load handler turns INSERTWITHDATA into INSERT,
        /// and the parent and clone loaders fall back to INSERT when their record is missing.
        /// enableToolbar, setTitulo, CarpetaClose, OnClosing and openFolder all branch on it.
        /// </summary>
        private CRUD _paramMode;
        /// <summary>
        /// Copied from the form parent's getID in setFormParent.
        /// </summary>
        private int _id = -1;
        private bool _cancel = false;
        /// <summary>
        /// _index is what getID returns and setIndex sets. _index2 holds the reference id picked in
        /// ReferenciasAgregar and is returned by getID2. _value holds what setRet received, and
        /// ReferenciasAgregar reads it back through getRet.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        private int _value = -1;
        /// <summary>
        /// Caller form. The loaders and frmInsert set its cancel flag to true in their finally
        /// blocks. openFolder sets it to false after a creation and after a failed insert.
        /// CarpetaClose and frmOpenFolder set it to true when the user discards.
        /// </summary>
        private IParameters _parent = null;
        /// <summary>
        /// Parameters read by the Load handler and setTipoDeCarpeta. ReferenciasAgregar replaces
        /// them with a set holding only IdServicio, and openFolder replaces them with a set holding
        /// the new folder's Id for the caller.
        /// </summary>
        private Parameters _param = null;
        /// <summary>
        /// Object exchanged with child dialogs through get/setSelectedObject. The reference methods
        /// put the chosen reference here before opening the reference editor.
        /// </summary>
        private object _selectedObject = null;

        public frmCrearCarpetaAlritro()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The caller must set this before a DELETE-mode load, because frmLoad reads its Cuit and
        /// NroCarpeta.
        /// </summary>
        public ListaNuevasCarpetas NuevaCarpetas
        {
            get { return _NuevaCarpetas; }
            set { _NuevaCarpetas = value; }
        }

        #region IParameters / ICRUD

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
        /// Keeps the calling form and mode and copies the caller's current id into _id.
        /// ReferenciasAgregar passes this form to frmListReferencias through the child's own
        /// setFormParent.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            _formParent = f;
            _paramMode = modo;
            _id = f.getID();
        }

        /// <summary>
        /// Returns the flag set through setCancel. ReferenciasAgregar reads it after the reference
        /// list closes; it is separate from the _isCancel flag that the other pickers use.
        /// </summary>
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
            // Returns _index, which setIndex sets, not the _id copied in setFormParent.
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

        public void setParent(IParameters parent, CRUD paramMode)
        {
            _parent = parent;
            // The folder list asks for a new folder with SELECT and for a copy with CLON; this
            // screen calls those modes LIST and INSERTWITHDATA.
            _paramMode = paramMode == CRUD.SELECT ? CRUD.LIST : paramMode;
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

        protected override void enableToolbar(ToolStrip toolStripBar)
        {
            // eToolBar works as bit flags. tbbAll & ~(tbbClose | tbbAbrirCarpeta) clears those two
            // bits, so RemoveItemToolBar takes away every button except Close and Abrir Carpeta.
            // DELETE mode keeps Close and Delete instead, and any other mode removes nothing.
            switch (_paramMode)
            {
                case (CRUD.INSERT):
                case (CRUD.INSERTWITHDATA):
                    RemoveItemToolBar(eToolBar.tbbAll & ~(eToolBar.tbbClose | eToolBar.tbbAbrirCarpeta));

                    break;
                case (CRUD.LIST):
                    RemoveItemToolBar(eToolBar.tbbAll & ~(eToolBar.tbbClose | eToolBar.tbbAbrirCarpeta));

                    break;
                case (CRUD.LOAD):
                    RemoveItemToolBar(eToolBar.tbbAll & ~(eToolBar.tbbClose | eToolBar.tbbAbrirCarpeta));

                    break;
                case (CRUD.DELETE):
                    RemoveItemToolBar(eToolBar.tbbAll & ~(eToolBar.tbbClose | eToolBar.tbbDelete));

                    break;
            }
        }

        private void loadMediosTransporte(string idVia)
        {
            // Called from cboVia_SelectedIndexChanged. The medium list exists only after a Via is
            // chosen, so every loader selects cboVia before matching cboMedioTransporte by text. A
            // null list leaves the old items in place; a non-null list replaces them and drops the
            // current medium selection.
            List<MedioTransporte> list = MedioTransporteDA.SelectByIdVia(idVia);
            if (list != null)
            {
                cboMedioTransporte.Items.Clear();
                foreach (MedioTransporte tem in list)
                {
                    cboMedioTransporte.Items.Add(tem);
                }

            }
        }

        private void loadTemplateSubRegimen(int idTemplate)
        {

            // Lists the subregimes of the chosen operation template;
            // cboIdOperacion_SelectedIndexChanged_1 calls this with the operation's Id.
            List<TemplateSubRegimenEx> list = TemplateSubRegimenExDA.SelectByIdTemplate(idTemplate);
            if (list != null)
            {
                cboSubRegimen.Items.Clear();
                foreach (TemplateSubRegimenEx tem in list)
                {
                    cboSubRegimen.Items.Add(tem);
                }
                // A single subregime is selected at once. With none or several, the selection is
                // cleared so the user must pick, and cboSubRegimen_Validating flags the empty
                // choice. For example, 1 item gives index 0 and 3 items give -1. A null list just
                // empties the combo.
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

        #region frmPresupuesto Load

        private void frmPresupuesto_Load(object sender, EventArgs e)
        {
            // Order matters here. LoadCombos must fill the Via, company and service combos before
            // any loader matches items by text. setTitulo sets the base title, which
            // frmLoadDefault and the loaders then extend.
            setToolbar();
            LoadCombos();

            Alpha.BO.Seguimiento.HelperVistas.SetFocus(Controls);
            Alpha.BO.Seguimiento.HelperVistas.SetEnterEventAllControl(Controls);
            setTitulo();
            _HeaderCarpeta = new HeaderCarpeta();
            lblOrigenDestinoDescripcion.Text = "";
            lblAduanasDescripcion.Text = "";

            // The counter box next to the folder number is shown only when LLevarContadorCarpetas
            // is 1. frmValidate applies the same rule to its Enabled state.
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
                case (CRUD.INSERT):
                    // Both parameters are optional. Without ParentId the parent loader does
                    // nothing and the folder is created without a parent. With ParentId,
                    // ServicioId is also needed, because the parent loader casts it to int; a
                    // missing value ends in the loader's error message.
                    Parameters parameters = getParameters();
                    if (parameters.exists("ParentId"))
                    {
                        _ParentId = parameters.getInt32("ParentId");
                    }
                    if (parameters.exists("ServicioId"))
                    {
                        _ServicioId = parameters.getInt32("ServicioId");
                    }

                    txtCarpeta.Visible = true;
                    lblCarpeta.Visible = true;

                    // Running frmLoadDefault first lets the parent's company and service replace
                    // its single-item preselections.
                    frmLoadDefault();
                    frmLoadDataFromParent(_ParentId);


                    // Set only after loading, so the client TextChanged events raised by the
                    // loader stay inert.
                    loaded = true;
                    break;
                case (CRUD.LIST):
                    txtCarpeta.Visible = true;
                    lblCarpeta.Visible = true;

                    FormUtil.selectGrupo();
                    frmLoadDefault();

                    loaded = true;
                    break;
                case (CRUD.LOAD):
                    txtCarpeta.Visible = true;
                    lblCarpeta.Visible = true;

                    if (_paramMode == CRUD.LOAD)
                    {
                        FormUtil.selectGrupo();
                        Parameters parameters2 = getParameters();
                        // The pending operation object. frmLoadDataFromPendientes may rewrite its
                        // IntencionPadre and IntencionRoot, and openFolder reads that same object
                        // later.
                        SOP = (SeguimientoOperPendientes)parameters2.getObject("SeguimientoOperPendientes");
                        frmLoadDataFromPendientes(SOP);

                        loaded = true;
                    }
                    else
                    {
                        frmLoad();
                    }
                    break;
                case (CRUD.DELETE):
                    // DELETE mode fills the client from NuevaCarpetas. loaded becomes true here
                    // even when frmLoad found no client.
                    frmLoad();
                    loaded = true;
                    break;
                case (CRUD.INSERTWITHDATA):
                    // The mode becomes INSERT before loading, so the copy is created and closed as
                    // a plain insert. setTitulo has already run with INSERTWITHDATA, which matches
                    // none of its cases.
                    _paramMode = CRUD.INSERT;
                    parameters = getParameters();
                    if (parameters.exists("IdClonar"))
                    {
                        _IdClonar = parameters.getInt32("IdClonar");
                    }
                    txtCarpeta.Visible = true;
                    lblCarpeta.Visible = true;
                    frmLoadDefault();
                    frmLoadClone(_IdClonar);
                    loaded = true;
                    break;
            }


        }
        public void frmLoadDefault()
        {
            // These lookups repeat the selectAll calls that LoadCombos used. When exactly one
            // company or service exists, index 0 is that item; with zero or several, nothing is
            // preselected.
            List<Establecimientos> estaAll = SqlFactoryDA.getEstablecimientosDA().selectAll();
            if (estaAll.Count == 1)
            {
                cboEstablecimientos.SelectedIndex = 0;
            }
            List<Servicios> listServicios = SqlFactoryDA.getServiciosDA().selectAll();
            if (listServicios.Count == 1)
            {
                cboServicios.SelectedIndex = 0;
            }

            // Appends the user name to the title, plus the group in parentheses when more than one
            // group exists. For example, "Crear Nueva Carpeta." becomes "Crear Nueva Carpeta.
            // <user> (<group>)".
            string extraUsuario = Factory.getUsuarios().UsuarioNombre;
            if (GruposDA.SelectAll().Count > 1)
            {
                string Grupo = GruposDA.GruposSelectById(Factory.getUsuarios().Grupoid).GrupoNombre;
                extraUsuario = extraUsuario + " (" + Grupo + ")";
            }

            this.Text = this.Text + " " + extraUsuario;
        }
        public void frmLoadDataFromPendientes(SeguimientoOperPendientes pendientes)
        {
            try
            {
                // Processed 0 takes the intention path below. Any other value takes the client,
                // broker and transport fields from the Caratula fetched by the pending Despacho,
                // and the parent data from getDatosParent.
                if (pendientes.Procesado == 0)
                {
                    /*
                     * LA OPERACION NO TUVO UN PADRE CARPETA, SE TOMAN LOS DATOS DE LA INTENCION
                     */
                    int idIntencion = pendientes.IntencionPadre;
                    // An IntencionPadre of 0 falls back to IntencionRoot; for example,
                    // IntencionPadre 0 with IntencionRoot 57 loads intention 57. A missing
                    // intention leaves the form with only the earlier defaults.
                    if (idIntencion == 0) idIntencion = pendientes.IntencionRoot;

                    SeguimientoEstado1 intencion = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idIntencion);
                    if (intencion != null)
                    {
                        txtDespachante.Text = intencion.Despachante;
                        txtCliente.Text = intencion.Cliente;
                        txteMail.Text = intencion.eMail;
                        txtCuit.Text = intencion.Cuit;
                        txtVendedorComprador.Text = intencion.VendedorComprador;
                        txtMercaderia.Text = intencion.Mercaderia;
                        txtVuestraReferencia.Text = intencion.VuestraReferencia;
                        txtDescripcion.Text = intencion.Descripcion;
                        txtCarpeta.Text = pendientes.Interno;

                        if (intencion.OrigenDestino != null)
                        {
                            OrigenDestino origen = OrigenDestinoDA.OrigenDestinoSelectById(intencion.OrigenDestino);
                            if (origen != null)
                            {
                                lblOrigenDestinoDescripcion.Text = origen.Descripcion;
                                txtOrigenDestinoID.Text = origen.ID;
                            }
                        }
                        Aduanas aduana = SqlFactoryDA.getAduanasDA().selectById(intencion.Aduana);
                        if (aduana != null)
                        {
                            lblAduanasDescripcion.Text = aduana.Descripcion;
                            txtAduanasID.Text = aduana.ID;
                        }

                        txtContacto.Text = intencion.Contacto;
                        txtTelefono.Text = intencion.Telefono;

                        if (intencion.Via != null)
                        {
                            Vias via = ViasDA.ViasSelectById(intencion.Via);
                            if (via != null)
                            {
                                // FindStringExact returns -1 when no item's text matches, which
                                // clears the selection instead of failing.
                                cboVia.SelectedIndex = cboVia.FindStringExact(via.ToString());
                            }
                        }
                        // Matches against the medium list that the Via selection above just filled
                        // through cboVia_SelectedIndexChanged.
                        cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(intencion.MedioTransporte);
                        if (intencion.FechaArribo.HasValue)
                        {
                            dtpFechaArribo.DateTime = intencion.FechaArribo.Value;
                        }
                        else
                        {
                            dtpFechaArribo.Text = "";
                        }
                        txtGiro.Text = intencion.Giro;

                        // The client is loaded by id, and its Generadorid becomes the header's
                        // IdCliente. An IdCliente of 0 or less leaves _AgenteBO unchanged.
                        if (intencion.IdCliente > 0)
                        {
                            CRUDAgentes cn = new CRUDAgentes();
                            _AgenteBO = cn.selectById(intencion.IdCliente);
                            _HeaderCarpeta.IdCliente = (int)_AgenteBO.Generadorid;
                        }
                        Establecimientos est = SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(intencion.CodigoEstablecimiento);
                        if (est != null)
                        {
                            cboEstablecimientos.SelectedIndex = cboEstablecimientos.FindStringExact(est.Razon_Social);
                        }

                        // On this path the service is always the one with id 1, whatever the
                        // intention holds.
                        Servicios serv = SqlFactoryDA.getServiciosDA().selectById(1);
                        if (serv != null)
                        {
                            cboServicios.SelectedIndex = cboServicios.FindStringExact(serv.Nombre);
                        }



                        txtDatosTransporte.Text = intencion.DatosTransporte;

                        GruposDA.setGrupoToAdmin(intencion.GrupoId);
                    }
                }
                else
                {
                    DatosParent DatosCarpetaPadre = UtilSeguimiento.getDatosParent(pendientes.Interno);
                    if (DatosCarpetaPadre != null)
                    {
                        // Both intention ids in the shared SOP object are overwritten with the
                        // parent folder's id. openFolder later stores IntencionPadre as the new
                        // folder's ParentId.
                        pendientes.IntencionPadre = (int)DatosCarpetaPadre.IdSeguimiento;
                        pendientes.IntencionRoot = (int)DatosCarpetaPadre.IdSeguimiento;
                    }
                    txtCarpeta.Text = pendientes.Interno;
                    Caratula caratula2 = CaratulaDA.GetCaratula(pendientes.Despacho);
                    if (caratula2 != null)
                    {
                        txtCuit.Text = caratula2.CuitCliente;
                        // txtCuit first gets the CUIT printed on the cover. When an agent with
                        // that CUIT exists, its own document number replaces it and the client
                        // record is loaded.
                        Agentes ag = AgentesDA.SelectByCuit(caratula2.CuitCliente);
                        if (ag != null)
                        {
                            CRUDAgentes cn = new CRUDAgentes();
                            _AgenteBO = cn.selectById(ag.Generadorid);
                            txtCliente.Text = ag.Nombre;
                            txteMail.Text = ag.Mails;
                            txtTelefono.Text = ag.Telefonos;
                            txtCuit.Text = ag.Documento_Numero;
                        }
                        if (caratula2.CuitDespachante != null)
                        {
                            Despadu despachante = DespaduDA.SelectByCuit(caratula2.CuitDespachante);
                            if (despachante != null)
                            {
                                txtDespachante.Text = despachante.Nombre;
                            }
                        }
                        txtVendedorComprador.Text = caratula2.VendedorComprador;

                        if (caratula2.OrigenDestino != null)
                        {
                            OrigenDestino origen = OrigenDestinoDA.OrigenDestinoSelectById(caratula2.OrigenDestino);
                            if (origen != null)
                            {
                                txtOrigenDestinoID.Text = origen.ID;
                                lblOrigenDestinoDescripcion.Text = origen.Descripcion;
                            }
                        }
                        if (caratula2.Via != null)
                        {
                            Vias via = ViasDA.ViasSelectById(caratula2.Via);
                            if (via != null)
                            {
                                cboVia.SelectedIndex = cboVia.FindStringExact(via.ToString());
                            }
                        }
                        Aduanas aduana = SqlFactoryDA.getAduanasDA().selectById(caratula2.Aduana);
                        if (aduana != null)
                        {
                            txtAduanasID.Text = aduana.ID;
                            lblAduanasDescripcion.Text = aduana.Descripcion;
                        }
                        txtDatosTransporte.Text = caratula2.NroDocTransporte;
                        txtDescripcion.Text = caratula2.NroReferencia;


                        // A null medium on the cover leaves the medium combo as the Via selection
                        // left it.
                        if (caratula2.MedioTransporte != null)
                        {
                            cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(caratula2.MedioTransporte);
                        }
                        if (caratula2.FechaArribo.HasValue)
                        {
                            dtpFechaArribo.DateTime = caratula2.FechaArribo.Value;
                        }
                    }
                }
            }
            catch (Exception er)
            {
                MyLog.getLog().Error("frmCrearCarpeta->frmLoadDataFromPendientes() error:" + er.Message);
                MessageBox.Show(er.Message, "frmCrearCarpeta->frmLoadDataFromPendientes()");
            }
            finally
            {
                // Runs on success and on error alike. It marks the caller as cancelled until
                // openFolder reports a created folder.
                if (_parent != null)
                {
                    _parent.cancel(true);
                }
            }
        }

        private void setTipoDeCarpeta()
        {
            Parameters parameters = getParameters();
            // Only parameters that are present are read. A missing one keeps the flag's current
            // value, which is 0 unless it was set before.
            if (parameters.exists("NuevaImpo")) _EsNuevaImpo = (int)parameters.getInt32("NuevaImpo");
            if (parameters.exists("NuevaIda")) _EsIda4 = (int)parameters.getInt32("NuevaIda");
            if (parameters.exists("NuevaIC06")) _EsIC06 = (int)parameters.getInt32("NuevaIC06");
            if (parameters.exists("NuevaCancelacion")) _EsCancelacion = (int)parameters.getInt32("NuevaCancelacion");
            if (parameters.exists("EsClonada")) _EsClonada = (int)parameters.getInt32("EsClonada");
        }
        private string getLetraIndicadorDeTipos(subregimen subregimen)
        {
            // The letter is off by default and is used only when the configuration value
            // UsarLetraIndicadorDeTipo is true.
            var p = SqlFactoryDA.getParametrosConfiguracionDA();
            bool usarletra = p.getBooleanValue("UsarLetraIndicadorDeTipo", false);

            if (usarletra)
            {
                // The IDA check comes first, so a folder that is both IDA and temporary gets "C".
                // A null subregimen leaves only the flags to decide. The loaders pass null, and
                // openFolder passes the selected subregime.
                if (_EsIda4 == 1 || (subregimen != null && subregimen.extipo == "S"))
                {
                    return "C";
                }
                if ((_EsTemporal == 1) || (subregimen != null && subregimen.extipo == "T"))
                {
                    return "T";
                }
            }
            return "";
        }


        private void getContadorDeCarpeta()
        {
            // Both configuration switches must be 1. The parent's number goes into txtCarpeta. For
            // IC06, cancellation or a plain new import, the next counter goes into the counter
            // box, padded to two digits: 3 becomes "03", 12 stays "12", and 123 stays "123"
            // because PadLeft never truncates. Requires parentSegEsta1 and _ServicioId to be set.
            if (ParametrosDA.Parametro.UnicoInternoParaGrupoOperaciones == 1)
            {
                if (ParametrosDA.Parametro.LLevarContadorCarpetas == 1)
                {
                    txtCarpeta.Text = parentSegEsta1.Carpeta;
                    if (_EsIC06 == 1)
                    {
                        int cont = CarpetaDA.getProximoContadorByCarpetaIC06(parentSegEsta1.Carpeta, parentSegEsta1.CodigoEstablecimiento, (int)_ServicioId);
                        txtCarpetaContador.Text = cont.ToString().PadLeft(2, '0');
                    }
                    if (_EsCancelacion == 1)
                    {
                        int cont = CarpetaDA.getProximoContadorByCarpetaIC06(parentSegEsta1.Carpeta, parentSegEsta1.CodigoEstablecimiento, (int)_ServicioId);
                        txtCarpetaContador.Text = cont.ToString().PadLeft(2, '0');
                    }
                    if (_EsIda4 == 0 && _EsIC06 == 0 && _EsCancelacion == 0 && _EsTemporal == 0 && _EsNuevaImpo == 1)
                    {
                        int cont = CarpetaDA.getProximoContadorByCarpetaIC06(parentSegEsta1.Carpeta, parentSegEsta1.CodigoEstablecimiento, (int)_ServicioId);
                        txtCarpetaContador.Text = cont.ToString().PadLeft(2, '0');
                    }
                }
            }
        }
        private string getContadorDeCarpeta2(string NroCarpeta, subregimen subregimen, Establecimientos establecimiento, Servicios servicio, NroCarpetaDetalle nroCarpetaDetalle)
        {
            // Returns the suffix that openFolder appends to the number: "-" plus a two-digit
            // counter, or "" when either switch is off or there is no parent record. For example,
            // counter 7 gives "-07". The first matching case below wins.
            if (ParametrosDA.Parametro.UnicoInternoParaGrupoOperaciones == 1)
            {
                if (ParametrosDA.Parametro.LLevarContadorCarpetas == 1)
                {
                    if (parentSegEsta1 != null)
                    {
                        // Puts the parent's plain number back in the box. openFolder uses the
                        // returned suffix, not this box.
                        txtCarpeta.Text = parentSegEsta1.Carpeta;
                        if (_EsIC06 == 1)
                        {
                            int cont = CarpetaDA.getProximoContadorByCarpetaIC06(parentSegEsta1.Carpeta, parentSegEsta1.CodigoEstablecimiento, (int)_ServicioId);
                            return "-" + cont.ToString().PadLeft(2, '0');
                        }
                        if (_EsCancelacion == 1)
                        {
                            // A cancellation takes a counter here only when its subregime cancels
                            // a temporary; otherwise it falls through to the general case.
                            // subregimen must not be null from here on, because its id is read.
                            if (UtilSeguimiento.isCancelacionTemporal(subregimen.id))
                            {
                                int cont = CarpetaDA.getProximoContadorByCarpetaIC06(NroCarpeta, 0, 0);
                                return "-" + cont.ToString().PadLeft(2, '0');
                            }
                        }
                        if (UtilSeguimiento.IsNotSIMI(subregimen.id) && _EsIda4 == 0 && _EsIC06 == 0 && _EsTemporal == 0 && _EsCancelacion == 0)
                        {
                            // A number detail from CarpetasBO, present only when the number was
                            // generated, decides the counter. Usar true counts per that detail;
                            // false counts per number, company and service. Both branches return,
                            // so the parent checks below run only when there is no detail.
                            if (nroCarpetaDetalle != null)
                            {
                                if (nroCarpetaDetalle.Usar)
                                {
                                    int cont1 = CarpetaDA.getProximoInternoXMesXAnioXEmpresaXServicioContador(nroCarpetaDetalle.Id);
                                    return "-" + cont1.ToString().PadLeft(2, '0');
                                }
                                else
                                {
                                    int cont = CarpetaDA.getContadorCarpetaInterno(NroCarpeta, establecimiento.Codigo, servicio.ID);
                                    return "-" + cont.ToString().PadLeft(2, '0');
                                }
                            }

                            // Without a detail, the parent's own detail id is used when it has
                            // one; otherwise the plain per-number counter is used.
                            if (parentSegEsta1 != null && parentSegEsta1.IdNroInternoDetalle.HasValue)
                            {
                                int cont1 = CarpetaDA.getProximoInternoXMesXAnioXEmpresaXServicioContador(parentSegEsta1.IdNroInternoDetalle.Value);
                                return "-" + cont1.ToString().PadLeft(2, '0');
                            }
                            else
                            {
                                int cont = CarpetaDA.getContadorCarpetaInterno(NroCarpeta, establecimiento.Codigo, servicio.ID);
                                return "-" + cont.ToString().PadLeft(2, '0');
                            }
                        }
                    }
                }
            }
            return "";

        }
        public void frmLoadDataFromParent(int? idParent)
        {
            try
            {
                if (idParent.HasValue)
                {
                    // id seguimiento padre

                    parentSegEsta1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idParent.Value);
                    // A missing parent switches the mode to INSERT and leaves the form with its
                    // defaults.
                    if (parentSegEsta1 != null)
                    {
                        this.Text = this.Text + " " + FormUtil.selectGrupo(parentSegEsta1.GrupoId);

                        // setTipoDeCarpeta must run before getContadorDeCarpeta and
                        // getLetraIndicadorDeTipos, because both read the flags it sets.
                        setTipoDeCarpeta();
                        getContadorDeCarpeta();

                        if (ParametrosDA.Parametro.UnicoInternoParaGrupoOperaciones == 1)
                        {
                            // Overwrites the number that the counter step put in the box with the
                            // parent number plus the type letter. For example, parent "1234" with
                            // NuevaIda 1 and the letter switch on gives "1234C". openFolder does
                            // not add the letter again because _ParentId is set.
                            txtCarpeta.Text = parentSegEsta1.Carpeta + getLetraIndicadorDeTipos(null);
                        }


                        txtDespachante.Text = parentSegEsta1.Despachante;
                        txtCliente.Text = parentSegEsta1.Cliente;
                        txteMail.Text = parentSegEsta1.eMail;
                        txtCuit.Text = parentSegEsta1.Cuit;
                        txtVendedorComprador.Text = parentSegEsta1.VendedorComprador;
                        txtMercaderia.Text = parentSegEsta1.Mercaderia;
                        txtVuestraReferencia.Text = parentSegEsta1.VuestraReferencia;
                        txtDescripcion.Text = parentSegEsta1.Descripcion;

                        if (parentSegEsta1.OrigenDestino != null)
                        {
                            OrigenDestino origen = OrigenDestinoDA.OrigenDestinoSelectById(parentSegEsta1.OrigenDestino);
                            if (origen != null)
                            {
                                txtOrigenDestinoID.Text = origen.ID;
                                lblOrigenDestinoDescripcion.Text = origen.Descripcion;
                            }
                        }
                        Aduanas aduana = SqlFactoryDA.getAduanasDA().selectById(parentSegEsta1.Aduana);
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
                        // Relies on cboVia having been selected just above, which loaded the
                        // medium list.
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

                        if (parentSegEsta1.IdCliente > 0)
                        {
                            CRUDAgentes cn = new CRUDAgentes();
                            _AgenteBO = cn.selectById(parentSegEsta1.IdCliente);
                        }

                        
                        Establecimientos est = SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(parentSegEsta1.CodigoEstablecimiento);
                        if (est != null)
                        {
                            cboEstablecimientos.SelectedIndex = cboEstablecimientos.FindStringExact(est.Razon_Social);
                        }

                        // The service comes from the ServicioId parameter, not from the parent
                        // record.
                        Servicios serv = SqlFactoryDA.getServiciosDA().selectById((int)_ServicioId);
                        if (serv != null)
                        {
                            cboServicios.SelectedIndex = cboServicios.FindStringExact(serv.Nombre);
                        }
                   
                        // With CopiarDatosPadre 1, the parent's references are shown in the grid
                        // and its documents are kept. openFolder attaches both to the new folder.
                        if (ParametrosDA.Parametro.CopiarDatosPadre == 1)
                        {
                            _listSeguimientoReferencias = SeguimientoReferenciasDA.SelectByIdSeguimiento(parentSegEsta1.Id);
                            llenarGrilla(dgvSeguimientoReferencias, _listSeguimientoReferencias);

                            _listSeguimientoDocumentos = SeguimientoDocumentosDA.SelectByIdSeguimiento(parentSegEsta1.Id);
                        }
                        _IdNroInternoDetalle = parentSegEsta1.IdNroInternoDetalle;

                        txtDatosTransporte.Text = parentSegEsta1.DatosTransporte;
                        GruposDA.setGrupoToAdmin(parentSegEsta1.GrupoId);
                    }
                    else
                    {
                        _paramMode = CRUD.INSERT;
                    }       // fin de id parent
                }
            }
            catch (Exception er)
            {
                MyLog.getLog().Error("frmCrearCarpeta->frmLoad() error:" + er.Message);
                MessageBox.Show(er.Message, "frmCrearCarpeta->frmLoad()");
            }
            finally
            {
                if (_parent != null)
                {
                    _parent.cancel(true);
                }
            }
        }
        public void frmLoadClone(int? idClonar)
        {
            try
            {
                if (idClonar.HasValue)
                {
                    // Copies the same fields as frmLoadDataFromParent but sets no counter or type
                    // letter. It also copies the operation and the subregime.
                    parentSegEsta1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idClonar.Value);
                    if (parentSegEsta1 != null)
                    {
                        // Replaces the whole title, including the user suffix that frmLoadDefault
                        // added.
                        this.Text = "Esta copiando la carpeta: " + parentSegEsta1.Carpeta + ".";

                        setTipoDeCarpeta();

                        txtGiro.Text = parentSegEsta1.Giro;
                        txtDatosTransporte.Text = parentSegEsta1.DatosTransporte;
                        txtDespachante.Text = parentSegEsta1.Despachante;
                        txtCliente.Text = parentSegEsta1.Cliente;
                        txteMail.Text = parentSegEsta1.eMail;
                        txtCuit.Text = parentSegEsta1.Cuit;

                      

                        txtVendedorComprador.Text = parentSegEsta1.VendedorComprador;
                        txtMercaderia.Text = parentSegEsta1.Mercaderia;
                     
                        txtDescripcion.Text = parentSegEsta1.Descripcion;

                        Establecimientos est = SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(parentSegEsta1.CodigoEstablecimiento);
                        if (est != null)
                        {
                            cboEstablecimientos.SelectedIndex = cboEstablecimientos.FindStringExact(est.Razon_Social);
                        }
                        // Selecting the service fills the operation list through
                        // cboServicios_SelectedIndexChanged. Selecting the operation then fills
                        // the subregime list through cboIdOperacion_SelectedIndexChanged_1. This
                        // order lets the operation and subregime lookups below find their items.
                        Servicios serv = SqlFactoryDA.getServiciosDA().selectById(parentSegEsta1.IdServicio);
                        if (serv != null)
                        {
                            cboServicios.SelectedIndex = cboServicios.FindStringExact(serv.Nombre);
                        }
                        Operaciones op = SqlFactoryDA.getOperacionesDA().selectById(parentSegEsta1.IdOperacion);
                        if (op != null)
                        {
                            cboIdOperacion.SelectedItem = op;
                        }
                        if (parentSegEsta1.IdSubRegimen != null)
                        {
                            Servicios srv = SqlFactoryDA.getServiciosDA().selectById((int)parentSegEsta1.IdServicio);
                            if (srv != null)
                            {
                                cboServicios.SelectedIndex = cboServicios.FindStringExact(srv.Nombre);
                            }
                        }
                        if (parentSegEsta1.IdSubRegimen != null)
                        {
                            subregimen sr = subregimenDA.subregimenSelectById(parentSegEsta1.IdSubRegimen);
                            if (sr != null)
                            {
                                // Selects the subregime item whose text equals the subregime id. A
                                // result of -1 clears the choice when nothing matches.
                                cboSubRegimen.SelectedIndex = cboSubRegimen.FindStringExact(sr.id);
                            }
                        }

                        if (parentSegEsta1.OrigenDestino != null)
                        {
                            OrigenDestino origen = OrigenDestinoDA.OrigenDestinoSelectById(parentSegEsta1.OrigenDestino);
                            if (origen != null)
                            {
                                txtOrigenDestinoID.Text = origen.ID;
                                lblOrigenDestinoDescripcion.Text = origen.Descripcion;
                            }
                        }
                        Aduanas aduana = SqlFactoryDA.getAduanasDA().selectById(parentSegEsta1.Aduana);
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
                        cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(parentSegEsta1.MedioTransporte);
                        if (parentSegEsta1.FechaArribo.HasValue)
                        {
                            dtpFechaArribo.DateTime = parentSegEsta1.FechaArribo.Value;
                        }
                        else
                        {
                            dtpFechaArribo.Text = "";
                        }

                        if (parentSegEsta1.IdCliente > 0)
                        {
                            CRUDAgentes cn = new CRUDAgentes();
                            _AgenteBO = cn.selectById(parentSegEsta1.IdCliente);
                        }
                        if (ParametrosDA.Parametro.CopiarDatosPadre == 1)
                        {
                            _listSeguimientoReferencias = SeguimientoReferenciasDA.SelectByIdSeguimiento(parentSegEsta1.Id);
                            llenarGrilla(dgvSeguimientoReferencias, _listSeguimientoReferencias);

                            _listSeguimientoDocumentos = SeguimientoDocumentosDA.SelectByIdSeguimiento(parentSegEsta1.Id);
                        }
                        GruposDA.setGrupoToAdmin(parentSegEsta1.GrupoId);
                    }
                    else
                    {
                        // When the source record is missing, the mode falls back to INSERT and
                        // only the defaults remain.
                        _paramMode = CRUD.INSERT;
                    }
                }
            }
            catch (Exception er)
            {
                MyLog.getLog().Error("frmCrearCarpeta->frmLoad() error:" + er.Message);
                MessageBox.Show(er.Message, "frmCrearCarpeta->frmLoad()");
            }
            finally
            {
                if (_parent != null)
                {
                    _parent.cancel(true);
                }
            }
        }


        public override void frmLoad()
        {
            AgentesDABO agDABO = new AgentesDABO();
            // DELETE-mode loader. It finds the client by the CUIT in NuevaCarpetas and shows the
            // entry's number. loaded becomes true here only when the client exists, though the
            // Load handler sets it afterwards anyway.
            AgenteBO ag = agDABO.selectByCuit(_NuevaCarpetas.Cuit);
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


        #endregion

        #region Buttons
        private void setTitulo()
        {
            string ToolTip = "";
            ToolTip = "[ESC] Salir ";

            // Sets the shortcut label and title by mode; INSERT and LIST read the same.
            // INSERTWITHDATA has no case, so the label shows only "[ESC] Salir " and the title
            // stays as designed until frmLoadClone replaces it.
            switch (_paramMode)
            {
                case (CRUD.INSERT):

                    ToolTip += "- [F10] Crear Carpeta.";
                    this.Text = "Crear Nueva Carpeta.";
                    break;
                case (CRUD.LIST):

                    ToolTip += "- [F10] Crear Carpeta.";
                    this.Text = "Crear Nueva Carpeta.";
                    break;
                case (CRUD.LOAD):
                    ToolTip = "[ESC] Salir " + "- [F10] Crear Carpeta.";
                    this.Text = "Modificando Carpeta.";
                    break;
                case (CRUD.DELETE):
                    ToolTip = "[ESC] Salir - [DEL] Borrar y Salir";
                    this.Text = "Borrar Carpeta.";
                    break;
            }
            lblShort.Text = ToolTip;
        }

        public override void frmClose()
        {
            // Setting salir first keeps OnClosing from asking again.
            salir = true;
            Close();
        }


        private void btnInsert_Click(object sender, System.EventArgs e)
        {
            frmInsert();
            frmClose();
        }

        private void btnLoad_Click(object sender, System.EventArgs e)
        {
            frmLoad();
        }

        private void btnUpdate_Click(object sender, System.EventArgs e)
        {
            frmSalirUpdate();
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            frmDelete();
            frmClose();
        }
        private void CarpetaClose()
        {
            // Creation modes and LOAD ask whether to create before leaving. Yes runs the full
            // creation path; No closes and marks the caller cancelled. DELETE mode does nothing
            // here.
            if (_paramMode == CRUD.INSERT || _paramMode == CRUD.LIST || _paramMode == CRUD.LOAD || _paramMode == CRUD.INSERTWITHDATA)
            {
                DialogResult ret = MessageBox.Show("Esta por salir de la creación de carpeta.\n  Para crear la carpeta Presione \"Si\" , para descartar los cambios Presione \"No\"", "Nueva Carpeta.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                if (ret == DialogResult.Yes)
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
        private void CarpetaDelete()
        {
            // Only DELETE mode deletes and closes; other modes ignore the request.
            if (_paramMode == CRUD.DELETE)
            {
                frmDelete();
                frmClose();
            }
        }

        private void btnEmail_Click(object sender, System.EventArgs e)
        {
            frmSendMail();
        }

        private void btnAbrirCarpeta_Click(object sender, System.EventArgs e)
        {
            frmOpenFolder();
        }

        // -2 SI EL FORMULARIO NO ESTA LLENO DE FORMA CORRECTA
        public override int frmInsert()
        {
            // Returns the insert result when the form is valid, -2 when highlighted fields are
            // missing, and -1 when anything throws. frmValidate sets or clears an error marker on
            // each checked control, and isValidForm then checks the form's controls against
            // errorProvider1.
            try
            {
                frmValidate();
                if (Alpha.Util.Validation.isValidForm(this.Controls, errorProvider1))
                {
                    // With no operation chosen, IdOperacion becomes -1. openFolder still treats
                    // that as set, since it only tests for 0.
                    if (cboIdOperacion.SelectedItem != null)
                    {
                        _HeaderCarpeta.IdOperacion = ((Alpha.DAO.Seguimiento.Entities.Operaciones)cboIdOperacion.SelectedItem).Id;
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

                    // The origin code must exist in the origin table. A blank box or an unknown
                    // code stores "-1"; for example, "ZZ" with no match becomes "-1". Customs
                    // follows the same rule below, and Via stores "-1" when nothing is chosen.
                    if (txtOrigenDestinoID.Text.Trim() != "")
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
                    if (txtAduanasID.Text.Trim() != "")
                    {
                        if (SqlFactoryDA.getAduanasDA().selectById(txtAduanasID.Text.Trim()) != null)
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

                    // The creation and modification stamps both use the current time and user. The
                    // modification pair is set again further down with the same values.
                    _HeaderCarpeta.FechaCreacion = DateTime.Now;
                    _HeaderCarpeta.UsuarioIdCreacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
                    _HeaderCarpeta.FechaModificado = DateTime.Now;
                    _HeaderCarpeta.UsuarioIdModificacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
                    _HeaderCarpeta.GrupoId = Alpha.Generica.Dao.Factory.getUsuarios().Grupoid;
                    if (cboMedioTransporte.SelectedItem != null)
                    {
                        _HeaderCarpeta.MedioTransporte = ((MedioTransporte)cboMedioTransporte.SelectedItem).Descripcion;
                    }
                    else
                    {
                        _HeaderCarpeta.MedioTransporte = "";
                    }
                    _HeaderCarpeta.DatosTranporte = txtDatosTransporte.Text;
                    // An empty date editor stores null instead of the control's DateTime.
                    if (dtpFechaArribo.Text == "") { _HeaderCarpeta.FechaArribo = null; } else { _HeaderCarpeta.FechaArribo = dtpFechaArribo.DateTime; }
                    _HeaderCarpeta.Giro = txtGiro.Text;
                    _HeaderCarpeta.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                    _HeaderCarpeta.FechaModificado = DateTime.Now;
                    // New headers start with Estado -1.
                    _HeaderCarpeta.Estado = -1;

                    // Company, service and subregime are copied only when they are chosen;
                    // otherwise the header keeps the values it already had.
                    if(cboEstablecimientos.SelectedItem != null)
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

                    // The header is saved without a parent. The parent link goes to CreateCarpeta
                    // in openFolder instead.
                    _HeaderCarpeta.ParentId = null;
                    // openFolder treats a positive return value as the header id.
                    int ret = SeguimientoPresupuestoDA.SeguimientoPresupuestoInsert(_HeaderCarpeta);

                    return ret;
                }
                else
                {
                    MessageBox.Show("Debe llenar los campos resaltados. ", "Crear Carpeta.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return -2;
                }
            }
            catch (Exception er)
            {
                MyLog.getLog().Error("frmCrearCarpeta->frmInsert() error:" + er.Message);
                MessageBox.Show(er.Message, "frmCrearCarpeta->frmInsert");
                return -1;
            }
            finally
            {
                // Always marks the caller cancelled, even after a successful insert. openFolder
                // clears the flag once the folder exists.
                if (_parent != null)
                {
                    _parent.cancel(true);
                }
            }
        }

        private void nuevaCarpetaOficializada(int idSeguimiento, string NroCarpeta, string numeroOficializacion)
        {
            /*
             * ESTO PASA CUANDO SE CREA UNA CARPETA Y SE LE CARGA SU OFICIALIZACION
             */
            SeguimientoEstado1 segEsta = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idSeguimiento);

            // Runs when the new folder was created with an official number. Each block below tests
            // the subregime on its own, so more than one can run for the same folder. Each block
            // acts only when a Caratula exists for that number.
            if (UtilSeguimiento.isSIMI(segEsta.IdSubRegimen))
            {
                SeguimientoProcesoRet.Caratula caratula = CaratulaDA.GetCaratula(numeroOficializacion);
                if (caratula != null)
                {
                    UtilSeguimiento.SeguimientoHuerfanas_UpdateDJAI(idSeguimiento, caratula.Despacho);
                    UtilSeguimiento.DipararTareasAccionByOficializacion(segEsta.Id, segEsta.IdSubRegimen);
                }
            }
            // Definitive destinations update the dispatch and the IC04 data, then fire the
            // official tag, the creation-action tasks and the opening tag.
            if (SqlFactoryDA.getSubRegimenAccionDA().esUnaDestinacionDefinitiva(segEsta.IdSubRegimen))
            {
                SeguimientoProcesoRet.Caratula destinacionImpo = CaratulaDA.GetCaratula(numeroOficializacion);
                if (destinacionImpo != null)
                {
                    UtilSeguimiento.updateDespachoFromRet(NroCarpeta, numeroOficializacion);
                    UtilSeguimiento.SeguimientoHuerfana_UpdateIC04(idSeguimiento, numeroOficializacion);
                    UtilSeguimiento.DispararTagOficializado(idSeguimiento);
                    UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(idSeguimiento, segEsta.IdSubRegimen);
                    UtilSeguimiento.DispararByTagAperturaCarpeta(idSeguimiento);
                }
            }

            // Substring(0, 3) needs an id of at least three characters. For "IDA4" it yields
            // "IDA", and this block runs.
            if (segEsta.IdSubRegimen.Substring(0, 3) == "IDA")
            {
                SeguimientoProcesoRet.Caratula destinacionIda = CaratulaDA.GetCaratula(numeroOficializacion);
                if (destinacionIda != null)
                {
                    UtilSeguimiento.updateDespachoFromRet(NroCarpeta, numeroOficializacion);
                    UtilSeguimiento.DispararTagOficializado(idSeguimiento);
                    UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(idSeguimiento, segEsta.IdSubRegimen);
                    UtilSeguimiento.DispararByTagAperturaCarpeta(idSeguimiento);
                }
            }

            if (SqlFactoryDA.getSubRegimenAccionDA().esUnaDestinacionIC06(segEsta.IdSubRegimen))
            {
                SeguimientoProcesoRet.Caratula destinacionExpo = CaratulaDA.GetCaratula(numeroOficializacion);
                if (destinacionExpo != null)
                {
                    UtilSeguimiento.updateDespachoFromRet(NroCarpeta, numeroOficializacion);
                    UtilSeguimiento.SeguimientoHuerfana_UpdateIC06(idSeguimiento, numeroOficializacion);
                    UtilSeguimiento.DispararTagOficializado(idSeguimiento);
                    UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(idSeguimiento, segEsta.IdSubRegimen);
                    UtilSeguimiento.DispararByTagAperturaCarpeta(idSeguimiento);
                }
            }
            // Subregimes that are not IDA4, not SIMI and not listed in SubRegimenAccion only get
            // the official number and its date sent to the process.
            if ((segEsta.IdSubRegimen != "IDA4") && UtilSeguimiento.IsNotSIMI(segEsta.IdSubRegimen) && (!SqlFactoryDA.getSubRegimenAccionDA().ExistInSubRegimenAccion(segEsta.IdSubRegimen)))
            {
                SeguimientoProcesoRet.Caratula subregOficializado = CaratulaDA.GetCaratula(numeroOficializacion);
                if (subregOficializado != null)
                {
                    UtilSeguimiento.DispararProcesoRetSetOficializacion(NroCarpeta, numeroOficializacion, subregOficializado.FechaOficializacion);
                }
            }
        }

        public Alpha.DAO.Seguimiento.Entities.Operaciones getOperacionSelected()
        {

            // Returns null when no operation is chosen. openFolder passes the result to CarpetasBO
            // when it generates a number.
            if (cboIdOperacion.SelectedItem != null)
            {
                return (Alpha.DAO.Seguimiento.Entities.Operaciones)cboIdOperacion.SelectedItem;
            }
            return null;

        }

        private void openFolder(string carpeta, Establecimientos establecimiento, Servicios servicio, subregimen subregimen)
        {
            // Numero accumulates the folder number: the base number, then the type letter, then
            // the counter suffix.
            string Numero = "";
            string NroCarpetaConContador = "";
            NroCarpetaDetalle nroCarpetaDetalle = null;


            // The client check comes first. A rejected client gets a message listing the missing
            // data, and nothing is stored.
            if (ClientesBO.esValidoParaCrearCarpeta(_AgenteBO))
            {
                // frmInsert saves the header. A result of -2 (invalid form) or -1 (error) stops
                // here; a positive id continues.
                int ret = frmInsert();
                if (ret > 0)
                {
                    // A typed number is used as is. An empty box asks CarpetasBO for the next
                    // number of the chosen service and operation. An empty result aborts with a
                    // network message, although frmInsert has already stored the header by then.
                    if (carpeta.Trim().Length > 0)
                    {
                        Numero = carpeta;
                    }
                    else
                    {
                        Operaciones operacion = getOperacionSelected();
                        nroCarpetaDetalle = CarpetasBO.getNroCarpetaDetalle(1, servicio, operacion);
                        Numero = nroCarpetaDetalle.NroCapeta;
                        if (Numero == "")
                        {
                            MessageBox.Show("NO se puede abrir la carpeta. Se produjo algun error de red, vuelva a intentar", "Creacion Carpeta", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    // Without a parent, the type letter is appended here; for example, a generated
                    // "1234" for an IDA folder with the letter switch on becomes "1234C". With a
                    // parent, frmLoadDataFromParent put the letter into the number box instead.
                    if (_ParentId == null)
                    {
                        Numero = Numero + getLetraIndicadorDeTipos(subregimen);
                    }


                    // Appends the counter suffix. With no parent record the suffix is "", so
                    // "1234C" stays as is; a parent folder "1234C" with counter 5 gives
                    // "1234C-05".
                    Numero = Numero + getContadorDeCarpeta2(Numero, subregimen, establecimiento, servicio, nroCarpetaDetalle);
                    NroCarpetaConContador = Numero;

                    // Creates the folder record from the number, the header id, the current user
                    // and group, and the parent id. The number is passed twice because it already
                    // includes the counter.
                    int idNewSeguimiento = SeguimientoDA.CreateCarpeta(Numero, ret, Factory.getUsuarios().Usuarioid, Factory.getUsuarios().Grupoid, _ParentId, null, NroCarpetaConContador);
                    // A generated number's detail is linked to the new folder, and the folder to
                    // the detail, only when its Usar flag is set.
                    if (nroCarpetaDetalle != null)
                    {
                        nroCarpetaDetalle.IdSeguimiento = idNewSeguimiento;
                        if (nroCarpetaDetalle.Usar)
                        {
                            SeguimientoDA.updateNroCarpetaDetalle(nroCarpetaDetalle.Id, idNewSeguimiento);
                            SeguimientoDA.updateSeguimientoEstado1(idNewSeguimiento, nroCarpetaDetalle.Id);
                        }
                    }
                    // IC06 folders are related to their parent, so _ParentId must be set in that
                    // case.
                    if (_EsIC06 == 1)
                    {
                        SqlFactoryDA.getSeguimientoRelacionesDA().create((int)_ParentId, idNewSeguimiento);

                    }

                    SeguimientoDA.InsertHistory(idNewSeguimiento);
                    // Each stored reference object gets the new folder id and fresh user and date
                    // stamps before it is inserted. Parent references therefore become new rows
                    // for this folder.
                    if (_listSeguimientoReferencias != null)
                    {
                        foreach (SeguimientoReferencias tem in _listSeguimientoReferencias)
                        {
                            tem.IdSeguimiento = idNewSeguimiento;
                            tem.UsuarioIdCreacion = Factory.getUsuarios().Usuarioid;
                            tem.FechaCreacion = DateTime.Now;
                            tem.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                            tem.FechaModificacion = DateTime.Now;
                            tem.GrupoId = Factory.getUsuarios().Grupoid;
                            SeguimientoReferenciasDA.SeguimientoReferenciasInsert(tem);
                        }
                    }
                    // Copied documents are re-pointed at the new folder and inserted the same way,
                    // keeping their other fields.
                    if (_listSeguimientoDocumentos != null)
                    {
                        foreach (SeguimientoDocumentos tem in _listSeguimientoDocumentos)
                        {
                            tem.IdSeguimiento = idNewSeguimiento;
                            SeguimientoDocumentosDA.SeguimientoDocumentosInsert(tem);
                        }
                    }
                    // Applies the task template. A non-zero return means it failed, and only a
                    // message is shown.
                    if (_HeaderCarpeta.IdOperacion != 0)
                    {
                        if (SeguimientoDA.SetTareas(idNewSeguimiento, Factory.getUsuarios().Usuarioid, Factory.getUsuarios().Grupoid) != 0)
                        {
                            MessageBox.Show("No se pudo aplicar el template de tareas a la carpeta: " + Numero, "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        }
                    }
                    // Importar a Sintia
                    if (ParametrosDA.Parametro.SintiaEnable == 1)
                    {
                        // Sintia import. IDA folders with a parent copy the parent's internal
                        // record. Client number 383 copies the parent's record with the subregime,
                        // or creates a new one when there is no parent. All others create a new
                        // internal record unless the folder is a copy.
                        if (_EsIda4 == 1)
                        {
                            if (_ParentId != null)
                            {
                                SeguimientoEstado1 seg = SeguimientoEstado1DA.SeguimientoEstado1SelectById((int)_ParentId);
                                if (seg != null)
                                {
                                    Sintia.CaratulaDA.CopiarInterno(seg.Carpeta, Numero);
                                }
                            }
                        }
                        else
                        {
                            if (ParametrosDA.Parametro.NroCliente == 383)
                            {
                                SeguimientoEstado1 ppadre = null;
                                if (_ParentId != null) ppadre = SeguimientoEstado1DA.SeguimientoEstado1SelectById((int)_ParentId);
                                if (ppadre != null)
                                {
                                    Sintia.CaratulaDA.CopiarInternoSubregimen(ppadre.Carpeta, Numero, subregimen.id);
                                }
                                else
                                {
                                    UtilSeguimiento.crearInternoSintia(Numero, establecimiento.Codigo, txtVuestraReferencia.Text, _HeaderCarpeta);
                                }
                            }
                            else
                            {
                                if (_EsClonada != 1)
                                {
                                    UtilSeguimiento.crearInternoSintia(Numero, establecimiento.Codigo, txtVuestraReferencia.Text, _HeaderCarpeta);
                                }
                            }
                        }

                    }
                    // SI ES UN CLON ENTONCES COPIA SINTIA
                    if (_EsClonada == 1)
                    {
                        // Copies of a folder take their Sintia data from the source folder,
                        // whether or not SintiaEnable is on.
                        if (_IdClonar != null)
                        {
                            SeguimientoEstado1 ppadre = SeguimientoEstado1DA.SeguimientoEstado1SelectById((int)_IdClonar);
                            Sintia.CaratulaDA.CopiarInterno(ppadre.Carpeta, Numero);
                        }
                    }

                    MessageBox.Show("Se abrio la carpeta Nro: " + Numero, "Apertura de Carpetas.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    // The caller receives the new folder id in an "Id" parameter, and its cancel
                    // flag is cleared to mark success.
                    if (_parent != null)
                    {
                        Parameters p = new Parameters();
                        p.addParam("Id", idNewSeguimiento);
                        setParameters(p);
                        _parent.cancel(false);
                    }
                    // With the official box checked, the number typed in txtNumeroOficializacion
                    // drives nuevaCarpetaOficializada.
                    if (chkEstadoOficializacion.Checked == true)
                    {
                        nuevaCarpetaOficializada(idNewSeguimiento, Numero, txtNumeroOficializacion.Text);
                    }
                    if (_paramMode == CRUD.LOAD)
                    {
                        SeguimientoEstado1 se = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idNewSeguimiento);
                        // LOAD mode: the new folder's parent becomes the pending operation's
                        // IntencionPadre, which frmLoadDataFromPendientes may have replaced with
                        // the parent folder id. The dispatch is then copied from the pending
                        // record.
                        se.ParentId = SOP.IntencionPadre;
                        SeguimientoEstado1DA.SeguimientoEstado1UpDate(se);

                        UtilSeguimiento.updateDespachoFromRet(Numero, SOP.Despacho);


                        // Processed -1 updates the IC04, IC06 or SIMI data that matches the new
                        // folder's subregime and fires the official tasks. Other values only
                        // refresh IC06 data when the destination is IC06. The official tag fires
                        // in both cases.
                        if (SOP.Procesado == -1)
                        {
                            SeguimientoEstado1 seN = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idNewSeguimiento);
                            if (UtilSeguimiento.isIC04(seN.IdSubRegimen))
                            {

                                UtilSeguimiento.SeguimientoHuerfana_UpdateIC04(seN.Id, SOP.Despacho);

                            }
                            if (UtilSeguimiento.isIC06(seN.IdSubRegimen))
                            {
                                UtilSeguimiento.SeguimientoHuerfana_UpdateIC06(seN.Id, SOP.Despacho);
                            }
                            if (UtilSeguimiento.isSIMI(seN.IdSubRegimen))
                            {
                                UtilSeguimiento.SeguimientoHuerfanas_UpdateDJAI(seN.Id, SOP.Despacho);
                            }

                            UtilSeguimiento.DipararTareasAccionByOficializacion(seN.Id, seN.IdSubRegimen);
                        }
                        else
                        {
                            if (UtilSeguimiento.isIC06(SOP.Destinacion))
                            {
                                UtilSeguimiento.updateIC06FromRet(idNewSeguimiento, SOP.Despacho);
                            }
                        }
                        UtilSeguimiento.DispararTagOficializado(idNewSeguimiento);
                        // The pending record is saved with Processed set to 15 after this
                        // handling.
                        SOP.Procesado = 15;
                        SeguimientoOperPendientesDA op = SqlFactoryDA.getSeguimientoOperPendientesDA();
                        op.update(SOP);
                    }
                    // SelectedItem was checked for null in frmOpenFolder before creation began,
                    // and the form stays modal meanwhile.
                    string IdSubRegimenN = (cboSubRegimen.SelectedItem as TemplateSubRegimenEx).IdSubRegimen;

                    UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(idNewSeguimiento, IdSubRegimenN);
                    // EL TAG SE CREA SIEMPRE
                    UtilSeguimiento.DispararByTagAperturaCarpeta(idNewSeguimiento);
                    // Builds the document directory from the trimmed client name, the folder
                    // number and the operation name, and stores it on the new record before the
                    // form closes.
                    SeguimientoEstado1 CarpetaS = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idNewSeguimiento);
                    SeguimientoOperaciones SEOH = SqlFactoryDA.getSeguimientoOperacionesDA().selectById(idNewSeguimiento);
                    string newPathCarpetaDocs = UtilCarpetaArchivos.getCrearCarpetaDestino(CarpetaS.Cliente.Trim(), CarpetaS.Carpeta, SEOH.NombreOperacion);
                    SeguimientoEstado1DA.UpdatePathCarpetaDocumentos(newPathCarpetaDocs, CarpetaS.Id);
                    frmClose();
                }
                else
                {
                    // A failed insert leaves the form open and sets the caller's cancel flag to
                    // false.
                    if (_parent != null)
                    {
                        _parent.cancel(false);
                    }
                }
            }
            else
            {
                MessageBox.Show("Debe completar minimamente los siguientes datos del cliente\n " + ClientesBO.getMsgNoValidoCarpeta(_AgenteBO), "Seguimiento Creacion De Carpeta", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }

        }
        public Establecimientos getEstablecimientos()
        {
            // Returns null without a message. getServicios and getTemplateSubRegimenEx below also
            // show a message, so frmOpenFolder can display up to three messages for one attempt.
            Establecimientos e = null;
            if (cboEstablecimientos.SelectedItem != null)
            {
                e = (Establecimientos)cboEstablecimientos.SelectedItem;
            }
            return e;
        }
        public Servicios getServicios()
        {
            Servicios e = null;
            if (cboServicios.SelectedItem != null)
            {
                e = (Servicios)cboServicios.SelectedItem;
            }
            else
            {
                MessageBox.Show("Debe Seleccionar el tipo de operación.", "Apertura De Carpeta", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }

            return e;
        }
        public TemplateSubRegimenEx getTemplateSubRegimenEx()
        {
            TemplateSubRegimenEx e = null;
            if (cboSubRegimen.SelectedItem != null)
            {
                e = (TemplateSubRegimenEx)cboSubRegimen.SelectedItem;
            }
            else
            {
                MessageBox.Show("Debe Seleccionar un subregimen para la operación.", "Apertura De Carpeta", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }

            return e;
        }

        private string getCarpetallena(string c)
        {
            string Numero = "";
            // Builds the full number for the duplicate check. With a counter, it joins the box
            // number and the counter: "1234" and "05" give "1234-05", while "C" is joined without
            // a dash to give "1234C". An empty counter returns c unchanged.
            if (txtCarpetaContador.Text.Trim().Length > 0)
            {
                if (txtCarpetaContador.Text.Trim() == "C")
                {
                    Numero = txtCarpeta.Text.Trim() + txtCarpetaContador.Text.Trim();
                }
                else
                {
                    Numero = txtCarpeta.Text.Trim() + "-" + txtCarpetaContador.Text.Trim();
                }
            }
            else
            {
                Numero = c;
            }
            return Numero;
        }
        private bool validarReglasDeCreacionCarpetas(subregimen subReg, TemplateSubRegimenEx subregimenEx)
        {
            // Each type flag that is set requires a matching subregime. The rules are checked in
            // order, and the first failure shows a warning and returns false. IDA tests the
            // subregime's extipo for "S"; the others test the selected subregime id with
            // UtilSeguimiento predicates. With no flag set, every subregime passes.
            if (_EsIda4 == 1)
            {
                if (subReg != null)
                {
                    if (subReg.extipo != "S")
                    {
                        MessageBox.Show("El subregimen seleccionado debe ser IDA.", "Seguimiento Alta De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("No seleccionó el subregimen debe ser IDA.", "Seguimiento Alta De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }

            if (_EsIC06 == 1)
            {
                if (subregimenEx != null)
                {
                    if (!UtilSeguimiento.isIC06(subregimenEx.IdSubRegimen))
                    {
                        MessageBox.Show("El subRegimen Seleccionado es: " + subregimenEx.IdSubRegimen + " no se puede usar para descargar una Copia de Depósito.", "Seguimiento Alta De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("No seleccionó el subregimen debe ser IC06.", "Seguimiento Alta De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return false;
                }

            }
            if (_EsCancelacion == 1)
            {
                if (subregimenEx != null)
                {
                    if (!UtilSeguimiento.isCancelacionTemporal(subregimenEx.IdSubRegimen))
                    {
                        MessageBox.Show("El subregimen seleccionado Debe descarguar una Temporal.", "Seguimiento Alta De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("No seleccionó un subregimen para descargar la Temporal.", "Seguimiento Alta De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            if (_EsNuevaImpo == 1)
            {
                if (subregimenEx != null)
                {
                    if (!UtilSeguimiento.isIC04(subregimenEx.IdSubRegimen))
                    {
                        MessageBox.Show("El subregimen seleccionado Debe descarguar una SIMI.", "Seguimiento Alta De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("No seleccionó un subregimen para descargar la SIMI.", "Seguimiento Alta De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            return true;
        }
        private void frmOpenFolder()
        {
            // Entry point of creation from F10, the toolbar and the exit prompt.
            string carpeta = "";
            carpeta = txtCarpeta.Text.Trim();
            Establecimientos e = getEstablecimientos();
            Servicios s = getServicios();
            TemplateSubRegimenEx sseEx = getTemplateSubRegimenEx();


            subregimen ss = null;
            // The subregime record is looked up only when one is chosen; the IDA rule needs it.
            if (sseEx != null) ss = subregimenDA.subregimenSelectById(sseEx.IdSubRegimen);

            // Company, service and subregime are required. The operation is not checked here.
            if (e == null || s == null || sseEx == null)
            {
                MessageBox.Show("El perfil de la operación no se encuentra completo. Debe completar, Empresa, Tipo de Operacion y Operacion y SubRegimen", "Seguimiento Alta De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            else
            {
                if (!validarReglasDeCreacionCarpetas(ss, sseEx))
                {
                    return;
                }
                if (e != null)
                {
                    List<SeguimientoEstado1> ret;
                    // The duplicate check runs only for a typed number; a generated number skips
                    // it. The search uses the full number with its counter, the company code and
                    // the service id.
                    if (carpeta.Trim() != "")
                    {
                        ret = SeguimientoEstado1DA.SelectByCarpeta(getCarpetallena(carpeta), e.Codigo, s.ID);
                    }
                    else
                    {
                        ret = new List<SeguimientoEstado1>();
                    }


                    // An existing folder asks for confirmation. Yes creates the folder anyway; No
                    // marks the caller cancelled and keeps the form open.
                    if (ret.Count > 0)
                    {
                        if (MessageBox.Show("La carpeta que trata de crear ya existe. Presione SI sí desea continuar o NO si desea cancelar la operación.", "Seguimiento Alta De Carpetas", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            openFolder(carpeta, e, s, ss);
                        }
                        else
                        {
                            _parent.cancel(true);
                        }
                    }
                    else
                    {
                        openFolder(carpeta, e, s, ss);
                    }
                }
            }

        }

        #endregion Buttons

        #region Form Event
        private void frmPresupuesto_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Sets salir through frmClose after the window has closed.
            frmClose();
        }
        #endregion Eventos Del Formulario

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

        #region Valitions

        public void frmValidate()
        {
            // These handlers ignore sender and e, so calling them with null just refreshes each
            // error marker.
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
            // The counter box's enabled state follows LLevarContadorCarpetas, like its visibility
            // in the Load handler.
            if (ParametrosDA.Parametro.LLevarContadorCarpetas == 1)
            {
                txtCarpetaContador.Enabled = true;
            }
            else
            {
                txtCarpetaContador.Enabled = false;
            }
        }

        private void txtDespachante_Validating(object sender, CancelEventArgs e)
        {
            // Blank or whitespace-only text is an error, and any other value clears it. Cliente
            // and Cuit below follow the same rule.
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

        private void txteMail_Validating(object sender, CancelEventArgs e)
        {
            // The address may be empty but must be well-formed when present. The message points to
            // the client list because the box is read-only here.
            if (Util.Validation.isValidEmailOptativo(txteMail.Text))
            {
                errorProvider1.SetError(txteMail, "");
            }
            else
            {
                errorProvider1.SetError(txteMail, "eMail invalido Modifiquelo en el listado de clientes.");
            }
        }

        #endregion Validations

        #region Closing Change
        protected override void OnClosing(CancelEventArgs e)
        {
            // Prompts only while salir is false. Creation modes and LOAD ask whether to save; Yes
            // runs frmUpdate, and a negative result cancels the close.
            if (!salir)
            {
                if (_paramMode == CRUD.INSERT || _paramMode == CRUD.INSERTWITHDATA)
                {
                    DialogResult ret = MessageBox.Show("Esta por salir de Apertura de Carpetas.\n Desea Guardar el Carpeta Presione  \"Si\" para descartar Presione \"No\"", "Nuevo Carpeta.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (ret == DialogResult.Yes)
                    {
                        if (frmUpdate() < 0)
                        {
                            e.Cancel = true;
                        }
                    }
                }
                if (_paramMode == CRUD.LOAD)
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
        #endregion

        #region Find Object
        private void btnClientes_Click(object sender, EventArgs e)
        {
            doFindAgente();
            frmValidate();
        }
        private void disableEventChange()
        {
            // Detaching and reattaching the client-box handlers lets the helpers fill those boxes
            // without each change reopening the client picker through doFindAgente. The calls must
            // stay paired: an extra enable attaches a handler twice, and a missing one leaves the
            // box without its handler.
            txtCliente.TextChanged -= new EventHandler(this.txtCliente_TextChanged);
            txtCuit.TextChanged -= new EventHandler(this.txtCuit_TextChanged);
            txteMail.TextChanged -= new EventHandler(this.txteMail_TextChanged);
            txtTelefono.TextChanged -= new EventHandler(this.txtTelefono_TextChanged);
            txtContacto.TextChanged -= new EventHandler(this.txtContacto_TextChanged);
        }
        private void enableEventChange()
        {
            txtCliente.TextChanged += new EventHandler(this.txtCliente_TextChanged);
            txtCuit.TextChanged += new EventHandler(this.txtCuit_TextChanged);
            txteMail.TextChanged += new EventHandler(this.txteMail_TextChanged);
            txtTelefono.TextChanged += new EventHandler(this.txtTelefono_TextChanged);
            txtContacto.TextChanged += new EventHandler(this.txtContacto_TextChanged);
        }
        private void doFindDespachante()
        {
            disableEventChange();
            // The picker opens only after loading has finished.
            if (loaded)
            {
                CRUDDespachantes cn = new CRUDDespachantes();
                DespachanteBO _Despachante = cn.seleccionarDespachante();
                if (_Despachante != null)
                {
                    txtDespachante.Text = _Despachante.Nombre;
                }
            }
            enableEventChange();
        }
        private void doFindVendedorComprador()
        {
            disableEventChange();
            if (loaded)
            {
                CRUDVendedores cn = new CRUDVendedores();
                VendedorBO _Vende = cn.vendedorSeleccionar();
                if (_Vende != null)
                {
                    txtVendedorComprador.Text = _Vende.Nombre;
                }
            }
            enableEventChange();
        }
        private bool doFindAgenteByCuit(string Cuit)
        {
            disableEventChange();
            if (loaded)
            {
                // Opens the client picker rather than searching by the given CUIT. A pick fills
                // the header id and the client boxes and returns true.
                CRUDAgentes cn = new CRUDAgentes();
                _AgenteBO = cn.seleccionarAgentes();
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
        private void doFindOrigenDestino()
        {
            disableEventChange();
            if (loaded)
            {
                frmListOrigenDestino z = new frmListOrigenDestino();
                z.setParent(this, CRUD.LIST);
                z.ShowDialog();
                // The list received this form as its parent. The check reads this form's own
                // _isCancel, which keeps its last value until it is changed through cancel().
                if (!this.isCancel())
                {
                    OrigenDestino od = (OrigenDestino)z.getSelectedObject();
                    if (od != null)
                    {
                        txtOrigenDestinoID.Text = od.ID;
                        lblOrigenDestinoDescripcion.Text = od.Descripcion;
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
                frmListMercaderias z = new frmListMercaderias();
                z.setParent(this, CRUD.LIST);
                z.ShowDialog();
                if (!this.isCancel())
                {
                    Mercaderias od = (Mercaderias)z.getSelectedObject();
                    if(od != null)
                    {
                        txtMercaderia.Text = od.Mercaderia;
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
                frmListAduanas z = new frmListAduanas();
                z.setParent(this, CRUD.LIST);
                z.ShowDialog();
                if (!this.isCancel())
                {
                    Aduanas od = (Aduanas)z.getSelectedObject();
                    if (od != null)
                    {
                        txtAduanasID.Text = od.ID;
                        lblAduanasDescripcion.Text = od.Descripcion;
                    }
                 }
            }
            enableEventChange();
        }

        private void doFindVuestraReferencia()
        {
            disableEventChange();
            if (loaded)
            {
                frmListVuestraReferencia z = new frmListVuestraReferencia();
                Parameters param = new Parameters();
                // The reference list is filtered by client id, or by -1 when no client is chosen.
                if (_AgenteBO != null)
                {
                    param.addParam("IdCliente", _AgenteBO.Generadorid);
                }
                else
                {
                    param.addParam("IdCliente", -1);
                }
                z.setParameters(param);
                z.setParent(this, CRUD.LIST);
                z.ShowDialog();
                if (!this.isCancel())
                {
                    SeguimientoEstado1 od = (SeguimientoEstado1)z.getSelectedObject();
                    if (od != null)
                    {
                        txtVuestraReferencia.Text = od.VuestraReferencia;
                    }
                }
            }
            enableEventChange();
        }

        /// <summary>
        /// Opens the client selector only after the form has loaded. A selection fills all client
        /// boxes and the header's client id. A cancelled selection leaves the boxes and _AgenteBO
        /// unchanged.
        /// </summary>
        private void doFindAgente()
        {
            disableEventChange();
            if (loaded)
            {

                CRUDAgentes cn = new CRUDAgentes();
                AgenteBO agente = cn.seleccionarAgentes();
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
        private void ClearAgente()
        {
            disableEventChange();
            // Clears only when a client is chosen: the header IdCliente becomes -1, the boxes
            // empty, and _AgenteBO becomes null.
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

        #endregion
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

        private void txtCliente_TextChanged(object sender, EventArgs e)
        {
            // The client boxes are read-only, so their text changes come from code. Any such
            // change after loading opens the client picker unless the handlers were detached
            // first.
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

        public override void frmEnter(eToolBar toolbarButton)
        {
            // Toolbar dispatcher. Update closes the form unless frmUpdate returns -2, Abrir
            // Carpeta starts creation, and Close goes through the exit prompt.
            switch (toolbarButton)
            {
                case (eToolBar.tbbClose):
                    CarpetaClose();
                    break;
                case (eToolBar.tbbDelete):
                    CarpetaDelete();
                    break;
                case (eToolBar.tbbUpdate):
                    if (frmUpdate() != -2)
                    {
                        frmClose();
                    }
                    break;
                case (eToolBar.tbbAbrirCarpeta):
                    frmOpenFolder();
                    break;
                case (eToolBar.tbbRefresh):
                    // Refresh calls the parameterless frmEnter overload.
                    frmEnter();
                    break;
                case (eToolBar.tbbEmail):
                    frmSendMail();
                    break;
                case (eToolBar.tbbPrint):
                    frmPrint();
                    break;
            }
        }
        /// <summary>
        /// Reached from btnUpdate_Click. It sets salir so the close skips the save prompt.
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

        private void frmPresupuesto_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so these keys reach the form before the focused
            // control. F6 opens the picker that matches whichever box has focus.
            switch (e.KeyCode)
            {
                case (Keys.F6):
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
                // F7 adds a reference, F10 creates the folder, and F11 and Escape go through the
                // exit prompt. F3, F8, F9 and Insert are marked handled with no action.
                case (Keys.F7):
                    ReferenciasAgregar();
                    e.Handled = true;
                    break;
                case (Keys.F8):
                    e.Handled = true;
                    break;
                case (Keys.F9):
                    e.Handled = true;
                    break;
                case (Keys.F10):
                    e.Handled = true;
                    frmOpenFolder();
                    break;
                case (Keys.F11):
                    CarpetaClose();
                    break;
                case (Keys.Escape):
                    e.Handled = true;
                    CarpetaClose();
                    break;
                case (Keys.Delete):
                    // In DELETE mode, Delete removes the folder and then clears the focused
                    // client, broker or seller box. With the reference grid focused, it removes
                    // the selected reference in any mode.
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
                case (Keys.Enter):
                    // Enter edits the selected reference only while the grid has focus; elsewhere
                    // it is left unhandled.
                    if (dgvSeguimientoReferencias.Focused)
                    {
                        ReferenciasModificar();
                        e.Handled = true;
                    }
                    break;
                case (Keys.F3):
                    e.Handled = true;


                    break;
                case (Keys.Insert):
                    e.Handled = true;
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

        private void cboVia_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the Via reloads the medium list, which clears the previous medium choice.
            if (cboVia.SelectedItem != null)
            {
                loadMediosTransporte(((Vias)cboVia.SelectedItem).ID);
            }
        }

        private void cboIdOperacion_Validating_1(object sender, CancelEventArgs e)
        {

            // The operation, service and company checks test SelectedIndex for -1; the Via, medium
            // and subregime checks test SelectedItem for null.
            if (cboIdOperacion.SelectedIndex == -1)
            {
                errorProvider1.SetError(this.cboIdOperacion, "Debe seleccionar una de las operaciones disponible.");
            }
            else
            {
                errorProvider1.SetError(this.cboIdOperacion, "");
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
                errorProvider1.SetError(this.cboServicios, "Debe seleccionar un Servicio disponible.");
            }
            else
            {
                errorProvider1.SetError(this.cboServicios, "");
            }
        }

        private void cboEstablecimientos_Validating(object sender, CancelEventArgs e)
        {
            if (cboEstablecimientos.SelectedIndex == -1)
            {
                errorProvider1.SetError(this.cboEstablecimientos, "Debe seleccionar un Establecimiento disponible.");
            }
            else
            {
                errorProvider1.SetError(this.cboEstablecimientos, "");
            }
        }

        private void txtOrigenDestinoID_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtOrigenDestinoID_Validating(object sender, CancelEventArgs e)
        {

            string strBuscar = txtOrigenDestinoID.Text.Trim();
            // The lookup runs even for a blank code. A blank code clears the marker and the
            // description; an unknown code shows "ERROR" in the label and an error marker.
            OrigenDestino pais = OrigenDestinoDA.OrigenDestinoSelectById(strBuscar);
            if (strBuscar != "")
            {
                if (pais == null)
                {
                    lblOrigenDestinoDescripcion.Text = "ERROR";
                    errorProvider1.SetError(txtOrigenDestinoID, "Código de país inválido, presione F6 para seleccionar un país válido..");
                }
                else
                {
                    errorProvider1.SetError(txtOrigenDestinoID, "");
                    lblOrigenDestinoDescripcion.Text = pais.Descripcion;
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
            string strBuscar = txtAduanasID.Text.Trim();
            // Follows the same rule as the origin check: blank is allowed, and an unknown code
            // shows "ERROR" with an error marker.
            Aduanas aduana = SqlFactoryDA.getAduanasDA().selectById(strBuscar);
            if (strBuscar != "")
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

        private void cboIdOperacion_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Choosing an operation refills the subregime list from that operation's template.
            if (cboIdOperacion.SelectedItem != null)
            {
                int _idTemplate = ((Operaciones)cboIdOperacion.SelectedItem).Id;
                loadTemplateSubRegimen(_idTemplate);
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

        private void cboServicios_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a service refills the operation list and selects its only item when there
            // is just one.
            if (cboServicios.SelectedItem != null)
            {
                int _idServicio = ((Servicios)cboServicios.SelectedItem).ID;
                loadOperaciones(_idServicio);
            }
        }

        private void loadOperaciones(int idServicio)
        {
            cboIdOperacion.Properties.Items.Clear();
            List<Operaciones> list = SqlFactoryDA.getOperacionesDA().selectBy(0, idServicio);
            // Sorts by name with null names first; for example, null, "B", "A" become null, "A",
            // "B".
            list.Sort(delegate (Operaciones x, Operaciones y) {
                if (x.Nombre == null && y.Nombre == null) return 0;
                else if (x.Nombre == null) return -1;
                else if (y.Nombre == null) return 1;
                else return x.Nombre.CompareTo(y.Nombre);
            });
            if (list != null)
            {
                foreach (Operaciones tem in list)
                {
                    cboIdOperacion.Properties.Items.Add(tem);
                }
            }
            // A single operation is selected at once, which in turn loads its subregimes.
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

        private void chkEstadoOficializacion_Click(object sender, EventArgs e)
        {
            // For a CheckBox, the Click handler sees the already toggled Checked value. Checking
            // shows the official number box and its two cover buttons; unchecking hides them.
            if (chkEstadoOficializacion.Checked == true)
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

        private void setCaratulaToCarpeta(Caratula caratulaRet)
        {
            string cuitCliente = caratulaRet.CuitCliente;
            // Copies a Caratula into the form. The client is found by the cover's CUIT and its
            // full record is loaded. The number box takes IdentificadorPropio only when that
            // client exists.
            Agentes _Cli = AgentesDA.SelectByCuit(cuitCliente);
            if (_Cli != null)
            {
                AgentesDABO cn = new AgentesDABO();
                _AgenteBO = cn.selectById(_Cli.Generadorid);
                txtCarpeta.Text = caratulaRet.IdentificadorPropio;
                if (_AgenteBO != null)
                {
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
                    MessageBox.Show("El cliente no existe en la base del seguimiento, carguelo y seleccionelo.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MessageBox.Show("El cliente no existe en la base del seguimiento, carguelo y seleccionelo.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

            }
            // The broker is looked up by CUIT. A missing broker shows a message and keeps the
            // current text.
            if (caratulaRet.CuitDespachante != null)
            {
                Despadu _So = DespaduDA.SelectByCuit(caratulaRet.CuitDespachante);
                if (_So != null)
                {
                    disableEventChange();
                    txtDespachante.Text = _So.Nombre;

                    enableEventChange();
                }
                else
                {
                    MessageBox.Show("El despachante no existe en la base del seguimiento, carguelo y seleccionelo.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }

            txtVendedorComprador.Text = caratulaRet.VendedorComprador;

            OrigenDestino Origen = OrigenDestinoDA.OrigenDestinoSelectById(caratulaRet.OrigenDestino);
            if (Origen != null)
            {
                txtOrigenDestinoID.Text = Origen.ID;
                lblOrigenDestinoDescripcion.Text = Origen.Descripcion;
            }

            Aduanas _Aduana = SqlFactoryDA.getAduanasDA().selectById(caratulaRet.Aduana);
            if (_Aduana != null)
            {
                txtAduanasID.Text = _Aduana.ID;
                lblAduanasDescripcion.Text = _Aduana.Descripcion;
            }


            // The Via comes from the first medium that SelectByCodigoMaria returns for the cover's
            // Via. Selecting it reloads the medium list before the medium is matched by
            // description. Both steps are skipped when the cover lacks a medium or a Via.
            if (caratulaRet.MedioTransporte != null)
            {
                if (caratulaRet.Via != null)
                {
                    List<MedioTransporte> mt = MedioTransporteDA.SelectByCodigoMaria(caratulaRet.Via);
                    if (mt.Count > 0)
                    {
                        Vias via = ViasDA.ViasSelectById(mt[0].IdVia);
                        if (via != null)
                        {
                            cboVia.SelectedIndex = cboVia.FindStringExact(via.ToString());
                        }
                        cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(mt[0].Descripcion);
                    }
                }
            }

            if (caratulaRet.FechaArribo.HasValue)
            {
                dtpFechaArribo.DateTime = caratulaRet.FechaArribo.Value;
            }
        }

        private void btnGetCaratula_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Al importar los datos caratula de sistema Consulta Operaciones se perderan los datos actuales de la caratula.", "Importar Datos Caratula", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // After the user confirms that current data will be overwritten, imports from the
                // number typed in txtNumeroOficializacion.
                Caratula caratulaRet = CaratulaDA.GetCaratula(txtNumeroOficializacion.Text);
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

        private void btnSelectCaratula_Click(object sender, EventArgs e)
        {
            frmListCARATULA_CARATULA f = new frmListCARATULA_CARATULA();
            Parameters param = new Parameters();
            // Opens the cover list filtered by the typed number. A pick replaces that number with
            // the cover's Despacho before importing.
            param.addParam("LIST", txtNumeroOficializacion.Text);
            f.setParameters(param);
            f.setParent(this, CRUD.LIST);
            f.ShowDialog();
            if (!this.isCancel())
            {
                Caratula cc = (Caratula)f.getSelectedObject();
                if (cc != null)
                {
                    txtNumeroOficializacion.Text = cc.Despacho;
                    setCaratulaToCarpeta(cc);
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



        #region Referencias


        private void ReferenciasAgregar()
        {
            Servicios e = null;
            // A service must be chosen first, because the reference editor receives its id.
            if (cboServicios.SelectedItem != null)
            {
                e = (Servicios)cboServicios.SelectedItem;
            }
            else
            {
                MessageBox.Show("Debe Seleccionar primero el Tipo de Operación.", "Apertura De Carpeta", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            frmListReferencias z = new frmListReferencias();
            z.setFormParent(this, CRUD.LIST);
            z.ShowDialog();
            // Reads _cancel, set through setCancel, not the _isCancel flag that the other pickers
            // use. A cancelled list shows a permission message.
            if (!getCancel())
            {
                _index2 = getRet();
                _selectedObject = ReferenciasDA.ReferenciasSelectById(_index2);
                // Replaces the form's parameters with a set holding only IdServicio for the
                // editor. The loaders read their parameters at startup, before this runs.
                setParameters(new Parameters());
                getParameters().addParam("IdServicio", e.ID);
                frmSeguimientoReferenciasObj calte = new frmSeguimientoReferenciasObj();
                calte.setParent(this, CRUD.INSERT);
                calte.ShowDialog();
                if (!calte.isCancel())
                {
                    // The editor returns the new reference under NuevaSeguimientoReferencia, and
                    // it is added to the list. The grid is rebuilt whether or not the editor was
                    // cancelled.
                    SeguimientoReferencias n = (SeguimientoReferencias)calte.getParameters().getObject("NuevaSeguimientoReferencia");
                    _listSeguimientoReferencias.Add(n);
                }
                llenarGrilla(dgvSeguimientoReferencias, _listSeguimientoReferencias);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }
        private void BtnReferenciaNuevo_Click(object sender, EventArgs e)
        {
            ReferenciasAgregar();
        }

        private void ReferenciasEliminar()
        {
            // The row Tag holds the list object itself, so Remove finds it in
            // _listSeguimientoReferencias once the editor confirms the deletion.
            _selectedObject = getTagFromSelectedRow(dgvSeguimientoReferencias);
            if (_selectedObject != null)
            {
                frmSeguimientoReferenciasObj calte = new frmSeguimientoReferenciasObj();
                calte.setParent(this, CRUD.DELETE);
                calte.ShowDialog();
                if (!calte.isCancel())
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

        private void ReferenciasModificar()
        {
            _selectedObject = getTagFromSelectedRow(dgvSeguimientoReferencias);
            if (_selectedObject != null)
            {
                frmSeguimientoReferenciasObj calte = new frmSeguimientoReferenciasObj();
                // The editor gets the reference through getSelectedObject. The grid is redrawn
                // afterwards, whatever the outcome.
                calte.setParent(this, CRUD.LOAD);
                calte.ShowDialog();
                llenarGrilla(dgvSeguimientoReferencias, _listSeguimientoReferencias);
            }
        }

        private void BtnReferenciaModificar_Click(object sender, EventArgs e)
        {
            ReferenciasModificar();
        }
        #endregion
        private void LoadCombos()
        {
            List<Divisas> its1 = SqlFactoryDA.getDivisasDA().selectAll();
            if (its1 != null)
            {
                foreach (Divisas tem in its1)
                {
                }
            }

            if (its1 != null)
            {
                foreach (Divisas tem in its1)
                {
                }
            }
            if (its1 != null)
            {
                foreach (Divisas tem in its1)
                {
                }
            }

            DespachanteDABO n1 = new DespachanteDABO();
            // A single broker in the table fills the broker box at once.
            List<DespachanteBO> nn1 = n1.selectAll();
            if (nn1.Count == 1)
            {
                DespachanteBO despa = nn1[0];
                if (despa != null)
                {
                    txtDespachante.Text = despa.Nombre;
                }
            }

            List<CondicionVenta> its4 = SqlFactoryDA.getCondicionVentaDA().selectAll();
            if (its4 != null)
            {
                foreach (CondicionVenta tem in its4)
                {
                }
            }


            
            // The loaders match Via items by their ToString text, and FindStringExact picks the
            // first item whose text matches.
            List<Vias> Vias = ViasDA.SelectAll();
            if (Vias != null)
            {
                foreach (Vias item in Vias)
                {
                    cboVia.Items.Add(item);
                }
            }

            // The company and service lists come from the same selectAll calls that frmLoadDefault
            // repeats to decide on preselection.
            List<Establecimientos> listEstablecimientos = SqlFactoryDA.getEstablecimientosDA().selectAll();
            if (listEstablecimientos != null)
            {
                foreach (Establecimientos item in listEstablecimientos)
                {
                    cboEstablecimientos.Items.Add(item);
                }
            }

            List<Servicios> listServicios = SqlFactoryDA.getServiciosDA().selectAll();
            if (listServicios != null)
            {
                foreach (Servicios item in listServicios)
                {
                    cboServicios.Items.Add(item);
                }
            }

        }

        private void llenarGrilla(DataGridView dgv, List<SeguimientoReferencias> _listSeguimientoReferencias)
        {
            // Rebuilds the columns and rows on every call, so it is called again after each change
            // to the list.
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;
            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            column3.DataPropertyName = "Referencia";
            column3.HeaderText = "Referencia";
            dgv.Columns.Add(column3);
            column3.Width = 250;
            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
            column4.DataPropertyName = "Descripción";
            column4.HeaderText = "Descripción";
            dgv.Columns.Add(column4);
            column4.Width = 150;
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = "Observación";
            column.HeaderText = "Observación";
            dgv.Columns.Add(column);
            column.Width = 150;
            int i = 0;
            if (_listSeguimientoReferencias != null)
            {
                foreach (SeguimientoReferencias sto in _listSeguimientoReferencias)
                {
                    dgv.Rows.Add();
                    // Each row's Tag holds its SeguimientoReferencias object, which
                    // getTagFromSelectedRow casts back. The other overloads store ids instead, so
                    // that helper only works on the references grid.
                    dgv.Rows[i].Tag = sto;
                    int ii = 0;
                    dgv[ii++, i].Value = sto.Referencia;
                    dgv[ii++, i].Value = sto.Descripcion;
                    dgv[ii++, i].Value = sto.Observacion;
                    i++;
                }
            }
        }

        private void llenarGrilla(DataGridView dgv, List<SeguimientoPresuConceptos> _listPresupuestoConceptos)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;
            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            column3.DataPropertyName = "Conceptos";
            column3.HeaderText = "Conceptos";
            dgv.Columns.Add(column3);
            column3.Width = 150;
            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
            column4.DataPropertyName = "Pesos";
            column4.HeaderText = "Pesos";
            dgv.Columns.Add(column4);
            column4.Width = 100;
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = "Dolares";
            column.HeaderText = "Dolares";
            dgv.Columns.Add(column);
            column.Width = 100;
            int i = 0;
            if (_listPresupuestoConceptos != null)
            {
                foreach (SeguimientoPresuConceptos sto in _listPresupuestoConceptos)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = sto.Id;
                    int ii = 0;
                    dgv[ii++, i].Value = sto.Conceptos;
                    dgv[ii++, i].Value = sto.ValorP;
                    dgv[ii++, i].Value = sto.ValorD;
                    i++;
                }
            }
            setTotalesLabels();
        }
        private void llenarGrilla(DataGridView dgv, List<SeguimientoPresuLiquidacion> _listPresupuestoLiquidacion)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;
            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            column3.DataPropertyName = "Codigo";
            column3.HeaderText = "Codigo";
            dgv.Columns.Add(column3);
            column3.Width = 150;
            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
            column4.DataPropertyName = "Descripcion";
            column4.HeaderText = "Descripcion";
            dgv.Columns.Add(column4);
            column4.Width = 100;
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = "Dolares";
            column.HeaderText = "Dolares";
            dgv.Columns.Add(column);
            column.Width = 100;
            int i = 0;
            if (_listPresupuestoLiquidacion != null)
            {
                foreach (SeguimientoPresuLiquidacion sto in _listPresupuestoLiquidacion)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = sto.Id;
                    int ii = 0;
                    dgv[ii++, i].Value = sto.Codigo;
                    dgv[ii++, i].Value = sto.Descripcion;
                    dgv[ii++, i].Value = sto.Value;
                    i++;
                }
            }
            setTotalesLabels();
        }
        private void llenarGrilla(DataGridView dgv, List<SeguimientoPresuReferencias> _listPresupuestoReferencias)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;
            DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
            column3.DataPropertyName = "Referencia";
            column3.HeaderText = "Referencia";
            dgv.Columns.Add(column3);
            column3.Width = 225;
            DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
            column4.DataPropertyName = "Descripcion";
            column4.HeaderText = "Descripcion";
            dgv.Columns.Add(column4);
            column4.Width = 125;
            int i = 0;
            if (_listPresupuestoReferencias != null)
            {
                foreach (SeguimientoPresuReferencias sto in _listPresupuestoReferencias)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = sto.Id;
                    int ii = 0;
                    dgv[ii++, i].Value = sto.Referencia;
                    dgv[ii++, i].Value = sto.Descripcion;
                    i++;
                }
            }
            setTotalesLabels();
        }
        private SeguimientoReferencias getTagFromSelectedRow(DataGridView dgv)
        {
            // Uses the current cell's row. An empty grid returns null, and the reference actions
            // then do nothing.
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
    }


}
