/*
 * Handles the user actions of the folder-creation form: lookup dialogs, keyboard shortcuts, field
 * checks and importing declaration data into the header. Each lookup follows the same pattern: it
 * turns change events off with disableEventChange, opens a list dialog with this form as parent,
 * reads the pick back through isCancel and getSelectedObject, writes the boxes and turns events on
 * again. The chosen client lives in _AgenteBO and in _HeaderCarpeta.IdCliente, and the client
 * selector, ClearAgente and setCaratulaToCarpeta all write them. Choosing a service reloads the
 * operations, and choosing an operation reloads the sub-regimes, so these combos fill in a chain.
 * The references grid is edited in memory through _listSeguimientoReferencias and redrawn with
 * llenarGrilla after each dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.DAO.Seguimiento;
using Alpha.Util;
using Alpha.AgentesRoles;
using Alpha.AgentesRoles.BO;
using Alpha.Generica.Dao;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.DAO.Seguimiento.Entities;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using Alpha.Seguimiento.Presupuesto;
using SeguimientoProcesoRet;

namespace Alpha.Seguimiento
{
    public partial class frmCrearCarpeta3 : Form, IParameters, ICRUD
    {
        /// <summary>
        /// Opens the client selector and, when it returns a client, copies it into the header and
        /// the contact boxes and returns true. It returns false when the form is not loaded or the
        /// selector returns null. The selector's result goes straight into _AgenteBO, so a null
        /// result leaves _AgenteBO null. Every path turns events back on before returning.
        /// </summary>
        private Boolean doFindAgenteByCuit(string Cuit)
        {
            disableEventChange();
            // Nothing is looked up until loaded is set, but events are still turned back on in
            // that branch.
            if (loaded)
            {
                CRUDAgentes dlg = new CRUDAgentes();

                _AgenteBO = dlg.seleccionarAgentes();
                {
                    if (_AgenteBO != null)
                    {
                        // Generadorid is cast to int for the header's IdCliente; ClearAgente
                        // writes -1 there to mean no client.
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
            }
            else
            {
                enableEventChange();
                return false;
            }
        }

        /// <summary>
        /// Picks an origin or destination from its list and shows its code and description.
        /// </summary>
        private void doFindOrigenDestino()
        {
            disableEventChange();
            if (loaded)
            {
                frmListOrigenDestino frmChild = new frmListOrigenDestino();
                frmChild.setParent(this, CRUD.READ);
                frmChild.ShowDialog();
                // The cancel state is read from this form after the modal dialog closes, since the
                // child was handed this form through setParent.
                if (!this.isCancel())
                {
                    OrigenDestino SelectedObject = (OrigenDestino)frmChild.getSelectedObject();
                    if (SelectedObject != null)
                    {
                        // The code goes to the text box and the description to the label beside
                        // it, the same pair that txtOrigenDestinoID_Validating fills when a code
                        // is typed by hand.
                        this.txtOrigenDestinoID.Text = SelectedObject.ID;
                        this.lblOrigenDestinoDescripcion.Text = SelectedObject.Descripcion;
                    }
                }
            }
            enableEventChange();
        }

        /// <summary>
        /// Same flow as the other lookups, but only the goods name is copied; no id is kept on the
        /// form.
        /// </summary>
        private void doFindMercaderias()
        {
            disableEventChange();
            if (loaded)
            {
                frmListMercaderias frmChild = new frmListMercaderias();
                frmChild.setParent(this, CRUD.READ);
                frmChild.ShowDialog();
                if (!this.isCancel())
                {
                    Mercaderias SelectedObject = (Mercaderias)frmChild.getSelectedObject();
                    if (SelectedObject != null)
                    {
                        this.txtMercaderia.Text = SelectedObject.Mercaderia;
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
                frmListAduanas frmChild = new frmListAduanas();
                frmChild.setParent((IParameters)this, CRUD.READ);
                ((Form)frmChild).ShowDialog();
                if (!this.isCancel())
                {
                    // The cast through object compiles whatever type getSelectedObject declares,
                    // and throws at run time if the pick is not an Aduanas.
                    Aduanas SelectedObject = (Aduanas)(object)frmChild.getSelectedObject();
                    if (SelectedObject != null)
                    {
                        this.txtAduanasID.Text = SelectedObject.ID;
                        this.lblAduanasDescripcion.Text = SelectedObject.Descripcion;
                    }
                }
            }
            enableEventChange();
        }

        /// <summary>
        /// Picks one of the client's earlier references and copies its text into the your-reference
        /// box.
        /// </summary>
        private void doFindVuestraReferencia()
        {
            disableEventChange();
            if (loaded)
            {
                frmListVuestraReferencia frmChild = new frmListVuestraReferencia();
                // The list receives IdCliente in its parameters before setParent; -1 is sent when
                // no client has been chosen yet.
                Parameters parms = new Parameters();
                if (_AgenteBO != null)
                {
                    parms.addParam("IdCliente", _AgenteBO.Generadorid);
                }
                else
                {
                    parms.addParam("IdCliente", -1);
                }
                frmChild.setParameters(parms);
                frmChild.setParent(this, CRUD.READ);
                frmChild.ShowDialog();
                if (!this.isCancel())
                {
                    SeguimientoEstado1 SelectedObject = (SeguimientoEstado1)frmChild.getSelectedObject();
                    if (SelectedObject != null)
                    {
                        // Only the reference text is copied from the chosen SeguimientoEstado1
                        // row.
                        this.txtVuestraReferencia.Text = SelectedObject.VuestraReferencia;
                    }
                }
            }
            enableEventChange();
        }

        /// <summary>
        /// Opens the client selector and copies the chosen client into the header and contact
        /// boxes. Events stay off while the boxes are written, so their TextChanged handlers do not
        /// reopen the selector. When the pick is cancelled, the previous client stays in _AgenteBO
        /// and the boxes keep their old text.
        /// </summary>
        private void doFindAgente()
        {
            disableEventChange();
            if (loaded)
            {
                CRUDAgentes dlg = new CRUDAgentes();

                AgenteBO agente = dlg.seleccionarAgentes();
                {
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
            }
            enableEventChange();
        }

        /// <summary>
        /// Empties every client box, sets IdCliente to -1 and drops _AgenteBO. When no client is
        /// set, nothing is cleared, so text typed by hand in these boxes stays.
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
                        this._AgenteBO = null;
                    }
            }
            enableEventChange();
        }

        /// <summary>
        /// Each client button opens the same selector; frmValidate runs after it whether or not a
        /// client was picked.
        /// </summary>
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
        /// Typing in a client box opens the selector at once; the typed text is not passed to it.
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
        /// Maps toolbar buttons to form actions. New and Save do nothing here, and buttons not
        /// listed fall through the switch with no action.
        /// </summary>
        public void frmEnter(eToolBar toolbarButton)
        {
            switch (toolbarButton)
            {
                case eToolBar.Close:
                    CarpetaClose();
                    break;
                case eToolBar.Delete:
                    CarpetaDelete();
                    break;
                case eToolBar.New:
                    break;
                case eToolBar.Open:
                    frmOpenFolder();
                    break;
                case eToolBar.Save:
                    break;
                case eToolBar.Email:
                    frmSendMail();
                    break;
                case eToolBar.Print:
                    frmPrint();
                    break;
            }
        }

        private void frmSalirUpdate()
        {
            // salir is set before frmClose is called, so whatever frmClose reads already sees it
            // true.
            salir = true;
            frmClose();
        }

        /// <summary>
        /// Empty; the Email toolbar button is the only caller shown.
        /// </summary>
        public void frmSendMail()
        {

        }

        private void frmPrint()
        {
        }

        /// <summary>
        /// Keyboard shortcuts for the form. F6 opens the lookup tied to the focused box, F10 opens
        /// the folder list, Escape and F11 close the folder, and Delete and Return act on the
        /// references grid.
        /// </summary>
        private void frmPresupuesto_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F6:
                    e.Handled = true;
                    if (txtCliente.Focused || txteMail.Focused || txtCuit.Focused | txtContacto.Focused | txtTelefono.Focused)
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
                // F7 adds a reference only when usarReferenciasCreacionCarpeta is set, but the key
                // is marked handled either way.
                case Keys.F7:
                    if(usarReferenciasCreacionCarpeta)ReferenciasAgregar();
                    e.Handled = true;
                    break;
                // F8, F9, F3 and Insert are marked handled with no action, so the focused control
                // does not act on them.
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
                // F11 closes the folder without setting Handled, unlike Escape.
                case Keys.F11:
                    CarpetaClose();
                    break;
                case Keys.Escape:
                    e.Handled = true;
                    CarpetaClose();
                    break;
                // In DELETE mode the key deletes the folder and then clears the focused client,
                // forwarder or buyer/seller box. Outside that mode only the references grid
                // reacts.
                case Keys.Delete:
                    if (_paramMode == CRUD.DELETE)
                    {
                        e.Handled = true;
                        this.CarpetaDelete();
                        if (txtCliente.Focused || txteMail.Focused || txtCuit.Focused | txtContacto.Focused | txtTelefono.Focused)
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
                    // This check runs in every mode, so Delete on the focused grid removes the
                    // selected reference when references are enabled.
                    if (dgvSeguimientoReferencias.Focused)
                    {
                        if (usarReferenciasCreacionCarpeta) ReferenciasEliminar();
                        e.Handled = true;
                    }
                    break;
                // Return opens the selected reference for editing only while the grid has focus;
                // elsewhere the key passes through to the control.
                case Keys.Return:
                    if (dgvSeguimientoReferencias != null)
                    {
                        if (dgvSeguimientoReferencias.Focused)
                        {
                            if (usarReferenciasCreacionCarpeta) ReferenciasModificar();
                            e.Handled = true;
                        }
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

        /// <summary>
        /// Digits and control keys pass through, and the totals labels are refreshed only on
        /// control keys such as Backspace. For any other character Handled is left as it is.
        /// </summary>
        private void txtTipoDeCambio_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar))
                e.Handled = false;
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

        /// <summary>
        /// Same action as F10, the Open toolbar button and the list bar item: opens the folder
        /// list.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frmOpenFolder();
        }

        /// <summary>
        /// Reloads the means-of-transport combo for the route chosen in agre, whose items are Vias.
        /// </summary>
        private void cboVia_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (agre.SelectedItem != null)
            {
                loadMediosTransporte(((Vias)agre.SelectedItem).ID);
            }
        }

        /// <summary>
        /// This and the other Validating handlers only set or clear an error mark; e.Cancel is
        /// never set, so focus can still leave the control.
        /// </summary>
        private void cboIdOperacion_Validating_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cboIdOperacion.SelectedIndex == -1)
            {
                errorProvider1.SetError(cboIdOperacion, @"Debe seleccionar una de las operaciones disponible.");
            }
            else
            {
                errorProvider1.SetError(cboIdOperacion, "");
            }
        }

        private void cboVia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (agre.SelectedItem == null)
            {
                errorProvider1.SetError(agre, @"Debe seleccionar la via.");
            }
            else
            {
                errorProvider1.SetError(agre, "");
            }

        }

        private void cboMedioTransporte_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cboMedioTransporte.SelectedItem == null)
            {
                errorProvider1.SetError(cboMedioTransporte, @"Debe seleccionar el Medio de Transporte.");
            }
            else
            {
                errorProvider1.SetError(cboMedioTransporte, "");
            }
        }

        private void cboEstablecimientos_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cboEstablecimientos.SelectedIndex == -1)
            {
                errorProvider1.SetError(cboEstablecimientos, @"Debe seleccionar un Establecimiento disponible.");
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
        /// The trimmed text is the lookup key, so " X1 " is looked up as "X1". An unknown code
        /// shows ERROR in the label and an error mark; empty text clears both the mark and the
        /// label.
        /// </summary>
        private void txtOrigenDestinoID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string What = this.txtOrigenDestinoID.Text.Trim();
            OrigenDestino SelectedObject = OrigenDestinoDA.OrigenDestinoSelectById(What);
            if (What != "")
            {
                if (SelectedObject == null)
                {
                    this.lblOrigenDestinoDescripcion.Text = "ERROR";
                    errorProvider1.SetError(txtOrigenDestinoID, @"Código de país inválido, presione F6 para seleccionar un país válido..");
                }
                else
                {
                    errorProvider1.SetError(txtOrigenDestinoID, "");
                    this.lblOrigenDestinoDescripcion.Text = SelectedObject.Descripcion;
                }
            }
            else
            {
                errorProvider1.SetError(txtOrigenDestinoID, "");
                this.lblOrigenDestinoDescripcion.Text = "";
            }
        }

        /// <summary>
        /// Same checks as the origin/destination box, with the lookup going through the customs
        /// data accessor.
        /// </summary>
        private void txtAduanasID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string What = this.txtAduanasID.Text.Trim();
            Aduanas SelectedObject = SqlFactoryDA.getAduanasDA().selectById(What);
            if (What != "")
            {
                if (SelectedObject == null)
                {
                    this.lblAduanasDescripcion.Text = "ERROR";
                    errorProvider1.SetError(txtAduanasID, @"Código de país inválido, presione F6 para seleccionar un país válido..");
                }
                else
                {
                    errorProvider1.SetError(txtAduanasID, "");
                    this.lblAduanasDescripcion.Text = SelectedObject.Descripcion;
                }
            }
            else
            {
                errorProvider1.SetError(txtAduanasID, "");
                this.lblAduanasDescripcion.Text = "";
            }
        }

        private void cboSubRegimen_SelectedIndexChanged(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Choosing an operation reloads the sub-regime combo from that operation's Id.
        /// </summary>
        private void cboIdOperacion_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (cboIdOperacion.SelectedItem != null)
            {
                int idOperacion = ((Operaciones)cboIdOperacion.SelectedItem).Id;
                loadTemplateSubRegimen(idOperacion);
            }
            }

        private void groupBox2_Enter(object sender, EventArgs e)
        {
        }

        private void cboSubRegimen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void cboServicios_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Refills the operation combo for a service, sorted by name. With exactly one operation it
        /// is selected for the user and its sub-regimes are loaded; otherwise no operation is
        /// selected and the sub-regime combo is emptied.
        /// </summary>
        private void loadOperaciones(int idServicio)
        {
            int idCustomsRegime = 1;

            if (cboServicios2.SelectedItem != null)
            {
                idCustomsRegime = (cboServicios2.SelectedItem as Servicios).ID;
            }

            cboIdOperacion.Properties.Items.Clear();

            List<Operaciones> lOperaciones = SqlFactoryDA.getOperacionesDA().selectBy(0, idServicio);

            // Null names sort first and two nulls count as equal. Example: names null, "B", "A"
            // end up as null, "A", "B".
            lOperaciones.Sort((x, y) =>
            {
                if (x.Nombre == null && y.Nombre == null) return 0;
                else if (x.Nombre == null) return -1;
                else if (y.Nombre == null) return 1;
                else return x.Nombre.CompareTo(y.Nombre);
            });

            if (lOperaciones != null)
            {
                foreach (Operaciones Filas in lOperaciones)
                {
                    cboIdOperacion.Properties.Items.Add(Filas);
                }
            }

            if (lOperaciones.Count == 1)
            {
                cboIdOperacion.SelectedIndex = 0;
                int idOperacion = ((Operaciones)cboIdOperacion.SelectedItem).Id;
                loadTemplateSubRegimen(idOperacion);
            }
            else
            {
                cboIdOperacion.SelectedIndex = -1;
                cboSubRegimen2.Properties.Items.Clear();
            }
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The number box, its label and both declaration-import buttons are shown only while the
        /// box is checked, reading Checked as it stands when Click is raised.
        /// </summary>
        private void chkEstadoOficializacion_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Fills the folder from a declaration record: the client is found by CUIT, then the
        /// forwarder, buyer/seller, origin/destination, customs, route, means of transport and
        /// arrival date are copied. The parts are independent: a missing client or forwarder shows
        /// a message and the rest is still filled. The folder number is taken from
        /// IdentificadorPropio only when the client's CUIT is found.
        /// </summary>
        private void setCaratulaToCarpeta(SeguimientoProcesoRet.Caratula caratulaRet)
        {
            string cuit = caratulaRet.CuitCliente;
            Alpha.Generica.Dao.Agentes agente = Alpha.Generica.Dao.AgentesDA.SelectByCuit(cuit);
            if (agente != null)
            {
                AgentesDABO sAgente = new AgentesDABO();

                // The generic Agentes row only supplies the id; the full AgenteBO is loaded
                // through AgentesDABO, so _AgenteBO has the same type the client selector returns.
                _AgenteBO = sAgente.selectById(agente.Generadorid);
                
                this.txtCarpeta.Text = caratulaRet.IdentificadorPropio;
                if (_AgenteBO != null)
                {
                    // Events are off only around the client writes; txtContacto keeps its old text
                    // here.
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

            // The buyer/seller text is copied as it comes, with no lookup. Origin/destination and
            // customs are written only when their codes resolve; otherwise those boxes keep their
            // old values.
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

            // The route and transport means combos are touched only when the declaration carries
            // both a means of transport and a route, and a local means of transport matches that
            // route code.
            if (caratulaRet.MedioTransporte != null)
            {
                if (caratulaRet.Via != null)
                {
                    // Only the first matching means of transport is used. Its IdVia gives the
                    // route, which is selected in agre by its ToString text, and the means is then
                    // selected by its description. FindStringExact returns -1 when nothing
                    // matches, which leaves that combo with no selection.
                    List<MedioTransporte> lMediosTransportes = MedioTransporteDA.SelectByCodigoMaria(caratulaRet.Via);
                    if (lMediosTransportes.Count>0)
                    {
                        Vias via = ViasDA.ViasSelectById(lMediosTransportes[0].IdVia);
                        if (via != null)
                        {
                            agre.SelectedIndex = agre.FindStringExact(via.ToString());
                        }
                        cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(lMediosTransportes[0].Descripcion);
                    }
                }
            }
            // The arrival date is copied only when the record has one; otherwise dtpFechaArribo
            // keeps its value.
            if (caratulaRet.FechaArribo.HasValue)
            {
                dtpFechaArribo.DateTime = caratulaRet.FechaArribo.Value;
            }
        }

        /// <summary>
        /// After a Yes, fetches the declaration by the number in txtNumeroOficializacion and
        /// applies it; No does nothing. A null result shows a not-found message and leaves the form
        /// unchanged.
        /// </summary>
        private void btnGetCaratula_Click(object sender, EventArgs e)
        {
            DialogResult answer1 = MessageBox.Show("Al importar los datos caratula de sistema Consulta Operaciones se perderan los datos actuales de la caratula.", "Importar Datos Caratula", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (answer1 == DialogResult.Yes)
            {
                SeguimientoProcesoRet.Caratula caratulaRet = CaratulaDA.GetCaratula(this.txtNumeroOficializacion.Text);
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
        /// Opens the declaration list with the typed number under LIST, and the folder number under
        /// CARPETA only when txtCarpeta has text. The chosen record's Despacho replaces the typed
        /// number before the data is applied.
        /// </summary>
        private void btnSelectCaratula_Click(object sender, EventArgs e)
        {
            frmListCARATULA_CARATULA frmChild = new frmListCARATULA_CARATULA();
            Parameters parms = new Parameters();
            parms.addParam("LIST", this.txtNumeroOficializacion.Text);
            if (this.txtCarpeta.Text.Length > 0) parms.addParam("CARPETA", this.txtCarpeta.Text);
            frmChild.setParameters(parms);
            frmChild.setParent(this, CRUD.READ);
            frmChild.ShowDialog();
            if (!this.isCancel())
            {
                SeguimientoProcesoRet.Caratula caratulaRet = (SeguimientoProcesoRet.Caratula)frmChild.getSelectedObject();
                if (caratulaRet != null)
                {
                    txtNumeroOficializacion.Text = caratulaRet.Despacho;
                    setCaratulaToCarpeta(caratulaRet);
                }
                else
                {
                    MessageBox.Show("El Despacho no se encontró en el sistema Consulta Operaciones.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
        }

        private void sbVaciarCarpeta_Click(object sender, EventArgs e)
        {
            // Clears only the folder number; the other header fields are left as they are.
            txtCarpeta.Text = "";
        }

        private void sbVaciarCarpeta_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void btnImprimir_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds a reference through two dialogs. A service must be chosen first. The reference list
        /// returns an id through getRet, which is loaded into _selectedObject; the detail form then
        /// runs in CREATE mode and hands back the new row under NuevaSeguimientoReferencia.
        /// </summary>
        private void ReferenciasAgregar()
        {
            Servicios servicio = null;
            if (cboServicios2.SelectedItem != null)
            {
                servicio = (Servicios)cboServicios2.SelectedItem;
            }
            else
            {
                MessageBox.Show("Debe Seleccionar primero el Tipo de Operación.", "Apertura De Carpeta", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            frmListReferencias frmChild = new frmListReferencias();

            frmChild.setFormParent(this, CRUD.READ);
            frmChild.ShowDialog();
            if (!this.getCancel())
            {
                _index2 = (int)this.getRet();
                this._selectedObject = ReferenciasDA.ReferenciasSelectById(_index2);

                // setParameters replaces this form's parameter set, so anything stored there
                // earlier is dropped before IdServicio is added.
                setParameters(new Parameters());
                getParameters().addParam("IdServicio", servicio.ID);

                frmSeguimientoReferenciasObj SeguimientoReferenciasObj = new frmSeguimientoReferenciasObj();

                SeguimientoReferenciasObj.setParent(this, CRUD.CREATE);
                SeguimientoReferenciasObj.ShowDialog();
                if (!SeguimientoReferenciasObj.isCancel())
                {
                    SeguimientoReferencias objNuevaSeguimientoReferencia = (SeguimientoReferencias)SeguimientoReferenciasObj.getParameters().getObject("NuevaSeguimientoReferencia");
                    this._listSeguimientoReferencias.Add(objNuevaSeguimientoReferencia);
                }
                // The grid is redrawn even when the detail dialog is cancelled.
                llenarGrilla(this.dgvSeguimientoReferencias, this._listSeguimientoReferencias);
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
        /// _selectedObject is set from the selected row's tag before the dialog opens, and the same
        /// reference is removed from _listSeguimientoReferencias only when the DELETE dialog is
        /// confirmed. With no row selected nothing happens.
        /// </summary>
        private void ReferenciasEliminar()
        {
            _selectedObject = getTagFromSelectedRow(dgvSeguimientoReferencias);
            if (_selectedObject != null)
            {

                frmSeguimientoReferenciasObj SeguimientoReferenciasObj = new frmSeguimientoReferenciasObj();

                SeguimientoReferenciasObj.setParent(this, CRUD.DELETE);
                SeguimientoReferenciasObj.ShowDialog();
                if (!SeguimientoReferenciasObj.isCancel())
                {
                    this._listSeguimientoReferencias.Remove((SeguimientoReferencias)_selectedObject);
                }
                llenarGrilla(this.dgvSeguimientoReferencias, this._listSeguimientoReferencias);
            }
        }

        private void BtnReferenciaBorrar_Click(object sender, EventArgs e)
        {
            ReferenciasEliminar();
        }

        /// <summary>
        /// Opens the selected reference in UPDATE mode; the list is not touched here, and the grid
        /// is redrawn after the dialog closes, cancelled or not.
        /// </summary>
        private void ReferenciasModificar()
        {
            _selectedObject = getTagFromSelectedRow(dgvSeguimientoReferencias);
            if (_selectedObject != null)
            {

                frmSeguimientoReferenciasObj SeguimientoReferenciasObj = new frmSeguimientoReferenciasObj();

                SeguimientoReferenciasObj.setParent(this, CRUD.UPDATE);
                SeguimientoReferenciasObj.ShowDialog();
                llenarGrilla(this.dgvSeguimientoReferencias, this._listSeguimientoReferencias);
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

        /// <summary>
        /// Same close path as Escape, F11 and the Close toolbar button.
        /// </summary>
        private void briCerrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CarpetaClose();
        }

        /// <summary>
        /// loadOperaciones empties this combo whenever no single operation is selected, so this
        /// mark shows until an operation is chosen.
        /// </summary>
        private void cboSubRegimen2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cboSubRegimen2.SelectedItem == null)
            {
                errorProvider1.SetError(cboSubRegimen2, @"Debe seleccionar un Sub Regimen disponible.");
            }
            else
            {
                errorProvider1.SetError(cboSubRegimen2, "");
            }
        }

        /// <summary>
        /// Reloads the operations for the chosen service. The sub-product combo is enabled and set
        /// to the item at index 4 only when the service's display text is exactly "Definitiva" or
        /// "Consultoria"; for any other service it is disabled and its text cleared.
        /// </summary>
        private void cboServicios2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboServicios2.SelectedItem != null)
            {
                int idServicio = ((Servicios)cboServicios2.SelectedItem).ID;
                loadOperaciones(idServicio);

                if (cboServicios2.SelectedItem.ToString() == "Definitiva" ||
                    cboServicios2.SelectedItem.ToString() == "Consultoria")
                {
                    cboCodigoSubProducto.SelectedIndex = 4;
                    cboCodigoSubProducto.Enabled = true;
                }
                else
                {
                    cboCodigoSubProducto.Enabled = false;
                    cboCodigoSubProducto.Text = "";
                }
            }
        }

        /// <summary>
        /// Checks SelectedIndex rather than SelectedItem, and like the other handlers only sets the
        /// error mark.
        /// </summary>
        private void cboServicios2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cboServicios2.SelectedIndex == -1)
            {
                errorProvider1.SetError(cboServicios2, @"Debe seleccionar un Servicio disponible.");
            }
            else
            {
                errorProvider1.SetError(cboServicios2, "");
            }
        }

        /// <summary>
        /// Disposes the designer's components container only when called from Dispose rather than a
        /// finalizer, then lets the Form base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
