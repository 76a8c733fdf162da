/*
 * Handlers and helpers for the presupuesto form that check field input, keep
 * `_SeguimientoPresupuesto` in step with the exchange-rate boxes, and fill dependent combos as a
 * chain: servicio, then operación, then subrégimen; and vía, then medio de transporte. Lookup
 * fields (aduana, país, divisas, condición de venta) are checked against their catalogs and report
 * problems through `errorProvider1`; none of them set `e.Cancel`, so focus can always leave.
 * `importarDatosSintia` finds a Sintia interno and copies its carátula into
 * `_SeguimientoPresupuesto`. It saves that record, swaps the referencias, liquidación and
 * conceptos rows for the imported ones, and reloads the form through `frmLoad`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Alpha.Util;
using Alpha.Util.Crud;
using Alpha.Seguimiento.Helper;
using Alpha.DAO.Seguimiento;
using CrystalDecisions.CrystalReports.Engine;
using Alpha.DAO.Seguimiento.Factory;
using DevExpress.XtraPrinting;
using Alpha.Generica.Dao;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.Seguimiento.Presupuesto
{
    public partial class frmPresupuesto : MyForm, ICRUD, IParameters
    {
        /// <summary>
        /// The error is conditional: a PaseDolar value is required only when `txtFlete` holds a
        /// positive number. With Flete empty or not positive, any earlier error on this box is
        /// cleared.
        /// </summary>
        private void txtPaseDolarFlete_Validating(object sender, CancelEventArgs e)
        {
            // The separator is normalised first, so the numeric check below and any later read see
            // the rewritten text.
            this.txtPaseDolarFlete.Text = HelperString.CurrencyDecimalReplace(this.txtPaseDolarFlete.Text);
            if (Validation.isValidPositiveNumeric(this.txtFlete.Text))
            {
                if (Validation.isValidPositiveNumeric(this.txtPaseDolarFlete.Text))
                    errorProvider1.SetError(this.txtPaseDolarFlete, "");
                else
                    errorProvider1.SetError(this.txtPaseDolarFlete, "Debe ingresar un valor para el Pase a Dolar asociado al campo Flete.");
            }
            else
            {
                errorProvider1.SetError(this.txtPaseDolarFlete, "");
            }
        }
        /// <summary>
        /// KeyPress fires before the key is applied, so `Text` here still holds the content as it
        /// was before this key. Digits and control keys such as Backspace or Enter are explicitly
        /// let through.
        /// </summary>
        private void txtTipoDeCambio_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (Char.IsControl(e.KeyChar))
            {
                e.Handled = false;
                // Only text that passes the positive check reaches the model, and
                // `Convert.ToDecimal` parses it with the current culture. The totals labels are
                // recomputed either way.
                if (Validation.isValidPositiveNumeric(this.txtTipoDeCambio.Text))
                {
                    this._SeguimientoPresupuesto.TipoDeCambio = Convert.ToDecimal(this.txtTipoDeCambio.Text);
                }
                this.setTotalesLabels();
            }
        }

        /// <summary>
        /// This path uses `isValidNumeric` rather than `isValidPositiveNumeric`, so any value that
        /// method accepts reaches `TipoDeCambio` when focus leaves. The totals refresh only when
        /// the text passes.
        /// </summary>
        private void txtTipoDeCambio_Leave(object sender, EventArgs e)
        {
            if (Validation.isValidNumeric(this.txtTipoDeCambio.Text))
            {
                this._SeguimientoPresupuesto.TipoDeCambio = Convert.ToDecimal(this.txtTipoDeCambio.Text);
                setTotalesLabels();
            }
        }

        /// <summary>
        /// `frmValidate` runs after the lookup so the form's error indicators reflect the contacto
        /// that was just resolved.
        /// </summary>
        private void btnContacto_Click(object sender, EventArgs e)
        {
            this.doFindAgente();
            this.frmValidate();
        }

        /// <summary>
        /// Every change to the text, each keystroke included, triggers a new agente lookup.
        /// </summary>
        private void txtContacto_TextChanged(object sender, EventArgs e)
        {
            this.doFindAgente();
        }

        private void txtCliente_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Finds the interno in this order: the `Carpeta` of the `SeguimientoEstado1` for
        /// `idSeguimiento`, when that id is positive; otherwise the carátula chosen through
        /// `CRUDcaratula.selectcaratula`. It then copies that carátula into
        /// `_SeguimientoPresupuesto` and saves it. For each of the three child tables it deletes
        /// the rows shown in the grid and inserts the Sintia ones, then reloads the form. An empty
        /// interno ends the method with no message.
        /// </summary>
        private void importarDatosSintia()
        {
            // Form change events are switched off while the import writes to controls such as
            // `cboEstablecimientos`. The `finally` block turns them back on even when an exception
            // is thrown.
            this.disableEventChange();

            try
            {
                string interno = "";

                if (idSeguimiento > 0)
                {
                    SeguimientoEstado1 _SeguimientoEstado = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idSeguimiento);
                    if (_SeguimientoEstado != null)
                    {
                        interno = _SeguimientoEstado.Carpeta;
                    }
                }

                // The selection dialog is offered only when the seguimiento gives no carpeta,
                // either because the id is not positive, no record is found, or its carpeta is
                // empty.
                if (interno == null || interno == "")
                {
                    Alpha.Sintia.Forms.CRUDcaratula cr = new Alpha.Sintia.Forms.CRUDcaratula();
                    Alpha.Sintia.DAL.Entities.caratula car;
                    car = cr.selectcaratula();
                    if (car != null)
                    {
                        interno = car.interno;
                    }
                }

                if (interno != "")
                {

                    //Sintia
                    Alpha.Sintia.Caratula c = Alpha.Sintia.CaratulaDA.getCaratula(interno);

                    // Both bases are read before the carátula is checked. They are stored only
                    // near the end, right before the header is saved.
                    decimal pBaseImponible = Alpha.Sintia.CaratulaDA.getCaratulaBaseImponible(interno);
                    decimal pBaseIva = Alpha.Sintia.CaratulaDA.getCaratulaBaseIva(interno);

                    if (c != null)
                    {//hay datos..
                        // All header fields below are written to `_SeguimientoPresupuesto` in
                        // memory; nothing reaches the database until
                        // `SeguimientoPresupuestoUpDate`.
                        this._SeguimientoPresupuesto.Carpeta = interno;
                        #region Clientes
                        // The carátula CUIT is stored first and then replaced with
                        // `Documento_Numero` when the agente is found. If it is not found, the
                        // carátula CUIT stays, `IdCliente` and `Cliente` keep their previous
                        // values, and the import goes on after the message.
                        this._SeguimientoPresupuesto.Cuit = c.CuitCliente;
                        Alpha.Generica.Dao.Agentes _Agentes = AgentesDA.SelectByCuit(this._SeguimientoPresupuesto.Cuit);
                        if (_Agentes != null)
                        {//El cliente existe en el seguimiento
                            this._SeguimientoPresupuesto.IdCliente = (int)_Agentes.Generadorid;
                            this._SeguimientoPresupuesto.Cliente = _Agentes.Nombre;
                            this._SeguimientoPresupuesto.eMail = _Agentes.Mails;
                            this._SeguimientoPresupuesto.Cuit = _Agentes.Documento_Numero;//Me quedo con el numero de documento, fue guardado en Alpha sin puntos ni guiones.
                            this._SeguimientoPresupuesto.Telefono = _Agentes.Telefonos;
                        }
                        else
                        {
                            MessageBox.Show("El cliente no existe en la base del seguimiento, carguelo y seleccionelo.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        #endregion Clientes

                        #region Despachante
                        // The despachante is looked up only when the carátula has one. An unknown
                        // despachante shows a message and leaves the stored name unchanged.
                        if (c.CuitDespachante != null)
                        {
                            Alpha.Generica.Dao.Despadu _Despadu = DespaduDA.SelectByCuit(c.CuitDespachante);
                            if (_Despadu != null)
                            {//El despachante existe en el seguimiento
                                this._SeguimientoPresupuesto.Despachante = _Despadu.Nombre;
                            }
                            else
                            {
                                MessageBox.Show("El despachante no existe en la base del seguimiento, carguelo y seleccionelo.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                        #endregion Despachante
                        // The establecimiento is matched by the entity's `ToString` text.
                        // `FindStringExact` returns -1 when no item matches, and setting -1 clears
                        // the combo selection.
                        Establecimientos _Establecimientos = SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(c.Idempresa);
                        if (_Establecimientos != null)
                        {
                            this.cboEstablecimientos.SelectedIndex = this.cboEstablecimientos.FindStringExact(_Establecimientos.ToString());
                        }

                        #region Aduana
                        string sintiaAduana = c.Aduana;
                        // Aduana is stored trimmed. A null or blank value is stored as "-1".
                        if (sintiaAduana != null && sintiaAduana.Trim().Length > 0)
                        {
                            this._SeguimientoPresupuesto.Aduana = sintiaAduana.Trim();
                        }
                        else
                        {
                            this._SeguimientoPresupuesto.Aduana = "-1";
                        }
                        #endregion Aduana

                        #region Vendedor
                        // The catalog name is preferred when the vendedor exists. Otherwise the
                        // raw carátula text is kept, so an unknown name still carries over.
                        if (c.VendedorComprador != null)
                        {
                            Alpha.Generica.Dao.Vendedor _Vendedor = Alpha.Generica.Dao.VendedorDA.SelectByNombre(c.VendedorComprador);
                            if (_Vendedor != null)
                            {
                                this._SeguimientoPresupuesto.VendedorComprador = _Vendedor.Nombre;
                            }
                            else
                            {
                                this._SeguimientoPresupuesto.VendedorComprador = c.VendedorComprador;
                            }
                        }
                        else
                        {
                            this._SeguimientoPresupuesto.VendedorComprador = null;
                        }
                        #endregion Vendedor

                        // An empty origen/destino gets the same "-1" value used for a blank
                        // aduana.
                        if (c.OrigenDestino.Length > 0)
                        {
                            this._SeguimientoPresupuesto.OrigenDestino = c.OrigenDestino;
                        }
                        else
                        {
                            this._SeguimientoPresupuesto.OrigenDestino = "-1";
                        }

                        #region Via y Medio Transporte
                        // The carátula vía code is mapped through `SelectByCodigoMaria`, and the
                        // first match supplies both `Via` and `MedioTransporte`. An empty code or
                        // no match leaves both fields as they were.
                        if (c.Via != "")
                        {
                            List<MedioTransporte> _MedioTransporteList = MedioTransporteDA.SelectByCodigoMaria(c.Via);
                            if (_MedioTransporteList.Count > 0)
                            {
                                this._SeguimientoPresupuesto.Via = _MedioTransporteList[0].IdVia;
                                this._SeguimientoPresupuesto.MedioTransporte = _MedioTransporteList[0].Descripcion;
                            }
                        }
                        #endregion Via y Medio Transporte

                        //Costos
                        this._SeguimientoPresupuesto.Costos = (c.Costos + c.Valoraprorratear);
                        // The currency ids and pase a dólar values for costos, flete and seguro
                        // are copied as they come. The stored Costos is the carátula Costos plus
                        // `Valoraprorratear`, for example 1000 + 50 = 1050.
                        this._SeguimientoPresupuesto.IdDivisasCostos = c.IdDivisasCostos;
                        this._SeguimientoPresupuesto.PaseDolarCostos = c.PaseDolarCostos;
                        //Flete
                        this._SeguimientoPresupuesto.Flete = c.Flete;
                        this._SeguimientoPresupuesto.IdDivisaFlete = c.IdDivisaFlete;
                        this._SeguimientoPresupuesto.PaseDolarFlete = c.PaseDolarFlete;
                        //Seguro
                        this._SeguimientoPresupuesto.Seguro = c.Seguro;
                        this._SeguimientoPresupuesto.IdDivisasSeguro = c.IdDivisasSeguro;
                        this._SeguimientoPresupuesto.PaseDolarSeguro = c.PaseDolarSeguro;
                        //Ajustes
                        this._SeguimientoPresupuesto.AjusteIncluir = c.AjusteIncluir;
                        this._SeguimientoPresupuesto.AjusteDeducir = c.AjusteDeducir;

                        // The exchange rate comes from a separate `getTipoDePase` query for the
                        // same interno, not from the carátula object.
                        this._SeguimientoPresupuesto.TipoDeCambio = Alpha.Sintia.CaratulaDA.getTipoDePase(interno);
                        this._SeguimientoPresupuesto.VuestraReferencia = c.IdentificadorExterno;
                        #region Condicion de Venta
                        // A condición de venta code with no catalog match is stored as -1.
                        Alpha.DAO.Seguimiento.Entities.CondicionVenta _CondicionVenta = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getCondicionVentaDA().selectFirstByCodigo(c.CodigoCondicionVenta);
                        if (_CondicionVenta != null)
                        {
                            this._SeguimientoPresupuesto.IdCondicionVenta = _CondicionVenta.Id;
                        }
                        else
                        {
                            this._SeguimientoPresupuesto.IdCondicionVenta = -1;
                        }
                        #endregion Condicion de Venta

                        this._SeguimientoPresupuesto.BaseImponible = pBaseImponible;
                        this._SeguimientoPresupuesto.BaseIva = pBaseIva;
                        // The header is saved before the child tables are touched. Every inserted
                        // row below uses `_SeguimientoPresupuesto.Id` as its parent.
                        SeguimientoPresupuestoDA.SeguimientoPresupuestoUpDate(this._SeguimientoPresupuesto);

                        #region Referencias
                        // Only rows currently in the grid are deleted, each by the id kept in its
                        // `Tag`. `Convert.ToInt32` turns a null `Tag` into 0. The grid itself is
                        // not refreshed until `frmLoad`.
                        foreach (DataGridViewRow row in this.dgvPresupuestoReferencias.Rows)
                        {
                            SeguimientoPresuReferenciasDA.SeguimientoPresuReferenciasDeleteById(Convert.ToInt32(row.Tag));
                        }
                        // A null list inserts nothing, so the referencias end up empty after the
                        // deletes above.
                        List<Alpha.Sintia.ReferenciasSintia> _ReferenciasSintiaList = Alpha.Sintia.ReferenciasSintiaDA.SelectByInterno(interno);
                        if (_ReferenciasSintiaList != null)
                        {
                            foreach (Alpha.Sintia.ReferenciasSintia referencia in _ReferenciasSintiaList)
                            {
                                SeguimientoPresuReferencias _SeguimientoPresuReferencias = new SeguimientoPresuReferencias();
                                _SeguimientoPresuReferencias.IdPresupuesto = this._SeguimientoPresupuesto.Id;
                                _SeguimientoPresuReferencias.Referencia = referencia.Referencia;
                                _SeguimientoPresuReferencias.Descripcion = referencia.Valor;
                                SeguimientoPresuReferenciasDA.SeguimientoPresuReferenciasInsert(_SeguimientoPresuReferencias);
                            }
                        }
                        #endregion Seguimiento Referencias

                        #region Liquidacion
                        // Same replace pattern as referencias: delete what the grid shows, then
                        // insert whatever Sintia returns for the interno.
                        foreach (DataGridViewRow row in this.dgvPresupuestoLiquidacion.Rows)
                        {
                            SeguimientoPresuLiquidacionDA.SeguimientoPresuLiquidacionDeleteById(Convert.ToInt32(row.Tag));
                        }
                        List<Alpha.Sintia.LiquidacionSintia> _SeguimientoLiquidacionList = Alpha.Sintia.LiquidacionSintiaDA.SelectByInterno(interno);
                        if (_SeguimientoLiquidacionList != null)
                        {
                            foreach (Alpha.Sintia.LiquidacionSintia liquidacion in _SeguimientoLiquidacionList)
                            {
                                SeguimientoPresuLiquidacion _SeguimientoPresuLiquidacion = new SeguimientoPresuLiquidacion();
                                _SeguimientoPresuLiquidacion.Codigo = liquidacion.Idconcepto;
                                _SeguimientoPresuLiquidacion.Descripcion = liquidacion.Concepto;
                                _SeguimientoPresuLiquidacion.Value = liquidacion.Valor;
                                _SeguimientoPresuLiquidacion.IdPresupuesto = this._SeguimientoPresupuesto.Id;
                                // A liquidación line with no PGC value is stored with type "P".
                                if (liquidacion.PGC != null)
                                {
                                    _SeguimientoPresuLiquidacion.TipoLiquidacion = liquidacion.PGC;
                                }
                                else
                                {
                                    _SeguimientoPresuLiquidacion.TipoLiquidacion = "P";
                                }
                                SeguimientoPresuLiquidacionDA.SeguimientoPresuLiquidacionInsert(_SeguimientoPresuLiquidacion);
                            }
                        }

                        #endregion Seguimiento Liquidacion

                        #region Conceptos
                        // Same replace pattern again, for conceptos.
                        foreach (DataGridViewRow row in this.dgvPresupuestoConceptos.Rows)
                        {
                            SeguimientoPresuConceptosDA.SeguimientoPresuConceptosDeleteById(Convert.ToInt32(row.Tag));
                        }
                        List<Alpha.Sintia.ConceptosSintia> _ConceptosSintiaList = Alpha.Sintia.ConceptosSintiaDA.SelectByInterno(interno);
                        if (_ConceptosSintiaList != null)
                        {
                            foreach (Alpha.Sintia.ConceptosSintia concepto in _ConceptosSintiaList)
                            {
                                // Gravado and IVA come from the local concepto catalog, matched by
                                // concepto text. With no match the line is treated as not gravado,
                                // with 0% IVA.
                                Conceptos _conceptoAlpha = ConceptosDA.SelectFirstByConcepto(concepto.Concepto);
                                int _gravado = 0;
                                decimal _iva = 0.00M;
                                if (_conceptoAlpha != null)
                                {
                                    _gravado = _conceptoAlpha.Gravado;
                                    _iva = _conceptoAlpha.Iva;
                                }
                                SeguimientoPresuConceptos _SeguimientoPresuConceptos = new SeguimientoPresuConceptos();
                                _SeguimientoPresuConceptos.Conceptos = concepto.Concepto;
                                decimal valorNeto = 0.00M;
                                decimal valorIva = 0.00M;
                                decimal valorTotal = 0.00M;

                                // The peso amount takes priority as the net value. The dollar
                                // amount is used only when the peso amount is zero.
                                if (concepto.Valorpeso != 0)
                                {
                                    valorNeto = concepto.Valorpeso;
                                }
                                else
                                {
                                    valorNeto = concepto.Valordolar;
                                }
                                // IVA is added only when Gravado is 1. For example, neto 200 at
                                // 21% gives 200 * 21 / 100 = 42 of IVA and a total of 242.
                                if (_gravado == 1)
                                {
                                    valorIva = valorNeto * _iva / 100;

                                }
                                valorTotal = valorNeto + valorIva;

                                // If both amounts are non-zero, both the dollar and peso fields
                                // receive the same peso-based figures, and `Pesos` ends as 1
                                // because this block runs first. If both are zero, neither block
                                // runs and `Pesos` keeps its default.
                                if (concepto.Valordolar != 0)
                                {
                                    _SeguimientoPresuConceptos.Pesos = 0;
                                    _SeguimientoPresuConceptos.ValorIvaD = valorIva;
                                    _SeguimientoPresuConceptos.ValorNetoD = valorNeto;
                                    _SeguimientoPresuConceptos.ValorD = valorTotal;
                                }
                                if (concepto.Valorpeso != 0)
                                {
                                    _SeguimientoPresuConceptos.Pesos = 1;
                                    _SeguimientoPresuConceptos.ValorIvaP = valorIva;
                                    _SeguimientoPresuConceptos.ValorNetoP = valorNeto;
                                    _SeguimientoPresuConceptos.ValorP = valorTotal;
                                }

                                _SeguimientoPresuConceptos.Iva = _iva;
                                _SeguimientoPresuConceptos.Gravado = _gravado;
                                _SeguimientoPresuConceptos.IdPresupuesto = this._SeguimientoPresupuesto.Id;
                                SeguimientoPresuConceptosDA.SeguimientoPresuConceptosInsert(_SeguimientoPresuConceptos);
                            }
                        }
                        #endregion Seguimiento Conceptos

                        // Reloading reads the saved data back, so the grids show the new rows with
                        // their new ids in `Tag`, ready for the next import's deletes.
                        this.frmLoad();
                    }
                    else
                    {
                        MessageBox.Show("El interno no se encontró en el sistema Sintia.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                }

            }
            catch (Exception ex)
            {
                // The full exception text is shown. Anything saved or deleted before the failure
                // stays in the database.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.enableEventChange();
            }
        }

        /// <summary>
        /// The import runs only when the user answers Yes to the warning that the current carátula
        /// data will be replaced.
        /// </summary>
        private void btnImportarDatosSintia_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Al importar los datos caratula de sistema SINTIA se perderan los datos actuales de la caratula.", "Importar Datos Caratula", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                this.importarDatosSintia();
            }
        }

        /// <summary>
        /// Marks the combo when no operación is selected. Validation is not cancelled, so the user
        /// can still move on.
        /// </summary>
        private void cboIdOperacion_Validating(object sender, CancelEventArgs e)
        {
            if (this.cboIdOperacion.SelectedIndex == -1)
            {
                errorProvider1.SetError(this.cboIdOperacion, "Debe seleccionar una de las operaciones disponible.");
            }
            else
            {
                errorProvider1.SetError(this.cboIdOperacion, "");
            }
        }

        /// <summary>
        /// Changing the vía refills the medios de transporte. Passing null means no medio is
        /// preselected.
        /// </summary>
        private void cboVia_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboVia.SelectedItem != null)
            {
                this.loadMediosTransporte((this.cboVia.SelectedItem as Vias).ID, null);
            }
        }

        /// <summary>
        /// Items are replaced only when the query returns a list; a null result leaves the previous
        /// medios in the combo. When a name is given, `FindStringExact` selects it, or clears the
        /// selection with -1 if it is not present.
        /// </summary>
        private void loadMediosTransporte(String idVia, String medioTransporte)
        {
            List<MedioTransporte> _MedioTransporteList = MedioTransporteDA.SelectByIdVia(idVia);
            if (_MedioTransporteList != null)
            {
                this.cboMedioTransporte.Items.Clear();
                foreach (MedioTransporte _MedioTransporte in _MedioTransporteList)
                {
                    this.cboMedioTransporte.Items.Add(_MedioTransporte);
                }
            }
            if (medioTransporte != null)
            {
                cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(medioTransporte);
            }
        }

        /// <summary>
        /// Requires a vía to be selected, checked by the item rather than by the index.
        /// </summary>
        private void cboVia_Validating(object sender, CancelEventArgs e)
        {
            if (this.cboVia.SelectedItem == null)
            {
                errorProvider1.SetError(this.cboVia, "Debe seleccionar la via.");
            }
            else
            {
                errorProvider1.SetError(this.cboVia, "");
            }
        }

        /// <summary>
        /// Requires a medio de transporte. It is often left empty after a vía change, because the
        /// list is refilled without a selection.
        /// </summary>
        private void cboMedioTransporte_Validating(object sender, CancelEventArgs e)
        {
            if (this.cboMedioTransporte.SelectedItem == null)
            {
                errorProvider1.SetError(this.cboMedioTransporte, "Debe seleccionar el Medio de Transporte.");
            }
            else
            {
                errorProvider1.SetError(this.cboMedioTransporte, "");
            }
        }

        /// <summary>
        /// Requires a servicio, since it drives which operaciones are loaded.
        /// </summary>
        private void cboServicios_Validating(object sender, CancelEventArgs e)
        {
            if (this.cboServicios.SelectedIndex == -1)
            {
                errorProvider1.SetError(this.cboServicios, "Debe seleccionar uno de los Servicios disponible.");
            }
            else
            {
                errorProvider1.SetError(this.cboServicios, "");
            }
        }

        /// <summary>
        /// Requires an establecimiento. The import may leave this unselected when its match fails.
        /// </summary>
        private void cboEstablecimientos_Validating(object sender, CancelEventArgs e)
        {
            if (this.cboEstablecimientos.SelectedIndex == -1)
            {
                errorProvider1.SetError(this.cboEstablecimientos, "Debe seleccionar uno de los Establecimientos disponible.");
            }
            else
            {
                errorProvider1.SetError(this.cboEstablecimientos, "");
            }
        }

        /// <summary>
        /// The catalog query runs before the empty check. Empty text clears both the error and the
        /// description; an unknown code shows "ERROR" in the label plus an error icon.
        /// </summary>
        private void txtOrigenDestinoID_Validating(object sender, CancelEventArgs e)
        {
            String orID = this.txtOrigenDestinoID.Text.Trim();
            OrigenDestino _OrigenDestino = OrigenDestinoDA.OrigenDestinoSelectById(orID);
            if (orID != "")
            {
                if (_OrigenDestino == null)
                {
                    lblOrigenDestinoDescripcion.Text = "ERROR";
                    errorProvider1.SetError(this.txtOrigenDestinoID, "Código de país inválido, presione F6 para seleccionar un país válido..");
                }
                else
                {
                    errorProvider1.SetError(this.txtOrigenDestinoID, "");
                    lblOrigenDestinoDescripcion.Text = _OrigenDestino.Descripcion;
                }
            }
            else
            {
                errorProvider1.SetError(this.txtOrigenDestinoID, "");
                lblOrigenDestinoDescripcion.Text = "";
            }
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same pattern as the país check, against the aduanas catalog. Empty text clears the error
        /// and the label.
        /// </summary>
        private void txtAduanaID_Validating(object sender, CancelEventArgs e)
        {
            String adID = this.txtAduanaID.Text.Trim();
            Aduanas _Aduanas = SqlFactoryDA.getAduanasDA().selectById(adID);
            if (adID != "")
            {
                if (_Aduanas == null)
                {
                    lblAduanaDescripcion.Text = "ERROR";
                    errorProvider1.SetError(this.txtAduanaID, "Código de aduana inválido, presione F6 para seleccionar un país válido..");
                }
                else
                {
                    errorProvider1.SetError(this.txtAduanaID, "");
                    lblAduanaDescripcion.Text = _Aduanas.Descripcion;
                }
            }
            else
            {
                errorProvider1.SetError(this.txtAduanaID, "");
                lblAduanaDescripcion.Text = "";
            }
        }

        /// <summary>
        /// An unknown code shows "ERROR" and an icon. Empty text clears only the description label,
        /// so an earlier error icon stays on the box.
        /// </summary>
        private void txtDivisasCostosID_Validating(object sender, CancelEventArgs e)
        {
            String adID = this.txtDivisasCostosID.Text.Trim();
            Divisas _Divisas = SqlFactoryDA.getDivisasDA().selectById(adID);
            if (adID != "")
            {
                if (_Divisas == null)
                {
                    lblDivisasCostosDescripcion.Text = "ERROR";
                    errorProvider1.SetError(this.txtDivisasCostosID, "Código de aduana inválido, presione F6 para seleccionar un país válido..");
                }
                else
                {
                    errorProvider1.SetError(this.txtDivisasCostosID, "");
                    lblDivisasCostosDescripcion.Text = _Divisas.Descripcion;
                }
            }
            else
            {
                lblDivisasCostosDescripcion.Text = "";
            }
        }

        /// <summary>
        /// Same behaviour as the costos divisa check, applied to the seguro currency box.
        /// </summary>
        private void txtDivisasSeguroID_Validating(object sender, CancelEventArgs e)
        {
            String adID = this.txtDivisasSeguroID.Text.Trim();
            Divisas _Divisas = SqlFactoryDA.getDivisasDA().selectById(adID);
            if (adID != "")
            {
                if (_Divisas == null)
                {
                    lblDivisasSeguroDescripcion.Text = "ERROR";
                    errorProvider1.SetError(this.txtDivisasSeguroID, "Código de aduana inválido, presione F6 para seleccionar un país válido..");
                }
                else
                {
                    errorProvider1.SetError(this.txtDivisasSeguroID, "");
                    lblDivisasSeguroDescripcion.Text = _Divisas.Descripcion;
                }
            }
            else
            {
                lblDivisasSeguroDescripcion.Text = "";
            }
        }

        /// <summary>
        /// Same behaviour as the costos divisa check, applied to the flete currency box.
        /// </summary>
        private void txtDivisasFleteID_Validating(object sender, CancelEventArgs e)
        {
            String adID = this.txtDivisasFleteID.Text.Trim();
            Divisas _Divisas = SqlFactoryDA.getDivisasDA().selectById(adID);
            if (adID != "")
            {
                if (_Divisas == null)
                {
                    lblDivisasFleteDescripcion.Text = "ERROR";
                    errorProvider1.SetError(this.txtDivisasFleteID, "Código de aduana inválido, presione F6 para seleccionar un país válido..");
                }
                else
                {
                    errorProvider1.SetError(this.txtDivisasFleteID, "");
                    lblDivisasFleteDescripcion.Text = _Divisas.Descripcion;
                }
            }
            else
            {
                lblDivisasFleteDescripcion.Text = "";
            }
        }

        /// <summary>
        /// CIF is recalculated on every change to the costos currency code, keystrokes included.
        /// </summary>
        private void txtDivisasCostosID_TextChanged(object sender, EventArgs e)
        {
            this.calcularCif();
        }

        /// <summary>
        /// The code is looked up with `selectFirstByCodigo`, the same call the import uses. Empty
        /// text clears only the label, leaving any earlier error icon.
        /// </summary>
        private void txtCondicionVentaCodigo_Validating(object sender, CancelEventArgs e)
        {
            String adID = this.txtCondicionVentaCodigo.Text.Trim();
            Alpha.DAO.Seguimiento.Entities.CondicionVenta _CondicionVenta = SqlFactoryDA.getCondicionVentaDA().selectFirstByCodigo(adID);
            if (adID != "")
            {
                if (_CondicionVenta == null)
                {
                    lblCondicionVentaDescripcion.Text = "ERROR";
                    errorProvider1.SetError(this.txtCondicionVentaCodigo, "Código de venta inválido, presione F6 para seleccionar un código de venta válido..");
                }
                else
                {
                    errorProvider1.SetError(this.txtCondicionVentaCodigo, "");
                    lblCondicionVentaDescripcion.Text = _CondicionVenta.Descripcion;
                }
            }
            else
            {
                lblCondicionVentaDescripcion.Text = "";
            }
        }

        private void lblTotalPesos_Click(object sender, EventArgs e)
        {

        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The selected operación's `Id` is used as the template id for loading subregímenes.
        /// </summary>
        private void cboIdOperacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboIdOperacion.SelectedItem != null)
            {
                int idTemplate = (this.cboIdOperacion.SelectedItem as Operaciones).Id;
                this.loadTemplateSubRegimen(idTemplate);
            }
        }

        /// <summary>
        /// The operaciones combo is always cleared, then refilled from `selectBy(0, idServicio)`. A
        /// null result leaves it empty.
        /// </summary>
        private void loadOperaciones(int idServicio)
        {
            int idModalidad = 1;
            if (this.cboServicios.SelectedItem != null)
            {
                idModalidad = (this.cboServicios.SelectedItem as Servicios).ID;
            }
            this.cboIdOperacion.Items.Clear();
            List<Operaciones> _OperacionesList = SqlFactoryDA.getOperacionesDA().selectBy(0, idServicio);
            if (_OperacionesList != null)
            {
                foreach (Operaciones item in _OperacionesList)
                {
                    this.cboIdOperacion.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// The subrégimen combo is cleared in both branches, so a null result also empties it.
        /// </summary>
        private void loadTemplateSubRegimen(int idTemplate)
        {
            List<TemplateSubRegimenEx> _TemplateSubRegimenList = TemplateSubRegimenExDA.SelectByIdTemplate(idTemplate);
            if (_TemplateSubRegimenList != null)
            {
                this.cboSubRegimen.Items.Clear();
                foreach (TemplateSubRegimenEx _TemplateSubRegimenEx in _TemplateSubRegimenList)
                {
                    this.cboSubRegimen.Items.Add(_TemplateSubRegimenEx);
                }
            }
            else
            {
                this.cboSubRegimen.Items.Clear();
            }
        }

        /// <summary>
        /// First link of the chain: a new servicio reloads the operaciones. Selecting an operación
        /// then reloads the subregímenes.
        /// </summary>
        private void cboServicios_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboServicios.SelectedItem != null)
            {
                int idServicio = (this.cboServicios.SelectedItem as Servicios).ID;
                this.loadOperaciones(idServicio);
            }
        }

        private void groupBox5_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unlike the flete pase, this box is required: empty text gets its own error. Non-empty
        /// text is normalised before the positive-number check.
        /// </summary>
        private void txtTipoDeCambio2_Validating(object sender, CancelEventArgs e)
        {
            if (this.txtTipoDeCambio2.Text.Length > 0)
            {
                this.txtTipoDeCambio2.Text = HelperString.CurrencyDecimalReplace(this.txtTipoDeCambio2.Text);
                if (Validation.isValidPositiveNumeric(this.txtTipoDeCambio2.Text))
                    errorProvider1.SetError(this.txtTipoDeCambio2, "");
                else
                    errorProvider1.SetError(this.txtTipoDeCambio2, "Debe ser un valor numerico mayor a cero.");
            }
            else
            {
                errorProvider1.SetError(this.txtTipoDeCambio2, "Debe ingresar un valor mayor a cero.");
            }
        }

        /// <summary>
        /// Mirrors `txtTipoDeCambio_Leave`, writing to `TipoDeCambio2` instead. Only text that
        /// passes `isValidNumeric` reaches the model.
        /// </summary>
        private void txtTipoDeCambio2_Leave(object sender, EventArgs e)
        {
            if (Validation.isValidNumeric(this.txtTipoDeCambio2.Text))
            {
                this._SeguimientoPresupuesto.TipoDeCambio2 = Convert.ToDecimal(this.txtTipoDeCambio2.Text);
                setTotalesLabels();
            }
        }

        /// <summary>
        /// Mirrors `txtTipoDeCambio_KeyPress`. Control keys push the pre-key text into
        /// `TipoDeCambio2` when it is positive, and the totals are always recomputed.
        /// </summary>
        private void txtTipoDeCambio2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (Char.IsControl(e.KeyChar))
            {
                e.Handled = false;
                if (Validation.isValidPositiveNumeric(this.txtTipoDeCambio2.Text))
                {
                    this._SeguimientoPresupuesto.TipoDeCambio2 = Convert.ToDecimal(this.txtTipoDeCambio2.Text);
                }
                this.setTotalesLabels();
            }
        }


    }
}
