/*
 * Handles the user actions on the tracking-record cover form and keeps the on-screen fields
 * consistent with the shared _SeguimientoEstado1 entity. Keyboard shortcuts and toolbar buttons
 * send lookups and reference-grid edits to the matching methods. Validating handlers check
 * amounts, currencies and codes through errorProvider1 without cancelling focus changes, and each
 * amount change re-runs its currency and rate checks and feeds calcularCif. The three import paths
 * copy outside data into the entity or the database and then call frmLoad to repaint the form.
 * Selecting a service, operation or via rebuilds the combos that depend on it.
 */
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Generica.Dao;
using Alpha.Seguimiento.Helper;
using Alpha.Util.Crud;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using ExcelDataReader;
using LiveUpdate;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Web;
using System.Windows.Forms;
using Validation = Alpha.Util.Validation;

namespace Alpha.Seguimiento
{
    public partial class frmSeguimientoEstado1 : Form, ICRUD, IParameters, Alpha.DAO.Seguimiento.IFormTab
    {
        

        /// <summary>
        /// Opens the merchandise list as a modal selection dialog and copies the chosen Mercaderia
        /// text into txtMercaderia. Change events are switched off for the whole lookup, so writing
        /// the text box does not fire change handlers, and enableEventChange runs on every normal
        /// exit, including when the form is not loaded yet or the dialog was cancelled. This keeps
        /// the disable/enable pair balanced.
        /// </summary>
        private void doFindMercaderias()
        {
            disableEventChange();
            if (loaded)
            {
                frmListMercaderias f = new frmListMercaderias();
                // The dialog gets this form and CRUD.SELECT, and the cancel state is read back
                // through isCancel once the dialog closes.
                f.setParent(this, CRUD.SELECT);
                f.ShowDialog();
                if (!isCancel())
                {
                    Mercaderias mercaderia = (Mercaderias)f.getSelectedObject();
                    // A null selection leaves the text box as it was.
                    if (mercaderia != null)
                    {
                        txtMercaderia.Text = mercaderia.Mercaderia;
                    }
                }
            }
            enableEventChange();
        }
        /// <summary>
        /// Form-level shortcut dispatcher. F6 runs the lookup that belongs to the focused input. F7
        /// adds a reference whatever has focus. Escape closes through the tab host. Insert, Delete
        /// and Enter act on the references grid only when the grid has focus, and otherwise pass
        /// the key on unhandled.
        /// </summary>
        private void frmSeguimientoEstado1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // The checks are separate ifs, but only one control can hold focus, so at most one
                // lookup runs. The client, CUIT and phone boxes all share the agent lookup. F6
                // never sets e.Handled.
                case Keys.F6:
                    if (txtCliente.Focused || txtCuit.Focused || txtTelefono.Focused)
                    {
                        doFindAgente();
                    }
                    if (txtDespachante.Focused)
                    {
                        doFindDespachante();
                    }
                    if (txtOrigenDestinoID.Focused)
                    {
                        doFindOrigenDestino();
                    }
                    if (txtAduanaID.Focused)
                    {
                        doFindAduana();
                    }
                    if (txtDivisasCostosID.Focused)
                    {
                        doFindDivisas(txtDivisasCostosID, lblDivisasCostosDescripcion);
                    }
                    if (txtDivisasSeguroID.Focused)
                    {
                        doFindDivisas(txtDivisasSeguroID, lblDivisasSeguroDescripcion);
                    }
                    if (txtDivisasFleteID.Focused)
                    {
                        doFindDivisas(txtDivisasFleteID, lblDivisasFleteDescripcion);
                    }
                    if (txtCondicionVentaCodigo.Focused)
                    {
                        doFindCondicionVenta();
                    }
                    if (txtVendedorComprador.Focused)
                    {
                        doFindVendedorComprador();
                    }
                    if (txtMercaderia.Focused)
                    {
                        doFindMercaderias();
                    }
                    if (txtCampo1.Focused)
                    {
                        doFindCampo1();
                    }
                    if (txtCampo2.Focused)
                    {
                        doFindCampo2();
                    }
                    if (txtCampo3.Focused)
                    {
                        dofindCampo3();
                    }
                    if (txtCampo4.Focused)
                    {
                        doFindCampo4();
                    }
                    if (txtCampo5.Focused)
                    {
                        doFindCampo5();
                    }
                    break;
                case Keys.F7:
                    ReferenciasAgregar();
                    e.Handled = true;
                    break;
                // F10 is matched but does nothing, so the key is not marked handled.
                case Keys.F10:
                    break;
                // _frmTabs is cast to frmTabs, so this form has to be hosted by that tab container
                // for Escape to work.
                case Keys.Escape:
                    ((frmTabs)_frmTabs).frmClose();
                    e.Handled = true;
                    break;
                // e.Handled is set only inside the focus check, so Insert, Delete and Enter keep
                // their normal behaviour in every other control.
                case Keys.Insert:
                    if (dgvSeguimientoReferencias.Focused)
                    {
                        ReferenciasAgregar();
                        e.Handled = true;
                    }
                    break;
                case Keys.Delete:
                    if (dgvSeguimientoReferencias.Focused)
                    {
                        ReferenciasEliminar();
                        e.Handled = true;
                    }
                    break;
                case Keys.Enter:
                    if (dgvSeguimientoReferencias.Focused)
                    {
                        ReferenciasModificar();
                        e.Handled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// The toolbar buttons and the plain buttons below go to the same three reference methods,
        /// so any change in behaviour belongs in ReferenciasAgregar, ReferenciasModificar or
        /// ReferenciasEliminar.
        /// </summary>
        private void strBtnReferenciaBorrar_Click(object sender, System.EventArgs e)
        {
            ReferenciasEliminar();
        }

        private void strBtnReferenciaModificar_Click(object sender, System.EventArgs e)
        {
            ReferenciasModificar();
        }

        private void strBtnReferenciaNuevo_Click(object sender, System.EventArgs e)
        {
            ReferenciasAgregar();
        }

        private void BtnReferenciaNuevo_Click(object sender, System.EventArgs e)
        {
            ReferenciasAgregar();
        }

        private void BtnReferenciaBorrar_Click(object sender, System.EventArgs e)
        {
            ReferenciasEliminar();
        }

        private void BtnReferenciaModificar_Click(object sender, System.EventArgs e)
        {
            ReferenciasModificar();
        }
        /// <summary>
        /// A dollar conversion rate is required only when the Costos amount passes
        /// isValidPositiveNumeric. If it does not, the rate's error is cleared whatever the rate
        /// holds. Example: Costos "100" with an empty rate shows the message, and clearing Costos
        /// removes it. sender and e are never read, because txtCostos_Validating calls this with
        /// nulls.
        /// </summary>
        private void txtPaseDolarCostos_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Validation.isValidPositiveNumeric(txtCostos.Text))
            {
                if (Validation.isValidPositiveNumeric(txtPaseDolarCostos.Text))
                {
                    errorProvider1.SetError(txtPaseDolarCostos, "");
                }
                else
                {
                    errorProvider1.SetError(txtPaseDolarCostos, "Debe ingresar un valor para el Pase a Dolar asociado al campo Costos.");
                }
            }
            else
            {
                errorProvider1.SetError(txtPaseDolarCostos, "");
            }
        }

        /// <summary>
        /// Same rule as the Costos rate, with txtSeguro deciding whether txtPaseDolarSeguro is
        /// required. It is also called with null arguments from txtSeguro_Validating.
        /// </summary>
        private void txtPaseDolarSeguro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Validation.isValidPositiveNumeric(txtSeguro.Text))
            {
                if (Validation.isValidPositiveNumeric(txtPaseDolarSeguro.Text))
                {
                    errorProvider1.SetError(txtPaseDolarSeguro, "");
                }
                else
                {
                    errorProvider1.SetError(txtPaseDolarSeguro, "Debe ingresar un valor para el Pase a Dolar asociado al campo Seguro.");
                }
            }
            else
            {
                errorProvider1.SetError(txtPaseDolarSeguro, "");
            }
        }

        /// <summary>
        /// Same rule for freight: txtFlete decides whether txtPaseDolarFlete must hold a valid
        /// positive number. It is also called with nulls from txtFlete_Validating.
        /// </summary>
        private void txtPaseDolarFlete_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Validation.isValidPositiveNumeric(txtFlete.Text))
            {
                if (Validation.isValidPositiveNumeric(txtPaseDolarFlete.Text))
                {
                    errorProvider1.SetError(txtPaseDolarFlete, "");
                }
                else
                {
                    errorProvider1.SetError(txtPaseDolarFlete, "Debe ingresar un valor para el Pase a Dolar asociado al campo Flete.");
                }
            }
            else
            {
                errorProvider1.SetError(txtPaseDolarFlete, "");
            }
        }

        private void txtTipoDeCambio_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// The amount may be zero (isValidPositiveNumericIncludeZero). On success the currency and
        /// rate checks are re-run, so editing the amount can raise or clear their errors without
        /// the user visiting those fields. On failure they are not re-run and keep their earlier
        /// state. e.Cancel is never set, so focus always moves on and the error shows only through
        /// errorProvider1.
        /// </summary>
        private void txtCostos_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if(Validation.isValidPositiveNumericIncludeZero(txtCostos.Text))
            {
                errorProvider1.SetError(txtCostos, "");
                txtDivisasCostosID_Validating(null, null);
                txtPaseDolarCostos_Validating(null, null);
            }
            else
            {
                errorProvider1.SetError(txtCostos, "Debe ser un valor numerico.");
            }
        }

        /// <summary>
        /// Insurance counterpart of txtCostos_Validating: it accepts zero and, on success,
        /// refreshes the insurance currency and rate errors.
        /// </summary>
        private void txtSeguro_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Validation.isValidPositiveNumericIncludeZero(txtSeguro.Text))
            {
                errorProvider1.SetError(txtSeguro, "");
                txtDivisasSeguroID_Validating(null, null);
                txtPaseDolarSeguro_Validating(null, null);
            }
            else
            {
                errorProvider1.SetError(txtSeguro, "Debe ser un valor numerico.");
            }
        }

        /// <summary>
        /// Freight counterpart of txtCostos_Validating: it accepts zero and, on success, refreshes
        /// the freight currency and rate errors.
        /// </summary>
        private void txtFlete_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Validation.isValidPositiveNumericIncludeZero(txtFlete.Text))
            {
                errorProvider1.SetError(txtFlete, "");
                txtDivisasFleteID_Validating(null, null);
                txtPaseDolarFlete_Validating(null, null);
            }
            else
            {
                errorProvider1.SetError(txtFlete, "Debe ser un valor numerico.");
            }
        }

        /// <summary>
        /// Each edit recomputes CIF at once, so txtCif follows the typed text character by
        /// character.
        /// </summary>
        private void txtPaseDolarSeguro_TextChanged(object sender, EventArgs e)
        {
            calcularCif();
        }

        /// <summary>
        /// Also recomputes CIF on every edit of this box.
        /// </summary>
        private void txtTipoDeCambio_TextChanged(object sender, EventArgs e)
        {
            calcularCif();
        }

        private void cboIdCondicionVenta_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {



        }

        private void txtCliente_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// CIF is the sum of each amount times its dollar conversion rate, parsed with the current
        /// culture. Example: Costos 100 × 2 + Seguro 10 × 1 + Flete 20 × 3 = 200 + 10 + 60, shown
        /// as "270". If any of the six boxes is blank or not a number, Convert.ToDecimal throws and
        /// the catch shows "0" for the whole total. The bad term is not skipped.
        /// </summary>
        private void calcularCif()
        {
            try
            {
                txtCif.Text = (Convert.ToDecimal(txtCostos.Text) * Convert.ToDecimal(txtPaseDolarCostos.Text) +
                               Convert.ToDecimal(txtSeguro.Text) * Convert.ToDecimal(txtPaseDolarSeguro.Text) +
                               Convert.ToDecimal(txtFlete.Text) * Convert.ToDecimal(txtPaseDolarFlete.Text)
                               ).ToString();
            }
            catch
            {
                // Parse and overflow errors both land here, so "0" can mean either a real zero or
                // unreadable input.
                txtCif.Text = "0";
            }
        }

        /// <summary>
        /// Imports a budget into the cover in two confirmed steps. The first question comes before
        /// the list opens. The list is limited to budgets of this record (SelectByIdSeguimiento
        /// with IdSeguimiento = _id). The second question comes after a budget is chosen, before
        /// anything is overwritten. Answering No at either point changes nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Selecciones el presupuesto a importar los datos para la caratula actual.", "Importar Datos Caratula",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
            _index = 15;
            Presupuesto.frmListPresupuesto f = new Alpha.Seguimiento.Presupuesto.frmListPresupuesto();
            f.setFormParent(this, CRUD.SELECT);
            f.SelectByIdSeguimiento = true;
            f.IdSeguimiento = _id;
            f.ShowDialog();
                // getCancel reports whether the list dialog was closed without a selection. getRet
                // then supplies the selected budget to the import.
                if (this.getCancel() == false)
                {
                    if (System.Windows.Forms.MessageBox.Show("Al importar el presupuesto seleccionado se perderan los datos actuales de la caratula.", "Importar Datos Caratula",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // The import runs in the data layer under the current user and group.
                        // frmLoad then repaints the form from the new data.
                        SeguimientoDA.ImportarPresupuestoToCaratula(getRet(), _id, Factory.getUsuarios().Usuarioid, Factory.getUsuarios().Grupoid);
                        frmLoad();
                    }
                }
            }
            else
            {
            }

        }

        /// <summary>
        /// Rebuilds the cover from Sintia.CaratulaDA data keyed by the record's Carpeta. Header
        /// fields are copied into _SeguimientoEstado1 and saved, then the Sintia references are
        /// inserted and the form is reloaded. If no cover is found, nothing is written and an
        /// information message is shown.
        /// </summary>
        private void btnImportarDatosSintia_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Al importar los datos caratula de sistema SINTIA se perderan los datos actuales de la caratula.", "Importar Datos Caratula",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                Sintia.Caratula entCaratula = Sintia.CaratulaDA.getCaratula(_SeguimientoEstado1.Carpeta);

                // Both tax bases are fetched before the null check on the cover. They are used
                // only when a cover exists.
                Decimal baseImponible = Sintia.CaratulaDA.getCaratulaBaseImponible(_SeguimientoEstado1.Carpeta);
                Decimal baseIVA = Sintia.CaratulaDA.getCaratulaBaseIva(_SeguimientoEstado1.Carpeta);
                if (entCaratula != null)
                {
                    //cliente

                    _SeguimientoEstado1.Cuit = entCaratula.CuitCliente;
                    // The CUIT from the cover is stored first. When a matching agent exists, its
                    // id, name, mails, document number and phones overwrite the client fields.
                    // When none exists, the user is warned but the import goes on with the new
                    // CUIT and the previous client data.
                    Agentes agenteCliente = AgentesDA.SelectByCuit(_SeguimientoEstado1.Cuit);
                    if (agenteCliente != null)
                    {
                        _SeguimientoEstado1.IdCliente = (int)agenteCliente.Generadorid;
                        _SeguimientoEstado1.Cliente = agenteCliente.Nombre;
                        _SeguimientoEstado1.eMail = agenteCliente.Mails;
                        _SeguimientoEstado1.Cuit = agenteCliente.Documento_Numero;
                        _SeguimientoEstado1.Telefono = agenteCliente.Telefonos;
                    }
                    else
                    {
                        MessageBox.Show("El cliente no existe en la base del seguimiento, carguelo y seleccionelo.", "Importar Datos Caratula",
                                   MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                    }


                    //despachante
                    if (entCaratula.CuitDespachante != null)
                    {
                        // The despachante name goes both to the text box and to the entity. If it
                        // is not found, the user is warned and both keep their old values.
                        Despadu agenteDespachante = DespaduDA.SelectByCuit(entCaratula.CuitDespachante);
                        if (agenteDespachante != null)
                        {
                            txtDespachante.Text = agenteDespachante.Nombre;
                            _SeguimientoEstado1.Despachante = agenteDespachante.Nombre;
                        }
                        else
                        {
                            MessageBox.Show("El despachante no existe en la base del seguimiento, carguelo y seleccionelo.", "Importar Datos Caratula",
                                   MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                        }
                    }

                    //vendedor/comprador
                    if (entCaratula.VendedorComprador != null)
                    {
                        // A vendor/buyer is copied only when one matches by name. A missing match
                        // is skipped without a message.
                        Vendedor vendedor = VendedorDA.SelectByNombre(entCaratula.VendedorComprador);
                        if (vendedor != null)
                        {
                            _SeguimientoEstado1.VendedorComprador = vendedor.Nombre;
                        }
                    }


                    // An empty origin/destination is stored as "-1" rather than an empty string.
                    if (entCaratula.OrigenDestino.Length > 0)
                    {
                        _SeguimientoEstado1.OrigenDestino = entCaratula.OrigenDestino;
                    }
                    else
                    {
                        _SeguimientoEstado1.OrigenDestino = "-1";
                    }

                    //Medio Transporte
                    if (entCaratula.Via != "")
                    {
                        // The first transport medium matching the cover's Via code supplies both
                        // IdVia and the description. A non-empty code with no match leaves Via and
                        // MedioTransporte unchanged, and only an empty code stores "-1".
                        List<MedioTransporte> mediotransporte = MedioTransporteDA.SelectByCodigoMaria(entCaratula.Via);
                        if (mediotransporte.Count > 0)
                        {
                            _SeguimientoEstado1.Via = mediotransporte[0].IdVia;
                            _SeguimientoEstado1.MedioTransporte = mediotransporte[0].Descripcion;
                        }

                    }
                    else
                    {
                        _SeguimientoEstado1.Via = "-1";
                    }




                    _SeguimientoEstado1.Aduana = entCaratula.Aduana;
                    // Costos takes the cover's costs plus the amount to apportion, e.g. 1000 + 50
                    // stores 1050.
                    _SeguimientoEstado1.Costos = entCaratula.Costos + entCaratula.Valoraprorratear;
                    
                    _SeguimientoEstado1.IdDivisasCostos = entCaratula.IdDivisasCostos;
                    
                    _SeguimientoEstado1.PaseDolarCostos = entCaratula.PaseDolarCostos;
                    _SeguimientoEstado1.Flete = entCaratula.Flete;
                    
                    _SeguimientoEstado1.IdDivisaFlete = entCaratula.IdDivisaFlete;
                    
                    _SeguimientoEstado1.PaseDolarFlete = entCaratula.PaseDolarFlete;
                    _SeguimientoEstado1.Seguro = entCaratula.Seguro;

                    _SeguimientoEstado1.IdDivisasSeguro = entCaratula.IdDivisasSeguro;
                    
                    _SeguimientoEstado1.PaseDolarSeguro = entCaratula.PaseDolarSeguro;
                    _SeguimientoEstado1.AjusteIncluir = entCaratula.AjusteIncluir;
                    _SeguimientoEstado1.AjusteDeducir = entCaratula.AjusteDeducir;

                    // The ActualizarVsReferenciaDesdeSintia setting defaults to true, so
                    // VuestraReferencia is replaced by the cover's external identifier unless the
                    // setting turns this off.
                    if (Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getParametrosConfiguracionDA().getBooleanValue("ActualizarVsReferenciaDesdeSintia", true))
                    {
                        _SeguimientoEstado1.VuestraReferencia = entCaratula.IdentificadorExterno;
                    }
                    // Sale condition codes without a match are stored as -1, the same "none"
                    // marker used for origin and via.
                    var condicionVenta = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getCondicionVentaDA().selectFirstByCodigo(entCaratula.CodigoCondicionVenta);
                    
                    if(condicionVenta != null)
                    {
                        _SeguimientoEstado1.IdCondicionVenta = condicionVenta.Id;
                    }
                    else
                    {
                        _SeguimientoEstado1.IdCondicionVenta = -1;
                    }

                    _SeguimientoEstado1.BaseImponible = baseImponible;
                    _SeguimientoEstado1.BaseIva = baseIVA;

                    // The header is saved before the references are inserted, so a failure in the
                    // loop below still leaves the updated header saved.
                    SeguimientoEstado1DA.SeguimientoEstado1UpDate(_SeguimientoEstado1);


                    //IMPORTAR ITEMS DE LA GRILLA REFERENCIAS
                    List<Sintia.ReferenciasSintia> lstReferencias = Sintia.ReferenciasSintiaDA.SelectByInterno(_SeguimientoEstado1.Carpeta);
                    // A null list skips the reference import. This loop only inserts new rows, one
                    // per Sintia reference, with the Sintia value as the description. Rows already
                    // on the record are left in place.
                    if (lstReferencias != null)
                    {
                        foreach (Sintia.ReferenciasSintia entref in lstReferencias)
                        {
                            SeguimientoReferencias ent = new SeguimientoReferencias();
                            ent.IdSeguimiento = _SeguimientoEstado1.Id;
                            ent.FechaCreacion = DateTime.Now;
                            ent.FechaModificacion = DateTime.Now;
                            ent.GrupoId = Factory.getUsuarios().Grupoid;
                            ent.UsuarioIdCreacion = Factory.getUsuarios().Grupoid;
                            ent.UsuarioIdModificacion = Factory.getUsuarios().Grupoid;
                            ent.Referencia = entref.Referencia;
                            ent.Descripcion = entref.Valor;
                            SeguimientoReferenciasDA.SeguimientoReferenciasInsert(ent);
                        }
                    }

                    // frmLoad runs only on the success path, so the screen shows the saved header
                    // and the new references together.
                    frmLoad();
                }
                else
                {
                    // Reached when no cover exists for the Carpeta. Nothing is written to the
                    // record.
                    MessageBox.Show("El interno no se encontró en el sistema Sintia.", "Importar Datos Caratula",
                                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
            }

        }

        /// <summary>
        /// Every keystroke in the CUIT box runs the agent lookup again.
        /// </summary>
        private void txtCuit_TextChanged(object sender, EventArgs e)
        {
            doFindAgente();
        }

        /// <summary>
        /// Every keystroke in the phone box runs the agent lookup again, as with CUIT.
        /// </summary>
        private void txtTelefono_TextChanged(object sender, EventArgs e)
        {
            doFindAgente();
        }

        private void txtDespachante_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblImportarDatosSintia_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Picks the identifier for the operations query and runs the import with change events
        /// switched off. For SIMI sub-regimes it is the DJAI from the record's
        /// SeguimientoEstadoDjai row. Otherwise it is NumeroOficializacion from SeguimientoEstado4.
        /// A null identifier returns false without calling the import.
        /// </summary>
        private bool doImportarDatosConsultaOperacionIni()
        {
            disableEventChange();

            //Consulta Operaciones
            bool blnConsultaOperacionesExito = false;
            string djai = null;
            if (UtilSeguimiento.isSIMI(_SeguimientoEstado1.IdSubRegimen))
            {
                var djaiEntity = SqlFactoryDA.getSeguimientoEstadoDjaiDA().selectById(_SeguimientoEstado1.Id);
                djai = djaiEntity.DJAI;
            }
            else
            {
                var fEntity = SeguimientoEstado4DA.SeguimientoEstado4SelectById(_SeguimientoEstado1.Id);
                djai = fEntity.NumeroOficializacion;
            }

           if (djai != null)
            {

                // The result of ImportarDatosConsultaOperaciones is returned as is. The caller
                // uses it to decide whether to mark the record as updated and reload.
                blnConsultaOperacionesExito = UtilSeguimiento.ImportarDatosConsultaOperaciones(_SeguimientoEstado1, djai, true);
            }

            enableEventChange();
            return blnConsultaOperacionesExito;

        }

        /// <summary>
        /// Asks before overwriting the cover, and asks a second time when ActualizadoDesdeRet is
        /// already 1. Both branches then do the same work: on success the flag is set to 1 on the
        /// in-memory entity and the form is redrawn from the entity and _seguimientoreferencias
        /// rather than reloaded.
        /// </summary>
        private void doImportarDatosConsultaOperaciones()
        {
            
            if (System.Windows.Forms.MessageBox.Show("Al importar los datos caratula de sistema Consulta Operaciones se perderan los datos actuales de la caratula.", "Importar Datos Caratula",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {

                if (_SeguimientoEstado1.ActualizadoDesdeRet == 1)
                {
                    string txtMensajeConfirmacion = "Los datos de la caratula ya fueron importados. ¿Desea actualizarlos nuevamente?";
                    DialogResult confirm = MessageBox.Show(txtMensajeConfirmacion, "Importar Datos Caratula", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (confirm == DialogResult.Yes)
                    {
                        if (doImportarDatosConsultaOperacionIni())
                        {
                            _SeguimientoEstado1.ActualizadoDesdeRet = 1;
                            frmLoad(_SeguimientoEstado1, _seguimientoreferencias);
                        }

                    }
                }
                else
                {
                    if (doImportarDatosConsultaOperacionIni())
                    {
                        _SeguimientoEstado1.ActualizadoDesdeRet = 1;
                        frmLoad(_SeguimientoEstado1, _seguimientoreferencias);
                    }
                }
            }

        }

        private void btnImportarDatosConsultaOperaciones_Click(object sender, EventArgs e)
        {
            doImportarDatosConsultaOperaciones();
        }

        /// <summary>
        /// A null selection leaves the transport combo as it is. A new via reloads its media with
        /// no medium preselected.
        /// </summary>
        private void cboVia_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboVia.SelectedItem != null)
            {
                loadMediosTransporte(((DAO.Seguimiento.Vias)cboVia.SelectedItem).ID, null);
            }
        }

        /// <summary>
        /// The combo is cleared and refilled only when the query returns a list, so a null result
        /// keeps the previous via's items. A name with no exact match makes FindStringExact return
        /// -1, which clears the selection.
        /// </summary>
        private void loadMediosTransporte(string idVia, string medioTransporte)
        {
            List<DAO.Seguimiento.MedioTransporte> listvias = MedioTransporteDA.SelectByIdVia(idVia);
            if (listvias != null)
            {
                cboMedioTransporte.Items.Clear();
                foreach (DAO.Seguimiento.MedioTransporte medio in listvias)
                {
                    cboMedioTransporte.Items.Add(medio);
                }
            }

            if (medioTransporte != null)
            {
                cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(medioTransporte);
            }

        }

        /// <summary>
        /// The lookup runs before the empty check. There are three results: an empty box clears the
        /// error and the label, an unknown code puts "ERROR" in the label and sets the error, and a
        /// known code shows its description. Focus is never held.
        /// </summary>
        private void txtOrigenDestinoID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string idOrigenDestino = txtOrigenDestinoID.Text.Trim();
            DAO.Seguimiento.OrigenDestino origenDestino = OrigenDestinoDA.OrigenDestinoSelectById(idOrigenDestino);

            //Salió del control sin haber seleccionado el pais
            if (idOrigenDestino != "")
            {
                if (origenDestino == null)
                {
                    lblOrigenDestinoDescripcion.Text = "ERROR";
                    errorProvider1.SetError(txtOrigenDestinoID, "Código de país inválido, presione F6 para seleccionar un país válido..");
                }
                else
                {
                    errorProvider1.SetError(txtOrigenDestinoID, "");
                    lblOrigenDestinoDescripcion.Text = origenDestino.Descripcion;
                }
            }
            else
            {
                errorProvider1.SetError(txtOrigenDestinoID, "");
                lblOrigenDestinoDescripcion.Text = "";
            }
        }

       
        /// <summary>
        /// Same three results as the origin/destination check, using the customs office from the
        /// factory's AduanasDA.
        /// </summary>
        private void txtAduanaID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string idAduana = txtAduanaID.Text.Trim();
            var entAduana =SqlFactoryDA.getAduanasDA().selectById(idAduana);

            //Salió del control sin haber seleccionado el pais
            if (idAduana != "")
            {
                if (entAduana == null)
                {
                    lblAduanaDescripcion.Text = "ERROR";
                    errorProvider1.SetError(txtAduanaID, "Código de país inválido, presione F6 para seleccionar un país válido..");
                }
                else
                {
                    errorProvider1.SetError(txtAduanaID, "");
                    lblAduanaDescripcion.Text = entAduana.Descripcion;
                }
            }
            else
            {
                errorProvider1.SetError(txtAduanaID, "");
                lblAduanaDescripcion.Text = "";
            }
        }


        private void lblPaseDolarSeguro_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unlike the origin and customs checks, an empty code clears only the label, so an error
        /// set earlier stays on the box after it is emptied. txtCostos_Validating also calls this
        /// with null arguments.
        /// </summary>
        private void txtDivisasCostosID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string idDivisa = txtDivisasCostosID.Text.Trim();
            Divisas divisa = SqlFactoryDA.getDivisasDA().selectById(idDivisa);

            //Salió del control sin haber seleccionado el pais
            if (idDivisa != "")
            {
                if (divisa == null)
                {
                    lblDivisasCostosDescripcion.Text = "ERROR";
                    errorProvider1.SetError(txtDivisasCostosID, "Código de aduana inválido, presione F6 para seleccionar un país válido..");
                }
                else
                {
                    errorProvider1.SetError(txtDivisasCostosID, "");
                    lblDivisasCostosDescripcion.Text = divisa.Descripcion;
                }
            }
            else
            {
                lblDivisasCostosDescripcion.Text = "";
            }
        }

        /// <summary>
        /// Same logic as the costs currency check, for insurance. An empty code clears only the
        /// label.
        /// </summary>
        private void txtDivisasSeguroID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string idDivisa = txtDivisasSeguroID.Text.Trim();
            Divisas divisa = SqlFactoryDA.getDivisasDA().selectById(idDivisa);

            //Salió del control sin haber seleccionado el pais
            if (idDivisa != "")
            {
                if (divisa == null)
                {
                    lblDivisasSeguroDescripcion.Text = "ERROR";
                    errorProvider1.SetError(txtDivisasSeguroID, "Código de aduana inválido, presione F6 para seleccionar un país válido..");
                }
                else
                { 
                    errorProvider1.SetError(txtDivisasSeguroID, "");
                    lblDivisasSeguroDescripcion.Text = divisa.Descripcion;
                }
            }
            else
            {
                lblDivisasSeguroDescripcion.Text = "";
            }
        }

        /// <summary>
        /// Same logic for the freight currency. It is also called with nulls from
        /// txtFlete_Validating.
        /// </summary>
        private void txtDivisasFleteID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string idDivisa = txtDivisasFleteID.Text.Trim();
            Divisas divisa = SqlFactoryDA.getDivisasDA().selectById(idDivisa);

            //Salió del control sin haber seleccionado el pais
            if (idDivisa != "")
            {
                if (divisa == null)
                {
                    lblDivisasFleteDescripcion.Text = "ERROR";
                    errorProvider1.SetError(txtDivisasFleteID, "Código de aduana inválido, presione F6 para seleccionar un país válido..");
                }
                else
                {
                    errorProvider1.SetError(txtDivisasFleteID, "");
                    lblDivisasFleteDescripcion.Text = divisa.Descripcion;
                }
            }
            else
            {
                lblDivisasFleteDescripcion.Text = "";
            }
        }

        /// <summary>
        /// The sale condition is looked up by code with selectFirstByCodigo, so only the first
        /// match counts. An empty code clears only the label, not an earlier error.
        /// </summary>
        private void txtCondicionVentaCodigo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string codigoCondicionVenta = txtCondicionVentaCodigo.Text.Trim();
            var condicionVenta = SqlFactoryDA.getCondicionVentaDA().selectFirstByCodigo(codigoCondicionVenta);
            //Salió del control sin haber seleccionado el pais
            if (codigoCondicionVenta != "")
            {
                if (condicionVenta == null)
                {
                    lblCondicionVentaDescripcion.Text = "ERROR";
                    errorProvider1.SetError(txtCondicionVentaCodigo, "Código de venta inválido, presione F6 para seleccionar un código de venta válido..");
                }
                else
                {
                    errorProvider1.SetError(txtCondicionVentaCodigo, "");
                    lblCondicionVentaDescripcion.Text = condicionVenta.Descripcion;
                }
            }
            else
            {
                lblCondicionVentaDescripcion.Text = "";
            }
        }

        /// <summary>
        /// Picking an operation reloads its sub-regime templates into cboSubRegimen.
        /// </summary>
        private void cboIdOperacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboIdOperacion.SelectedItem != null)
            {
                int idTemplate = ((Operaciones)cboIdOperacion.SelectedItem).Id;
                loadTemplateSubRegimen(idTemplate);
            }
        }

        /// <summary>
        /// The sub-regime combo is emptied in both branches, so an operation with no templates
        /// (null list) leaves it empty rather than keeping the previous operation's items.
        /// </summary>
        private void loadTemplateSubRegimen(int idTemplate)
        {
            List<DAO.Seguimiento.TemplateSubRegimenEx> listTemplateSubRegimen = TemplateSubRegimenExDA.SelectByIdTemplate(idTemplate);
            if (listTemplateSubRegimen != null)
            {
                cboSubRegimen.Items.Clear();
                foreach (DAO.Seguimiento.TemplateSubRegimenEx templateSubRegimen in listTemplateSubRegimen)
                {
                    cboSubRegimen.Items.Add(templateSubRegimen);
                }
            }
            else
            {
                cboSubRegimen.Items.Clear();
            }
        }

        /// <summary>
        /// Rebuilds the operation combo for the given service id. Sub-regimes are loaded only when
        /// an operation is picked (cboIdOperacion_SelectedIndexChanged), so after this call the
        /// sub-regime combo stays empty until then.
        /// </summary>
        private void loadOperaciones(int idServicio)
        {
            int tipoTransporte = 1;
            if (cboServicios.SelectedItem != null)
            {
                tipoTransporte = (cboServicios.SelectedItem as Servicios).ID;
            }
            // Both the sub-regime and operation lists are cleared here, so changing the service
            // replaces the operations already there.
            cboSubRegimen.Items.Clear();
            cboIdOperacion.Items.Clear();
            List<Operaciones> listTiposOperacionesGenerales = SqlFactoryDA.getOperacionesDA().selectBy(0, idServicio);
            if (listTiposOperacionesGenerales != null)
            {
                foreach (Operaciones to in listTiposOperacionesGenerales)
                {
                    cboIdOperacion.Items.Add(to);
                }
            }
        }

        /// <summary>
        /// The subproduct combo is disabled only when the selected service's ToString text is
        /// exactly "DJAI-SIMI". Any change to that text in Servicios changes this rule.
        /// </summary>
        private void cboServicios_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboServicios.SelectedItem != null)
            {
                int idServicio = ((Servicios)cboServicios.SelectedItem).ID;
                loadOperaciones(idServicio);
                if (cboServicios.SelectedItem.ToString() == "DJAI-SIMI")
                {
                    cboCodigoSubProducto.Enabled = false;
                }
                else
                {
                    cboCodigoSubProducto.Enabled = true;
                }
            }
        }

        /// <summary>
        /// A change to the insurance currency code also recomputes CIF, even though the formula
        /// reads only the amounts and rates.
        /// </summary>
        private void txtDivisasSeguroID_TextChanged(object sender, EventArgs e)
        {
            calcularCif();
        }



        private void txtBaseIva_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves through frmUpdate, the form's update routine.
        /// </summary>
        private void strBtnUpdate_Click(object sender, EventArgs e)
        {
            frmUpdate();
        }

        private void strBtnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lblImportarDatosConsultaOperaciones_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Requires an operation to be selected, then starts the template process for this record
        /// with its creating user and group. The button is hidden after the call returns so it is
        /// not triggered again from this view. If the call throws, the button stays visible.
        /// </summary>
        private void sbSalvarOperacion_Click(object sender, EventArgs e)
        {

            int idOperacion = 0;
            if (cboIdOperacion.SelectedItem != null)
            {
                idOperacion = ((Operaciones)cboIdOperacion.SelectedItem).Id;
                UtilSeguimiento.DispararProcesoRet_DispararNuevoTemplate(_SeguimientoEstado1.Id, idOperacion, _SeguimientoEstado1.UsuarioIdCreacion
                    , _SeguimientoEstado1.GrupoId);
                sbSalvarOperacion.Visible = false;
            }
            else
            {
                MessageBox.Show("Seleccione un Template de operaciones. ", "Operaciones", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
