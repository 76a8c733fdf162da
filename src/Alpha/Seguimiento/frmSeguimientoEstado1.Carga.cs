/*
 * Loads one operation's header and references into the form's controls, then locks the form as its
 * state requires and applies permissions. The public frmLoad reads the header and references by
 * _id and hands them to the private overload. That overload writes each control with the change
 * handlers off, resolving every stored code to its description through the data-access factories.
 * LoadCombos must run first: it fills the lists that the seleccionar calls search, and it shows
 * the editors of the ten configurable fields that mostrarCamposX then writes into. The references
 * grid keeps each reference Id in its row Tag so the selected row can be mapped back to a record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Util.Log;

namespace Alpha.Seguimiento
{
    public partial class frmSeguimientoEstado1
    {
        /// <summary>
        /// Reads the operation _id and its references and shows them; then applies the state lock,
        /// the profile permissions and the record lock.
        /// </summary>
        public void frmLoad()
        {
            try
            {
                // Everything is enabled first so that a lock left by an earlier load does not
                // carry over. The state lock and setPermisos below can then disable controls
                // again.
                HelperVistas.EnableAll(this.Controls);
                // The folder number stays read-only even after everything else is enabled.
                txtCarpeta.Enabled = false;
                // If no header is found, the controls keep whatever they showed before, but
                // setPermisos still runs.
                SeguimientoEstado1 seguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_id);
                if (seguimientoEstado1 != null)
                {
                    frmLoad(seguimientoEstado1, SeguimientoReferenciasDA.SelectByIdSeguimiento(_id));
                    // The state check runs after the controls are filled, so a locked operation is
                    // still shown in full, only disabled.
                    if (UtilSeguimiento.disableAllControlByEstadoOperacion(seguimientoEstado1.Estado))
                    {
                        HelperVistas.DisableAll(this.Controls);
                    }
                }
                setPermisos();
            }
            catch (Exception e)
            {
                // The error is logged and shown, but not rethrown, so the caller cannot tell that
                // the load failed.
                MyLog.getLog().Error("frmSeguimientoEstado1->frmLoad() error:" + e.Message);
                MessageBox.Show(e.Message, "frmSeguimientoEstado1->frmLoad()");
            }
            finally
            {
                // This runs on success and on error, so the parent's cancel flag is always cleared
                // after a load attempt.
                if (_formParent != null)
                {
                    _formParent.setCancel(false);
                }
            }
        }

        /// <summary>
        /// Shows the given header and references in the controls, without reading the database for
        /// the header. The change handlers are off while the controls are written.
        /// </summary>
        private void frmLoad(SeguimientoEstado1 seguimientoEstado1, List<SeguimientoReferencias> seguimientoReferencias)
        {
            // This is called before the try so that the finally can always switch the handlers
            // back on, even if filling a control throws.
            disableEventChange();
            try
            {
                // These fields keep the shown header and its references for the rest of the form.
                _SeguimientoEstado1 = seguimientoEstado1;
                _seguimientoreferencias = seguimientoReferencias;
                SeguimientoEstado1 s = seguimientoEstado1;

                txtCarpeta.Text = s.Carpeta;
                txtDespachante.Text = s.Despachante;
                txtCliente.Text = s.Cliente;
                txtCuit.Text = s.Cuit;
                txtTelefono.Text = s.Telefono;
                txtVendedorComprador.Text = s.VendedorComprador;
                txtVuestraReferencia.Text = s.VuestraReferencia;
                txtMercaderia.Text = s.Mercaderia;
                txtDescripcion.Text = s.Descripcion;
                txtGiro.Text = s.Giro;
                txtDatosTransporte.Text = s.DatosTransporte;
                txtNroDocTransporte.Text = s.NroDocTransporte;
                txtNombreTransporte.Text = s.NombreTransporte;
                txtNroOrdenCompra.Text = s.NroOrdenCompra;
                txtNroReferencia.Text = s.NroReferencia;
                txtPrioridad.Text = s.Prioridad;
                // Dates are shown with the default ToString format of the current culture.
                txtFechaCreacion.Text = s.FechaCreacion.ToString();
                txtFechaModificado.Text = s.FechaModificacion.ToString();

                // When no state row matches, the label falls back to the raw numeric state.
                EstadoOperacion estado = SqlFactoryDA.getEstadoOperacionDA().selectFirstByEstado(s.Estado);
                lblEstadoOperacion.Text = estado != null ? estado.Nombre : s.Estado.ToString();
                // The updated-from icon shows only when the flag is exactly 1; any other value
                // hides it.
                pbActualizadoRet.Visible = s.ActualizadoDesdeRet == 1;

                // "-1" is the stored mark for "none": the box stays empty.
                txtOrigenDestinoID.Text = s.OrigenDestino == "-1" ? "" : s.OrigenDestino;
                // The lookup runs only when the box is non-empty, so a "-1" or empty code never
                // reaches the database.
                OrigenDestino origenDestino = String.IsNullOrEmpty(txtOrigenDestinoID.Text) ? null : OrigenDestinoDA.OrigenDestinoSelectById(txtOrigenDestinoID.Text);
                lblOrigenDestinoDescripcion.Text = origenDestino != null ? origenDestino.Descripcion : "";

                txtAduanaID.Text = s.Aduana == "-1" ? "" : s.Aduana;
                Aduanas aduana = String.IsNullOrEmpty(txtAduanaID.Text) ? null : SqlFactoryDA.getAduanasDA().selectById(txtAduanaID.Text);
                lblAduanaDescripcion.Text = aduana != null ? aduana.Descripcion : "";

                // Unlike origin, customs and currencies, the sale condition is looked up by its id
                // directly, with no "-1" check; an id with no match leaves both code and
                // description empty.
                CondicionVenta condicionVenta = SqlFactoryDA.getCondicionVentaDA().selectById(s.IdCondicionVenta);
                txtCondicionVentaCodigo.Text = condicionVenta != null ? condicionVenta.Codigo : "";
                lblCondicionVentaDescripcion.Text = condicionVenta != null ? condicionVenta.Descripcion : "";

                // The three currency codes follow the same "-1" rule as origin and customs,
                // through mostrarDivisa.
                mostrarDivisa(s.IdDivisasCostos, txtDivisasCostosID, lblDivisasCostosDescripcion);
                mostrarDivisa(s.IdDivisasSeguro, txtDivisasSeguroID, lblDivisasSeguroDescripcion);
                mostrarDivisa(s.IdDivisaFlete, txtDivisasFleteID, lblDivisasFleteDescripcion);

                txtTipoDeCambio.Text = s.TipoDeCambio.ToString();
                txtCostos.Text = s.Costos.ToString();
                txtSeguro.Text = s.Seguro.ToString();
                txtFlete.Text = s.Flete.ToString();
                txtPaseDolarCostos.Text = s.PaseDolarCostos.ToString();
                txtPaseDolarSeguro.Text = s.PaseDolarSeguro.ToString();
                txtPaseDolarFlete.Text = s.PaseDolarFlete.ToString();
                txtBaseImponible.Text = s.BaseImponible.ToString();
                txtBaseIva.Text = s.BaseIva.ToString();
                txtAjusteIncluir.Text = s.AjusteIncluir.ToString();
                txtAjusteDeducir.Text = s.AjusteDeducir.ToString();
                // CIF is recalculated from the values just written rather than read from the
                // header.
                calcularCif();

                // Service first: its handler fills the operations, whose handler fills the
                // sub-regimes.
                cboIdOperacion.Items.Clear();
                // Each combo is matched on the id of the items already in it, so an id that is not
                // among the items leaves that combo with no selection.
                seleccionar(cboServicios, o => ((Servicios)o).ID == s.IdServicio);
                seleccionar(cboIdOperacion, o => ((Operaciones)o).Id == s.IdOperacion);
                seleccionar(cboSubRegimen, o => ((TemplateSubRegimenEx)o).IdSubRegimen == s.IdSubRegimen);
                seleccionar(cboEstablecimientos, o => ((Establecimientos)o).Codigo == s.CodigoEstablecimiento);
                seleccionar(cboVia, o => ((Vias)o).ID == s.Via);
                // Means of transport are loaded only for a real route; an empty route or "-1"
                // leaves that list as it was.
                if (!String.IsNullOrEmpty(s.Via) && s.Via != "-1")
                {
                    loadMediosTransporte(s.Via, s.MedioTransporte);
                }
                // FindStringExact returns -1 when the code is not one of the listed codes, so an
                // unknown code also ends with no selection.
                cboCodigoSubProducto.SelectedIndex = String.IsNullOrEmpty(s.CodigoSubProducto) ? -1 : cboCodigoSubProducto.FindStringExact(s.CodigoSubProducto);

                dtpFechaArribo.EditValue = s.FechaArribo;
                dtpFechaForzoso.EditValue = s.FechaVencimientoForzoso;

                mostrarCamposX(s);

                llenarGrilla(dgvSeguimientoReferencias, seguimientoReferencias);
                // The loaded flag is set only once every control is filled. If anything above
                // throws, the flag is not set here, while the finally still re-enables the
                // handlers.
                loaded = true;
            }
            finally
            {
                enableEventChange();
            }
        }

        /// <summary>
        /// Shows one currency code and its description. Example: "-1" gives an empty box, no query
        /// and an empty label. A code with no matching currency keeps the code in the box but
        /// leaves the label empty.
        /// </summary>
        private void mostrarDivisa(string idDivisa, TextBox txt, Label lbl)
        {
            txt.Text = idDivisa == "-1" ? "" : idDivisa;
            Divisas divisa = String.IsNullOrEmpty(txt.Text) ? null : SqlFactoryDA.getDivisasDA().selectById(txt.Text);
            lbl.Text = divisa != null ? divisa.Descripcion : "";
        }

        /// <summary>
        /// Selects the first item that matches, or none.
        /// </summary>
        private void seleccionar(ComboBox combo, Predicate<object> coincide)
        {
            // The selection is cleared first, so when nothing matches the combo ends unselected
            // instead of keeping an earlier pick.
            combo.SelectedIndex = -1;
            for (int i = 0; i < combo.Items.Count; i++)
            {
                if (coincide(combo.Items[i]))
                {
                    combo.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Fills the fixed lists (services, establishments, routes, sub-product codes, the list of
        /// field 1) and shows, for each configurable field, the caption and the editor its settings
        /// ask for.
        /// </summary>
        private void LoadCombos()
        {
            // Each list is cleared before it is filled, so calling LoadCombos again does not
            // duplicate items. A null result leaves the list empty.
            cboServicios.Items.Clear();
            List<Servicios> servicios = SqlFactoryDA.getServiciosDA().selectAll();
            if (servicios != null)
            {
                foreach (Servicios servicio in servicios)
                {
                    cboServicios.Items.Add(servicio);
                }
            }
            cboEstablecimientos.Items.Clear();
            List<Establecimientos> establecimientos = SqlFactoryDA.getEstablecimientosDA().selectAll();
            if (establecimientos != null)
            {
                foreach (Establecimientos establecimiento in establecimientos)
                {
                    cboEstablecimientos.Items.Add(establecimiento);
                }
            }
            cboVia.Items.Clear();
            List<Vias> vias = ViasDA.SelectAll();
            if (vias != null)
            {
                foreach (Vias via in vias)
                {
                    cboVia.Items.Add(via);
                }
            }
            cboCodigoSubProducto.Items.Clear();
            // The sub-product codes are a fixed list; the private overload of frmLoad selects
            // among them by exact text.
            cboCodigoSubProducto.Items.Add("70");
            cboCodigoSubProducto.Items.Add("71");
            cboCodigoSubProducto.Items.Add("72");
            cboCodigoSubProducto.Items.Add("DESCONOCIDO");
            // The sub-product caption and list are made visible only when the configured client
            // number equals this value.
            if (ParametrosDA.Parametro.NroCliente == 4464)
            {
                lbl_codigoSubProducto.Visible = true;
                cboCodigoSubProducto.Visible = true;
            }
            // The list for field 1 is filled by loadComboCampoX; fields 2 to 10 are picked through
            // their select buttons instead.
            loadComboCampoX(1, cboCampo1);

            // Each field shows only when it has a caption ("txtCampoN"), with the editor frmUpdate
            // reads for it: a yes/no box, a pick from the list, a date or free text.
            ParametrosConfiguracionDA param = SqlFactoryDA.getParametrosConfiguracionDA();
            // All field controls are hidden first, so a field whose caption setting is empty stays
            // fully hidden.
            SetCamposXVisibleOff();
            for (int i = 1; i <= 10; i++)
            {
                // Example: if "txtCampo3" has a caption, "chkCampoSiNo3" is false and
                // "chkSeleccionarDesdeUnListados3" is not set, the list setting defaults to true.
                // Field 3 then shows a read-only text box and its select button.
                string titulo = param.getStringValue("txtCampo" + i, "");
                if (String.IsNullOrEmpty(titulo))
                {
                    continue;
                }
                // Controls are found by name, so the designer names must follow these patterns for
                // fields 1 to 10.
                GetControl("lblCampo" + i).Text = titulo;
                GetControl("lblCampo" + i).Visible = true;
                if (param.getBooleanValue("chkCampoSiNo" + i, false))
                {
                    GetControl("chkCampo" + i).Visible = true;
                }
                else if (param.getBooleanValue("chkSeleccionarDesdeUnListados" + i, true))
                {
                    if (i == 1)
                    {
                        cboCampo1.Visible = true;
                    }
                    else
                    {
                        ((TextBox)GetControl("txtCampo" + i)).ReadOnly = true;
                        // The box is read-only because its value comes from the select button, not
                        // from typing.
                        GetControl("txtCampo" + i).Visible = true;
                        GetControl("btnSelectCampo" + i).Visible = true;
                    }
                }
                else if (param.getBooleanValue("chkFecha" + i, false))
                {
                    // For field 1 the date case also shows the combo, because field 1 has no date
                    // editor here.
                    GetControl(i == 1 ? "cboCampo1" : "dtCampo" + i).Visible = true;
                }
                else
                {
                    GetControl("txtCampo" + i).Visible = true;
                }
            }
        }

        /// <summary>
        /// Writes the stored values of the ten fields into the editors LoadCombos showed; for a field
        /// picked from its list the stored code is looked up so its description shows.
        /// </summary>
        private void mostrarCamposX(SeguimientoEstado1 s)
        {
            ParametrosConfiguracionDA param = SqlFactoryDA.getParametrosConfiguracionDA();
            // Index i-1 maps field number i to its value; a null value is treated as an empty
            // string.
            string[] valores = { s.Campo1, s.Campo2, s.Campo3, s.Campo4, s.Campo5, s.Campo6, s.Campo7, s.Campo8, s.Campo9, s.Campo10 };
            for (int i = 1; i <= 10; i++)
            {
                string valor = valores[i - 1] ?? "";
                CamposValores campo = null;
                ((CheckBox)GetControl("chkCampo" + i)).Checked = valor == "SI";
                if (i == 1)
                {
                    // Field 1 always writes its raw value into the combo's text, whatever its
                    // settings.
                    cboCampo1.Text = valor;
                }
                else if (param.getBooleanValue("chkFecha" + i, false) && !param.getBooleanValue("chkSeleccionarDesdeUnListados" + i, true))
                {
                    ((DevExpress.XtraEditors.DateEdit)GetControl("dtCampo" + i)).EditValue = valor;
                }
                else if (param.getBooleanValue("chkSeleccionarDesdeUnListados" + i, true) && valor != "")
                {
                    // A field counts as list-picked when its list setting is true or missing and
                    // it has a value. Example: a stored "07" found in field 4's list shows its
                    // description and keeps the match. A code not in the list shows "07" itself
                    // and leaves the match null.
                    List<CamposValores> lista = SqlFactoryDA.getCamposValoresDA().selectByIdCampo(i);
                    if (lista != null)
                    {
                        campo = lista.Find(c => c.Codigo == valor);
                    }
                    GetControl("txtCampo" + i).Text = campo != null ? campo.Descripcion : valor;
                }
                else
                {
                    // Free-text fields, and list fields with an empty value, show the stored text
                    // as it is.
                    GetControl("txtCampo" + i).Text = valor;
                }
                // The matched list item is kept per field. It is null for field 1, date, free-text
                // and unmatched fields.
                switch (i)
                {
                    case 1: campo1 = campo; break;
                    case 2: campo2 = campo; break;
                    case 3: campo3 = campo; break;
                    case 4: campo4 = campo; break;
                    case 5: campo5 = campo; break;
                    case 6: campo6 = campo; break;
                    case 7: campo7 = campo; break;
                    case 8: campo8 = campo; break;
                    case 9: campo9 = campo; break;
                    case 10: campo10 = campo; break;
                }
            }
        }

        /// <summary>
        /// References grid: reference, description, observation; each row's Tag is the reference Id.
        /// </summary>
        private void llenarGrilla(DataGridView dgv, List<SeguimientoReferencias> lista)
        {
            // Columns are cleared and rebuilt on every call, so the grid's layout depends only on
            // this method.
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            // With the new-row line off, every row has a Tag, so the selected row always maps to a
            // reference.
            dgv.AllowUserToAddRows = false;
            dgv.Columns.Add("Referencia", "Referencia");
            dgv.Columns.Add("Descripcion", "Descripción");
            dgv.Columns.Add("Observacion", "Observación");
            dgv.Columns[0].Width = 200;
            dgv.Columns[1].Width = 250;
            dgv.Columns[2].Width = 250;
            if (lista != null)
            {
                foreach (SeguimientoReferencias referencia in lista)
                {
                    // Rows.Add returns the index of the new row, which is used to set its Tag.
                    int i = dgv.Rows.Add(referencia.Referencia, referencia.Descripcion, referencia.Observacion);
                    dgv.Rows[i].Tag = referencia.Id;
                }
            }
        }

        /// <summary>
        /// The Tag of the current row, or -1 when the grid has no current row.
        /// </summary>
        private int getTagFromSelectedRow(DataGridView dgv)
        {
            // With no rows, or no current cell, the result is -1. Otherwise the row's Tag is
            // converted with Convert.ToInt32.
            if (dgv.RowCount > 0 && dgv.CurrentCell != null)
            {
                return Convert.ToInt32(dgv.Rows[dgv.CurrentCell.RowIndex].Tag);
            }
            return -1;
        }
    }
}
