/*
 * Prepares a Windows Forms screen for a new folder (carpeta) record by filling its fields from
 * defaults, from a parent folder record, or from a pending operation with its caratula. The caller
 * first hands over a Parameters object through setParameters and its own IParameters through
 * setParent; on Load, loadTipoCarpeta copies the Nueva* type flags, ParentId and ServicioId out of
 * those parameters. When ParentId names a record, frmLoadDataFromParent copies its data and
 * setNumeroDeCarpeta works out the child's folder number and counter. Both data loaders end by
 * calling cancel(true) on the caller's IParameters. getTipoSubRegimen turns a subregime code into
 * a numeric type code, which the esTipo helpers compare against.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento;
using Alpha.AgentesRoles.BO;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.AgentesRoles;
using Alpha.Generica.Dao;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using SeguimientoProcesoRet;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.Seguimiento
{
    public partial class frmCrearCarpeta3 : Form, IParameters, ICRUD
    {
        /// <summary>
        /// Decides in Load whether the reference grid and its three buttons are shown and enabled,
        /// and which of the two form heights is used.
        /// </summary>
        private bool usarReferenciasCreacionCarpeta = false;
        private bool salir = false;

        /// <summary>
        /// Si es TRUE cuando carga carpeta Es IMPO
        /// </summary>
        private int _EsImpo = 0;

        /// <summary>
        /// Si es TRUE cuando carga carpeta Es EXPO
        /// </summary>
        private int _EsExpo = 0;

        /// <summary>
        /// Si es TRUE cuando carga carpeta Es Ida4
        /// </summary>
        private int _EsIda4 = 0;

        /// <summary>
        /// Si es TRUE cuando carga carpeta Es IC06
        /// </summary>
        private int _EsIC06 = 0;

        /// <summary>
        /// Si es TRUE cuando carga carpeta Es SIMI
        /// </summary>
        private int _EsSimi = 0;

        /// <summary>
        /// Si es TRUE cuando carga carpeta Es TRM
        /// </summary>
        private int _EsTrm4 = 0;

        /// <summary>
        /// Si es TRUE cuando carga carpeta Es Otro
        /// </summary>
        private int _EsOtro = 0;

        /// <summary>
        /// Padre de una carpeta SIMI 
        /// </summary>
        private int? _ParentId = null;

        /// <summary>
        /// Id del servicio seleccionado (SIMI by default)
        /// </summary>
        private int? _ServicioId = null;

        /// <summary>
        /// Puede ser informado como codigo del producto DD (Delivery Dispatch) y de la MS (Mesirve) , en el stored MALE se consultan 
        /// asteriscos en los codigos producto, ej: DD***** | MS*****
        /// </summary>
        private string codigoSubproducto = null;

        /// <summary>
        /// El Header de la carpta (Estado 1)
        /// </summary>
        private HeaderCarpeta _HeaderCarpeta = null;

        /// <summary>
        /// El cliente escogido en la carpeta
        /// </summary>
        private AgenteBO _AgenteBO = null;

        /// <summary>
        /// Carpetas de creación múltiple
        /// </summary>
        private ListaNuevasCarpetas _NuevaCarpetas = null;

        /// <summary>
        /// Cuando viene de inteligencia operativa, se almacena en este objeto..
        /// </summary>
        private SeguimientoOperPendientes SOP = null;

        /// <summary>
        /// Irá guardando todas las ids ed las referencias ingresadas
        /// </summary>
        private List<SeguimientoReferencias> _listSeguimientoReferencias = new List<SeguimientoReferencias>();
        /// <summary>
        /// Carga las referencias que tendrá el padre (si es que tiene alguna) (al crear un HIJO)
        /// </summary>
        private List<SeguimientoDocumentos> _listSeguimientoDocumentos = null;

        public frmCrearCarpeta3()
        {
            InitializeComponent();
        }

        public ListaNuevasCarpetas NuevaCarpetas
        {
            set
            {
                this._NuevaCarpetas = value;
            }
            get
            {
                return this._NuevaCarpetas;
            }
        }

        /// <summary>
        /// Carga todos los medios de transporte segun la via_id, 
        /// el cbo Vias cambia el contenido del cboMedioTransporte
        /// </summary>
        /// <param name="idVia"></param>
        private void loadMediosTransporte(string idVia)
        {
            // A null result leaves the previous items in place, while an empty list clears the
            // combo. Each item is the MedioTransporte object itself, so the combo shows its
            // ToString text, and FindStringExact calls elsewhere match against that text.
            List<MedioTransporte> data = MedioTransporteDA.SelectByIdVia(idVia);
            if (data != null)
            {
                cboMedioTransporte.Items.Clear();
                foreach (MedioTransporte mt in data)
                {
                    cboMedioTransporte.Items.Add(mt);
                }
            }
        }

        private void loadTemplateSubRegimen(int idTemplate)
        {
            // Rebuilds cboSubRegimen2 from the template's subregimes. With exactly one row that
            // row is selected at once, so the user does not have to pick. With zero or several
            // rows the selection is cleared and the user must choose. A null result only empties
            // the list.
            List<TemplateSubRegimenEx> list = TemplateSubRegimenExDA.SelectByIdTemplate(idTemplate);
            if (list != null)
            {
                this.cboSubRegimen2.Properties.Items.Clear();
                foreach (TemplateSubRegimenEx co in list)
                {
                    cboSubRegimen2.Properties.Items.Add(co);
                }
                if (list.Count == 1)
                {
                    cboSubRegimen2.SelectedIndex = 0;
                    return;
                }
                else
                {
                    cboSubRegimen2.SelectedIndex = -1;
                    return;
                }
            }
            else
            {
                this.cboSubRegimen2.Properties.Items.Clear();
            }
        }

        private void frmCrearCarpeta_Load(object sender, EventArgs e)
        {
            // LoadCombos runs first so that the combos already hold their items before
            // frmLoadDefault and the parent copy pick entries by index or by display text.
            this.LoadCombos();
            Alpha.BO.Seguimiento.HelperVistas.SetFocus(this.Controls);
            Alpha.BO.Seguimiento.HelperVistas.SetEnterEventAllControl(this.Controls);
            setTitulo();
            FormUtil.selectGrupo();

            // A new header replaces any earlier one each time the form loads.
            _HeaderCarpeta = new HeaderCarpeta();

            this.lblOrigenDestinoDescripcion.Text = "";
            this.lblAduanasDescripcion.Text = "";

            this.txtCarpetaContador.Visible = true;
            this.txtCarpeta.Visible = true;
            this.lblCarpeta.Visible = true;

            // The flag sets both visibility and size: the form is 690 high with the reference grid
            // and its buttons, or 570 without them, in which case lblShort is moved to top 506 to
            // fit the shorter form.
            if (usarReferenciasCreacionCarpeta)
            {
                this.dgvSeguimientoReferencias.Visible = true;
                this.dgvSeguimientoReferencias.Enabled = true;
                this.BtnReferenciaNuevo.Visible = true;
                this.BtnReferenciaNuevo.Enabled = true;
                this.BtnReferenciaModificar.Visible = true;
                this.BtnReferenciaModificar.Enabled = true;
                this.dgvSeguimientoReferencias.Visible = true;
                this.dgvSeguimientoReferencias.Enabled = true;
                this.BtnReferenciaNuevo.Visible = true;
                this.BtnReferenciaNuevo.Enabled = true;
                this.BtnReferenciaModificar.Visible = true;
                this.BtnReferenciaModificar.Enabled = true;
                this.BtnReferenciaBorrar.Visible = true;
                this.BtnReferenciaBorrar.Enabled = true;
                this.lblShortCutReferencias.Visible = true;
                this.lblShortCutReferencias.Enabled = true;
                this.Height = 690;
            }
            else
            {
                this.dgvSeguimientoReferencias.Visible = false;
                this.dgvSeguimientoReferencias.Enabled = false;
                this.BtnReferenciaNuevo.Visible = false;
                this.BtnReferenciaNuevo.Enabled = false;
                this.BtnReferenciaModificar.Visible = false;
                this.BtnReferenciaModificar.Enabled = false;
                this.BtnReferenciaBorrar.Visible = false;
                this.BtnReferenciaBorrar.Enabled = false;
                this.lblShortCutReferencias.Visible = false;
                this.lblShortCutReferencias.Enabled = false;
                this.Height = 570;
                this.lblShort.Top = 506;
            }

            // Defaults come first, then loadTipoCarpeta. The parameters read there supply
            // _ParentId, so that call must come before the parent check just below.
            frmLoadDefault();

            loadTipoCarpeta();

            // When ParentId names an existing record, its data is copied in and the child folder
            // number is set. If the lookup returns null, the form keeps its defaults and the
            // number fields stay empty.
            if (_ParentId.HasValue)
            {
                SeguimientoEstado1 parent = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_ParentId.Value);
                if (parent != null)
                {
                    frmLoadDataFromParent(parent);
                    setNumeroDeCarpeta(parent);
                    loaded = true;
                }
            }

            // loaded ends up true whether or not a parent record was found.
            loaded = true;

            // Only for this client number does the form show the subproduct code label and combo;
            // for any other number they keep the visibility set by the designer.
            if (ParametrosDA.Parametro.NroCliente == 4464)
            {
                this.lbl_codigoSubProducto.Visible = true;
                this.cboCodigoSubProducto.Visible = true;
            }

        }// frmCrearCarpeta_Load

        public void frmLoadDefault()
        {
            List<Establecimientos> dataEstablecimiento;
            // A table with exactly one row preselects the first combo item; with zero or several
            // rows the combo is left for the user. Example: one establishment and three services
            // selects index 0 in cboEstablecimientos only.
            dataEstablecimiento = SqlFactoryDA.getEstablecimientosDA().selectAll();
            if (dataEstablecimiento.Count == 1)
            {
                cboEstablecimientos.SelectedIndex = 0;
            }

            List<Servicios> dataServicios;
            dataServicios = SqlFactoryDA.getServiciosDA().selectAll();
            if (dataServicios.Count == 1)
            {
                cboServicios2.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Inteligencia Operativa: por este medio se crean carpetas de periodica
        /// que son derivadas al seguimiento
        /// esta funcion obtiene la informacion de otra y la cargaq
        /// </summary>
        /// <param name="pendientes"></param>
        public void frmLoadDataFromPendientes(SeguimientoOperPendientes pendientes)
        {
            try
            {
                //Parent Carpeta, derivando rapidemente
                if (pendientes.Procesado == 0)
                {
                    // The source record is IntencionPadre, or IntencionRoot when IntencionPadre is
                    // 0. Example: Padre 0 and Root 812 loads record 812. This branch runs only
                    // when Procesado is 0; any other value rebuilds the data from the caratula of
                    // pendientes.Despacho.
                    int idseguimientoParent = pendientes.IntencionPadre; //esto puede venir un poco mas tarde
                    if (idseguimientoParent == 0)
                    {
                        idseguimientoParent = pendientes.IntencionRoot;
                    }
                    SeguimientoEstado1 parent = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idseguimientoParent);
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
                        // Unlike the parent-based load, the folder number here is taken straight
                        // from the pending record's Interno and no counter is computed.
                        txtCarpeta.Text = pendientes.Interno;
                        if (parent.OrigenDestino != null)
                        {
                            OrigenDestino origendestino = OrigenDestinoDA.OrigenDestinoSelectById(parent.OrigenDestino);
                            if (origendestino != null)
                            {
                                txtOrigenDestinoID.Text = origendestino.ID;
                                lblOrigenDestinoDescripcion.Text = origendestino.Descripcion;
                            }
                        }
                        // Se carga el cbo Aduanas usando el ID de aduana del Carpeta Seleccionado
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
                                // The via is matched by its display text. With no exact match
                                // FindStringExact returns -1, which clears the selection.
                                agre.SelectedIndex = agre.FindStringExact(via.ToString());
                            }
                        }

                        // The match is made only against items already in cboMedioTransporte. A
                        // value that is not there gives -1, and the selection is cleared.
                        cboMedioTransporte.SelectedIndex = this.cboMedioTransporte.FindStringExact(parent.MedioTransporte);
                        if (parent.FechaArribo.HasValue)
                        {
                            dtpFechaArribo.DateTime = parent.FechaArribo.Value;
                        }
                        else
                        {
                            // With no arrival date the editor is emptied, so no date left from an
                            // earlier load remains.
                            dtpFechaArribo.Text = "";
                        }

                        txtGiro.Text = parent.Giro;

                        // Besides keeping the client agent, this path stores the agent's
                        // Generadorid in the header, which needs the _HeaderCarpeta that Load
                        // creates.
                        if (parent.IdCliente > 0)
                        {
                            CRUDAgentes c = new CRUDAgentes();
                            _AgenteBO = c.selectById(parent.IdCliente);
                            _HeaderCarpeta.IdCliente = (int)_AgenteBO.Generadorid;
                        }

                        //Establecimiento (se carga por el codigo).
                        Establecimientos establecimiento = SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(parent.CodigoEstablecimiento);
                        if (establecimiento != null)
                        {
                            this.cboEstablecimientos.SelectedIndex = cboEstablecimientos.FindStringExact(establecimiento.Razon_Social);
                        }

                        // El tipo de servicio por defalut es SIMI(con Id=1)
                        Servicios servicio = SqlFactoryDA.getServiciosDA().selectById(1);
                        // Here the service is always the one with id 1, while the parent-based
                        // load picks the service by _ServicioId.
                        if (servicio != null)
                        {
                            this.cboServicios2.SelectedItem = servicio;
                        }
                        this.txtDatosTransporte.Text = parent.DatosTransporte;

                        Alpha.Generica.Dao.GruposDA.setGrupoToAdmin(parent.GrupoId);
                    }
                }
                else
                {
                    //Inteligencia operativa procesada anteriormente modifica la tabla de los ID datos padres.
                    DatosParent DatosTabla = UtilSeguimiento.getDatosParent(pendientes.Interno);
                    if (DatosTabla != null)
                    {
                        // The lookup by Interno sets both IntencionPadre and IntencionRoot on
                        // pendientes to the same id. When the lookup returns null, both values are
                        // left as they were.
                        pendientes.IntencionPadre = DatosTabla.IdSeguimiento.Value;
                        pendientes.IntencionRoot = DatosTabla.IdSeguimiento.Value;
                    }

                    txtCarpeta.Text = pendientes.Interno;
                    // The caratula of the dispatch supplies the client, broker, route and
                    // transport data. When no caratula is found, txtCarpeta is the only field this
                    // branch has set.
                    Caratula c = CaratulaDA.GetCaratula(pendientes.Despacho);
                    if (c != null)
                    {
                        //Cuit cliente
                        txtCuit.Text = c.CuitCliente;
                        // The client CUIT is looked up as an agent. When one is found, its name
                        // and contact data fill the fields and txtCuit is overwritten again, this
                        // time with the agent's Documento_Numero.
                        Alpha.Generica.Dao.Agentes cli = AgentesDA.SelectByCuit(c.CuitCliente);
                        if (cli != null)
                        {
                            CRUDAgentes a = new CRUDAgentes();
                            _AgenteBO = a.selectById(cli.Generadorid);
                            txtCliente.Text = cli.Nombre;
                            txteMail.Text = cli.Mails;
                            txtTelefono.Text = cli.Telefonos;
                            txtCuit.Text = cli.Documento_Numero;
                        }
                        else
                        {
                        }

                        //Cuit Despachante
                        if (c.CuitDespachante != null)
                        {
                            Despadu despachante = DespaduDA.SelectByCuit(c.CuitDespachante);
                            if (despachante != null)
                            {
                                txtDespachante.Text = despachante.Nombre;
                            }
                            else
                            {
                            }
                        }

                        txtVendedorComprador.Text = c.VendedorComprador;

                        //Origen Destino
                        if (c.OrigenDestino != null)
                        {
                            OrigenDestino origendestino = OrigenDestinoDA.OrigenDestinoSelectById(c.OrigenDestino);
                            if (origendestino != null)
                            {
                                txtOrigenDestinoID.Text = origendestino.ID;
                                lblOrigenDestinoDescripcion.Text = origendestino.Descripcion;
                            }
                        }

                        //Via
                        if (c.Via != null)
                        {
                            Vias via = ViasDA.ViasSelectById(c.Via);
                            if (via != null)
                            {
                                agre.SelectedIndex = agre.FindStringExact(via.ToString());
                            }
                        }

                        //Aduana
                        Aduanas aduana = SqlFactoryDA.getAduanasDA().selectById(c.Aduana);
                        if (aduana != null)
                        {
                            txtAduanasID.Text = aduana.ID;
                            lblAduanasDescripcion.Text = aduana.Descripcion;
                        }

                        //Documento transporte
                        txtDatosTransporte.Text = c.NroDocTransporte;

                        //Numero referencia
                        txtDescripcion.Text = c.NroReferencia;

                        //Medio de transporte
                        if (c.MedioTransporte != null)
                        {
                            // In this branch a null transport medium or a missing arrival date
                            // leaves the current control values as they are, whereas the parent
                            // path empties the date.
                            cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(c.MedioTransporte);
                        }

                        //Fecha de arribo
                        if (c.FechaArribo.HasValue)
                        {
                            dtpFechaArribo.DateTime = c.FechaArribo.Value;
                        }
                    }// si C existe
                    else
                    {
                    }
                }

            }
            catch (Exception ef)
            {
                // Any exception is logged and shown in a message box. Fields filled before the
                // failure keep their new values.
                Alpha.Util.Log.MyLog.getLog().Error("frmCrearCarpeta->frmLoadDataFromPendientes() error:" + ef.Message);
                MessageBox.Show(ef.Message, "frmCrearCarpeta->frmLoadDataFromPendientes()");
            }
            finally
            {
                // Whether the load succeeded or failed, the caller's IParameters, when one was
                // set, gets cancel(true).
                if (_parent != null)
                {
                    _parent.cancel(true);
                }

            }
        }// frmLoadDataFromPendientes

        private void loadTipoCarpeta()
        {
            // With no parameters set, every flag stays 0 and _ParentId and _ServicioId stay null.
            // A value is copied only when its key is present, so a key that is missing on a later
            // call keeps the value from the earlier call.
            Parameters userParam = getParameters();
            if (userParam != null)
            {
                // Creacion de una carpeta nueva (no hija)
                if (userParam.exists("NuevaSIMI"))
                {
                    _EsSimi = userParam.getInt32("NuevaSIMI");
                }
                if (userParam.exists("NuevaImpo"))
                {
                    _EsImpo = userParam.getInt32("NuevaImpo");
                }
                if (userParam.exists("NuevaIda"))
                {
                    _EsIda4 = userParam.getInt32("NuevaIda");
                }
                if (userParam.exists("NuevaIC06"))
                {
                    _EsIC06 = userParam.getInt32("NuevaIC06");
                }
                if (userParam.exists("NuevaTrm"))
                {
                    _EsTrm4 = userParam.getInt32("NuevaTrm");
                }
                if (userParam.exists("NuevaExpo"))
                {
                    _EsExpo = userParam.getInt32("NuevaExpo");
                }
                if (userParam.exists("NuevaOtro"))
                {
                    _EsOtro = userParam.getInt32("NuevaOtro");
                }

                //Creacion de una carpeta hija
                if (userParam.exists("ParentId"))
                {
                    _ParentId = userParam.getInt32("ParentId");
                }
                if (userParam.exists("ServicioId"))
                {
                    _ServicioId = userParam.getInt32("ServicioId");
                }
            }
        }

        /// <summary>
        /// Coloca el numert de la carpeta hija.
        /// </summary>
        /// <param name="parent"></param>
        private void setNumeroDeCarpeta(SeguimientoEstado1 parent)
        {
            // The flags are read again from the parameters before branching, so the result depends
            // only on the current parameters and the parent record.
            loadTipoCarpeta();

            if (parent != null)
            {
                // Impo takes precedence over the other types. Its counter is the next internal
                // count for the parent's folder plus one, padded to two digits. Example: a DA
                // result of 4 gives 5, shown as 05; 11 gives 12; 99 gives 100, because PadLeft
                // pads but never truncates.
                if (_EsImpo == 1)
                {
                    txtCarpeta.Text = parent.Carpeta;
                    int proximoContador = Alpha.DAO.Seguimiento.CarpetaDA2.getContadorCarpetaInternoProximo(parent.Carpeta) + 1;
                    txtCarpetaContador.Text = proximoContador.ToString().PadLeft(2, '0'); ;
                }
                else
                {
                    // como el contador no tiene significado
                    // en carpetas de exportación tadn
                    // o carpetas de importacion temporaria
                    // vamos a dejar el mismo valor de la carpeta padre
                    if (_EsIda4 == 1)
                    {
                        txtCarpeta.Text = parent.Carpeta;
                        txtCarpetaContador.Text = "C";
                    }

                    // The Ida, Trm and IC06 checks are separate ifs, so when several flags are 1
                    // the later one wins. Example: Ida with IC06 ends with IC06's numeric counter
                    // instead of C.
                    if (_EsTrm4 == 1)
                    {
                        txtCarpeta.Text = parent.Carpeta;
                        txtCarpetaContador.Text = "T";
                    }

                    if (_EsIC06 == 1)
                    {
                        txtCarpeta.Text = parent.Carpeta;
                        // The IC06 counter comes from CarpetaDA and is based on folder,
                        // establishment code and service, and the int cast needs _ServicioId to
                        // have a value. Unlike Impo, no 1 is added here: a result of 3 is shown as
                        // 03.
                        int proximo_ic06 = CarpetaDA.getProximoContadorByCarpetaIC06(parent.Carpeta, parent.CodigoEstablecimiento, (int)_ServicioId);
                        txtCarpetaContador.Text = proximo_ic06.ToString().PadLeft(2, '0');
                    }
                    else
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Carga la informacion del padre, al crear una carpeta nueva.
        /// </summary>
        /// <param name="parent"></param>
        public void frmLoadDataFromParent(SeguimientoEstado1 parent)
        {
            try
            {

                // The parent's text fields are copied one to one. txtCarpeta is not set here; Load
                // sets it afterwards through setNumeroDeCarpeta.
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
                    OrigenDestino origendestino = OrigenDestinoDA.OrigenDestinoSelectById(parent.OrigenDestino);
                    if (origendestino != null)
                    {
                        txtOrigenDestinoID.Text = origendestino.ID;
                        lblOrigenDestinoDescripcion.Text = origendestino.Descripcion;
                    }
                }

                // Se carga el cbo Aduanas usando el ID de aduana del Carpeta Seleccionado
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
                        agre.SelectedIndex = agre.FindStringExact(via.ToString());
                    }
                }

                // As in the pending-operation path, a transport medium that is not already in the
                // combo leaves the selection at -1.
                cboMedioTransporte.SelectedIndex = this.cboMedioTransporte.FindStringExact(parent.MedioTransporte);
                if (parent.FechaArribo.HasValue)
                {
                    dtpFechaArribo.DateTime = parent.FechaArribo.Value;
                }
                else
                {
                    dtpFechaArribo.Text = "";
                }

                txtGiro.Text = parent.Giro;

                // Only _AgenteBO is set here. The header's IdCliente stays as it is, which is not
                // the case in the pending-operation path.
                if (parent.IdCliente > 0)
                {
                    CRUDAgentes c = new CRUDAgentes();
                    _AgenteBO = c.selectById(parent.IdCliente);
                }

                //Establecimiento (se carga por el codigo).
                Establecimientos establecimiento = SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(parent.CodigoEstablecimiento);
                if (establecimiento != null)
                {
                    this.cboEstablecimientos.SelectedIndex = cboEstablecimientos.FindStringExact(establecimiento.Razon_Social);
                }

                // si no existe _ServicioId; esto si que no va...
                Servicios servicio = SqlFactoryDA.getServiciosDA().selectById((int)_ServicioId);
                if (servicio != null)
                {
                    this.cboServicios2.SelectedItem = servicio;
                }

                // The parent's references and documents are carried over only when
                // CopiarDatosPadre is 1. Otherwise both lists keep their earlier content and the
                // grid is not refilled.
                if (ParametrosDA.Parametro.CopiarDatosPadre == 1)
                {
                    //trae todas las referencias del padre
                    _listSeguimientoReferencias = SeguimientoReferenciasDA.SelectByIdSeguimiento(parent.Id);
                    //enlistarla en la grilla
                    llenarGrilla(this.dgvSeguimientoReferencias, _listSeguimientoReferencias);

                    //Copia las referencias a documentdos (tablas necesarias para RAGA)
                    _listSeguimientoDocumentos = SeguimientoDocumentosDA.SelectByIdSeguimiento(parent.Id);
                }

                this.txtDatosTransporte.Text = parent.DatosTransporte;

                Alpha.Generica.Dao.GruposDA.setGrupoToAdmin(parent.GrupoId);
            }
            catch (Exception e)
            {
                Alpha.Util.Log.MyLog.getLog().Error("frmCrearCarpeta->frmLoad() error:" + e.Message);
                MessageBox.Show(e.Message, "frmCrearCarpeta->frmLoad()");
            }
            finally
            {
                // As in the pending-operation loader, the caller's IParameters, when set, gets
                // cancel(true) on success and on failure alike.
                if (_parent != null)
                {
                    _parent.cancel(true);
                }
            }
        }// frmLoadDataFromParent

        #region Propiedades de clases
        /// <summary>
        /// Set by setFormParent, together with the mode and with _id, which is read from the
        /// parent's getID.
        /// </summary>
        protected ICRUD _formParent;
        protected CRUD _modo;
        private int _id = -1;
        private bool _cancel = false;
        private int _index = -1;
        private int _index2 = -1;
        private int _value = -1;
        /// <summary>
        /// _value is a slot for a return value that callers set and read through setRet and getRet;
        /// it starts at -1.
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
        /// This also overwrites _paramMode, so whichever of setFormParent and setParent runs last
        /// decides the mode.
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

        /// <summary>
        /// Returns the value given to setIndex, which is -1 until it is set. It does not return the
        /// _id copied from the form parent.
        /// </summary>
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

        /// <summary>
        /// The IParameters caller given to setParent. Both data loaders call cancel(true) on it in
        /// their finally blocks.
        /// </summary>
        private IParameters _parent = null;
        private Parameters _param = null;
        private Object _selectedObject = null;
        private bool _isCancel = false;
        private CRUD _paramMode;
        /// <summary>
        /// Set to true near the end of Load, once the defaults and any parent data are in place.
        /// </summary>
        private bool loaded = false;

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
            // The folder list asks for a new folder with _SELECT and for a copy with _CLONE; this
            // screen has no copy code and opens both as a new folder (Insert).
            _paramMode = paramMode == CRUD._SELECT || paramMode == CRUD._CLONE ? CRUD.Insert : paramMode;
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

        /// <summary>
        /// Each string overload sorts the subregime through getTipoSubRegimen and compares the
        /// result with one code. The int overloads below make the same comparison on a code that
        /// was computed earlier, so the string does not have to be sorted again.
        /// </summary>
        public bool esTipoIda(string subregimen)
        {
            return this.getTipoSubRegimen(subregimen) == 4; // 4 es Ida
        }

        public bool esTipoIC(string subregimen)
        {
            return this.getTipoSubRegimen(subregimen) == 2; // 2 es IC
        }

        public bool esTipoIC06(string subregimen)
        {
            return this.getTipoSubRegimen(subregimen) == 6; // 6 es IC06
        }

        public bool esTipoEC(string subregimen)
        {
            return this.getTipoSubRegimen(subregimen) == 3; // 3 es EC
        }

        public bool esTipoSIMI(string subregimen)
        {
            return this.getTipoSubRegimen(subregimen) == 1; // 1 es SIMI
        }

        public bool esTipoOTRO(string subregimen)
        {
            return this.getTipoSubRegimen(subregimen) == 5; // 5 es Otro
        }

        public bool esTipoZFI(string subregimen)
        {
            return this.getTipoSubRegimen(subregimen) == 7; // Es Tipo ZFi Ingreso
        }

        public bool esTipoZFE(string subregimen)
        {
            return this.getTipoSubRegimen(subregimen) == 8; // Es Tipo ZFi Egreso
        }

        public bool esTipoTRM(string subregimen)
        {
            return this.getTipoSubRegimen(subregimen) == 9; // Es Ingreso termniaso
        }

        public bool esTipoIda(int i)
        {
            return i == 4; // 4 es Ida
        }

        public bool esTipoIC(int i)
        {
            return i == 2; // 2 es IC
        }

        public bool esTipoIC06(int i)
        {
            return i == 6; // 6 es IC06
        }

        public bool esTipoEC(int i)
        {
            return i == 3; // 3 es EC
        }

        public bool esTipoSIMI(int i)
        {
            return i == 1; // 1 es SIMI
        }

        public bool esTipoOTRO(int i)
        {
            return i == 5; // 5 es Otro
        }

        public bool esTipoZFI(int i)
        {
            return i == 7; // Es Tipo ZFi Ingreso
        }

        public bool esTipoZFE(int i)
        {
            return i == 8; // Es Tipo ZFi Egreso
        }

        public bool esTipoTRM(int i)
        {
            return i == 9; // Es Ingreso termniaso
        }

        /// <summary>
        /// The checks run in a fixed order and the first match wins, so the order decides the code
        /// when a string contains several markers. Example: a code containing both TR and IC
        /// returns 9, and ZFI or ZFE take precedence over TR. SIMI is tested first through
        /// UtilSeguimiento.isSIMI, and anything that matches no marker returns 5.
        /// </summary>
        public int getTipoSubRegimen(string subregimen)
        {
            // SEGUIMIENTO 3.5 COINCIDENCIA
            if (Alpha.BO.Seguimiento.UtilSeguimiento.isSIMI(subregimen))
            {
                return 1;
            }
            else if ((Alpha.Util.HelperString.InStr(1, subregimen, "ZFI", false) > 0))
            {
                return 7;
            }
            else if ((Alpha.Util.HelperString.InStr(1, subregimen, "ZFE", false) > 0))
            {
                return 8;
            }
            else if ((Alpha.Util.HelperString.InStr(1, subregimen, "TR", false) > 0))
            {
                return 9;
            }
            else if ((Alpha.Util.HelperString.InStr(1, "IC06,RE06", subregimen, false) > 0))
            {
                return 6;
            }
            else if ((Alpha.Util.HelperString.InStr(1, subregimen, "IC", false) > 0))
            {
                return 2;
            }
            else if ((Alpha.Util.HelperString.InStr(1, "RE04", subregimen, false) > 0))
            {
                return 2;
            }
            else if ((Alpha.Util.HelperString.InStr(1, subregimen, "EC", false) > 0))
            {
                return 3;
            }
            else if ((Alpha.Util.HelperString.InStr(1, subregimen, "IDA", false) > 0))
            {
                return 4;
            }
            else
                return 5;
        }

        #endregion

        #region Controles
        /// <summary>
        /// agre is the combo that the via lookups select into by text, and cboMedioTransporte holds
        /// the transport media that loadMediosTransporte loads for a given via.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label lblIdOperacion;
        private TextBox txtDespachante;
        private Label lblDespachante;
        private Button btnUpdate;
        private ErrorProvider errorProvider1;
        private Button btnAbrirCarpeta;
        private Label lblShort;
        private GroupBox groupBox2;
        private Label lblMedioTransporte;
        private TextBox txtVendedorComprador;
        private Label lblMercaderia;
        private TextBox txtMercaderia;
        private Label lblDescripcion;
        private TextBox txtDescripcion;
        private Label lblOrigenDestino;
        private Label lblAduana;
        private Label lblVendedorComprador;
        private Label lblVia;
        private ComboBox agre;
        private Label lblFechaArribo;
        private Label lblGiro;
        private TextBox txtGiro;
        private GroupBox groupBox1;
        private TextBox txtCuit;
        private TextBox txtTelefono;
        private Label lblTelefono;
        private TextBox txtContacto;
        private Label lblContacto;
        private Label lblCliente;
        private Label lblCuit;
        private TextBox txtCliente;
        private TextBox txteMail;
        private Label lbleMail;
        private Button btnCancel;
        private Button btnImprimir;
        private Button btnDelete;
        private TextBox txtCarpeta;
        private Label lblCarpeta;
        private ComboBox cboMedioTransporte;
        private Label lblDatosTransporte;
        private TextBox txtDatosTransporte;
        private Label lblServicios;
        private Label lblEstablecimientos;
        private ComboBox cboEstablecimientos;
        private Label lblOrigenDestinoDescripcion;
        private TextBox txtOrigenDestinoID;
        private Label lblAduanasDescripcion;
        private TextBox txtAduanasID;
        private Label lblSubRegimen;
        private TextBox txtVuestraReferencia;
        private Label label1;
        private CheckBox chkEstadoOficializacion;
        private Label lblEstadoOficializacion;
        private Label lblNumeroOficializacion;
        private TextBox txtNumeroOficializacion;
        private DevExpress.XtraEditors.SimpleButton btnGetCaratula;
        private DevExpress.XtraEditors.SimpleButton btnSelectCaratula;
        private DevExpress.XtraEditors.SimpleButton sbVaciarCarpeta;
        private Label label3;
        private Label label4;
        private Label label5;
        private DevExpress.XtraEditors.ComboBoxEdit cboIdOperacion;
        private DevExpress.XtraEditors.DateEdit dtpFechaArribo;
        private TextBox txtCarpetaContador;
        private Button BtnReferenciaBorrar;
        private Button BtnReferenciaModificar;
        private Button BtnReferenciaNuevo;
        private MyDataGridView dgvSeguimientoReferencias;
        private Label lblShortCutReferencias;
        private DevExpress.XtraEditors.SimpleButton btnSeleccionarDespachante;
        private DevExpress.XtraEditors.SimpleButton btnSeleccionarCliente;
        private DevExpress.XtraEditors.SimpleButton btnSeleccionarVendedorComprador;
        private Label label7;
        private Label label6;
        private DevExpress.XtraEditors.SimpleButton btnMercaderias;
        private Label label8;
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
        private Label lblSubReg;
        private DevExpress.XtraEditors.ComboBoxEdit cboSubRegimen2;
        private DevExpress.XtraEditors.ComboBoxEdit cboServicios2;
        private DevExpress.XtraEditors.ComboBoxEdit cboCodigoSubProducto;
        private Label lbl_codigoSubProducto;
        #endregion
    }
}
