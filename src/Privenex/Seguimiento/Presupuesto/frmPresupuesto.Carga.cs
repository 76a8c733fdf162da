/*
 * Loads a budget record (SeguimientoPresupuesto) and its three child lists from the data layer and
 * shows them on the form. It also turns a saved budget into an opened folder. frmLoad fetches the
 * record by id, adds its group to the caption and hands it to loadFormSeguimientoPresupuesto. That
 * method resolves each stored key through a lookup and fills a text box and label pair, or selects
 * the combo item whose text matches exactly. LoadSeguimientoPresupuesto fetches the same data into
 * fields without touching any control. frmOpenFolder saves the form, checks the customer kept in
 * _AgenteBO, gets a folder number, creates the folder and its tasks, and then closes the form.
 */
#region using
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Util.Log;
using Alpha.Util.Crud;
using Alpha.Generica.Dao;
using Alpha.DAO.Seguimiento.DA;
using Alpha.BO.Seguimiento;
using DevExpress.XtraGrid.Views.Grid;

using Alpha.Seguimiento.Helper;

using AgentesRoles = Alpha.AgentesRoles;
using Factory = Alpha.Generica.Dao.Factory;
using SqlFactoryDA = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA;
#endregion

namespace Alpha.Seguimiento.Presupuesto
{
    public partial class frmPresupuesto : MyForm, ICRUD, IParameters
    {
        // Methods
        private void loadFormSeguimientoPresupuesto(SeguimientoPresupuesto _SeguimientoPresupuesto)
        {

            // A null record switches the form to ALTA mode instead of loading anything, so the
            // controls keep whatever they already showed.
            if (_SeguimientoPresupuesto != null)
            {
                // With no folder assigned, the folder label is left untouched rather than cleared.
                if (_SeguimientoPresupuesto.Carpeta != null)
                {
                    this.lblCarpeta.Text = _SeguimientoPresupuesto.Carpeta; 
                }

                this.lblFechaCreacion.Text = _SeguimientoPresupuesto.FechaCreacion.ToString(); 

                this.txtDespachante.Text = _SeguimientoPresupuesto.Despachante;
                this.txtCliente.Text = _SeguimientoPresupuesto.Cliente;
                this.txteMail.Text = _SeguimientoPresupuesto.eMail;
                this.txtCuit.Text = _SeguimientoPresupuesto.Cuit;
                this.txtContacto.Text = _SeguimientoPresupuesto.Contacto;
                this.txtTelefono.Text = _SeguimientoPresupuesto.Telefono;
                this.txtVendedorComprador.Text = _SeguimientoPresupuesto.VendedorComprador;
                this.txtMercaderia.Text = _SeguimientoPresupuesto.Mercaderia;
                this.txtVuestraReferencia.Text = _SeguimientoPresupuesto.VuestraReferencia;
                
                this.txtDescripcion.Text = _SeguimientoPresupuesto.Descripcion;

                // The origin/destination is looked up by its stored ID; when the lookup finds
                // nothing, the ID box and description label keep their previous text.
                OrigenDestino _OrigenDestino = OrigenDestinoDA.OrigenDestinoSelectById(_SeguimientoPresupuesto.OrigenDestino);
                if (_OrigenDestino != null)
                {
                    this.txtOrigenDestinoID.Text = _OrigenDestino.ID;
                    this.lblOrigenDestinoDescripcion.Text = _OrigenDestino.Descripcion;
                }

                // The customs lookup is only attempted when a customs code is stored.
                if (_SeguimientoPresupuesto.Aduana != null)
                {
                    Aduanas _Aduana = SqlFactoryDA.getAduanasDA().selectById(_SeguimientoPresupuesto.Aduana);
                    if (_Aduana != null)
                    {
                        this.txtAduanaID.Text = _Aduana.ID;
                        this.lblAduanaDescripcion.Text = _Aduana.Descripcion;
                    }
                }

                this.txtContacto.Text = _SeguimientoPresupuesto.Contacto;
                this.txtTelefono.Text = _SeguimientoPresupuesto.Telefono;
                // Numbers are shown with plain ToString, so they follow the current culture; for
                // example 1234.5 displays as "1234,5" under a Spanish culture.
                this.txtCostos.Text = _SeguimientoPresupuesto.Costos.ToString();

                
                CondicionVenta _CondicionVenta = SqlFactoryDA.getCondicionVentaDA().selectById(_SeguimientoPresupuesto.IdCondicionVenta);
                if (_CondicionVenta != null)
                {
                    this.txtCondicionVentaCodigo.Text = _CondicionVenta.Codigo;
                    this.lblCondicionVentaDescripcion.Text = _CondicionVenta.Descripcion;
                }

                // The same currency lookup runs three times, once each for costs, insurance and
                // freight, and each result fills its own ID box and description label.
                Divisas _Divisascostos = SqlFactoryDA.getDivisasDA().selectById(_SeguimientoPresupuesto.IdDivisasCostos);
                if (_Divisascostos != null)
                {
                    this.txtDivisasCostosID.Text = _Divisascostos.ID;
                    this.lblDivisasCostosDescripcion.Text = _Divisascostos.Descripcion;
                }
                
                this.txtPaseDolarCostos.Text = _SeguimientoPresupuesto.PaseDolarCostos.ToString();
                this.txtSeguro.Text = _SeguimientoPresupuesto.Seguro.ToString();

                Divisas _DivisasSeguro = SqlFactoryDA.getDivisasDA().selectById(_SeguimientoPresupuesto.IdDivisasSeguro);
                if (_DivisasSeguro != null)
                {
                    this.txtDivisasSeguroID.Text = _DivisasSeguro.ID;
                    this.lblDivisasSeguroDescripcion.Text = _DivisasSeguro.Descripcion;
                }
                
                this.txtPaseDolarSeguro.Text = _SeguimientoPresupuesto.PaseDolarSeguro.ToString();
                this.txtFlete.Text = _SeguimientoPresupuesto.Flete.ToString();

                Divisas _DivisasFlete = SqlFactoryDA.getDivisasDA().selectById(_SeguimientoPresupuesto.IdDivisaFlete);
                if (_DivisasFlete != null)
                {
                    this.txtDivisasFleteID.Text = _DivisasFlete.ID;
                    this.lblDivisasFleteDescripcion.Text = _DivisasFlete.Descripcion;
                }

                this.txtPaseDolarFlete.Text = _SeguimientoPresupuesto.PaseDolarFlete.ToString();
                this.txtBaseImponible.Text = _SeguimientoPresupuesto.BaseImponible.ToString();
                this.txtBaseIva.Text = _SeguimientoPresupuesto.BaseIva.ToString();
                this.txtAjusteIncluir.Text = _SeguimientoPresupuesto.AjusteIncluir.ToString();
                this.txtAjusteDeducir.Text = _SeguimientoPresupuesto.AjusteDeducir.ToString();

                // The via combo is matched on the via's ToString text; FindStringExact returns -1
                // when no item matches, which leaves the combo with no selection.
                // loadMediosTransporte is then handed the via ID together with the stored
                // transport mode.
                Vias _Via= ViasDA.ViasSelectById(_SeguimientoPresupuesto.Via);
                if(_Via != null)
                {
                    cboVia.SelectedIndex = cboVia.FindStringExact(_Via.ToString());
                    loadMediosTransporte(_Via.ID, _SeguimientoPresupuesto.MedioTransporte);
                }

                // The establishment is resolved by code, taking the first match, and then selected
                // in its combo by its text.
                Establecimientos _Establecimientos= SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(_SeguimientoPresupuesto.CodigoEstablecimiento);
                if(_Establecimientos != null)
                {
                    cboEstablecimientos.SelectedIndex = cboEstablecimientos.FindStringExact(_Establecimientos.ToString());
                }


                // The transfer data row is looked up by both the request id and the record's
                // establishment code.
                if (_SeguimientoPresupuesto.IdDatosTransferenciaSolicitud != null)
                {
                    DAO.Seguimiento.DA.V_DatosTransferenciaSolicitud _V_DatosTransferenciaSolicitud = SqlFactoryDA.getV_DatosTransferenciaSolicitudDA().selectBy(_SeguimientoPresupuesto.IdDatosTransferenciaSolicitud.Value, _SeguimientoPresupuesto.CodigoEstablecimiento);
                    if (_V_DatosTransferenciaSolicitud != null)
                    {
                        cboDatosTransferenciaSolicitud.SelectedIndex = cboDatosTransferenciaSolicitud.FindStringExact(_V_DatosTransferenciaSolicitud.ToString());
                    }
                }

                Alpha.DAO.Seguimiento.Entities.Servicios _Servicios = SqlFactoryDA.getServiciosDA().selectById(_SeguimientoPresupuesto.IdServicio);

                if (_Servicios != null)
                {
                    this.cboServicios.SelectedIndex = cboServicios.FindStringExact(_Servicios.ToString());
                }

                Alpha.DAO.Seguimiento.Entities.Operaciones _Operaciones = SqlFactoryDA.getOperacionesDA().selectById(_SeguimientoPresupuesto.IdOperacion);

                // When the stored operation id resolves to nothing, the operation with id -1 is
                // looked up and selected instead, so the combo still shows an item.
                if (_Operaciones != null)
                {
                    this.cboIdOperacion.SelectedIndex = cboIdOperacion.FindStringExact(_Operaciones.ToString());
                }
                else
                {
                    _Operaciones = SqlFactoryDA.getOperacionesDA().selectById(-1);

                    this.cboIdOperacion.SelectedIndex = cboIdOperacion.FindStringExact(_Operaciones.ToString());
                }

                // Unlike the other combos, the subregime combo is matched against the subregime's
                // id field rather than its ToString text.
                if (_SeguimientoPresupuesto.IdSubRegimen != null)
                {
                    subregimen _SubRegimen = subregimenDA.subregimenSelectById(_SeguimientoPresupuesto.IdSubRegimen);
                    if (_SubRegimen != null)
                    {
                        this.cboSubRegimen.SelectedIndex = cboSubRegimen.FindStringExact(_SubRegimen.id);
                    }
                }

                // A missing arrival date clears the date control by setting its text to empty
                // instead of leaving the previous date in place.
                if (_SeguimientoPresupuesto.FechaArribo != null)
                {
                    this.dtpFechaArribo.DateTime = _SeguimientoPresupuesto.FechaArribo.GetValueOrDefault();
                }
                else
                {
                    this.dtpFechaArribo.Text = "";
                }

                this.txtGiro.Text = _SeguimientoPresupuesto.Giro;
                this.txtTipoDeCambio.Text = _SeguimientoPresupuesto.TipoDeCambio.ToString();
                this.txtTipoDeCambio2.Text = _SeguimientoPresupuesto.TipoDeCambio2.ToString();
                this.txtDatosTransporte.Text = _SeguimientoPresupuesto.DatosTransporte;
                // The customer agent is only loaded for a positive client id. frmOpenFolder later
                // validates _AgenteBO, so with id 0 it still holds whatever was there before.
                if (_SeguimientoPresupuesto.IdCliente > 0)
                {
                    AgentesRoles.CRUDAgentes agentean = new AgentesRoles.CRUDAgentes();
                    _AgenteBO = agentean.selectById(_SeguimientoPresupuesto.IdCliente);
                }
                // ValoresGarantizados is stored as a number; only the value 1 checks the box, and
                // any other value such as 0 or 2 leaves it unchecked.
                this.chkValoresGarantizados.Checked = (_SeguimientoPresupuesto.ValoresGarantizados == 1);

                // The concept list depends on whether the current user is an administrator. All
                // three lists are kept in fields and then bound to their grids.
                _presupuestoconceptos = SeguimientoPresuConceptosDA.SelectByIdPresupuesto(_SeguimientoPresupuesto.Id, Factory.getUsuarios().esAdmin());
                _presupuestoliquidacion = SeguimientoPresuLiquidacionDA.SelectByIdPresupuesto(_SeguimientoPresupuesto.Id);
                _presupuestoreferencias = SeguimientoPresuReferenciasDA.SelectByIdPresupuesto(_SeguimientoPresupuesto.Id);

                llenarGrilla(dgvPresupuestoConceptos, _presupuestoconceptos);
                llenarGrilla(dgvPresupuestoLiquidacion, _presupuestoliquidacion);
                llenarGrilla(dgvPresupuestoReferencias, _presupuestoreferencias);

                GruposDA.setGrupoToAdmin(_SeguimientoPresupuesto.GrupoId);
            }
            else
                _modo = CRUD.ALTA;
        }

        /// <summary>
        /// Fetches the record and its three child lists into fields without filling any control.
        /// Any failure is logged and shown in a message box instead of being thrown to the caller.
        /// </summary>
        public void LoadSeguimientoPresupuesto(int idseg)
        {
            try
            {
                // The field is cleared first, so if the fetch throws it stays null rather than
                // keeping the previously loaded record.
                _SeguimientoPresupuesto = null;
                _SeguimientoPresupuesto = SeguimientoPresupuestoDA.SeguimientoPresupuestoSelectById(idseg);
                // The command-line preview runs with nobody signed in: no user is no administrator.
                _presupuestoconceptos = SeguimientoPresuConceptosDA.SelectByIdPresupuesto(idseg, Factory.getUsuarios() != null && Factory.getUsuarios().esAdmin());
                _presupuestoliquidacion = SeguimientoPresuLiquidacionDA.SelectByIdPresupuesto(idseg);
                _presupuestoreferencias = SeguimientoPresuReferenciasDA.SelectByIdPresupuesto(idseg);
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmPresupuesto->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmPresupuesto->frmLoad()");
            }
            finally
            {
                // The parent form, when there is one, has its cancel flag reset on every exit,
                // whether the load succeeded or failed.
                if (_formParent != null) _formParent.setCancel(false);
            }
        }       

        /// <summary>
        /// Fetches the record and fills every control from it. Errors are logged and shown, and the
        /// parent's cancel flag is reset afterwards, as in LoadSeguimientoPresupuesto.
        /// </summary>
        public void frmLoad(int idseg)
        {
            try
            {
                //la carga se realiza en este formulario por causa del Tabindex
                //no debe realizarse en el evento load() 
                //de lo contrario se debe pasar una variable de control y 
                //que no se ejecute

                _SeguimientoPresupuesto = null;
                _SeguimientoPresupuesto = SeguimientoPresupuestoDA.SeguimientoPresupuestoSelectById(idseg);
                // Appends the group name to the current caption rather than replacing it.
                this.Text = this.Text + " " + FormUtil.selectGrupo(_SeguimientoPresupuesto.GrupoId);

                loadFormSeguimientoPresupuesto(_SeguimientoPresupuesto);

            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("frmPresupuesto->frmLoad() error:" + ex.Message);
                MessageBox.Show(ex.Message, "frmPresupuesto->frmLoad()");
            }
            finally
            {
                if (_formParent != null) _formParent.setCancel(false);                
            }
        }

        /// <summary>
        /// Saves the budget, checks the customer, then opens a folder for it and marks the budget
        /// as having one. It does nothing while the form is already in SEGUIMIENTOCARPETA mode.
        /// </summary>
        private void frmOpenFolder()
        {
            /*La carpeta debe ser valida de acuerdo a los datos completados en el cliente*/
            if (CRUD.SEGUIMIENTOCARPETA != _modo)
            {
                salir = true;
                // A result of -2 from frmUpdate stops the folder from being created; any other
                // result goes on to the customer check.
                if (frmUpdate() != -2)
                {
                    // The customer held in _AgenteBO must pass the folder validation. If it fails,
                    // the message lists the missing customer data and nothing is created.
                    if (ClientesBO.esValidoParaCrearCarpeta(_AgenteBO))
                    {
                        // With nothing selected, the establishment code defaults to 0 and the
                        // service to null. The operation is passed through an "as" cast, so it is
                        // null when no item is selected.
                        int codigoEstablecimiento = 0;
                        if (cboEstablecimientos.SelectedItem != null)
                            codigoEstablecimiento = ((Establecimientos)cboEstablecimientos.SelectedItem).Codigo;

                        Servicios servicio = null;
                        if (cboServicios.SelectedItem != null)
                            servicio = ((Servicios)cboServicios.SelectedItem);

                        string nrocarpeta = CarpetasBO.getNroCarpetaDetalle(codigoEstablecimiento, servicio, cboIdOperacion.SelectedItem as Operaciones).NroCapeta;

                        // An empty folder number is treated as a failure and reported as a
                        // probable network error, with nothing saved.
                        if (nrocarpeta != "")
                        {
                            _SeguimientoPresupuesto.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                            _SeguimientoPresupuesto.FechaModificado = System.DateTime.Now;
                            // The budget is saved with state 15 and the modifying user and time
                            // before the folder itself is created.
                            _SeguimientoPresupuesto.Estado = 15;//Carpeta generada
                            SeguimientoPresupuestoDA.SeguimientoPresupuestoUpDate(_SeguimientoPresupuesto);

                            // The folder is created from the number, this form's _id and the
                            // current user and group. The returned id nseg is what the tasks are
                            // attached to.
                            int nseg = SeguimientoDA.CreateCarpeta(nrocarpeta, _id, Factory.getUsuarios().Usuarioid, Factory.getUsuarios().Grupoid);
                            // Tasks are only generated when the budget has a nonzero operation id.
                            if (_SeguimientoPresupuesto.IdOperacion != 0)//si hay ID de operacion tiene items de operacion por el cual crear tareas
                            {
                                Alpha.DAO.Seguimiento.SeguimientoDA.SetTareas(nseg, Factory.getUsuarios().Usuarioid, Alpha.Generica.Dao.Factory.getUsuarios().Grupoid);
                            }

                            // Registration in Sintia only happens when the SintiaEnable parameter
                            // is 1. A negative insert result only shows a notice and does not undo
                            // the folder or the budget update.
                            if (ParametrosDA.Parametro.SintiaEnable == 1)
                            {
                                Alpha.Sintia.Caratula sintia = new Alpha.Sintia.Caratula();
                                sintia.CuitCliente = _SeguimientoPresupuesto.Cuit;
                                sintia.CuitDespachante = "";
                                sintia.NumeroInterno = nrocarpeta;
                                if (Alpha.Sintia.CaratulaDA.CaratulaInsert(sintia) < 0)
                                {
                                    MessageBox.Show("No se pudo crear el interno: " + nrocarpeta + " en el Sistema Sintia.", "Presupuesto", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);                                    
                                }
                            }
                            MessageBox.Show("Se abrio la carpeta Nro: " + nrocarpeta, "Presupuesto", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                            // The form closes straight after the folder is opened, so no further
                            // edits can be saved against the same record from it.
                            this.frmClose();//se debe cerrar para que no se pueda editar nada con el tema del ID. Si quisieramos actualizar algo despues de abrir la carpeta lo vamos tener que poner aca                           
                        }
                        else
                        {
                            MessageBox.Show("NO se puede abrir la carpeta. Se produjo algun error de red, vuelva a intentar", "Creacion Carpeta", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Debe completar minimamente los siguientes datos del cliente\n " + ClientesBO.getMsgNoValidoCarpeta(_AgenteBO),
                        "Seguimiento Creacion De Carpeta", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
    }

}
