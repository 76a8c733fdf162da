/*
 * Collects the header data for a new folder (carpeta), saves it as a presupuesto record, then
 * creates the tracking record and attaches its references, documents, task template and optional
 * side records. Callers set parameters before the form loads. Load fills the combos, copies the
 * Nueva*, ParentId and ServicioId values in loadTipoCarpeta, and prefills from a parent record;
 * frmLoadDataFromPendientes prefills from a pending operation instead. Choosing a service reloads
 * the operations, choosing an operation reloads the sub-regimes, and choosing a via reloads the
 * transport media. frmOpenFolder checks for a duplicate folder number and calls openFolder, which
 * calls frmInsert and adds a suffix to the number based on the sub-regime type. The caller learns
 * the outcome from its cancel flag and an Id parameter, and the salir flag decides whether closing
 * asks to save first.
 */
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using SeguimientoProcesoRet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alpha.Util;
using Alpha.Util.Log;
using Alpha.Seguimiento.Properties;
using Alpha.Generica.Dao;
using Alpha.AgentesRoles;
using Alpha.AgentesRoles.BO;
using Alpha.DAO.Seguimiento.DA;
using Alpha.Util.Crud;
using Alpha.BO.Seguimiento;
using Alpha.Seguimiento.Presupuesto;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Utils;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Sintia.DAL.Entities;

namespace Alpha.Seguimiento
{
    /// <summary>
    /// Implements IParameters so the list pickers can exchange parameters, the selected object and
    /// the cancel flag with this form. Implements ICRUD so frmListReferencias can return a chosen
    /// id through setRet and report cancellation through setCancel. After each picker closes, this
    /// form reads its own flags to decide whether to use the pick.
    /// </summary>
    public class frmCrearCarpeta2 : Form , IParameters, ICRUD
    {
        /// <summary>
        /// setTrue only by frmClose and frmSalirUpdate, just before Close. OnClosing reads it to
        /// tell a deliberate close from one started by the window's close button, which leaves it
        /// false and leads to the save prompt.
        /// </summary>
        bool salir = false;
        protected ICRUD _formParent;
        protected CRUD _modo;
        private bool _isCancel;
        /// <summary>
        /// Mode given by the caller through setParent or setFormParent; whichever runs last wins.
        /// It drives the title and hint built in setTitulo, the prompts in OnClosing and
        /// CarpetaClose, what the DEL key does, and the extra pending-operation steps that
        /// openFolder runs in UPDATE mode.
        /// </summary>
        private CRUD _paramMode;
        /// <summary>
        /// Each _Es* flag holds the integer read from the matching Nueva* parameter in
        /// loadTipoCarpeta. The code only compares them with 1, so the default 0 or any other value
        /// means off. Several flags can be 1 at once, and openFolder and
        /// validarSubRegimenSeleccionado test each one on its own.
        /// </summary>
        private int _EsImpo = 0;
        private int _EsExpo = 0;
        private int _EsIda4 = 0;
        private int _EsIC06 = 0;
        private int _EsSimi = 0;
        private int _EsOtro = 0;
        /// <summary>
        /// Id of the parent tracking record, taken from the ParentId parameter. When it is null,
        /// Load skips the parent prefill and openFolder passes null as the parent to CreateCarpeta.
        /// The IDA and IC06 paths in openFolder read .Value, so those paths need a parent id.
        /// </summary>
        private int? _ParentId = null;
        /// <summary>
        /// Taken from the ServicioId parameter. frmLoadDataFromParent and the IC06 counter read
        /// .Value, so a caller that supplies ParentId must also supply ServicioId. Otherwise the
        /// nullable throws InvalidOperationException.
        /// </summary>
        private int? _ServicioId = null;
        /// <summary>
        /// Header for the new folder, created fresh in Load. The client pickers write IdCliente
        /// into it as soon as a client is chosen; frmInsert copies all other fields from the
        /// controls just before saving. After the insert, openFolder still reads FechaArribo,
        /// MedioTransporte, Cliente, Cuit and OrigenDestino from it.
        /// </summary>
        private HeaderCarpeta _HeaderCarpeta = null;
        /// <summary>
        /// The client currently chosen. On save its Generadorid becomes the header's IdCliente.
        /// ClientesBO.esValidoParaCrearCarpeta checks it before openFolder does anything, and
        /// doFindVuestraReferencia passes its id, or -1 when none is chosen, to the reference list.
        /// </summary>
        private AgenteBO _AgenteBO = null;
        /// <summary>
        /// Assigned by the caller through NuevaCarpetas. frmLoad reads its Cuit and NroCarpeta, so
        /// it must be set before the Load button is used.
        /// </summary>
        private ListaNuevasCarpetas _NuevaCarpetas = null;
        private SeguimientoOperPendientes SOP = null;
        /// <summary>
        /// References that will be attached to the new folder. The list starts empty, is replaced
        /// by the parent's references when CopiarDatosPadre is set, and is edited in memory by the
        /// F7, DEL and ENTER handlers. Nothing is written until openFolder inserts each item under
        /// the new tracking id.
        /// </summary>
        private List<SeguimientoReferencias> _listSeguimientoReferencias = new List<SeguimientoReferencias>();
        /// <summary>
        /// Parent documents to copy; filled only when CopiarDatosPadre is set. When it stays null,
        /// openFolder copies no documents.
        /// </summary>
        private List<SeguimientoDocumentos> _listSeguimientoDocumentos = null;
        public ListaNuevasCarpetas NuevaCarpetas
        {
          get { return  _NuevaCarpetas;  }
          set { _NuevaCarpetas = value; }
        }
        /// <summary>
        /// Gate for the picker dialogs: the doFind* methods and ClearAgente do nothing until it is
        /// true. It becomes true at the end of Load, so the TextChanged events raised while Load
        /// prefills the client boxes do not open the client picker.
        /// </summary>
        bool loaded = false;

        private int _id = -1;
        private bool _cancel = false;
        /// <summary>
        /// getID returns _index, and getID2 returns _index2. ReferenciasAgregar stores the
        /// reference id chosen in frmListReferencias in _index2, so it can be read through getID2
        /// while the reference editor is open.
        /// </summary>
        private int _index = -1;
        private int _index2 = -1;
        /// <summary>
        /// Return value written by a child form through setRet. ReferenciasAgregar reads it back
        /// through getRet as the id of the chosen reference.
        /// </summary>
        private int _value = -1;
        /// <summary>
        /// The caller that opened this form. Its cancel flag carries the result: the loaders and
        /// frmInsert set it to true in their finally blocks, and openFolder sets it to false once a
        /// folder id is available.
        /// </summary>
        private IParameters _parent = null;
        /// <summary>
        /// Parameter set shared with the caller and the child forms. Load reads Nueva*, ParentId
        /// and ServicioId from it. ReferenciasAgregar replaces it with a set holding IdServicio,
        /// and openFolder replaces it with a set holding the new Id.
        /// </summary>
        private Parameters _param = null;
        /// <summary>
        /// Object handed between this form and its children: the reference row being edited or
        /// deleted, or the reference chosen in ReferenciasAgregar.
        /// </summary>
        private Object _selectedObject = null;

        public void setRet(int ret)
        {
            this._value = ret;
        }

        public int getRet()
        {
            return this._value;
        }

        public void setIndex(int value)
        {
            this._index = value;
        }

        /// <summary>
        /// Also overwrites _paramMode, just as setParent does. getID is called on the given form at
        /// once, so passing null throws NullReferenceException.
        /// </summary>
        public void setFormParent(ICRUD f, CRUD modo)
        {
            this._formParent = f;
            _paramMode = modo;
            this._id = f.getID();
        }

        public bool getCancel()
        {
            return _cancel;
        }

        public void setCancel(bool cancel)
        {
            this._cancel = cancel;
        }

        /// <summary>
        /// Returns _index, set through setIndex, not the _id captured from the parent in
        /// setFormParent.
        /// </summary>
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

        public void setParent(IParameters parent, CRUD paramMode)
        {
            this._parent = parent;
            this._paramMode = paramMode;
        }


        public IParameters getParent()
        {
            return this._parent;
        }
        /// <summary>
        /// There are two separate cancel flags. _isCancel (isCancel and cancel) is checked after
        /// the list pickers close. _cancel (getCancel and setCancel) belongs to the ICRUD exchange
        /// used by frmListReferencias.
        /// </summary>
        public bool isCancel()
        {
            return _isCancel;
        }
        public void cancel(bool value)
        {
            _isCancel = value;
        }

        /// <summary>
        /// Every string overload classifies through getTipoSubRegimen, so a given sub-regime code
        /// matches exactly one of these tests. The codes are 1 SIMI, 2 IC, 3 EC, 4 IDA, 5 other and
        /// 6 IC06.
        /// </summary>
        public bool esTipoIda(string subregimen)
        {
            return getTipoSubRegimen(subregimen) == 4;
        }
        public bool esTipoIC(string subregimen)
        {
            return getTipoSubRegimen(subregimen) == 2;
        }
        public bool esTipoIC06(string subregimen)
        {
            return getTipoSubRegimen(subregimen) == 6;
        }
        public bool esTipoEC(string subregimen)
        {
            return getTipoSubRegimen(subregimen) == 3;
        }
        public bool esTipoSIMI(string subregimen)
        {
            return getTipoSubRegimen(subregimen) == 1;
        }
        public bool esTipoOTRO(string subregimen)
        {
            return getTipoSubRegimen(subregimen) == 5;
        }

        /// <summary>
        /// The int overloads compare a type code that has already been computed against the same
        /// numbers that getTipoSubRegimen returns.
        /// </summary>
        public bool esTipoIda(int i)
        {
            return i == 4;
        }
        public bool esTipoIC(int i)
        {
            return i == 2;
        }
        public bool esTipoIC06(int i)
        {
            return i == 6;
        }
        public bool esTipoEC(int i)
        {
            return i == 3;
        }
        public bool esTipoSIMI(int i)
        {
            return i == 1;
        }
        public bool esTipoOTRO(int i)
        {
            return i == 5;
        }

        /// <summary>
        /// The checks run in a fixed order and the first hit wins: SIMI (1), then IC06 or RE06 (6),
        /// then IC or RE04 (2), then EC (3), then IDA (4), else 5. Because the IC06 test comes
        /// before the general IC test, IC06 is classed as 6 rather than 2.
        /// </summary>
        public int getTipoSubRegimen(string subregimen)
        {
            if (UtilSeguimiento.isSIMI(subregimen))
            {
                return 1;
            }
            else if (Util.HelperString.InStr(1, "IC06,RE06", subregimen) > 0)
            {
                return 6;
            }
            else
            {
                // Searches inside the sub-regime for IC, so any code containing IC, such as IC04,
                // gives 2. The RE04 test on the next branch uses the list-first order again.
                if (Util.HelperString.InStr(1, subregimen, "IC") > 0)
                {
                    return 2;
                }
                else if (Util.HelperString.InStr(1, "RE04", subregimen) > 0)
                {
                    return 2;
                }
                else
                {
                    // EC and IDA are reached only when there was no IC match. A code containing
                    // both IC and EC therefore returns 2.
                    if (Util.HelperString.InStr(1, subregimen, "EC") > 0)
                    {
                        return 3;
                    }
                    else if (Util.HelperString.InStr(1, subregimen, "IDA") > 0)
                    {
                        return 4;
                    }
                    else return 5;
                }
            }
        }
        /// <summary>
        /// Only builds the controls. All data loading waits for the Load event, so parameters and
        /// parent set after construction still take effect.
        /// </summary>
        public frmCrearCarpeta2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs on every via change. Items are cleared only when the lookup returns a list, so a
        /// null result keeps the previous via's media. Nothing is preselected, which is why the
        /// loaders set the medium after the via.
        /// </summary>
        void loadMediosTransporte(string idVia)
        {
            List<MedioTransporte> lista = MedioTransporteDA.SelectByIdVia(idVia);
            if (lista != null)
            {
                cboMedioTransporte.Items.Clear();
                foreach (MedioTransporte item in lista)
                {
                    cboMedioTransporte.Items.Add(item);
                }
            }
        }
        /// <summary>
        /// Refills the sub-regime combo for the chosen operation template. With exactly one
        /// template it is selected automatically; otherwise the selection is cleared so the user
        /// must choose. A null list just empties the combo.
        /// </summary>
        void loadTemplateSubRegimen(int idTemplate)
        {
            List<TemplateSubRegimenEx> lista = TemplateSubRegimenExDA.SelectByIdTemplate(idTemplate);
            if (lista != null)
            {
                this.cboSubRegimen.Items.Clear();
                foreach (TemplateSubRegimenEx item in lista)
                {
                    this.cboSubRegimen.Items.Add(item);
                }

                if (lista.Count == 1)
                {
                    cboSubRegimen.SelectedIndex = 0;
                }
                else
                {
                    this.cboSubRegimen.SelectedIndex = -1;
                }
            }
            else
            {
                this.cboSubRegimen.Items.Clear();
            }
        }

        /// <summary>
        /// Order matters here. The combos must be filled before frmLoadDefault and the parent
        /// prefill select items by index or text. loadTipoCarpeta must run before the parent lookup
        /// because it sets _ParentId and _ServicioId from the caller's parameters.
        /// </summary>
        private void frmCrearCarpeta_Load(object sender, EventArgs e)
        {
            LoadCombos();
            HelperVistas.SetFocus(this.Controls);
            HelperVistas.SetEnterEventAllControl(this.Controls);
            setTitulo();
            FormUtil.selectGrupo();
            // New header for this session. The client pickers write IdCliente into it, and they
            // stay inactive until loaded is set at the end of this method.
            _HeaderCarpeta = new HeaderCarpeta();
            // Clears the placeholder text the designer puts in the two description labels.
            lblOrigenDestinoDescripcion.Text = "";
            lblAduanasDescripcion.Text = "";
            txtCarpetaContador.Visible = true;
            txtCarpeta.Visible = true;
            lblCarpeta.Visible = true;
            // frmLoadDefault only selects items, so LoadCombos above must already have filled the
            // combos. Otherwise selecting index 0 would be out of range.
            frmLoadDefault();
            loadTipoCarpeta();
            // With a parent id, fields are copied from the parent record and a folder number is
            // derived from it. If no record exists for that id, the form stays blank.
            if (_ParentId != null)
            {
                SeguimientoEstado1 parent = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_ParentId.Value);
                if (parent != null)
                {
                    frmLoadDataFromParent(parent);
                    // setNumeroDeCarpeta calls loadTipoCarpeta again. Since the parameters have
                    // not changed, the flags come out the same.
                    setNumeroDeCarpeta(parent);
                    loaded = true;
                }
            }
            loaded = true;
        }

        /// <summary>
        /// Reloads establishments and services only to count them. With exactly one of each, the
        /// first combo item is selected, which assumes LoadCombos added that same single row.
        /// Selecting the service fires cboServicios_SelectedIndexChanged, which loads operations
        /// and can go on to select a sub-regime.
        /// </summary>
        public void frmLoadDefault()
        {
            List<Establecimientos> e = SqlFactoryDA.getEstablecimientosDA().selectAll();
            if (e.Count == 1)
            {
                cboEstablecimientos.SelectedIndex = 0;
            }

            List<Servicios> i = SqlFactoryDA.getServiciosDA().selectAll(); ;
            if (i.Count == 1)
            {
                cboServicios.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Has two paths. A pending record that is already processed copies the header from its
        /// parent tracking record. Any other state builds the header from the customs caratula for
        /// pendientes.Despacho. In both cases the record is kept in SOP for the UPDATE steps in
        /// openFolder.
        /// </summary>
        public void frmLoadDataFromPendientes(SeguimientoOperPendientes pendientes)
        {

            try
            {
                SOP = pendientes;
                if (pendientes.Procesado == (int)SeguimientoOperPendientesDA.Estado.Procesado)
                {
                    // Chooses the parent record. For example, IntencionPadre 0 with IntencionRoot
                    // 57 looks up record 57, while any non-zero IntencionPadre is used as it is.
                    int id = pendientes.IntencionPadre;
                    if (id == 0)
                    {
                        id = pendientes.IntencionRoot;
                    }
                    
                    //buscamos el parent
                    SeguimientoEstado1 parent = SeguimientoEstado1DA.SeguimientoEstado1SelectById(id);
                    if (parent != null)
                    {
                        txtDespachante.Text = parent.Despachante;
                        txtCliente.Text = parent.Cliente;
                        txteMail.Text = parent.eMail;
                        txtCuit.Text = parent.Cuit;
                        txtVendedorComprador.Text = parent.VendedorComprador;
                        txtMercaderia.Text = parent.Mercaderia;
                        txtVuestraReferencia.Text = parent.VuestraReferencia;
                        txtDescripcion.Text = parent.Descripcion;
                        // The folder number is the pending record's Interno, not the parent's
                        // folder.
                        txtCarpeta.Text = pendientes.Interno;

                        if (parent.OrigenDestino != null)
                        {
                            OrigenDestino origenDestino = OrigenDestinoDA.OrigenDestinoSelectById(parent.OrigenDestino);
                            if (origenDestino != null)
                            {
                                txtOrigenDestinoID.Text = origenDestino.ID;
                                lblOrigenDestinoDescripcion.Text = origenDestino.Descripcion;
                            }
                        }
                        Aduanas aduana = SqlFactoryDA.getAduanasDA().selectById(parent.Aduana);
                        if (aduana != null)
                        {
                            txtAduanasID.Text = aduana.ID;
                            lblAduanasDescripcion.Text = aduana.Descripcion;
                        }
                        txtContacto.Text = parent.Contacto;
                        txtTelefono.Text = parent.Telefono;

                        if (parent.Via != null)
                        {
                            Vias via = ViasDA.ViasSelectById(parent.Via);
                            if (via != null)
                            {
                                cboVia.SelectedIndex = cboVia.FindStringExact(via.ToString());
                            }

                        }
                        // Set after the via so that the media list has already been refilled for
                        // that via. FindStringExact returns -1 when the text is missing, which
                        // clears the selection.
                        cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(parent.MedioTransporte);

                        if (parent.FechaArribo != null)
                        {
                            dtpFechaArribo.DateTime = parent.FechaArribo.Value;
                        }
                        else
                        {

                            // An empty text marks "no arrival date". frmInsert turns an empty text
                            // into a null FechaArribo.
                            dtpFechaArribo.Text = "";
                        }


                        txtGiro.Text = parent.Giro;

                        // Copies the client's Generadorid into the header at once. frmInsert sets
                        // it again from _AgenteBO before saving. If selectById returns null, the
                        // cast throws, and the catch below logs the error and shows it.
                        if (parent.IdCliente > 0)
                        {
                            CRUDAgentes c = new CRUDAgentes();
                            _AgenteBO = c.selectById(parent.IdCliente);
                            _HeaderCarpeta.IdCliente = (int)_AgenteBO.Generadorid ;
                        }

                        Establecimientos establecimiento = SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(parent.CodigoEstablecimiento);
                        if (establecimiento != null)
                        {
                            cboEstablecimientos.SelectedIndex = cboEstablecimientos.FindStringExact(establecimiento.Razon_Social);
                        }

                        Servicios servicio = SqlFactoryDA.getServiciosDA().selectById(1);
                        if (servicio != null)
                        {
                            cboServicios.SelectedIndex = cboServicios.FindStringExact(servicio.Nombre);
                        }

                        txtDatosTransporte.Text = parent.DatosTransporte;
                        GruposDA.setGrupoToAdmin(parent.GrupoId);
                    }
                }
                else
                {

                    // Not processed yet. If the Interno already belongs to a tracking record, that
                    // record becomes both parent and root of the pending record in memory. The
                    // later SOD.update(SOP) in openFolder writes the whole object.
                    DatosParent isParent = UtilSeguimiento.getDatosParent(pendientes.Interno);
                    if (isParent != null)
                    {
                        pendientes.IntencionPadre = isParent.IdSeguimiento.Value;
                        pendientes.IntencionRoot = isParent.IdSeguimiento.Value;
                    }
                    txtCarpeta.Text = pendientes.Interno;


                    // Looks up the caratula by despacho number. When none is found, only the
                    // folder number is filled.
                    Caratula caratulaRet = SeguimientoProcesoRet.CaratulaDA.GetCaratula(pendientes.Despacho);
                    if (caratulaRet != null)
                    {
                        txtCuit.Text = caratulaRet.CuitCliente;
                        Agentes agente = AgentesDA.SelectByCuit(caratulaRet.CuitCliente);
                        if (agente != null)
                        {
                            CRUDAgentes c = new CRUDAgentes();
                            _AgenteBO = c.selectById(agente.Generadorid);
                            txtCliente.Text = agente.Nombre;
                            txteMail.Text = agente.Mails;
                            txtTelefono.Text = agente.Telefonos;
                            // Replaces the CUIT taken from the caratula with the document number
                            // stored on the agent.
                            txtCuit.Text = agente.Documento_Numero;
                        }
                        if (caratulaRet.CuitDespachante != null)
                        {
                            Despadu despachante = DespaduDA.SelectByCuit(caratulaRet.CuitDespachante);
                            if (despachante != null)
                            {
                                txtDespachante.Text = despachante.Nombre;
                            }
                        }

                        txtVendedorComprador.Text = caratulaRet.VendedorComprador;

                        if (caratulaRet.OrigenDestino != null)
                        {
                            OrigenDestino origenDestino = OrigenDestinoDA.OrigenDestinoSelectById(caratulaRet.OrigenDestino);
                            if (origenDestino != null)
                            {
                                txtOrigenDestinoID.Text = origenDestino.ID;
                                lblOrigenDestinoDescripcion.Text = origenDestino.Descripcion;
                            }
                        }
                        if (caratulaRet.Via != null)
                        {
                            Vias via = ViasDA.ViasSelectById(caratulaRet.Via);
                            if (via != null)
                            {
                                cboVia.SelectedIndex = cboVia.FindStringExact(via.ToString());
                            }
                        }
                        Alpha.DAO.Seguimiento.Entities.Aduanas aduana = SqlFactoryDA.getAduanasDA().selectById(caratulaRet.Aduana);

                        if (aduana != null)
                        {
                            txtAduanasID.Text = aduana.ID;
                            lblAduanasDescripcion.Text = aduana.Descripcion;
                        }


                        txtDatosTransporte.Text = caratulaRet.NroDocTransporte;
                        txtDescripcion.Text = caratulaRet.NroReferencia;


                        if (caratulaRet.MedioTransporte != null)
                        {
                            cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(caratulaRet.MedioTransporte);
                        }

                        if (caratulaRet.FechaArribo != null)
                        {
                            dtpFechaArribo.DateTime = caratulaRet.FechaArribo.Value;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmCrearCarpeta->frmLoadDataFromPendientes() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmCrearCarpeta->frmLoadDataFromPendientes()");
            }
            finally
            {
                // Runs on success and on failure, so the caller always sees cancel set to true
                // after this call. Only a later successful openFolder sets it back to false.
                if (_parent != null)
                {
                    _parent.cancel(true);
                }
            }
        }

        /// <summary>
        /// Copies only the keys that are present, so a missing key leaves the field at its earlier
        /// value. With no parameter set at all, every flag stays 0 and ParentId and ServicioId stay
        /// null. For example, NuevaIda=1 turns on the IDA rules in setNumeroDeCarpeta, openFolder
        /// and the validation.
        /// </summary>
        void loadTipoCarpeta()
        {

            Parameters p = getParameters();
            if (p != null)
            {
                if (p.exists("NuevaSIMI"))
                {
                    _EsSimi = p.getInt32("NuevaSIMI");
                }
                if (p.exists("NuevaImpo"))
                {
                    _EsImpo = p.getInt32("NuevaImpo");
                }
                if (p.exists("NuevaIda"))
                {
                    _EsIda4 = p.getInt32("NuevaIda");
                }
                if (p.exists("NuevaIC06"))
                {
                    _EsIC06 = p.getInt32("NuevaIC06");
                }
                if (p.exists("NuevaExpo"))
                {
                    _EsExpo = p.getInt32("NuevaExpo");
                }
                if (p.exists("NuevaOtro"))
                {
                    _EsOtro = p.getInt32("NuevaOtro");
                }
                if (p.exists("ParentId"))
                {
                    _ParentId = p.getInt32("ParentId");
                }
                if (p.exists("ServicioId"))
                {
                    _ServicioId = p.getInt32("ServicioId");
                }
            }
        }

        /// <summary>
        /// Suggests a folder number derived from the parent. Import adds the next internal counter,
        /// IDA appends C, and IC06 takes a counter scoped by establishment and service. The IDA and
        /// IC06 branches are checked only when NuevaImpo is not 1.
        /// </summary>
        private void setNumeroDeCarpeta(SeguimientoEstado1 parent)
        {
            loadTipoCarpeta();
            if (parent != null)
            {
                if (_EsImpo == 1)
                {
                    txtCarpeta.Text = parent.Carpeta;
                    // For example, if the counter for the parent folder returns 3, the box shows
                    // 04: one is added and the text is left-padded to two digits. A value of 12
                    // stays 12, and 100 stays 100.
                    int cont = CarpetaDA2.getContadorCarpetaInternoProximo(parent.Carpeta) + 1;
                    txtCarpetaContador.Text = cont.ToString().PadLeft(2, '0');
                }
                else
                {
                    if (_EsIda4 == 1)
                    {
                        txtCarpeta.Text = parent.Carpeta;
                        // The C goes into the counter box. getCarpetallena later joins the two
                        // boxes with no D when the counter is exactly C.
                        txtCarpetaContador.Text = "C";
                    }
                    if (_EsIC06 == 1)
                    {
                        txtCarpeta.Text = parent.Carpeta;
                        // Requires the ServicioId parameter, because .Value throws
                        // InvalidOperationException when the id is null. The result is padded to
                        // two digits, so 5 becomes 05.
                        int cont= CarpetaDA.getProximoContadorByCarpetaIC06(parent.Carpeta,
                                                                                  parent.CodigoEstablecimiento,
                                                                                  _ServicioId.Value);
                       txtCarpetaContador.Text = cont.ToString().PadLeft(2, '0');
                    }
                }
            }

        }




        /// <summary>
        /// Copies header fields from the parent record into the controls. When CopiarDatosPadre is
        /// set, it also loads the parent's references (shown in the grid) and documents, so that
        /// openFolder inserts them again under the new folder. The folder number is left to
        /// setNumeroDeCarpeta.
        /// </summary>
        public void frmLoadDataFromParent(SeguimientoEstado1 parent)
        {
            try
            {
                txtDespachante.Text = parent.Despachante;
                txtCliente.Text = parent.Cliente;
                txteMail.Text = parent.eMail;
                txtCuit.Text = parent.Cuit;
                txtVendedorComprador.Text = parent.VendedorComprador;
                txtMercaderia.Text = parent.Mercaderia;
                txtVuestraReferencia.Text = parent.VuestraReferencia;
                txtDescripcion.Text = parent.Descripcion;
                if (parent.OrigenDestino != null)
                {
                    OrigenDestino origenDestino = OrigenDestinoDA.OrigenDestinoSelectById(parent.OrigenDestino);
                    if (origenDestino != null)
                    {
                        txtOrigenDestinoID.Text = origenDestino.ID;
                        lblOrigenDestinoDescripcion.Text = origenDestino.Descripcion;
                    }
                }
                Alpha.DAO.Seguimiento.Entities.Aduanas aduana = SqlFactoryDA.getAduanasDA().selectById(parent.Aduana);
                if (aduana != null)
                {
                    txtAduanasID.Text = aduana.ID;
                    lblAduanasDescripcion.Text = aduana.Descripcion;
                }
                txtContacto.Text = parent.Contacto;
                txtTelefono.Text = parent.Telefono;

                if (parent.Via != null)
                {
                    Vias via = ViasDA.ViasSelectById(parent.Via);
                    if (via != null)
                    {
                        cboVia.SelectedIndex = cboVia.FindStringExact(via.ToString());
                    }

                }
                cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(parent.MedioTransporte);

                if (parent.FechaArribo != null)
                {
                    dtpFechaArribo.DateTime = parent.FechaArribo.Value;
                }
                else
                {

                    dtpFechaArribo.Text = "";
                }


                txtGiro.Text = parent.Giro;

                if (parent.IdCliente > 0)
                {
                    CRUDAgentes c = new CRUDAgentes();
                    _AgenteBO = c.selectById(parent.IdCliente);
                }

                Establecimientos establecimiento = SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(parent.CodigoEstablecimiento);
                if (establecimiento != null)
                {
                    cboEstablecimientos.SelectedIndex = cboEstablecimientos.FindStringExact(establecimiento.Razon_Social);
                }


                // Needs the ServicioId parameter. When the id is null, the exception is logged and
                // shown, and the fields after this point (references, documents, transport data)
                // stay unfilled.
                Servicios servicio = SqlFactoryDA.getServiciosDA().selectById(_ServicioId.Value);
                if (servicio != null)
                {
                    cboServicios.SelectedIndex = cboServicios.FindStringExact(servicio.Nombre);
                }
                // Only the Copiar setting copies. The parent's references replace the shared list,
                // discarding any references entered so far, and the grid is redrawn from it.
                if (ParametrosDA.Parametro.CopiarDatosPadre == (int)ParametrosDA.CopiarDatosPadre.Copiar)
                {
                    _listSeguimientoReferencias = SeguimientoReferenciasDA.SelectByIdSeguimiento(parent.Id);
                    llenarGrilla(this.dgvSeguimientoReferencias, _listSeguimientoReferencias);
                    _listSeguimientoDocumentos = SeguimientoDocumentosDA.SelectByIdSeguimiento(parent.Id);

                }

                txtDatosTransporte.Text = parent.DatosTransporte;
                GruposDA.setGrupoToAdmin(parent.GrupoId);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmCrearCarpeta->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmCrearCarpeta->frmLoad()");
            }
            finally
            {
                if (_parent != null)
                {
                    _parent.cancel(true);
                }
            }
        }

        /// <summary>
        /// Looks the parent up by id and also sets the folder number from configuration; each later
        /// step can overwrite the earlier ones. If the id has no record, the form switches to
        /// INSERT mode.
        /// </summary>
        public void frmLoadDataFromParent_old(int? idParent)
        {
            try
            {
               
                if (idParent != null)
                {
                    //buscamos el parent
                    SeguimientoEstado1 parent = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idParent.Value);
                    if (parent != null)
                    {
                        txtDespachante.Text = parent.Despachante;
                        txtCliente.Text = parent.Cliente;
                        txteMail.Text = parent.eMail;
                        txtCuit.Text = parent.Cuit;
                        txtVendedorComprador.Text = parent.VendedorComprador;
                        txtMercaderia.Text = parent.Mercaderia;
                        txtVuestraReferencia.Text = parent.VuestraReferencia;                        txtDescripcion.Text = parent.Descripcion;

                        if (ParametrosDA.Parametro.UnicoInternoParaGrupoOperaciones == 1)
                        {
                            txtCarpeta.Text = parent.Carpeta;
                        }

                        // Runs after the UnicoInternoParaGrupoOperaciones step and can overwrite
                        // it. A non-SIMI parent blanks the folder. A SIMI parent keeps whatever is
                        // there, unless the configured client number is one of the three listed,
                        // in which case the folder becomes the parent folder plus C.
                        if (UtilSeguimiento.isSIMI(parent.IdSubRegimen))
                        {
                            if (ParametrosDA.Parametro.NroCliente == 800 ||
                                ParametrosDA.Parametro.NroCliente == 758 ||
                                ParametrosDA.Parametro.NroCliente == 975)
                            {
                                txtCarpeta.Text = parent.Carpeta + "C" ;
                            }
                        }
                        else
                        {
                            txtCarpeta.Text = "";
                        }

                        // Replaces both earlier steps with the parent folder and fills the counter
                        // box. Only NuevaIda and NuevaIC06 are re-read here. A null parameter set
                        // fails inside the try, so the catch logs and shows it.
                        if (ParametrosDA.Parametro.LLevarContadorCarpetas == 1)
                        {
                            txtCarpeta.Text = parent.Carpeta ;

                            Parameters p = getParameters();

                            if (p.exists("NuevaIda"))
                            {
                                _EsIda4 = p.getInt32("NuevaIda");
                            }

                            if (p.exists("NuevaIC06"))
                            {
                                _EsIC06 = p.getInt32("NuevaIC06");
                            }

                            if (_EsIda4 == 1)
                            {
                                txtCarpetaContador.Text = "C";
                            }

                            if (_EsIC06 == 1)
                            {
                                int cont = CarpetaDA.getProximoContadorByCarpetaIC06(parent.Carpeta,
                                                                                          parent.CodigoEstablecimiento,
                                                                                          _ServicioId.Value);
                                txtCarpetaContador.Text = cont.ToString().PadLeft(2, '0');
                            }
                        }

                        if (parent.OrigenDestino != null)
                        {
                            OrigenDestino origenDestino = OrigenDestinoDA.OrigenDestinoSelectById(parent.OrigenDestino);
                            if (origenDestino != null)
                            {
                                txtOrigenDestinoID.Text = origenDestino.ID;
                                lblOrigenDestinoDescripcion.Text = origenDestino.Descripcion;
                            }
                        }
                        Alpha.DAO.Seguimiento.Entities.Aduanas aduana = SqlFactoryDA.getAduanasDA().selectById(parent.Aduana);
                        if (aduana != null)
                        {
                            txtAduanasID.Text = aduana.ID;
                            lblAduanasDescripcion.Text = aduana.Descripcion;
                        }
                        txtContacto.Text = parent.Contacto;
                        txtTelefono.Text = parent.Telefono;

                        if (parent.Via != null)
                        {
                            Vias via = ViasDA.ViasSelectById(parent.Via);
                            if (via != null)
                            {
                                cboVia.SelectedIndex = cboVia.FindStringExact(via.ToString());
                            }

                        }
                        cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(parent.MedioTransporte);

                        if (parent.FechaArribo != null)
                        {
                            dtpFechaArribo.DateTime = parent.FechaArribo.Value;
                        }
                        else
                        {

                            dtpFechaArribo.Text = "";
                        }


                        txtGiro.Text = parent.Giro;


                        if (parent.IdCliente > 0)
                        {
                            CRUDAgentes c = new CRUDAgentes();
                            _AgenteBO = c.selectById(parent.IdCliente);
                        }

                        Establecimientos establecimiento = SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(parent.CodigoEstablecimiento );
                        if (establecimiento != null)
                        {
                            cboEstablecimientos.SelectedIndex = cboEstablecimientos.FindStringExact(establecimiento.Razon_Social);
                        }


                        Servicios servicio = SqlFactoryDA.getServiciosDA().selectById(_ServicioId.Value );
                        if (servicio != null)
                        {
                            cboServicios.SelectedIndex = cboServicios.FindStringExact(servicio.Nombre );
                        }

                        if (ParametrosDA.Parametro.CopiarDatosPadre == (int)ParametrosDA.CopiarDatosPadre.Copiar) 
                        {
                            _listSeguimientoReferencias = SeguimientoReferenciasDA.SelectByIdSeguimiento(parent.Id);
                            llenarGrilla(this.dgvSeguimientoReferencias, _listSeguimientoReferencias);
                            _listSeguimientoDocumentos = SeguimientoDocumentosDA.SelectByIdSeguimiento(parent.Id);

                        }

                        txtDatosTransporte.Text = parent.DatosTransporte;
                        GruposDA.setGrupoToAdmin(parent.GrupoId);
                        
                    }
                    else 
                    {
                        // With an id but no record, the mode becomes INSERT, so OnClosing will ask
                        // to save. setTitulo has already run, so the title does not change.
                        _paramMode = CRUD.INSERT;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmCrearCarpeta->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmCrearCarpeta->frmLoad()");
            }
            finally
            {
                if (_parent != null)
                {
                    _parent.cancel(true);
                }
            }

        }

        /// <summary>
        /// Fills the client fields from the agent whose CUIT is in NuevaCarpetas, and takes the
        /// folder number from it. NuevaCarpetas must be set first, or the first dereference throws.
        /// A missing agent only shows a message.
        /// </summary>
        public void frmLoad()
        {
            AgentesDABO c = new AgentesDABO();
            AgenteBO e = c.selectByCuit(_NuevaCarpetas.Cuit);
            _AgenteBO = e;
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
        /// Builds the shortcut hint and the window title from _paramMode. It runs once during Load,
        /// so a later mode change does not update them. SEARCH and INSERT produce the same text.
        /// Any mode outside the switch keeps only the ESC hint and the designer title.
        /// </summary>
        private void setTitulo()
        {

                string t = "";
                t = "[ESC] Salir ";
                switch (_paramMode)
                {
                    case CRUD.SEARCH:
                        t += "- [F10] Crear Carpeta.";
                        this.Text = "Crear Nueva Carpeta.";
                        break;
                    case CRUD.INSERT:
                        t += "- [F10] Crear Carpeta.";
                        this.Text = "Crear Nueva Carpeta.";
                        break;
                    case CRUD.UPDATE:
                        t += "- [F10] Crear Carpeta.";
                        this.Text = "Modificando Carpeta.";
                        break;
                    case CRUD.DELETE:
                        t += "- [DEL] Borrar y Salir";
                        this.Text = "Borrar Carpeta.";
                        break;
                }

                lblShort.Text = t;
            
        }

        /// <summary>
        /// Sets salir before Close so OnClosing treats this close as deliberate and does not ask to
        /// save.
        /// </summary>
        public void frmClose()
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
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            frmSalirUpdate();
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        /// <summary>
        /// Reached from ESC, F11 and the Cerrar ribbon item. Yes tries to create the folder through
        /// frmOpenFolder, which closes the form only when creation succeeds. No closes the form and
        /// reports cancel to the caller. In DELETE mode nothing happens here.
        /// </summary>
        void CarpetaClose()
        {

            if (_paramMode == CRUD.INSERT || _paramMode == CRUD.SEARCH || _paramMode == CRUD.UPDATE)
            {
                    DialogResult resp;
                    resp = MessageBox.Show("Esta por salir de la creación de carpeta.\n  Para crear la carpeta Presione \"Si\" , para descartar los cambios Presione \"No\""
                            , "Nueva Carpeta.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (resp == DialogResult.Yes)
                    {
                        frmOpenFolder();
                    }
                    else
                    {
                        // frmClose sets salir first, so OnClosing does not ask a second time.
                        frmClose();

                        _parent.cancel(true);

                    }
            }
        }

        /// <summary>
        /// Only closes the form in DELETE mode; this method does not delete any record itself.
        /// </summary>
        void CarpetaDelete()
        {
            if (_paramMode == CRUD.DELETE)
            {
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

        #region Crud Functions
        /// <summary>
        /// Validates the controls, copies them into _HeaderCarpeta and inserts it as a presupuesto.
        /// Returns the new id on success, -2 when required fields are missing, and -1 on any
        /// exception. openFolder treats only values above 0 as success.
        /// </summary>
        public int frmInsert()
        {
            try
            {
                // frmValidate first sets or clears every error icon, so the error provider matches
                // the current values when isValidForm checks the controls.
                frmValidate();
                if (Validation.isValidForm(this.Controls, errorProvider1))
                {
                    if (cboIdOperacion.SelectedItem != null)
                    {
                        _HeaderCarpeta.IdOperacion = ((Operaciones)cboIdOperacion.SelectedItem).Id;
                    }
                    else
                    {
                        // -1 marks "no operation". openFolder applies the task template whenever
                        // IdOperacion is not 0, and -1 meets that condition.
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

                    // A code is stored only if it exists in the lookup table. Blank or unknown
                    // codes are saved as the string -1, and the same rule applies to the customs
                    // office below.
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

                    // Creation and modification stamps use the current user from
                    // Factory.getUsuarios. GrupoId is the user's group, not the parent's.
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

                    // Uses the DateEdit's text to test for emptiness, matching how the loaders
                    // clear it with an empty string.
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
                    // Every header saved here gets Estado -1.
                    _HeaderCarpeta.Estado = -1;

                    // There is no else branch. An unselected establishment, service or sub-regime
                    // leaves whatever value the header already held.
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

                    // The header's ParentId is always null. The parent link is passed separately
                    // to CreateCarpeta in openFolder.
                    _HeaderCarpeta.ParentId = null;
					
                    int t = SeguimientoPresupuestoDA.SeguimientoPresupuestoInsert(_HeaderCarpeta);
                    return t;
                }
                else
                {
                    MessageBox.Show("Debe llenar los campos resaltados. ", "Crear Carpeta.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return -2;
                }



            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmCrearCarpeta->frmInsert() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmCrearCarpeta->frmInsert");
                return -1;
                
            }
            finally
            {
                // Also runs on success, so openFolder resets the caller's flag afterwards when it
                // publishes the new id.
                if (_parent != null)
                {
                    _parent.cancel(true);
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs after creation when the oficializado box is ticked. Each block fetches the caratula
        /// for the oficialización number again and, if found, links it to the new record and fires
        /// the tags and tasks for one sub-regime family. The blocks are independent, so a
        /// sub-regime that matches several families runs several blocks.
        /// </summary>
        private void nuevaCarpetaOficializada(int idSeguimiento, string NroCarpeta, string numeroOficializacion)
        {
            // seg is dereferenced immediately, so the id must exist. openFolder passes the id it
            // has just created.
            SeguimientoEstado1 seg = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idSeguimiento);

            //CompletarCarpetasHuerfanas
            if (UtilSeguimiento.isSIMI(seg.IdSubRegimen))
            {
                string carpetaHuerfanas = seg.Carpeta;
                string subR = seg.IdSubRegimen;
                Caratula CaratulaRet = SeguimientoProcesoRet.CaratulaDA.GetCaratula(numeroOficializacion);
                if (CaratulaRet != null)
                {
                    UtilSeguimiento.SeguimientoHuerfanas_UpdateDJAI(idSeguimiento, 
                                                                    CaratulaRet.Despacho);
                    UtilSeguimiento.DipararTareasAccionByOficializacion(seg.Id, seg.IdSubRegimen);
                }
            }

            //HACEMOS LOS TAG DE LA OFICIALIZACION
            if (SqlFactoryDA.getSubRegimenAccionDA().esUnaDestinacionDefinitiva(seg.IdSubRegimen))
            {
                Caratula Caratula = SeguimientoProcesoRet.CaratulaDA.GetCaratula(numeroOficializacion);
                if (Caratula != null)
                {
                    UtilSeguimiento.updateDespachoFromRet(NroCarpeta, numeroOficializacion);
                    UtilSeguimiento.SeguimientoHuerfana_UpdateIC04(idSeguimiento, numeroOficializacion );
                    UtilSeguimiento.DispararTagOficializado(idSeguimiento);
                    UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(idSeguimiento, seg.IdSubRegimen);
                    UtilSeguimiento.DispararByTagAperturaCarpeta(idSeguimiento);
                }
            }
            // Needs a sub-regime code of at least three characters, because Substring(0,3) throws
            // ArgumentOutOfRangeException on shorter ones. For example, IDA4 yields IDA.
            if (seg.IdSubRegimen.Substring(0,3) == "IDA")
            {
                Caratula Caratula4 = SeguimientoProcesoRet.CaratulaDA.GetCaratula(numeroOficializacion);
                if (Caratula4 != null)
                {
                    UtilSeguimiento.updateDespachoFromRet(NroCarpeta, numeroOficializacion);
                    UtilSeguimiento.DispararTagOficializado(idSeguimiento);
                    UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(idSeguimiento, seg.IdSubRegimen);
                    UtilSeguimiento.DispararByTagAperturaCarpeta(idSeguimiento);
                }

            }

            // IC06 destinations also record the despacho on the tracking record through
            // SeguimientoHuerfana_UpdateIC06 before the shared tag and task steps.
            if (SqlFactoryDA.getSubRegimenAccionDA().esUnaDestinacionIC06(seg.IdSubRegimen))
            {
                Caratula CaratulaIC06 = SeguimientoProcesoRet.CaratulaDA.GetCaratula(numeroOficializacion);
                if (CaratulaIC06 != null)
                {
                    UtilSeguimiento.updateDespachoFromRet(NroCarpeta, numeroOficializacion);
                    UtilSeguimiento.SeguimientoHuerfana_UpdateIC06(idSeguimiento, numeroOficializacion);
                    UtilSeguimiento.DispararTagOficializado(idSeguimiento);
                    UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(idSeguimiento, seg.IdSubRegimen);
                    UtilSeguimiento.DispararByTagAperturaCarpeta(idSeguimiento);

                }

            }
			
			    // Covers codes other than IDA4 and SIMI that have no SubRegimenAccion entry. Only
			    // the oficialización date from the caratula is passed on through
			    // DispararProcesoRetSetOficializacion.
			    if (seg.IdSubRegimen != "IDA4" &&
                    UtilSeguimiento.IsNotSIMI(seg.IdSubRegimen) &&
                    !SqlFactoryDA.getSubRegimenAccionDA().ExistInSubRegimenAccion(seg.IdSubRegimen))
                {
                    Caratula CaratulaOficializacion = SeguimientoProcesoRet.CaratulaDA.GetCaratula(numeroOficializacion);

                    if (CaratulaOficializacion != null)
                    {
                    UtilSeguimiento.DispararProcesoRetSetOficializacion(NroCarpeta, numeroOficializacion,CaratulaOficializacion.FechaOficializacion);
                    } 
                }



            }

       

        /// <summary>
        /// Creates the folder in this order: client check, presupuesto insert, folder number,
        /// CreateCarpeta, relation and history, copied references and documents, task template,
        /// SintiaEnable records, result parameter, oficialización, pending-operation updates,
        /// creation tasks, close. A later step relies on the ids produced by the earlier ones.
        /// </summary>
        private void openFolder(string carpeta,
                              Establecimientos establecimiento,
                              Servicios servicio,
                              Operaciones operaciones,
                              TemplateSubRegimenEx subregimen)
        {
            int codigoempresa = establecimiento.Codigo;
            string nuevacarpeta = "";
            string carpetaEC = "";

            // The client is checked before any insert, so a rejected client saves nothing and only
            // sees a list of the missing data.
            if (ClientesBO.esValidoParaCrearCarpeta(_AgenteBO))
            {
                //Realizamos la insert y nos devuelve el id del presupuesto generado.
                int presupuesto = frmInsert();
                if (presupuesto > 0)
                {
                    if (carpeta.Trim().Length > 0)
                    {
                        // The number starts from the folder box alone; the counter box is not part
                        // of it. Only an empty folder box asks CarpetasBO for a new number, and an
                        // empty answer stops here with a message.
                        nuevacarpeta = carpeta;
                    }
                    else
                    {
                        nuevacarpeta = CarpetasBO.getNroCarpeta(establecimiento, servicio, operaciones);
                        if (nuevacarpeta == "")
                        {
                            MessageBox.Show("NO se puede habrir la carpeta. Se produjo algun error de red, vuelva a intentar", "Creacion Carpeta", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }

                    // IDA rule: when NuevaIda is on and the chosen sub-regime is type 4, C is
                    // appended. For example, 1234 becomes 1234C.
                    if (_EsIda4 == 1)
                    {
                        if (esTipoIda(subregimen.IdSubRegimen))
                            nuevacarpeta += "C";
                    }

                    if (_EsIC06 == 1)
                    {
                        // IC06 rule: appends a two-digit counter to the folder. For example, 1234
                        // with a returned counter of 2 becomes 123402.
                        if (esTipoIC06(subregimen.IdSubRegimen))
                            nuevacarpeta += CarpetaDA2.getProximoContadorByCarpetaIC06(nuevacarpeta,0, 0).ToString().PadLeft(2, '0');

                    }


                    // Import and export sub-regimes (types 2 and 3) always get D plus a two-digit
                    // internal counter, whatever the Nueva* flags say. For example, 1234 with
                    // counter 7 becomes 1234D07. Each sub-regime has one type, so at most one of
                    // the three suffix rules applies.
                    if (esTipoIC(subregimen.IdSubRegimen) || esTipoEC(subregimen.IdSubRegimen))
                    {
                        int id = CarpetaDA2.getContadorCarpetaInterno(nuevacarpeta, establecimiento.Codigo, servicio.ID);
                        nuevacarpeta += "D" + id.ToString().PadLeft(2, '0');
                    }
                    
                    //Creamos la carpeta y cargamos la fecha de operación.
                    int idNuevaSeguimiento = SeguimientoDA.CreateCarpeta(nuevacarpeta,
                                                                        presupuesto,
                                                                        Factory.getUsuarios().Usuarioid,
                                                                        Factory.getUsuarios().Grupoid,
                                                                        _ParentId,
                                                                        null,
                                                                        carpetaEC);
                    
                    // An IC06 folder is also linked to its parent in the relations table. This
                    // needs _ParentId, whose .Value throws when it is null.
                    if (_EsIC06 == 1)
                    {
                        SqlFactoryDA.getSeguimientoRelacionesDA().create(_ParentId.Value , idNuevaSeguimiento);
                    }
                    SeguimientoDA.InsertHistory(idNuevaSeguimiento);


                    // Each reference is given the new tracking id and the current user and time
                    // before it is inserted. Rows copied from the parent are therefore written as
                    // rows of this folder.
                    if (_listSeguimientoReferencias!= null)
                    {
                        foreach (SeguimientoReferencias item in _listSeguimientoReferencias)
                        {
                            item.IdSeguimiento = idNuevaSeguimiento;
                            item.UsuarioIdCreacion = Factory.getUsuarios().Usuarioid;
                            item.FechaCreacion = DateTime.Now;
                            item.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                            item.FechaModificacion = DateTime.Now;
                            item.GrupoId = Factory.getUsuarios().Grupoid;
                            SeguimientoReferenciasDA.SeguimientoReferenciasInsert(item);
                        }
                    }

                    // Documents only receive the new tracking id; every other field keeps the
                    // value loaded from the parent.
                    if (_listSeguimientoDocumentos!=null)
                    {
                        foreach (SeguimientoDocumentos item in _listSeguimientoDocumentos)
                        {
                            item.IdSeguimiento = idNuevaSeguimiento;
                            SeguimientoDocumentosDA.SeguimientoDocumentosInsert(item);
                        }
                    }

                    // Any non-zero IdOperacion applies the task template. A non-zero result from
                    // SetTareas shows a message but does not stop the creation.
                    if (_HeaderCarpeta.IdOperacion != 0)
                    {
                        if (SeguimientoDA.SetTareas(idNuevaSeguimiento, Factory.getUsuarios().Usuarioid, Factory.getUsuarios().Grupoid) != 0)
                        {
                            MessageBox.Show("No se pudo aplicar el template de tareas a la carpeta: " + nuevacarpeta, "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        }
                    }


                    // Applies only when SintiaEnable is 1. An IDA folder copies the parent
                    // folder's interno to the new number, which needs _ParentId. Any other folder
                    // creates a new interno from the header and the Vuestra Referencia text.
                    if (ParametrosDA.Parametro.SintiaEnable == 1)
                    {
                        if (_EsIda4 == 1)
                        {
                            SeguimientoEstado1 padre = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_ParentId.Value);
                            if (padre != null)
                            {
                                Alpha.Sintia.CaratulaDA.CopiarInterno(padre.Carpeta, nuevacarpeta);
                            } 
                        }
                        else
                        {
                            UtilSeguimiento.crearInternoSintia(nuevacarpeta, establecimiento.Codigo ,
                                                               txtVuestraReferencia.Text , 
                                                               this._HeaderCarpeta);
                        }

                        // Applies only to configured client number 4464, and only when no record
                        // exists yet for this folder. ETA uses the nullable date's ToString, which
                        // gives an empty string when no arrival date was entered.
                        if (ParametrosDA.Parametro.NroCliente == 4464)
                        {
                            if (!Alpha.Sintia.DAL.DA.SqlFactoryDA.getDORNENIACaratulaDA().existByInterno(nuevacarpeta))
                            {
                                DORNENIACaratula cara = new DORNENIACaratula();
                                cara.ETA = _HeaderCarpeta.FechaArribo.ToString();
                                cara.Interno = nuevacarpeta;
                                cara.MedioTransporte = _HeaderCarpeta.MedioTransporte;
                                cara.NombreImpoExpo = _HeaderCarpeta.Cliente;
                                cara.PaisDestino = _HeaderCarpeta.OrigenDestino;
                                cara.PaisOrigen = _HeaderCarpeta.OrigenDestino;
                                cara.Transferido = (int)IETipoTransferencia.DORNENIANone;
                                cara.CuitImpoExpo = _HeaderCarpeta.Cuit;
                                cara.FechaCreacion = DateTime.Now;

                                Alpha.Sintia.DAL.DA.SqlFactoryDA.getDORNENIACaratulaDA().insert(cara);
                            }

                        }

                    }


                    MessageBox.Show("Se abrio la carpeta Nro: " + nuevacarpeta, "Apertura de Carpetas.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    // Publishes the new tracking id to the caller as parameter Id and clears its
                    // cancel flag, undoing the true set in frmInsert's finally. This replaces the
                    // form's parameter set, so from here on the Nueva* values passed in can no
                    // longer be read through getParameters.
                    if (_parent != null)
                    {
                        Parameters p = new Parameters();
                        p.addParam("Id", idNuevaSeguimiento );
                        setParameters(p);
                        _parent.cancel(false);
                    }

                    // Uses the oficialización number as typed. The tasks in
                    // nuevaCarpetaOficializada run before the general creation tasks further down.
                    if (chkEstadoOficializacion.Checked)
                    {
                        nuevaCarpetaOficializada(idNuevaSeguimiento, nuevacarpeta,txtNumeroOficializacion.Text);
                    }
                    
                    // UPDATE mode comes from a pending-operation record. SOP is the record passed
                    // to frmLoadDataFromPendientes.
                    if (_paramMode == CRUD.UPDATE )
                    {


                        // Links the new record to the pending operation's parent.
                        // frmLoadDataFromPendientes may have filled that parent from an existing
                        // tracking record with the same Interno.
                        SeguimientoEstado1 r = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idNuevaSeguimiento);
                        r.ParentId = SOP.IntencionPadre;
                        SeguimientoEstado1DA.SeguimientoEstado1UpDate(r);
                         
                        UtilSeguimiento.updateDespachoFromRet(nuevacarpeta, SOP.Despacho);
                        // A pending record in the WithoutMatching state gets the despacho attached
                        // by sub-regime family (IC04, IC06, SIMI), followed by the oficialización
                        // tasks. Any other state only updates IC06 data, and only when the pending
                        // destinación is IC06.
                        if (SOP.Procesado == (int)SeguimientoOperPendientesDA.Estado.WithoutMatching )
                        {
                            SeguimientoEstado1 Huerfanaseg = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idNuevaSeguimiento);
                            if (UtilSeguimiento.isIC04(Huerfanaseg.IdSubRegimen))
                            {
                                UtilSeguimiento.SeguimientoHuerfana_UpdateIC04(Huerfanaseg.Id, SOP.Despacho);
                            }
                            if (UtilSeguimiento.isIC06(Huerfanaseg.IdSubRegimen))
                            {
                                UtilSeguimiento.SeguimientoHuerfana_UpdateIC06(Huerfanaseg.Id, SOP.Despacho);
                            }
                            if (UtilSeguimiento.isSIMI(Huerfanaseg.IdSubRegimen))
                            {
                                UtilSeguimiento.SeguimientoHuerfanas_UpdateDJAI(Huerfanaseg.Id, SOP.Despacho);
                            }
                            UtilSeguimiento.DipararTareasAccionByOficializacion(Huerfanaseg.Id, Huerfanaseg.IdSubRegimen);
                        }
                        else
                        {
                            if (UtilSeguimiento.isIC06(SOP.Destinacion))
                            {
                                UtilSeguimiento.updateIC06FromRet(idNuevaSeguimiento ,SOP.Despacho);
                            }
                        }

                        UtilSeguimiento.DispararTagOficializado(idNuevaSeguimiento);

                        // Marks the pending record as matched. The whole SOP object is written,
                        // including any parent and root ids set earlier in memory.
                        SOP.Procesado = (int)SeguimientoOperPendientesDA.Estado.MatchCarpetaCreada;
                        SeguimientoOperPendientesDA SOD = SqlFactoryDA.getSeguimientoOperPendientesDA();
                        SOD.update(SOP);
                    }

                    //DISPARAMOS LAS TAREAS BY ACCION ID
                    String subRegimen = (cboSubRegimen.SelectedItem as TemplateSubRegimenEx).IdSubRegimen;
                    // The sub-regime is read from the combo again. frmOpenFolder already required
                    // a selection, so the cast gives a non-null item here.
                    UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(idNuevaSeguimiento, subRegimen);
                    UtilSeguimiento.DispararByTagAperturaCarpeta(idNuevaSeguimiento);
                    // Closes through frmClose, so no save prompt appears. The rejected-client and
                    // failed-insert branches leave the form open.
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
                // The message text comes from ClientesBO.getMsgNoValidoCarpeta for the same client
                // that failed the check above.
                MessageBox.Show("Debe completar minimamente los siguientes datos del cliente\n "
                                  + ClientesBO.getMsgNoValidoCarpeta(_AgenteBO),
                                  "Seguimiento Creacion De Carpeta",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Hand,
                                  MessageBoxDefaultButton.Button1);
            }
        }
		
		    /// <summary>
		    /// Returns null without a message when nothing is selected. frmOpenFolder reports the
		    /// missing establishment itself.
		    /// </summary>
		    public Establecimientos getEstablecimientos()
        {
            Establecimientos establecimiento = null;
            if (cboEstablecimientos.SelectedItem != null)
            {
                establecimiento = (Establecimientos)cboEstablecimientos.SelectedItem;
            }
            return establecimiento;
        }
        /// <summary>
        /// Shows a message and returns null when no service is chosen. frmOpenFolder then shows its
        /// own incomplete-profile message as well.
        /// </summary>
        public Servicios getServicios()
        {
            Servicios servicio = null;
             if (cboServicios.SelectedItem != null )
            {
                servicio = (Servicios)cboServicios.SelectedItem;
              }
            else
            {
                MessageBox.Show("Debe Seleccionar el tipo de operación.", "Apertura De Carpeta", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return servicio;
        }
        /// <summary>
        /// Shows its own message on null, and frmOpenFolder also shows one, so a missing sub-regime
        /// produces two messages.
        /// </summary>
        public TemplateSubRegimenEx getTemplateSubRegimenEx()
        {
           
            TemplateSubRegimenEx template = null;
            if (this.cboSubRegimen.SelectedItem != null)
            {
                template = (TemplateSubRegimenEx)this.cboSubRegimen.SelectedItem;
                 
            }
            else
            {
                MessageBox.Show("Debe Seleccionar un subregimen para la operación.", "Apertura De Carpeta", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return template;
        }
        /// <summary>
        /// The operation is optional. A null result is accepted by frmOpenFolder and passed on to
        /// CarpetasBO.getNroCarpeta and openFolder.
        /// </summary>
        public Alpha.DAO.Seguimiento.Entities.Operaciones getOperacionSelected()
        {
            if (cboIdOperacion.SelectedItem != null)
            {
                return  (Alpha.DAO.Seguimiento.Entities.Operaciones)cboIdOperacion.SelectedItem;                
            }
            return null;
        }
        /// <summary>
        /// Builds the full folder number used in the duplicate check. It is the folder plus C when
        /// the counter box holds C, the folder plus D plus the counter for any other counter text,
        /// or the given folder alone when the counter box is empty. For example, 1234 with 05 gives
        /// 1234D05, and 1234 with C gives 1234C.
        /// </summary>
        private string getCarpetallena(string nuevacarpeta)
        {
            string carpeta = "";
            if (txtCarpetaContador.Text.Trim().Length > 0)
            {
                if (txtCarpetaContador.Text.Trim() == "C")
                {
                    carpeta = txtCarpeta.Text.Trim() + txtCarpetaContador.Text.Trim();
                }
                else
                {
                    carpeta = txtCarpeta.Text.Trim() + "D" + txtCarpetaContador.Text.Trim();
                }
            }
            else
            {
                carpeta = nuevacarpeta;
            }
            return carpeta;
        }

        string getSufijo(string subR)
        {
            if (esTipoSIMI(subR))
            {
                return "";
            }
            else if (esTipoIda(subR))
            {
                return "";
            }
            else
                return "";
        }
        string getPrefijo(string subR)
        {
            return "";
        }
        /// <summary>
        /// Checks the sub-regime against each Nueva* flag that is 1, in the order IDA, IC06,
        /// import, export, other. It shows a warning and returns false on the first mismatch or on
        /// a null sub-regime. With no flag set, it returns true for any input.
        /// </summary>
        private bool validarSubRegimenSeleccionado(string subregimen)
        {
            if (_EsIda4 == 1)
            {
                if (subregimen != null)
                {
                    if (!esTipoIda(subregimen))
                    {
                        MessageBox.Show("El subregimen seleccionado debe ser IDA."
                           , "Seguimiento Alta De Carpetas"
                           , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("No seleccionó el subregimen debe ser IDA."
                           , "Seguimiento Alta De Carpetas"
                           , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            if (_EsIC06 == 1)
            {
                if (subregimen != null)
                {
                    if (!esTipoIC06(subregimen))
                    {
                        MessageBox.Show("El subregimen seleccionado ic06 o cualquiera que descargue un ida."
                           , "Seguimiento Alta De Carpetas"
                           , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("No seleccionó el subregimen debe ser IC06."
                           , "Seguimiento Alta De Carpetas"
                           , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }

            if (_EsImpo == 1)
            {
                if (subregimen != null)
                {
                    if (!esTipoIC(subregimen))
                    {
                        MessageBox.Show("El subregimen seleccionado " + subregimen + " no representa una importarción."
                            , "Seguimiento Alta De Carpetas"
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("No seleccionó el subregimen."
                           , "Seguimiento Alta De Carpetas"
                           , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }

            if (_EsExpo == 1)
            {
                if (subregimen != null)
                {
                    if (!esTipoEC(subregimen))
                    {
                        MessageBox.Show("El subregimen seleccionado " + subregimen + " no representa una exportación."
                            , "Seguimiento Alta De Carpetas"
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("No seleccionó el subregimen."
                           , "Seguimiento Alta De Carpetas"
                           , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }

            if (_EsOtro == 1)
            {
                if (subregimen != null)
                {
                    if (!esTipoIC(subregimen))
                    {
                        MessageBox.Show("El subregimen seleccionado " + subregimen + " no representa una importarción."
                            , "Seguimiento Alta De Carpetas"
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("No seleccionó el subregimen."
                           , "Seguimiento Alta De Carpetas"
                           , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Entry point for creating the folder, from F10, the ribbon Abrir Carpeta item and the
        /// closing prompts. It requires establishment, service and sub-regime. It then looks for an
        /// existing folder with the same full number, establishment and service, and asks before
        /// creating a duplicate. An empty folder box skips the lookup and lets openFolder obtain a
        /// new number.
        /// </summary>
        void frmOpenFolder()
        {
            string nuevacarpeta = "";
            nuevacarpeta = txtCarpeta.Text.Trim();
            Establecimientos establecimiento = getEstablecimientos();
            Servicios servicio = getServicios();
            Operaciones operaciones = getOperacionSelected();
            TemplateSubRegimenEx templateSubRegimen = getTemplateSubRegimenEx();
            if (templateSubRegimen == null)
            {
                MessageBox.Show("No seleccionó el subregimen."
                           , "Seguimiento Alta De Carpetas"
                           , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            if (establecimiento == null || servicio == null ||
                templateSubRegimen == null)
            {
                MessageBox.Show("El perfil de la operación no se encuentra completo. Debe completar, Empresa, Tipo de Operacion y Operacion y SubRegimen"
                        , "Seguimiento Alta De Carpetas"
                           , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            if (establecimiento != null)
            {

                List<SeguimientoEstado1> lista; 
                if (nuevacarpeta.Trim() != "")
                {
                    // The lookup key includes the counter box through getCarpetallena, while
                    // openFolder receives only the trimmed base folder text.
                    lista = SeguimientoEstado1DA.SelectByCarpeta(getCarpetallena(nuevacarpeta),
                                                        establecimiento.Codigo,
                                                        servicio.ID );
                }
                else
                {
                    lista = new List<SeguimientoEstado1>();
                }

                if (lista.Count > 0)
                    {
                        if (MessageBox.Show("La carpeta que trata de crear ya existe. Presione SI sí desea continuar o NO si desea cancelar la operación.", "Seguimiento Alta De Carpetas", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            openFolder(nuevacarpeta, establecimiento,servicio, operaciones, templateSubRegimen);
                        }
                        else
                        {
                            // Declining tells the caller the creation was cancelled, but the form
                            // stays open for further edits.
                            this._parent.cancel(true);
                         }
                     }
                    else
                    {
                        openFolder(nuevacarpeta, establecimiento,servicio ,operaciones ,templateSubRegimen);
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
            this.frmClose();
        }
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            frmPrint();
        }

        /// <summary>
        /// The Validating handlers only set or clear the error icon and never set e.Cancel, so
        /// focus can always leave the field. frmValidate calls them directly with null arguments,
        /// which works because the arguments are never read.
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
        /// The email box is read-only on this form, so the message sends the user to the client
        /// list to correct the address.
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
        /// When the form was not closed through frmClose, the user is asked a question. Yes keeps
        /// the form open and attempts the creation, and No lets closing continue.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Only closes not started through frmClose reach this check. Yes cancels the close and
            // queues frmOpenFolder with BeginInvoke, so it runs after the closing event has
            // returned. No lets the close continue. SEARCH and DELETE modes close without asking.
            if (!salir)
            {
                if (_paramMode == CRUD.INSERT)
                {
                    DialogResult resp;
                    resp = MessageBox.Show("Esta por salir de Apertura de Carpetas.\n Desea Guardar el Carpeta Presione  \"Si\" para descartar Presione \"No\""
                            , "Nuevo Carpeta.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (resp == DialogResult.Yes)
                    {
                        e.Cancel = true;
                        BeginInvoke(new MethodInvoker(frmOpenFolder));
                    }
                }
                if (_paramMode == CRUD.UPDATE)
                {
                    DialogResult resp;
                    resp = MessageBox.Show("Esta por salir de Apertura de Carpeta.\n Desea Guardar los cambios Presione \"Si\" para descartar Presione \"No\""
                            , "Nuevo Carpeta.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (resp == DialogResult.Yes)
                    {
                        e.Cancel = true;
                        BeginInvoke(new MethodInvoker(frmOpenFolder));
                    }
                }
                // base.OnClosing, which raises the Closing event, runs only when salir is false. A
                // deliberate close skips it and any Closing subscribers.
                base.OnClosing(e);
            }
        }

        private void btnClientes_Click(object sender, EventArgs e)
        {
            this.doFindAgente();
            frmValidate();
            
        }

       /// <summary>
       /// Each of the five client boxes runs doFindAgente on TextChanged. Code that writes them
       /// must detach the handlers first, or setting the text would reopen the client picker. Every
       /// call must be paired with enableEventChange on all return paths.
       /// </summary>
       private void disableEventChange()
        {
            txtCliente.TextChanged -= new System.EventHandler(this.txtCliente_TextChanged);
            txtCuit.TextChanged -= new System.EventHandler(this.txtCuit_TextChanged);
            txteMail.TextChanged -= new System.EventHandler(this.txteMail_TextChanged);
            txtTelefono.TextChanged -= new System.EventHandler(this.txtTelefono_TextChanged);
            txtContacto.TextChanged -= new System.EventHandler(this.txtContacto_TextChanged);
        }
        /// <summary>
        /// Attaches the handlers again. Calling it twice without a disable in between would attach
        /// each handler twice, and one text change would then open the picker twice.
        /// </summary>
        private void enableEventChange()
        {
            txtCliente.TextChanged += new System.EventHandler(this.txtCliente_TextChanged);
            txtCuit.TextChanged += new System.EventHandler(this.txtCuit_TextChanged);
            txteMail.TextChanged += new System.EventHandler(this.txteMail_TextChanged);
            txtTelefono.TextChanged += new System.EventHandler(this.txtTelefono_TextChanged);
            txtContacto.TextChanged += new System.EventHandler(this.txtContacto_TextChanged);
        }

        /// <summary>
        /// Opens the despachante picker and copies the chosen name. A cancelled pick (null) keeps
        /// the current text, which matters because the box is read-only and can be filled no other
        /// way here.
        /// </summary>
        void doFindDespachante()
        {
            disableEventChange();

            if (loaded)
            {

                CRUDDespachantes c = new CRUDDespachantes();
                DespachanteBO d = c.seleccionarDespachante();
                if (d != null)
                {
                    txtDespachante.Text = d.Nombre;
                }
            }

            enableEventChange();
        }

        /// <summary>
        /// Same pattern for the counterparty box, which is also read-only; a null pick leaves the
        /// current name.
        /// </summary>
        void doFindVendedorComprador()
        {
            disableEventChange();

            if (loaded)
            {

                CRUDVendedores c = new CRUDVendedores();
                VendedorBO d = c.vendedorSeleccionar();
                if (d != null)
                {
                    txtVendedorComprador.Text = d.Nombre;
                }
            }

            enableEventChange();
        }

        /// <summary>
        /// The handlers are reattached on every path before returning.
        /// </summary>
        bool doFindAgenteByCuit(string Cuit)
        {
            disableEventChange();

            if (loaded)
            {

                CRUDAgentes c = new CRUDAgentes();
                _AgenteBO = c.seleccionarAgentes();

                if (_AgenteBO != null)
                {
                    _HeaderCarpeta.IdCliente = (int)_AgenteBO.Generadorid;
                    txtCliente.Text = _AgenteBO.Nombre;
                    txteMail.Text = _AgenteBO.Mails;
                    txtCuit.Text = _AgenteBO.Documento_Numero;
                    txtTelefono.Text = _AgenteBO.Telefonos;
                    txtContacto.Text = _AgenteBO.Otros_Datos;
                    enableEventChange();
                    return true;
                }
                else
                {
                    enableEventChange();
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
        /// The child list receives this form as parent in SEARCH mode. After ShowDialog returns,
        /// this form's isCancel flag decides whether the child's selected object is used. Both the
        /// code box and the description label are set, so they match what the Validating lookup
        /// would show.
        /// </summary>
        void doFindOrigenDestino()
        {
            disableEventChange();

            if (loaded)
            {
                frmListOrigenDestino f = new frmListOrigenDestino();
                f.setParent(this, CRUD.SEARCH);
                f.ShowDialog();
                if (!isCancel())
                {
                    
                    OrigenDestino o = (OrigenDestino)f.getSelectedObject();
                    if (o != null)
                    {
                        txtOrigenDestinoID.Text = o.ID;
                        lblOrigenDestinoDescripcion.Text = o.Descripcion;
                    }
                }
            }
            enableEventChange();
        }


        /// <summary>
        /// The chosen goods record only fills the Mercadería text; no id is kept.
        /// </summary>
        void doFindMercaderias()
        {
            disableEventChange();

            if (loaded)
            {


                frmListMercaderias f = new frmListMercaderias();
                f.setParent(this, CRUD.SEARCH);
                f.ShowDialog();
                if (!isCancel())
                {

                    Mercaderias o = (Mercaderias)f.getSelectedObject();
                    if (o != null)
                    {
                        txtMercaderia.Text = o.Mercaderia;
                    }
                }
                
            }
            enableEventChange();
        }
        
        /// <summary>
        /// Fills the customs code and description from the picked record. A cancelled pick or a
        /// null object leaves both unchanged.
        /// </summary>
        void doFindAduanas()
        {
            disableEventChange();

            if (loaded)
            {

                frmListAduanas f = new frmListAduanas();
                f.setParent(this, CRUD.SEARCH);
                f.ShowDialog();
                if (!isCancel())
                {

                    Alpha.DAO.Seguimiento.Entities.Aduanas o = (Alpha.DAO.Seguimiento.Entities.Aduanas)f.getSelectedObject();
                    if (o != null )
                    {
                        txtAduanasID.Text = o.ID;
                        lblAduanasDescripcion.Text = o.Descripcion;
                     }
                }
                
            }
            enableEventChange();
        }

        

        /// <summary>
        /// Passes the current client's Generadorid as IdCliente, or -1 when no client is chosen.
        /// The picked item is a tracking record, and only its VuestraReferencia is copied.
        /// </summary>
        void doFindVuestraReferencia()
        {
            disableEventChange();

            if (loaded)
            {

                frmListVuestraReferencia f = new frmListVuestraReferencia();
                Parameters p = new Parameters();
                if (_AgenteBO != null)
                {
                    p.addParam("IdCliente", _AgenteBO.Generadorid);
                }
                else
                {
                    p.addParam("IdCliente", -1);
                }

                f.setParameters(p);
                f.setParent(this, CRUD.SEARCH);
                f.ShowDialog();
                if (!isCancel())
                {

                    SeguimientoEstado1 o = (SeguimientoEstado1)f.getSelectedObject();
                    if (o != null)
                    {
                        txtVuestraReferencia.Text = o.VuestraReferencia;
                    }
                }

            }
            enableEventChange();
        }

        /// <summary>
        /// Every client box change, client button click and F6 on a client box ends here. With the
        /// handlers detached, a picked agent replaces all five client fields and the header's
        /// IdCliente. A cancelled pick leaves everything unchanged.
        /// </summary>
        void doFindAgente()
        {
            disableEventChange();

            if (loaded )
            {

                    CRUDAgentes c = new CRUDAgentes();
                    AgenteBO agente = c.seleccionarAgentes();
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
        /// Clears the client only when one is set. IdCliente -1 marks "no client" in the header,
        /// and since _AgenteBO becomes null, frmInsert will not overwrite it.
        /// </summary>
        void ClearAgente()
        {
            disableEventChange();
            if (loaded )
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
        /// Dispatches toolbar buttons to the matching actions; buttons not listed are ignored.
        /// </summary>
        public void frmEnter( eToolBar toolbarButton)
        {
            switch (toolbarButton)
            {
                case eToolBar.CARPETA_CLOSE:
                    this.CarpetaClose();
                    break;
                case eToolBar.DELETE:
                    this.CarpetaDelete();
                    break;
                case eToolBar.OPEN:
                    this.frmOpenFolder();
                    break;
                case eToolBar.EMAIL:
                    this.frmSendMail();
                    break;
                case eToolBar.PRINT:
                    this.frmPrint();
                    break;
            }
        }

        private void frmSalirUpdate()
        {
            this.salir = true;
            this.frmClose();
        }

        public void frmSendMail()
        {
        }

        private void frmPrint()
        {
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. F6 opens the
        /// picker for whichever lookup box has focus, F7 adds a reference, F10 creates the folder,
        /// and F11 and ESC run the close prompt. F3, F8, F9 and Insert are swallowed.
        /// </summary>
        private void frmPresupuesto_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                        case Keys.F6:
                            e.Handled = true;
                            if (this.txtCliente.Focused ||
                                this.txteMail.Focused ||
                                this.txtCuit.Focused ||
                                this.txtContacto.Focused ||
                                this.txtTelefono.Focused)
                            {
                                doFindAgente();
                                frmValidate();
                            }
                            if (this.txtDespachante.Focused)
                            {

                                doFindDespachante();
                            }

                            if (this.txtVendedorComprador.Focused)
                            {

                                doFindVendedorComprador();
                            }

                            if (this.txtOrigenDestinoID.Focused)
                            {
                                doFindOrigenDestino();
                            }
                            if (this.txtAduanasID.Focused)
                            {
                                doFindAduanas();
                            }

                            if (this.txtVuestraReferencia.Focused)
                            {
                                doFindVuestraReferencia();
                            }
                            
                            if (this.txtMercaderia.Focused)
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
                            this.frmOpenFolder();
                            break;
                        case Keys.F11:
                            this.CarpetaClose();
                            break;
                        case Keys.Escape:
                            e.Handled = true;
                            this.CarpetaClose();
                            break;
                        case Keys.Delete:
                            // Clearing the focused field on DEL happens only in DELETE mode, right
                            // after CarpetaDelete has closed the form. In other modes, DEL only
                            // removes a reference row when the grid has focus.
                            if (_paramMode == CRUD.DELETE)
                            {
                                e.Handled = true;
                                this.CarpetaDelete();
                                if (this.txtCliente.Focused ||
                                    this.txteMail.Focused ||
                                    this.txtCuit.Focused ||
                                    this.txtContacto.Focused ||
                                    this.txtTelefono.Focused)
                                {
                                    ClearAgente();
                                }
                                if (this.txtDespachante.Focused)
                                {
                                    txtDespachante.Text = "";
                                }
                                if (this.txtVendedorComprador.Focused)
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
                        // ENTER edits the selected reference only when the grid has focus;
                        // elsewhere the key goes on to the control.
                        case Keys.Enter:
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
                this.setTotalesLabels();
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
            this.frmOpenFolder();
        }

        /// <summary>
        /// Refilling the media list also clears the selected medium, so a medium has to be chosen,
        /// or set by a loader, after the via.
        /// </summary>
        private void cboVia_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboVia.SelectedItem != null)
            {
                
                loadMediosTransporte(((Vias)cboVia.SelectedItem).ID);
                
            }
        }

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
        /// Looks the code up before checking for blank. A blank code clears the error and the
        /// label. An unknown code shows ERROR in the label and sets the error icon. A valid code
        /// shows its description.
        /// </summary>
        private void txtOrigenDestinoID_Validating(object sender, CancelEventArgs e)
        {
            //validamos contra la base de datos.
            string _idOrigenDestino = this.txtOrigenDestinoID.Text.Trim();
            OrigenDestino r = OrigenDestinoDA.OrigenDestinoSelectById(_idOrigenDestino);
            if (_idOrigenDestino != "")
            {
                if (r == null)
                {
                    lblOrigenDestinoDescripcion.Text = "ERROR";
                    errorProvider1.SetError(this.txtOrigenDestinoID, "Código de país inválido, presione F6 para seleccionar un país válido..");
                }
                else
                {
                    errorProvider1.SetError(this.txtOrigenDestinoID, "");
                    lblOrigenDestinoDescripcion.Text = r.Descripcion;
                }
            }
            else
            {
                errorProvider1.SetError(this.txtOrigenDestinoID, "");
                lblOrigenDestinoDescripcion.Text = "";
                
            }
        }

        /// <summary>
        /// frmValidate does not call this handler, so the customs code is checked only when the box
        /// itself loses focus. frmInsert checks the code again before saving.
        /// </summary>
        private void txtAduanasID_Validating(object sender, CancelEventArgs e)
        {
            //validamos contra la base de datos.
            string _idOrigenDestino = this.txtAduanasID.Text.Trim();
            Alpha.DAO.Seguimiento.Entities.Aduanas r = SqlFactoryDA.getAduanasDA().selectById(_idOrigenDestino);
            if (_idOrigenDestino != "")
            {
                if (r == null)
                {
                    lblAduanasDescripcion.Text = "ERROR";
                    errorProvider1.SetError(this.txtAduanasID, "Código de país inválido, presione F6 para seleccionar un país válido..");
                }
                else
                {
                    errorProvider1.SetError(this.txtAduanasID, "");
                    lblAduanasDescripcion.Text = r.Descripcion;
                }
            }
            else
            {
                errorProvider1.SetError(this.txtAduanasID, "");
                lblAduanasDescripcion.Text = "";

            }
        }

        private void cboSubRegimen_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The operation id is also the template id for the sub-regime list. Choosing an operation
        /// reloads the sub-regimes and may select the only one.
        /// </summary>
        private void cboIdOperacion_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (cboIdOperacion.SelectedItem != null)
            {
                int idTemplate = ((Operaciones)cboIdOperacion.SelectedItem).Id;

                loadTemplateSubRegimen(idTemplate);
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

        private void btnCancel_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Choosing a service reloads the operations, which may in turn reload the sub-regimes.
        /// This chain also runs during Load, when frmLoadDefault or a parent prefill selects a
        /// service.
        /// </summary>
        private void cboServicios_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboServicios.SelectedItem != null)
            {
                int i = ((Servicios)cboServicios.SelectedItem).ID;
                loadOperaciones(i);
            }
        }
        /// <summary>
        /// Loads the operations for the given service, sorts them by name and selects the only one
        /// when there is exactly one; with more than one, the selection is cleared.
        /// </summary>
        void loadOperaciones(int idServicio)
        {
            
            int ida4 = 1;
            if (cboServicios.SelectedItem != null)
            {
                ida4 = (cboServicios.SelectedItem as Servicios).ID;
            }

            // cboIdOperacion is a DevExpress ComboBoxEdit, so its item list is under
            // Properties.Items rather than Items.
            cboIdOperacion.Properties.Items.Clear();


            List<Operaciones> lista = 
                        SqlFactoryDA.getOperacionesDA().selectBy(0 ,
                                                                            idServicio);
            // Comparator: two null names are equal, a null name sorts before any text, and other
            // names use string.CompareTo, which compares by the current culture.
            lista.Sort(
                 delegate(Operaciones x, Operaciones y)
                 {
                     if (x.Nombre == null && y.Nombre == null) return 0;
                     else if (x.Nombre == null) return -1;
                     else if (y.Nombre == null) return 1;
                     else return x.Nombre.CompareTo(y.Nombre);
                 }
                 );

            if (lista != null)
            {
                foreach (Operaciones item in lista)
                {
                    cboIdOperacion.Properties.Items.Add(item);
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

        /// <summary>
        /// Shows or hides the oficialización number box and its two caratula buttons. openFolder
        /// reads that box only when this box is checked.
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
        /// Overwrites folder number, client, despachante, counterparty, country, customs office,
        /// via, medium and arrival date from a caratula. The folder number is taken only when the
        /// client's CUIT matches an agent. Client and despachante fields are written with the
        /// handlers detached. A CUIT with no match shows a message and leaves those fields as they
        /// were.
        /// </summary>
        void setCaratulaToCarpeta(Caratula caratulaRet)
        {
            string c;
            c = caratulaRet.CuitCliente;
            Agentes agente = AgentesDA.SelectByCuit(c);
            if (agente != null)
            {
                AgentesDABO d = new AgentesDABO();
                _AgenteBO = d.selectById(agente.Generadorid);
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
            if (caratulaRet.CuitDespachante != null)
            {
                Despadu despachante = DespaduDA.SelectByCuit(caratulaRet.CuitDespachante);
                if (despachante != null)
                {
                    disableEventChange();
                    txtDespachante.Text = despachante.Nombre;
                    enableEventChange();
                }
                else
                {
                    MessageBox.Show("El despachante no existe en la base del seguimiento, carguelo y seleccionelo.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }

            // Assigned even when the caratula value is null; assigning null to Text gives an empty
            // box.
            txtVendedorComprador.Text = caratulaRet.VendedorComprador;

            
            OrigenDestino origenDestino = OrigenDestinoDA.OrigenDestinoSelectById(caratulaRet.OrigenDestino);
            if (origenDestino != null)
            {
                txtOrigenDestinoID.Text = origenDestino.ID;
                lblOrigenDestinoDescripcion.Text = origenDestino.Descripcion;
            }

            Alpha.DAO.Seguimiento.Entities.Aduanas aduana = SqlFactoryDA.getAduanasDA().selectById(caratulaRet.Aduana);

            if (aduana != null)
            {
                txtAduanasID.Text = aduana.ID;
                lblAduanasDescripcion.Text = aduana.Descripcion;
            }


            // The via comes indirectly: the caratula's via code is matched against the media
            // table, and the first medium found supplies both the via and the medium description.
            // The via is selected first so the media combo is refilled before the medium text is
            // searched.
            if (caratulaRet.MedioTransporte != null)
            {
                if (caratulaRet.Via != null)
                {
                    List<MedioTransporte> med = MedioTransporteDA.SelectByCodigoMaria(caratulaRet.Via);
                    if (med.Count > 0)
                    {
                        Vias via = ViasDA.ViasSelectById(med[0].IdVia);
                        if (via != null)
                        {
                            cboVia.SelectedIndex = cboVia.FindStringExact(via.ToString());
                        }
                        cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(med[0].Descripcion);
                    }
                }
            }

            if (caratulaRet.FechaArribo != null)
            {
                dtpFechaArribo.DateTime = caratulaRet.FechaArribo.Value;
            }
        }


        /// <summary>
        /// Asks for confirmation before overwriting, then loads the caratula for the typed number.
        /// A missing caratula shows a message and changes nothing.
        /// </summary>
        private void btnGetCaratula_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Al importar los datos caratula de sistema Consulta Operaciones se perderan los datos actuales de la caratula.", "Importar Datos Caratula", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                Caratula caratulaRet = SeguimientoProcesoRet.CaratulaDA.GetCaratula(this.txtNumeroOficializacion.Text);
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
        /// Opens the caratula list with the typed number as LIST and, when there is one, the folder
        /// text as CARPETA. On a pick, the number box is replaced with the chosen despacho before
        /// the data is applied.
        /// </summary>
        private void btnSelectCaratula_Click(object sender, EventArgs e)
        {

            frmListCARATULA_CARATULA f = new frmListCARATULA_CARATULA();
            Parameters p = new Parameters();
            p.addParam("LIST", this.txtNumeroOficializacion.Text );
            if (txtCarpeta.Text.Length >0)
                p.addParam("CARPETA", txtCarpeta.Text);
            f.setParameters(p);
            f.setParent(this, CRUD.SEARCH);
            f.ShowDialog();
            if (!isCancel())
            {

                Caratula o = (Caratula)f.getSelectedObject();
                if (o != null)
                {
                    this.txtNumeroOficializacion.Text = o.Despacho;
                    setCaratulaToCarpeta(o);
                }
                else {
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
        /// Uses two dialogs. frmListReferencias picks a reference through the ICRUD exchange
        /// (getCancel, getRet). frmSeguimientoReferenciasObj then builds the folder reference in
        /// INSERT mode and returns it as NuevaSeguimientoReferencia. A service is required first
        /// because its id is passed as IdServicio.
        /// </summary>
        private void ReferenciasAgregar()
        {

            Servicios servicio = null;
            if (cboServicios.SelectedItem != null)
            {
                servicio = (Servicios)cboServicios.SelectedItem;
            }
            else
            {
                MessageBox.Show("Debe Seleccionar primero el Tipo de Operación.", "Apertura De Carpeta", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            



            frmListReferencias n = new frmListReferencias();
            n.setFormParent(this, CRUD.SEARCH);

            n.ShowDialog();

            // Any cancel reported by the reference picker leads to the permissions message below;
            // the picker's cancel flag is the only signal checked.
            if (!getCancel())
            {
                _index2 = getRet();
                _selectedObject = ReferenciasDA.ReferenciasSelectById(_index2);

                // Replaces the whole parameter set with one holding IdServicio. Values the caller
                // put there earlier can no longer be read through getParameters, though the fields
                // already copied from them keep their values.
                this.setParameters(new Parameters());
                getParameters().addParam("IdServicio", servicio.ID);
                frmSeguimientoReferenciasObj f = new frmSeguimientoReferenciasObj();
                f.setParent(this, CRUD.INSERT);
                f.ShowDialog();
                if (!f.isCancel())
                {
                    SeguimientoReferencias newRef = (SeguimientoReferencias)f.getParameters().getObject("NuevaSeguimientoReferencia");
                    // The new reference is kept only in the in-memory list; openFolder inserts it
                    // once the folder exists. The grid is redrawn whether or not the editor was
                    // cancelled.
                    _listSeguimientoReferencias.Add(newRef);
                }
                llenarGrilla(this.dgvSeguimientoReferencias, _listSeguimientoReferencias);
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }

        }

        private void BtnReferenciaNuevo_Click(object sender, EventArgs e)
        {
            ReferenciasAgregar();
        }

        /// <summary>
        /// The row's Tag is the same object that llenarGrilla took from the list, so Remove can
        /// find it there. The removal happens only if the delete dialog was not cancelled, and only
        /// in memory.
        /// </summary>
        private void ReferenciasEliminar()
        {
            _selectedObject = getTagFromSelectedRow(dgvSeguimientoReferencias);

            if (_selectedObject != null)
            {
                frmSeguimientoReferenciasObj f = new frmSeguimientoReferenciasObj();
                f.setParent(this, CRUD.DELETE);
                f.ShowDialog();
                if (!f.isCancel())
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
        /// The editor receives the row's object through _selectedObject. The grid is redrawn from
        /// the list afterwards whether or not the dialog was cancelled, so any change shows only if
        /// it was made on that shared object.
        /// </summary>
        private void ReferenciasModificar()
        {
            
            _selectedObject = getTagFromSelectedRow(dgvSeguimientoReferencias);

            if (_selectedObject != null)
            {
                frmSeguimientoReferenciasObj f = new frmSeguimientoReferenciasObj();
                f.setParent(this, CRUD.UPDATE);
                f.ShowDialog();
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

        private void btiLista_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmOpenFolder();
        }

        private void briCerrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CarpetaClose();
        }

        /// <summary>
        /// Runs the Validating handlers directly so every error icon matches the current values,
        /// then enables the counter box only when LLevarContadorCarpetas is 1. The customs code box
        /// is not included.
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
        /// Fills the via, establishment and service combos once at load. Items are appended without
        /// clearing, so a second call would duplicate them. When the despachante table holds
        /// exactly one row, its name prefills the read-only box.
        /// </summary>
        private void LoadCombos()
        {
            DespachanteDABO d = new DespachanteDABO();
            List<DespachanteBO> despachantes = d.selectAll();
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
                foreach (Vias item in vias)
                {
                    cboVia.Items.Add(item);
                }
            }

            List<Establecimientos> establecimientos = SqlFactoryDA.getEstablecimientosDA().selectAll();
            if (establecimientos != null)
            {
                foreach (Establecimientos item in establecimientos)
                {
                    cboEstablecimientos.Items.Add(item);
                }
            }

            List<Servicios> servicios = SqlFactoryDA.getServiciosDA().selectAll();
            if (servicios != null)
            {
                foreach (Servicios item in servicios)
                {
                    cboServicios.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch on each call: rows and columns are cleared, three text
        /// columns are added, then one row per reference with the object itself in Tag for
        /// getTagFromSelectedRow. A null list leaves an empty grid with headers.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<SeguimientoReferencias> _listSeguimientoReferencias)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn xReferencia = new DataGridViewTextBoxColumn();
            xReferencia.DataPropertyName = "Referencia";
            xReferencia.HeaderText = "Referencia";
            dgv.Columns.Add(xReferencia);
            xReferencia.Width = 250;

            DataGridViewTextBoxColumn xreferencias = new DataGridViewTextBoxColumn();
            xreferencias.DataPropertyName = "Descripción";
            xreferencias.HeaderText = "Descripción";
            dgv.Columns.Add(xreferencias);
            xreferencias.Width = 150; 

            DataGridViewTextBoxColumn xmercadoria = new DataGridViewTextBoxColumn();
            xmercadoria.DataPropertyName = "Observación";
            xmercadoria.HeaderText = "Observación";
            dgv.Columns.Add(xmercadoria);
            xmercadoria.Width = 150; 

            int i = 0;
            if (_listSeguimientoReferencias != null)
            {
                foreach (SeguimientoReferencias item in _listSeguimientoReferencias)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Tag = item;

                    int j = 0;
                    // Cells are filled by position, so the order here must match the column order
                    // added above.
                    dgv[j++, i].Value = item.Referencia;
                    dgv[j++, i].Value = item.Descripcion;
                    dgv[j++, i].Value = item.Observacion;
                     
                    i++;
                }

            }
        }
        /// <summary>
        /// Overload for concept lists. Here the row Tag holds only the item's Id, and
        /// setTotalesLabels runs at the end.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<SeguimientoPresuConceptos> _listPresupuestoConceptos)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn xConceptos = new DataGridViewTextBoxColumn();
            xConceptos.DataPropertyName = "Conceptos";
            xConceptos.HeaderText = "Conceptos";
            dgv.Columns.Add(xConceptos);
            xConceptos.Width = 150;

            DataGridViewTextBoxColumn xPesos = new DataGridViewTextBoxColumn();
            xPesos.DataPropertyName = "Pesos";
            xPesos.HeaderText = "Pesos";
            dgv.Columns.Add(xPesos);
            xPesos.Width = 100;

            DataGridViewTextBoxColumn xDolares = new DataGridViewTextBoxColumn();
            xDolares.DataPropertyName = "Dolares";
            xDolares.HeaderText = "Dolares";
            dgv.Columns.Add(xDolares);
            xDolares.Width = 100;

            int i = 0;
            if (_listPresupuestoConceptos != null)
            {
                foreach (SeguimientoPresuConceptos item in _listPresupuestoConceptos)
                {
                    dgv.Rows.Add();

                    dgv.Rows[i].Tag = item.Id ;
                    int j = 0;
                    dgv[j++, i].Value = item.Conceptos ;
                    dgv[j++, i].Value = item.ValorP ;
                    dgv[j++, i].Value = item.ValorD;

                    i++;
                }
            }
            setTotalesLabels();
        }

        /// <summary>
        /// Overload for liquidation lists. The third column shows item.Value, and the Tag holds the
        /// Id.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<SeguimientoPresuLiquidacion> _listPresupuestoLiquidacion)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn xConceptos = new DataGridViewTextBoxColumn();
            xConceptos.DataPropertyName = "Codigo";
            xConceptos.HeaderText = "Codigo";
            dgv.Columns.Add(xConceptos);
            xConceptos.Width = 150;

            DataGridViewTextBoxColumn xPesos = new DataGridViewTextBoxColumn();
            xPesos.DataPropertyName = "Descripcion";
            xPesos.HeaderText = "Descripcion";
            dgv.Columns.Add(xPesos);
            xPesos.Width = 100;

            DataGridViewTextBoxColumn xDolares = new DataGridViewTextBoxColumn();
            xDolares.DataPropertyName = "Dolares";
            xDolares.HeaderText = "Dolares";
            dgv.Columns.Add(xDolares);
            xDolares.Width = 100;

            int i = 0;
            if (_listPresupuestoLiquidacion != null)
            {
                foreach (SeguimientoPresuLiquidacion item in _listPresupuestoLiquidacion)
                {
                    dgv.Rows.Add();

                    dgv.Rows[i].Tag = item.Id;
                    
                    int j = 0;
                    dgv[j++, i].Value = item.Codigo;
                    dgv[j++, i].Value = item.Descripcion;
                    dgv[j++, i].Value = item.Value;

                    
                    i++;
                }
            }
            setTotalesLabels();
        }

        /// <summary>
        /// Overload for presupuesto references, with two columns. The Tag holds the Id, not the
        /// object.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<SeguimientoPresuReferencias> _listPresupuestoReferencias)
        {
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToDeleteRows = false;

            DataGridViewTextBoxColumn xConceptos = new DataGridViewTextBoxColumn();
            xConceptos.DataPropertyName = "Referencia";
            xConceptos.HeaderText = "Referencia";
            dgv.Columns.Add(xConceptos);
            xConceptos.Width = 225;

            DataGridViewTextBoxColumn xPesos = new DataGridViewTextBoxColumn();
            xPesos.DataPropertyName = "Descripcion";
            xPesos.HeaderText = "Descripcion";
            dgv.Columns.Add(xPesos);
            xPesos.Width = 125;


            int i = 0;
            if (_listPresupuestoReferencias != null)
            {
                foreach (SeguimientoPresuReferencias item in _listPresupuestoReferencias)
                {
                    dgv.Rows.Add();

                    dgv.Rows[i].Tag = item.Id;

                    int j = 0;
                    dgv[j++, i].Value = item.Referencia;
                    dgv[j++, i].Value = item.Descripcion;


                    i++;
                }
            }

            setTotalesLabels();
        }

        /// <summary>
        /// Returns null for an empty grid. Otherwise it returns the Tag of the row holding the
        /// current cell, which the reference overload of llenarGrilla set to a
        /// SeguimientoReferencias object.
        /// </summary>
        SeguimientoReferencias getTagFromSelectedRow(DataGridView dgv)
        {
            //Verificamos que existan filas en el DataGridView
            if (dgv.RowCount > 0)
            {

                DataGridViewCell c = dgv.CurrentCell;
                return (SeguimientoReferencias)dgv.Rows[c.RowIndex].Tag;

            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Disposes the designer components only when disposing is true, which means the call came
        /// from Dispose rather than from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the events. KeyPreview lets frmPresupuesto_KeyDown see
        /// keys first. The five client boxes get the TextChanged handlers that disableEventChange
        /// and enableEventChange toggle. The Validating handlers that frmValidate also calls
        /// directly are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCrearCarpeta2));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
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
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.btiLista = new DevExpress.XtraBars.BarButtonItem();
            this.btiGuardar = new DevExpress.XtraBars.BarButtonItem();
            this.btiGuardarSalir = new DevExpress.XtraBars.BarButtonItem();
            this.briCerrar = new DevExpress.XtraBars.BarButtonItem();
            this.btiEliminar = new DevExpress.XtraBars.BarButtonItem();
            this.rpAduana = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgUsuarioPrincipal = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgUsuarioAdmin = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgVentana = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaArribo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaArribo.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboIdOperacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeguimientoReferencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblIdOperacion
            // 
            this.lblIdOperacion.AutoSize = true;
            this.lblIdOperacion.Location = new System.Drawing.Point(301, 143);
            this.lblIdOperacion.Name = "lblIdOperacion";
            this.lblIdOperacion.Size = new System.Drawing.Size(59, 13);
            this.lblIdOperacion.TabIndex = 2;
            this.lblIdOperacion.Text = "Operación:";
            // 
            // lblDespachante
            // 
            this.lblDespachante.AutoSize = true;
            this.lblDespachante.Location = new System.Drawing.Point(28, 185);
            this.lblDespachante.Name = "lblDespachante";
            this.lblDespachante.Size = new System.Drawing.Size(74, 13);
            this.lblDespachante.TabIndex = 4;
            this.lblDespachante.Text = "Despachante:";
            // 
            // txtDespachante
            // 
            this.txtDespachante.Location = new System.Drawing.Point(31, 201);
            this.txtDespachante.MaxLength = 50;
            this.txtDespachante.Name = "txtDespachante";
            this.txtDespachante.ReadOnly = true;
            this.txtDespachante.Size = new System.Drawing.Size(150, 20);
            this.txtDespachante.TabIndex = 4;
            this.txtDespachante.Validating += new System.ComponentModel.CancelEventHandler(this.txtDespachante_Validating);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(871, 146);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(77, 32);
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
            this.btnAbrirCarpeta.Location = new System.Drawing.Point(871, 189);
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
            this.lblShort.Location = new System.Drawing.Point(239, 625);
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
            this.groupBox2.Location = new System.Drawing.Point(7, 282);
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
            this.groupBox1.Location = new System.Drawing.Point(7, 230);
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
            this.btnCancel.Location = new System.Drawing.Point(871, 268);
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
            this.btnImprimir.Location = new System.Drawing.Point(871, 326);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(77, 32);
            this.btnImprimir.TabIndex = 151;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Visible = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click_1);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(871, 227);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(77, 32);
            this.btnDelete.TabIndex = 150;
            this.btnDelete.Text = "Borrar";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            // 
            // lblCarpeta
            // 
            this.lblCarpeta.AutoSize = true;
            this.lblCarpeta.Location = new System.Drawing.Point(254, 185);
            this.lblCarpeta.Name = "lblCarpeta";
            this.lblCarpeta.Size = new System.Drawing.Size(47, 13);
            this.lblCarpeta.TabIndex = 152;
            this.lblCarpeta.Text = "Carpeta:";
            // 
            // txtCarpeta
            // 
            this.txtCarpeta.Location = new System.Drawing.Point(257, 201);
            this.txtCarpeta.Name = "txtCarpeta";
            this.txtCarpeta.Size = new System.Drawing.Size(100, 20);
            this.txtCarpeta.TabIndex = 5;
            // 
            // cboEstablecimientos
            // 
            this.cboEstablecimientos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEstablecimientos.FormattingEnabled = true;
            this.cboEstablecimientos.Location = new System.Drawing.Point(31, 157);
            this.cboEstablecimientos.Name = "cboEstablecimientos";
            this.cboEstablecimientos.Size = new System.Drawing.Size(127, 21);
            this.cboEstablecimientos.TabIndex = 0;
            this.cboEstablecimientos.Validating += new System.ComponentModel.CancelEventHandler(this.cboEstablecimientos_Validating);
            // 
            // lblEstablecimientos
            // 
            this.lblEstablecimientos.AutoSize = true;
            this.lblEstablecimientos.Location = new System.Drawing.Point(31, 143);
            this.lblEstablecimientos.Name = "lblEstablecimientos";
            this.lblEstablecimientos.Size = new System.Drawing.Size(51, 13);
            this.lblEstablecimientos.TabIndex = 155;
            this.lblEstablecimientos.Text = "Empresa:";
            // 
            // lblServicios
            // 
            this.lblServicios.AutoSize = true;
            this.lblServicios.Location = new System.Drawing.Point(177, 143);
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
            this.cboServicios.Location = new System.Drawing.Point(180, 157);
            this.cboServicios.Name = "cboServicios";
            this.cboServicios.Size = new System.Drawing.Size(104, 21);
            this.cboServicios.TabIndex = 1;
            this.cboServicios.SelectedIndexChanged += new System.EventHandler(this.cboServicios_SelectedIndexChanged);
            this.cboServicios.Validating += new System.ComponentModel.CancelEventHandler(this.cboServicios_Validating);
            // 
            // lblSubRegimen
            // 
            this.lblSubRegimen.AutoSize = true;
            this.lblSubRegimen.Location = new System.Drawing.Point(509, 143);
            this.lblSubRegimen.Name = "lblSubRegimen";
            this.lblSubRegimen.Size = new System.Drawing.Size(74, 13);
            this.lblSubRegimen.TabIndex = 202;
            this.lblSubRegimen.Text = "SubRegimen: ";
            // 
            // cboSubRegimen
            // 
            this.cboSubRegimen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubRegimen.FormattingEnabled = true;
            this.cboSubRegimen.Location = new System.Drawing.Point(512, 157);
            this.cboSubRegimen.Name = "cboSubRegimen";
            this.cboSubRegimen.Size = new System.Drawing.Size(176, 21);
            this.cboSubRegimen.TabIndex = 3;
            this.cboSubRegimen.SelectedIndexChanged += new System.EventHandler(this.cboSubRegimen_SelectedIndexChanged);
            this.cboSubRegimen.Validating += new System.ComponentModel.CancelEventHandler(this.cboSubRegimen_Validating);
            // 
            // chkEstadoOficializacion
            // 
            this.chkEstadoOficializacion.AutoSize = true;
            this.chkEstadoOficializacion.Location = new System.Drawing.Point(429, 207);
            this.chkEstadoOficializacion.Name = "chkEstadoOficializacion";
            this.chkEstadoOficializacion.Size = new System.Drawing.Size(15, 14);
            this.chkEstadoOficializacion.TabIndex = 7;
            this.chkEstadoOficializacion.UseVisualStyleBackColor = true;
            this.chkEstadoOficializacion.Click += new System.EventHandler(this.chkEstadoOficializacion_Click);
            // 
            // lblEstadoOficializacion
            // 
            this.lblEstadoOficializacion.AutoSize = true;
            this.lblEstadoOficializacion.Location = new System.Drawing.Point(426, 185);
            this.lblEstadoOficializacion.Name = "lblEstadoOficializacion";
            this.lblEstadoOficializacion.Size = new System.Drawing.Size(64, 13);
            this.lblEstadoOficializacion.TabIndex = 204;
            this.lblEstadoOficializacion.Text = "Oficializado:";
            // 
            // lblNumeroOficializacion
            // 
            this.lblNumeroOficializacion.AutoSize = true;
            this.lblNumeroOficializacion.Location = new System.Drawing.Point(509, 185);
            this.lblNumeroOficializacion.Name = "lblNumeroOficializacion";
            this.lblNumeroOficializacion.Size = new System.Drawing.Size(112, 13);
            this.lblNumeroOficializacion.TabIndex = 206;
            this.lblNumeroOficializacion.Text = "Número Oficialización:";
            this.lblNumeroOficializacion.Visible = false;
            // 
            // txtNumeroOficializacion
            // 
            this.txtNumeroOficializacion.Location = new System.Drawing.Point(512, 201);
            this.txtNumeroOficializacion.MaxLength = 50;
            this.txtNumeroOficializacion.Name = "txtNumeroOficializacion";
            this.txtNumeroOficializacion.Size = new System.Drawing.Size(117, 20);
            this.txtNumeroOficializacion.TabIndex = 6;
            this.txtNumeroOficializacion.Visible = false;
            // 
            // btnSelectCaratula
            // 
            this.btnSelectCaratula.Location = new System.Drawing.Point(654, 201);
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
            this.btnGetCaratula.Location = new System.Drawing.Point(630, 201);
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
            this.sbVaciarCarpeta.Image = Properties.Resources.Borrar_16;
            this.sbVaciarCarpeta.Location = new System.Drawing.Point(380, 201);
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
            this.label3.Location = new System.Drawing.Point(9, 208);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 12);
            this.label3.TabIndex = 212;
            this.label3.Text = "[F6]";
            // 
            // cboIdOperacion
            // 
            this.cboIdOperacion.AllowDrop = true;
            this.cboIdOperacion.EnterMoveNextControl = true;
            this.cboIdOperacion.Location = new System.Drawing.Point(304, 158);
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
            this.txtCarpetaContador.Location = new System.Drawing.Point(358, 201);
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
            this.BtnReferenciaBorrar.Image = Properties.Resources.Borrar_16;
            this.BtnReferenciaBorrar.Location = new System.Drawing.Point(60, 499);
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
            this.BtnReferenciaModificar.Image = Properties.Resources.Open_16;
            this.BtnReferenciaModificar.Location = new System.Drawing.Point(34, 499);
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
            this.BtnReferenciaNuevo.Image = Properties.Resources.Agregar_16;
            this.BtnReferenciaNuevo.Location = new System.Drawing.Point(8, 499);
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
            this.dgvSeguimientoReferencias.Location = new System.Drawing.Point(8, 525);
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
            this.label2.Location = new System.Drawing.Point(445, 509);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(296, 13);
            this.label2.TabIndex = 412;
            this.label2.Text = "Referencias  [F7] Agregar  - [ENTER] Modificar - [DEL] Borrar";
            // 
            // btnSeleccionarDespachante
            // 
            this.btnSeleccionarDespachante.Location = new System.Drawing.Point(180, 201);
            this.btnSeleccionarDespachante.Name = "btnSeleccionarDespachante";
            this.btnSeleccionarDespachante.Size = new System.Drawing.Size(23, 20);
            this.btnSeleccionarDespachante.TabIndex = 413;
            this.btnSeleccionarDespachante.Text = "...";
            this.btnSeleccionarDespachante.ToolTip = "Seleccionar operación oficializada.";
            this.btnSeleccionarDespachante.Click += new System.EventHandler(this.btnSeleccionarDespachante_Click);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonText = null;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.ExpandCollapseItem.Name = "";
            this.ribbonControl1.Images = this.imageCollection2;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btiLista,
            this.btiGuardar,
            this.btiGuardarSalir,
            this.briCerrar,
            this.btiEliminar});
            this.ribbonControl1.LargeImages = this.imageCollection2;
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 6;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpAduana});
            this.ribbonControl1.SelectedPage = this.rpAduana;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.ribbonControl1.Size = new System.Drawing.Size(960, 118);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(1, "SaveAndClose_32x32.png");
            this.imageCollection2.Images.SetKeyName(2, "save-as-32x32.png");
            this.imageCollection2.Images.SetKeyName(3, "close-32x32.png");
            this.imageCollection2.Images.SetKeyName(4, "Remove_32x32.png");
            // 
            // btiLista
            // 
            this.btiLista.Caption = "Abrir Carpeta [F10]";
            this.btiLista.Id = 1;
            this.btiLista.LargeImageIndex = 0;
            this.btiLista.Name = "btiLista";
            toolTipTitleItem1.Text = "Volver a la lista principal";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Esta accion no realiza ningun cambio en los datos.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btiLista.SuperTip = superToolTip1;
            this.btiLista.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btiLista_ItemClick);
            // 
            // btiGuardar
            // 
            this.btiGuardar.Caption = "Guardar [F11]";
            this.btiGuardar.Enabled = false;
            this.btiGuardar.Id = 2;
            this.btiGuardar.LargeImageIndex = 2;
            this.btiGuardar.Name = "btiGuardar";
            toolTipTitleItem2.Text = "Grabar la informacion en la base de datos";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.btiGuardar.SuperTip = superToolTip2;
            // 
            // btiGuardarSalir
            // 
            this.btiGuardarSalir.Caption = "Guadar y Salir";
            this.btiGuardarSalir.Id = 3;
            this.btiGuardarSalir.LargeImageIndex = 1;
            this.btiGuardarSalir.Name = "btiGuardarSalir";
            // 
            // briCerrar
            // 
            this.briCerrar.Caption = "Cerrar [ESC]";
            this.briCerrar.Id = 4;
            this.briCerrar.LargeImageIndex = 3;
            this.briCerrar.Name = "briCerrar";
            toolTipTitleItem3.Text = "Volver sin realizar ninguna modificacion";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.briCerrar.SuperTip = superToolTip3;
            this.briCerrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.briCerrar_ItemClick);
            // 
            // btiEliminar
            // 
            this.btiEliminar.Caption = "Eliminar [DEL]";
            this.btiEliminar.Enabled = false;
            this.btiEliminar.Id = 5;
            this.btiEliminar.LargeImageIndex = 4;
            this.btiEliminar.Name = "btiEliminar";
            toolTipTitleItem4.Text = "Eliminar el registro seleccionado";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.btiEliminar.SuperTip = superToolTip4;
            // 
            // rpAduana
            // 
            this.rpAduana.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgUsuarioPrincipal,
            this.rpgUsuarioAdmin,
            this.rpgVentana});
            this.rpAduana.Name = "rpAduana";
            this.rpAduana.Text = "Nueva Carpeta";
            // 
            // rpgUsuarioPrincipal
            // 
            this.rpgUsuarioPrincipal.ItemLinks.Add(this.btiLista);
            this.rpgUsuarioPrincipal.Name = "rpgUsuarioPrincipal";
            this.rpgUsuarioPrincipal.Text = "Principal";
            // 
            // rpgUsuarioAdmin
            // 
            this.rpgUsuarioAdmin.ItemLinks.Add(this.btiGuardar);
            this.rpgUsuarioAdmin.ItemLinks.Add(this.btiEliminar);
            this.rpgUsuarioAdmin.Name = "rpgUsuarioAdmin";
            this.rpgUsuarioAdmin.Text = "Administrar";
            // 
            // rpgVentana
            // 
            this.rpgVentana.ItemLinks.Add(this.briCerrar);
            this.rpgVentana.Name = "rpgVentana";
            this.rpgVentana.Text = "Acciones";
            // 
            // frmCrearCarpeta2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 644);
            this.Controls.Add(this.ribbonControl1);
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
            this.Name = "frmCrearCarpeta2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Crear Carpeta 2";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPresupuesto_FormClosed);
            this.Load += new System.EventHandler(this.frmCrearCarpeta_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Container for the error provider and the image collection; it is released in Dispose.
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
        /// <summary>
        /// Base folder number. frmOpenFolder trims it and uses it both for the duplicate check and
        /// as the starting number in openFolder.
        /// </summary>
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
        /// <summary>
        /// Oficialización number. openFolder passes it to nuevaCarpetaOficializada when the
        /// oficializado box is checked, and the caratula buttons read it.
        /// </summary>
        private System.Windows.Forms.TextBox txtNumeroOficializacion;
        private DevExpress.XtraEditors.SimpleButton btnGetCaratula;
        private DevExpress.XtraEditors.SimpleButton btnSelectCaratula;
        private DevExpress.XtraEditors.SimpleButton sbVaciarCarpeta;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// DevExpress editor whose items live in Properties.Items. Its SelectedItem holds
        /// Operaciones objects, and their Id is also the sub-regime template id.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboIdOperacion;
        /// <summary>
        /// Arrival date. An empty Text means "no date", both when loading and in frmInsert.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtpFechaArribo;
        /// <summary>
        /// Counter part of the folder number. getCarpetallena joins it to txtCarpeta for the
        /// duplicate check, and frmValidate enables it only when LLevarContadorCarpetas is 1.
        /// </summary>
        private System.Windows.Forms.TextBox txtCarpetaContador;
        private System.Windows.Forms.Button BtnReferenciaBorrar;
        private System.Windows.Forms.Button BtnReferenciaModificar;
        private System.Windows.Forms.Button BtnReferenciaNuevo;
        /// <summary>
        /// Reference grid. Each row carries its SeguimientoReferencias object in Tag, and editing
        /// is done only through the reference dialogs.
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
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarButtonItem btiLista;
        private DevExpress.XtraBars.BarButtonItem btiGuardar;
        private DevExpress.XtraBars.BarButtonItem btiGuardarSalir;
        private DevExpress.XtraBars.BarButtonItem briCerrar;
        private DevExpress.XtraBars.BarButtonItem btiEliminar;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpAduana;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUsuarioPrincipal;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUsuarioAdmin;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgVentana;

    }
}
