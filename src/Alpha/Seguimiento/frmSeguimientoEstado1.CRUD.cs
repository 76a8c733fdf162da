/*
 * Implements the create, update, delete and print operations for a SeguimientoEstado1 record,
 * along with permission checks and helpers for the ten configurable Campo fields. frmUpdate first
 * runs the Validating handlers of the amount, currency and party boxes. It then copies control
 * values into the shared _SeguimientoEstado1 field, resolving typed codes against lookup tables
 * and storing "-1" for blank or unknown ones, and saves the record. frmInsert builds a fresh
 * entity from a smaller set of controls and returns the new id. Both write a history entry after
 * saving, and insert, update and delete all clear the parent form's cancel flag in a finally
 * block. setPermisos reads the access profile for the module id from getIdModulo and ends with
 * isBlock, which can make the whole form read-only.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Generica.Dao;
using Alpha.Util.Crud;
using Alpha.Util.Log;
using CrystalDecisions.CrystalReports.Engine;
using Alpha.Util;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.BO.Seguimiento;
using System.Data.SqlClient;
using Alpha.Sintia;

namespace Alpha.Seguimiento
{
    public partial class frmSeguimientoEstado1 : System.Windows.Forms.Form, ICRUD, IParameters, IFormTab
    {
        // ICRUD
        public void frmRefresh()
        {
        }

        /// <summary>
        /// Module id passed to the access-profile lookup in setPermisos; changing it makes the form
        /// read another module's permission flags.
        /// </summary>
        public int getIdModulo()
        {
            return 110;
        }

        /// <summary>
        /// Checks whether the record identified by _id is locked. When it is, this warns the user
        /// and disables every control, so the record can only be viewed. setPermisos calls it as
        /// its last step, after any permission-based disabling.
        /// </summary>
        public void isBlock()
        {
            if (GestorOperaciones.isBlock(_id, 2))
            {
                MessageBox.Show("La Caratula se encuentra bloqueada. Sólo podra ver el contenido.", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                // DisableAll receives the form's top-level Controls collection, so the whole form
                // becomes read-only, not just one panel.
                HelperVistas.DisableAll(this.Controls);
            }
        }
        /// <summary>
        /// Each permission flag is a string and counts as granted only when it equals "1"; any
        /// other value denies it.
        /// </summary>
        public void setPermisos()
        {
            // A null profile is handled like a denied authorization in the final else branch: a
            // message is shown and the form is closed.
            AccesosPerfiles aperf = Factory.getAccesosPerfilesPorModulo(this.getIdModulo());
            if (aperf != null)
            {
                if (aperf.Autorizacion != "1")
                {
                    MessageBox.Show("No tiene permiso para ingresar en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    // Close does not leave this method, so execution still reaches isBlock at the
                    // end after the form has been asked to close.
                    this.Close();
                }
                else
                {
                    if (aperf.Consulta != "1")
                    {
                        MessageBox.Show("No tiene permiso para consultas en el modulo", "Seguimiento", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        // Here too, the modification check and isBlock still run after Close,
                        // because Close does not return from the method.
                        this.Close();
                    }
                    if (aperf.Alta != "1")
                    {
                    }
                    if (aperf.Baja != "1")
                    {
                    }
                    // Without the modification right, the form stays open but every control is
                    // disabled, leaving a read-only view.
                    if (aperf.Modificacion != "1")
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
            // Runs on every path, including the denied ones that already called Close.
            isBlock();
        }

        /// <summary>
        /// Calls the Validating handlers directly with null sender and arguments, so their errors
        /// reach errorProvider1 even for boxes the user never entered. The handlers therefore must
        /// not rely on either argument. frmUpdate runs this right before Validation.isValidForm
        /// reads those errors.
        /// </summary>
        private void frmValidate()
        {
            txtCostos_Validating(null, null);
            txtSeguro_Validating(null, null);
            txtFlete_Validating(null, null);
            //Validaciones
            txtDespachante_Validating(null, null);
            txtCliente_Validating(null, null);
            txtCuit_Validating(null, null);
            txtCostos_Validating(null, null);
            txtDivisasCostosID_Validating(null, null);
            txtPaseDolarCostos_Validating(null, null);
            txtSeguro_Validating(null, null);
            txtDivisasSeguroID_Validating(null, null);
            txtPaseDolarSeguro_Validating(null, null);
            txtFlete_Validating(null, null);
            txtDivisasFleteID_Validating(null, null);
            txtPaseDolarFlete_Validating(null, null);
        }
        // ICRUD
        public int frmUpdate()
        {
            // Returns 0 after a successful save and -2 when the form is not loaded yet or
            // validation leaves errors. It returns -1 when any step throws, including a failed
            // decimal conversion or a database error; the exception message is then logged and
            // shown. The finally block clears the parent's cancel flag on every outcome when a
            // parent is set.
            try
            {
                // Until the loaded flag is set, nothing is read or written and -2 is returned.
                if (this.loaded)
                {
                    frmValidate();
                    // isValidForm checks the controls against the errors frmValidate left on
                    // errorProvider1; any remaining error shows the message below and returns -2.
                    if (Validation.isValidForm(this.Controls, errorProvider1))
                    {
                        // With no record loaded, a new entity is created here. Otherwise the
                        // loaded entity is modified in place, so any property not assigned below
                        // keeps its loaded value.
                        if (_SeguimientoEstado1 == null)
                        {
                            _SeguimientoEstado1 = new SeguimientoEstado1();
                        }
                        _SeguimientoEstado1.Carpeta = txtCarpeta.Text;

                        // With no operation selected, IdOperacion keeps its current value.
                        if (cboIdOperacion.SelectedItem != null)
                        {
                            _SeguimientoEstado1.IdOperacion = ((Operaciones)cboIdOperacion.SelectedItem).Id;
                        }
                        _SeguimientoEstado1.Despachante = txtDespachante.Text;
                        _SeguimientoEstado1.Cliente = txtCliente.Text;
                        _SeguimientoEstado1.Cuit = txtCuit.Text;
                        _SeguimientoEstado1.Mercaderia = txtMercaderia.Text;
                        _SeguimientoEstado1.Descripcion = txtDescripcion.Text;
                        _SeguimientoEstado1.VuestraReferencia = txtVuestraReferencia.Text;
                        _SeguimientoEstado1.VendedorComprador = txtVendedorComprador.Text;
                        // Typed codes are trimmed and checked against their table; a blank box and
                        // a code not found both store the "-1" sentinel. The saved value is
                        // therefore either an existing code or "-1". Aduana and the three currency
                        // boxes below follow the same pattern.
                        if (txtOrigenDestinoID.Text.Trim() != "")
                        {
                            if (OrigenDestinoDA.OrigenDestinoSelectById(txtOrigenDestinoID.Text.Trim()) != null)
                            {
                                _SeguimientoEstado1.OrigenDestino = txtOrigenDestinoID.Text.Trim();
                            }
                            else
                            {
                                _SeguimientoEstado1.OrigenDestino = "-1";
                            }
                        }
                        else
                        {
                            _SeguimientoEstado1.OrigenDestino = "-1";
                        }
                        if (txtAduanaID.Text.Trim() != "")
                        {
                            if (SqlFactoryDA.getAduanasDA().selectById(txtAduanaID.Text.Trim()) != null)
                            {
                                _SeguimientoEstado1.Aduana = txtAduanaID.Text.Trim();
                            }
                            else
                            {
                                _SeguimientoEstado1.Aduana = "-1";
                            }
                        }
                        else
                        {
                            _SeguimientoEstado1.Aduana = "-1";
                        }
                        _SeguimientoEstado1.Telefono = txtTelefono.Text;
                        // The condition of sale is stored by numeric Id, not by the typed code.
                        // selectFirstByCodigo returns the first match for the trimmed code and its
                        // Id is saved; a blank or unmatched code gives -1.
                        if (txtCondicionVentaCodigo.Text.Trim() != "")
                        {
                            CondicionVenta cv = SqlFactoryDA.getCondicionVentaDA().selectFirstByCodigo(txtCondicionVentaCodigo.Text.Trim());
                            if (cv != null)
                            {
                                _SeguimientoEstado1.IdCondicionVenta = cv.Id;
                            }
                            else
                            {
                                _SeguimientoEstado1.IdCondicionVenta = -1;
                            }
                        }
                        else
                        {
                            _SeguimientoEstado1.IdCondicionVenta = -1;
                        }
                        // The exchange rate is converted without a blank check, so an empty or
                        // non-numeric box throws and the catch returns -1 before the record is
                        // saved.
                        _SeguimientoEstado1.TipoDeCambio = Convert.ToDecimal(this.txtTipoDeCambio.Text);
                        // Costs, insurance, freight and their dollar conversions are assigned only
                        // when their box is not empty. A blank box keeps the entity's current
                        // value instead of writing zero.
                        if (txtCostos.Text != "")
                        {
                            _SeguimientoEstado1.Costos = Convert.ToDecimal(this.txtCostos.Text);
                        }
                        if (txtDivisasCostosID.Text.Trim() != "")
                        {
                            // existById only confirms that the currency exists; the typed id
                            // itself is what gets stored.
                            if (SqlFactoryDA.getDivisasDA().existById(txtDivisasCostosID.Text.Trim()))
                            {
                                _SeguimientoEstado1.IdDivisasCostos = txtDivisasCostosID.Text.Trim();
                            }
                            else
                            {
                                _SeguimientoEstado1.IdDivisasCostos = "-1";
                            }
                        }
                        else
                        {
                            _SeguimientoEstado1.IdDivisasCostos = "-1";
                        }
                        if (txtPaseDolarCostos.Text != "")
                        {
                            _SeguimientoEstado1.PaseDolarCostos = Convert.ToDecimal(this.txtPaseDolarCostos.Text);
                        }
                        if (txtSeguro.Text != "")
                        {
                            _SeguimientoEstado1.Seguro = Convert.ToDecimal(this.txtSeguro.Text);
                        }
                        if (txtDivisasSeguroID.Text.Trim() != "")
                        {
                            if (SqlFactoryDA.getDivisasDA().existById(txtDivisasSeguroID.Text.Trim()))
                            {
                                _SeguimientoEstado1.IdDivisasSeguro = txtDivisasSeguroID.Text.Trim();
                            }
                            else
                            {
                                _SeguimientoEstado1.IdDivisasSeguro = "-1";
                            }
                        }
                        else
                        {
                            _SeguimientoEstado1.IdDivisasSeguro = "-1";
                        }
                        if (txtPaseDolarSeguro.Text != "")
                        {
                            _SeguimientoEstado1.PaseDolarSeguro = Convert.ToDecimal(this.txtPaseDolarSeguro.Text);
                        }
                        if (txtFlete.Text != "")
                        {
                            _SeguimientoEstado1.Flete = Convert.ToDecimal(this.txtFlete.Text);
                        }
                        if (txtDivisasFleteID.Text.Trim() != "")
                        {
                            if (SqlFactoryDA.getDivisasDA().existById(txtDivisasFleteID.Text.Trim()))
                            {
                                _SeguimientoEstado1.IdDivisaFlete = txtDivisasFleteID.Text.Trim();
                            }
                            else
                            {
                                _SeguimientoEstado1.IdDivisaFlete = "-1";
                            }
                        }
                        else
                        {
                            _SeguimientoEstado1.IdDivisaFlete = "-1";
                        }
                        if (txtPaseDolarFlete.Text != "")
                        {
                            _SeguimientoEstado1.PaseDolarFlete = Convert.ToDecimal(this.txtPaseDolarFlete.Text);
                        }
                        // Unlike the amounts above, these four amounts are reset to zero when
                        // their box is null or empty.
                        if (!String.IsNullOrEmpty(txtBaseImponible.Text))
                        {
                            _SeguimientoEstado1.BaseImponible = Convert.ToDecimal(txtBaseImponible.Text);
                        }
                        else
                        {
                            _SeguimientoEstado1.BaseImponible = decimal.Zero;
                        }

                        if (!String.IsNullOrEmpty(txtBaseIva.Text))
                        {
                            _SeguimientoEstado1.BaseIva = Convert.ToDecimal(txtBaseIva.Text);
                        }
                        else
                        {
                            _SeguimientoEstado1.BaseIva = decimal.Zero;
                        }

                        if (!String.IsNullOrEmpty(txtAjusteIncluir.Text))
                        {
                            _SeguimientoEstado1.AjusteIncluir = Convert.ToDecimal(txtAjusteIncluir.Text);
                        }
                        else
                        {
                            _SeguimientoEstado1.AjusteIncluir = decimal.Zero;
                        }

                        if (!String.IsNullOrEmpty(txtAjusteDeducir.Text))
                        {
                            _SeguimientoEstado1.AjusteDeducir = Convert.ToDecimal(txtAjusteDeducir.Text);
                        }
                        else
                        {
                            _SeguimientoEstado1.AjusteDeducir = decimal.Zero;
                        }

                        // Via, transport mean, subregime, establishment and service are copied
                        // only when an item is selected; with no selection the current value
                        // stays. The transport mean is stored by its description text rather than
                        // an id.
                        if (cboVia.SelectedItem != null)
                        {
                            _SeguimientoEstado1.Via = ((Vias)cboVia.SelectedItem).ID;
                        }
                        if (cboMedioTransporte.SelectedItem != null)
                        {
                            _SeguimientoEstado1.MedioTransporte = ((MedioTransporte)cboMedioTransporte.SelectedItem).Descripcion;
                        }
                        if (cboSubRegimen.SelectedItem != null)
                        {
                            _SeguimientoEstado1.IdSubRegimen = ((TemplateSubRegimenEx)cboSubRegimen.SelectedItem).IdSubRegimen;
                        }
                        // The date box's Text decides whether a date is present: empty text stores
                        // null, otherwise the control's DateTime is taken.
                        if (dtpFechaArribo.Text != "")
                        {
                            _SeguimientoEstado1.FechaArribo = this.dtpFechaArribo.DateTime;
                        }
                        else
                        {
                            _SeguimientoEstado1.FechaArribo = null;
                        }
                        _SeguimientoEstado1.Giro = txtGiro.Text;


                        // Every successful save stamps the current local time and the user id
                        // returned by Factory.getUsuarios.
                        _SeguimientoEstado1.FechaModificacion = DateTime.Now;
                        _SeguimientoEstado1.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                        _SeguimientoEstado1.NroDocTransporte = txtNroDocTransporte.Text;
                        _SeguimientoEstado1.NombreTransporte = txtNombreTransporte.Text;

                        _SeguimientoEstado1.NroOrdenCompra = txtNroOrdenCompra.Text;
                        _SeguimientoEstado1.NroReferencia = txtNroReferencia.Text;
                        _SeguimientoEstado1.DatosTransporte = txtDatosTransporte.Text;
                        _SeguimientoEstado1.Prioridad = txtPrioridad.Text;

                        if (cboEstablecimientos.SelectedItem != null)
                        {
                            _SeguimientoEstado1.CodigoEstablecimiento = ((Establecimientos)cboEstablecimientos.SelectedItem).Codigo;
                        }
                        if (cboServicios.SelectedItem != null)
                        {
                            _SeguimientoEstado1.IdServicio = ((Servicios)cboServicios.SelectedItem).ID;
                        }

                        // Follows the same empty-text rule as the arrival date.
                        if (this.dtpFechaForzoso.Text != "")
                        {
                            _SeguimientoEstado1.FechaVencimientoForzoso = this.dtpFechaForzoso.DateTime;
                        }
                        else
                        {
                            _SeguimientoEstado1.FechaVencimientoForzoso = null;
                        }

                        // SelectedIndex -1 means no sub-product is selected, and the stored code
                        // then stays as it is.
                        if (cboCodigoSubProducto.SelectedIndex != -1)
                        {
                            // The sub-product is replaced only when the selection differs from the
                            // stored code and is not "DESCONOCIDO". Only in that case is the JBA
                            // caratula synchronised, using the values already copied above.
                            if (_SeguimientoEstado1.CodigoSubProducto != cboCodigoSubProducto.SelectedItem.ToString())
                            {
                                if (cboCodigoSubProducto.SelectedItem.ToString() != "DESCONOCIDO")
                                {
                                    _SeguimientoEstado1.CodigoSubProducto = cboCodigoSubProducto.SelectedItem.ToString();
                                    // Runs before SeguimientoEstado1UpDate. Because
                                    // UpdateInternoJBA catches its own errors, a failure there
                                    // still lets the main save go ahead.
                                    UpdateInternoJBA(_SeguimientoEstado1);
                                }

                            }
                        }

                        // Configuration parameters decide, per Campo number, which control
                        // supplies the value. The checks run in a fixed order: yes/no check box,
                        // then list selection, then date, then plain text. The second argument of
                        // getBooleanValue is the default passed in. Example: for Campo3 with
                        // chkCampoSiNo3 false, chkSeleccionarDesdeUnListados3 false and chkFecha3
                        // true, Campo3 gets dtCampo3.Text.
                        ParametrosConfiguracionDA param = SqlFactoryDA.getParametrosConfiguracionDA();

                        if (param.getBooleanValue("chkCampoSiNo1", false))
                        {
                            // In check-box mode the literal "SI" or "NO" is stored.
                            _SeguimientoEstado1.Campo1 = chkCampo1.Checked ? "SI" : "NO";
                        }
                        else
                        {
                            if (param.getBooleanValue("chkSeleccionarDesdeUnListados1", true))
                            {
                                // For Campo1 both list mode and date mode read cboCampo1.Text.
                                // Campo2 to Campo10 instead use the campoN object in list mode and
                                // dtCampoN in date mode.
                                _SeguimientoEstado1.Campo1 = cboCampo1.Text;
                            }
                            else
                            {
                                if (param.getBooleanValue("chkFecha1", false))
                                {
                                    _SeguimientoEstado1.Campo1 = cboCampo1.Text;
                                }
                                else
                                {
                                    _SeguimientoEstado1.Campo1 = txtCampo1.Text;
                                }
                            }
                        }

                        if (param.getBooleanValue("chkCampoSiNo2", false))
                        {
                            _SeguimientoEstado1.Campo2 = chkCampo2.Checked ? "SI" : "NO";
                        }
                        else
                        {
                            if (param.getBooleanValue("chkSeleccionarDesdeUnListados2", true))
                            {
                                // In list mode the stored value is the Codigo of the form's campo2
                                // field. When campo2 is null, Campo2 keeps its current value.
                                if (campo2 != null)
                                {
                                    _SeguimientoEstado1.Campo2 = campo2.Codigo;
                                }
                            }
                            else
                            {
                                if (param.getBooleanValue("chkFecha2", false))
                                {
                                    // In date mode the date control's display text is stored as it
                                    // is, so the stored string follows that control's text format.
                                    _SeguimientoEstado1.Campo2 = dtCampo2.Text;
                                }
                                else
                                {
                                    _SeguimientoEstado1.Campo2 = txtCampo2.Text;
                                }
                            }
                        }
                        if (param.getBooleanValue("chkCampoSiNo3", false))
                        {
                            _SeguimientoEstado1.Campo3 = chkCampo3.Checked ? "SI" : "NO";
                        }
                        else
                        {
                            if (param.getBooleanValue("chkSeleccionarDesdeUnListados3", true))
                            {
                                // Campo3 to Campo10 apply the same rules as Campo2, each with its
                                // own parameters, controls and campoN field.
                                if (campo3 != null)
                                {
                                    _SeguimientoEstado1.Campo3 = campo3.Codigo;
                                }
                            }
                            else
                            {
                                if (param.getBooleanValue("chkFecha3", false))
                                {
                                    _SeguimientoEstado1.Campo3 = dtCampo3.Text;
                                }
                                else
                                {
                                    _SeguimientoEstado1.Campo3 = txtCampo3.Text;
                                }
                            }
                        }
                        if (param.getBooleanValue("chkCampoSiNo4", false))
                        {
                            _SeguimientoEstado1.Campo4 = chkCampo4.Checked ? "SI" : "NO";
                        }
                        else
                        {
                            if (param.getBooleanValue("chkSeleccionarDesdeUnListados4", true))
                            {
                                if (campo4 != null)
                                {
                                    _SeguimientoEstado1.Campo4 = campo4.Codigo;
                                }
                            }
                            else
                            {
                                if (param.getBooleanValue("chkFecha4", false))
                                {
                                    _SeguimientoEstado1.Campo4 = dtCampo4.Text;
                                }
                                else
                                {
                                    _SeguimientoEstado1.Campo4 = txtCampo4.Text;
                                }
                            }
                        }
                        if (param.getBooleanValue("chkCampoSiNo5", false))
                        {
                            _SeguimientoEstado1.Campo5 = chkCampo5.Checked ? "SI" : "NO";
                        }
                        else
                        {
                            if (param.getBooleanValue("chkSeleccionarDesdeUnListados5", true))
                            {
                                if (campo5 != null)
                                {
                                    _SeguimientoEstado1.Campo5 = campo5.Codigo;
                                }
                            }
                            else
                            {
                                if (param.getBooleanValue("chkFecha5", false))
                                {
                                    _SeguimientoEstado1.Campo5 = dtCampo5.Text;
                                }
                                else
                                {
                                    _SeguimientoEstado1.Campo5 = txtCampo5.Text;
                                }
                            }
                        }
                        if (param.getBooleanValue("chkCampoSiNo6", false))
                        {
                            _SeguimientoEstado1.Campo6 = chkCampo6.Checked ? "SI" : "NO";
                        }
                        else
                        {
                            if (param.getBooleanValue("chkSeleccionarDesdeUnListados6", true))
                            {
                                if (campo6 != null)
                                {
                                    _SeguimientoEstado1.Campo6 = campo6.Codigo;
                                }
                            }
                            else
                            {
                                if (param.getBooleanValue("chkFecha6", false))
                                {
                                    _SeguimientoEstado1.Campo6 = dtCampo6.Text;
                                }
                                else
                                {
                                    _SeguimientoEstado1.Campo6 = txtCampo6.Text;
                                }
                            }
                        }
                        if (param.getBooleanValue("chkCampoSiNo7", false))
                        {
                            _SeguimientoEstado1.Campo7 = chkCampo7.Checked ? "SI" : "NO";
                        }
                        else
                        {
                            if (param.getBooleanValue("chkSeleccionarDesdeUnListados7", true))
                            {
                                if (campo7 != null)
                                {
                                    _SeguimientoEstado1.Campo7 = campo7.Codigo;
                                }
                            }
                            else
                            {
                                if (param.getBooleanValue("chkFecha7", false))
                                {
                                    _SeguimientoEstado1.Campo7 = dtCampo7.Text;
                                }
                                else
                                {
                                    _SeguimientoEstado1.Campo7 = txtCampo7.Text;
                                }
                            }
                        }
                        if (param.getBooleanValue("chkCampoSiNo8", false))
                        {
                            _SeguimientoEstado1.Campo8 = chkCampo8.Checked ? "SI" : "NO";
                        }
                        else
                        {
                            if (param.getBooleanValue("chkSeleccionarDesdeUnListados8", true))
                            {
                                if (campo8 != null)
                                {
                                    _SeguimientoEstado1.Campo8 = campo8.Codigo;
                                }
                            }
                            else
                            {
                                if (param.getBooleanValue("chkFecha8", false))
                                {
                                    _SeguimientoEstado1.Campo8 = dtCampo8.Text;
                                }
                                else
                                {
                                    _SeguimientoEstado1.Campo8 = txtCampo8.Text;
                                }
                            }
                        }
                        if (param.getBooleanValue("chkCampoSiNo9", false))
                        {
                            _SeguimientoEstado1.Campo9 = chkCampo9.Checked ? "SI" : "NO";
                        }
                        else
                        {
                            if (param.getBooleanValue("chkSeleccionarDesdeUnListados9", true))
                            {
                                if (campo9 != null)
                                {
                                    _SeguimientoEstado1.Campo9 = campo9.Codigo;
                                }
                            }
                            else
                            {
                                if (param.getBooleanValue("chkFecha9", false))
                                {
                                    _SeguimientoEstado1.Campo9 = dtCampo9.Text;
                                }
                                else
                                {
                                    _SeguimientoEstado1.Campo9 = txtCampo9.Text;
                                }
                            }
                        }
                        if (param.getBooleanValue("chkCampoSiNo10", false))
                        {
                            _SeguimientoEstado1.Campo10 = chkCampo10.Checked ? "SI" : "NO";
                        }
                        else
                        {
                            if (param.getBooleanValue("chkSeleccionarDesdeUnListados10", true))
                            {
                                if (campo10 != null)
                                {
                                    _SeguimientoEstado1.Campo10 = campo10.Codigo;
                                }
                            }
                            else
                            {
                                if (param.getBooleanValue("chkFecha10", false))
                                {
                                    _SeguimientoEstado1.Campo10 = dtCampo10.Text;
                                }
                                else
                                {
                                    _SeguimientoEstado1.Campo10 = txtCampo10.Text;
                                }
                            }
                        }

                        // Writes the entity. The Sintia identifiers, the history entry and the
                        // return of 0 below happen only if this call does not throw.
                        SeguimientoEstado1DA.SeguimientoEstado1UpDate(_SeguimientoEstado1);

                        /*sintia*/
                        if (ParametrosDA.Parametro.SintiaEnable == 1)
                        {
                            // Runs when SintiaEnable equals 1. The caratula for the folder gets
                            // its external identifier from VuestraReferencia and its buyer data
                            // from VendedorComprador.
                            CaratulaDA.updateIdentificador_Externo(_SeguimientoEstado1.Carpeta, _SeguimientoEstado1.VuestraReferencia);
                            // The vendor is looked up by the untrimmed text of the seller/buyer
                            // box. When no vendor matches, only the vendor id on the caratula is
                            // left as it is; the other two updates still run.
                            Vendedor vendedor = VendedorDA.SelectByNombre(txtVendedorComprador.Text);
                            if (vendedor != null)
                            {
                                CaratulaDA.updateIdentificador_idvendedor(_SeguimientoEstado1.Carpeta, vendedor.Codigo);
                            }
                            CaratulaDA.updateIdentificador_DatoComprador(_SeguimientoEstado1.Carpeta, _SeguimientoEstado1.VendedorComprador);
                        }
                        /*fin sintia*/
                        SeguimientoDA.UpdateHistory(_SeguimientoEstado1.Id);
                        // 0 signals success to the caller; the finally block runs after this as
                        // well.
                        _formParent.setCancel(false);
                        return 0;
                    }
                    else
                    {
                        // The caller receives -2 after this message.
                        MessageBox.Show("Hay errores pendientes, complete el formulario.");
                    }
                    return -2;
                }
                // Reached only when the form has not finished loading.
                return -2;
            }
            catch (Exception e)
            {
                // Only the exception message is logged, not the stack trace.
                MyLog.getLog().Error("frmSeguimientoEstado1->frmUpdate() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstado1->frmUpdate()");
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

        /// <summary>
        /// Copies the record's folder, arrival date, transport mean, client, CUIT,
        /// origin/destination and sub-product onto the JBA caratula whose Interno equals the
        /// folder. Nothing happens when no such caratula exists. Errors are only shown in a message
        /// box and are not rethrown, so frmUpdate carries on with its own save.
        /// </summary>
        private void UpdateInternoJBA(SeguimientoEstado1 _seguimientoEstado1)
        {
            try
            {
                if (Sintia.DAL.DA.SqlFactoryDA.getJBACaratulaDA().existByInterno(_seguimientoEstado1.Carpeta))
                {
                    // A new entity is filled here, and the loaded caratula contributes only its
                    // ID. The update call then targets that existing row.
                    Sintia.DAL.Entities.JBACaratula j = new Sintia.DAL.Entities.JBACaratula();
                    j.ID = Sintia.DAL.DA.SqlFactoryDA.getJBACaratulaDA().selectByInterno(_seguimientoEstado1.Carpeta).ID;
                    j.Interno = _seguimientoEstado1.Carpeta;
                    j.ETA = _seguimientoEstado1.FechaArribo.ToString();
                    j.Interno = _seguimientoEstado1.Carpeta;
                    j.MedioTransporte = _seguimientoEstado1.MedioTransporte;
                    j.NombreImpoExpo = _seguimientoEstado1.Cliente;
                    j.PaisDestino = _seguimientoEstado1.OrigenDestino;
                    // The single OrigenDestino code is written to both the origin and the
                    // destination country.
                    j.PaisOrigen = _seguimientoEstado1.OrigenDestino;
                    // Transferido is set to 0 and FechaCreacion to the current time on every
                    // synchronisation.
                    j.Transferido = 0;
                    j.CuitImpoExpo = _seguimientoEstado1.Cuit;
                    j.FechaCreacion = DateTime.Now;
                    j.CodigoSubProducto = _seguimientoEstado1.CodigoSubProducto;
                    Sintia.DAL.DA.SqlFactoryDA.getJBACaratulaDA().update(j);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message.ToString());
            }
        }

        private void UpdateHistory(int IdSeguimiento)
        {

        }

        // ICRUD
        public int frmInsert()
        {
            // Builds a new entity from the form and returns the id from SeguimientoEstado1Insert,
            // or -1 on any exception, which is logged and shown. No loaded check or validation
            // pass runs here, unlike in frmUpdate. A missing operation or via selection stores -1
            // or "-1", and blank or unknown lookup codes follow the same "-1" rule as in
            // frmUpdate.
            try
            {
                SeguimientoEstado1 _SeguimientoEstado1 = new SeguimientoEstado1();
                _SeguimientoEstado1.Carpeta = txtCarpeta.Text;
                if (cboIdOperacion.SelectedItem != null)
                {
                    _SeguimientoEstado1.IdOperacion = ((Operaciones)cboIdOperacion.SelectedItem).Id;
                }
                else
                {
                    // Unlike frmUpdate, an empty operation combo writes -1 rather than leaving the
                    // property at its default.
                    _SeguimientoEstado1.IdOperacion = -1;
                }
                _SeguimientoEstado1.Despachante = txtDespachante.Text;
                _SeguimientoEstado1.Cliente = txtCliente.Text;
                _SeguimientoEstado1.Cuit = txtCuit.Text;
                _SeguimientoEstado1.Mercaderia = txtMercaderia.Text;
                _SeguimientoEstado1.Descripcion = txtDescripcion.Text;
                _SeguimientoEstado1.VuestraReferencia = txtVuestraReferencia.Text;
                if (txtOrigenDestinoID.Text.Trim() != "")
                {
                    if (OrigenDestinoDA.OrigenDestinoSelectById(txtOrigenDestinoID.Text.Trim()) != null)
                    {
                        _SeguimientoEstado1.OrigenDestino = txtOrigenDestinoID.Text.Trim();
                    }
                    else
                    {
                        _SeguimientoEstado1.OrigenDestino = "-1";
                    }
                }
                else
                {
                    _SeguimientoEstado1.OrigenDestino = "-1";
                }
                if (txtAduanaID.Text.Trim() != "")
                {
                    if (SqlFactoryDA.getAduanasDA().selectById(txtAduanaID.Text.Trim()) != null)
                    {
                        _SeguimientoEstado1.Aduana = txtAduanaID.Text.Trim();
                    }
                    else
                    {
                        _SeguimientoEstado1.Aduana = "-1";
                    }
                }
                else
                {
                    _SeguimientoEstado1.Aduana = "-1";
                }
                if (txtCondicionVentaCodigo.Text.Trim() != "")
                {
                    CondicionVenta cv = SqlFactoryDA.getCondicionVentaDA().selectFirstByCodigo(txtCondicionVentaCodigo.Text.Trim());
                    if (cv != null)
                    {
                        _SeguimientoEstado1.IdCondicionVenta = cv.Id;
                    }
                    else
                    {
                        _SeguimientoEstado1.IdCondicionVenta = -1;
                    }
                }
                else
                {
                    _SeguimientoEstado1.IdCondicionVenta = -1;
                }
                // Costs, insurance and freight are converted without emptiness
                // checks. Empty text raises an exception, and the catch returns -1 with nothing
                // inserted.
                _SeguimientoEstado1.Costos = Convert.ToDecimal(this.txtCostos.Text);
                _SeguimientoEstado1.Seguro = Convert.ToDecimal(this.txtSeguro.Text);
                _SeguimientoEstado1.Flete = Convert.ToDecimal(this.txtFlete.Text);
                if (cboVia.SelectedItem != null)
                {
                    _SeguimientoEstado1.Via = ((Vias)cboVia.SelectedItem).ID;
                }
                else
                {
                    // Via is a string code, so its sentinel is the text "-1".
                    _SeguimientoEstado1.Via = "-1";
                }
                if (cboMedioTransporte.SelectedItem != null)
                {
                    _SeguimientoEstado1.MedioTransporte = ((MedioTransporte)cboMedioTransporte.SelectedItem).Descripcion;
                }

                if (dtpFechaArribo.Text != "")
                {
                    _SeguimientoEstado1.FechaArribo = this.dtpFechaArribo.DateTime;
                }
                else
                {
                    _SeguimientoEstado1.FechaArribo = null;
                }
                _SeguimientoEstado1.Giro = txtGiro.Text;
                _SeguimientoEstado1.NroDocTransporte = txtNroDocTransporte.Text;
                _SeguimientoEstado1.NombreTransporte = txtNombreTransporte.Text;

                _SeguimientoEstado1.NroOrdenCompra = txtNroOrdenCompra.Text;
                _SeguimientoEstado1.NroReferencia = txtNroReferencia.Text;
                _SeguimientoEstado1.DatosTransporte = txtDatosTransporte.Text;

                if (cboEstablecimientos.SelectedItem != null)
                {
                    _SeguimientoEstado1.CodigoEstablecimiento = ((Establecimientos)cboEstablecimientos.SelectedItem).Codigo;
                }
                if (cboServicios.SelectedItem != null)
                {
                    _SeguimientoEstado1.IdServicio = ((Servicios)cboServicios.SelectedItem).ID;
                }

                if (this.dtpFechaForzoso.Text != "")
                {
                    _SeguimientoEstado1.FechaVencimientoForzoso = this.dtpFechaForzoso.DateTime;
                }
                else
                {
                    _SeguimientoEstado1.FechaVencimientoForzoso = null;
                }

                // The history entry uses the id returned by the insert. If InsertHistory throws,
                // the catch returns -1 even though the insert has already happened.
                int id = SeguimientoEstado1DA.SeguimientoEstado1Insert(_SeguimientoEstado1);
                SeguimientoDA.InsertHistory(id);
                return id;
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoEstado1->frmInsert() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstado1->frmInsert");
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
        /// <summary>
        /// Deletes the record stored in _id. Errors are logged and shown but not returned, so the
        /// caller cannot tell a failed delete from a successful one. The parent's cancel flag is
        /// cleared either way.
        /// </summary>
        public void frmDelete()
        {
            try
            {
                SeguimientoEstado1DA.SeguimientoEstado1DeleteById(_id);
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("frmSeguimientoEstado1->frmDelete() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstado1->frmDelete()");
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
        /// The report type comes from the record's service and stays 0 when the service is not
        /// found. Nothing is printed when the record is not found.
        /// </summary>
        public void frmImprimir()
        {
            // Default report type, used when the record's service cannot be found.
            int TipoReporte = 0;
            SeguimientoEstado1 se = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
            if (se != null)
            {
                Servicios servicio = SqlFactoryDA.getServiciosDA().selectById(se.IdServicio);
                if (servicio != null)
                {
                    TipoReporte = servicio.TipoReporte;
                }
            }
            // Checked after the service lookup. With no record, the method returns before any
            // report is built.
            if (se == null)
            {
                return;
            }
            // The report is built from the stored _id, the client number in the global parameters,
            // the chosen report type and the record's establishment code. Form.Show then opens the
            // printer window without blocking this form.
            ReportClass reporte = FactoryReporteCaratula.getReporteCaratula(_id, ParametrosDA.Parametro.NroCliente, TipoReporte, se.CodigoEstablecimiento);
            frmCaratulaPrinter f = new frmCaratulaPrinter();
            f.MyReporte.ReportSource = reporte;
            f.Show();
        }

        #region "funciones auxiliares"
        #region "Campo1"
        /// <summary>
        /// Fills the combo box with the values configured for field number i. Items are cleared
        /// first, so a repeated call replaces the list instead of appending to it, and a null
        /// result leaves the combo empty. The CamposValores objects themselves are added, so
        /// SelectedItem returns the object.
        /// </summary>
        private void loadComboCampoX(int i, ComboBox c)
        {
            List<CamposValores> camposValores = SqlFactoryDA.getCamposValoresDA().selectByIdCampo(i);
            c.Items.Clear();
            if (camposValores != null)
            {
                foreach (CamposValores cv in camposValores)
                {
                    c.Items.Add(cv);
                }
            }
        }

        #endregion
        /// <summary>
        /// Controls.Find with true also searches nested containers, so controls inside panels or
        /// tabs are found. The first match is returned, or null when there is none.
        /// </summary>
        private System.Windows.Forms.Control GetControl(string nombre)
        {
            System.Windows.Forms.Control[] ctl = this.Controls.Find(nombre, true);
            if (ctl.Length > 0)
            {
                return ctl[0];
            }
            return null;
        }

        /// <summary>
        /// Hides the controls named campo followed by 1 to 10; for example, "txtCampo" gives
        /// txtCampo1 through txtCampo10. Names with no matching control are skipped.
        /// </summary>
        private void SetCamposXInvisible(string campo)
        {
            for (int i = 1; i <= 10; i++)
            {
                string nameControl = campo + i.ToString();
                System.Windows.Forms.Control control = GetControl(nameControl);
                if (control != null) control.Visible = false;
            }
        }

        /// <summary>
        /// Hides all six control families of the configurable fields, which is up to 60 controls
        /// including labels and select buttons.
        /// </summary>
        private void SetCamposXVisibleOff()
        {
            SetCamposXInvisible("dtCampo");
            SetCamposXInvisible("cboCampo");
            SetCamposXInvisible("btnSelectCampo");
            SetCamposXInvisible("chkCampo");
            SetCamposXInvisible("lblCampo");
            SetCamposXInvisible("txtCampo");
        }


        #endregion



    }
}
