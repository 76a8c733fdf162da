/*
 * Runs the client-facing actions of the budget (presupuesto) editing form: the lookup pickers that
 * fill text boxes, grid double-clicks that open detail forms, toolbar and keyboard dispatch, HTML
 * rendering of the budget, sending it by email and showing it as a report. Data flows from the
 * loaded budget (_SeguimientoPresupuesto), the chosen client (_AgenteBO) and the concept,
 * liquidation and reference lists into getHmlPresupuesto, whose HTML feeds the preview and the
 * mail sender. Every picker wraps its work between disableEventChange and enableEventChange,
 * because several client text boxes reopen the agent picker when their text changes. Sending mail
 * through frmSendMail first validates the exchange rate and saves through frmUpdate; a save result
 * of -2 stops the action throughout.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Alpha.Util;
using Alpha.Util.Crud;

using Alpha.DAO.Seguimiento;
using Alpha.Seguimiento.Presupuesto;
using Alpha.AgentesRoles.BO;
using Alpha.AgentesRoles;
using Alpha.Seguimiento.Helper;
using Alpha.BO.Seguimiento;
using Alpha.Generica.Dao;


namespace Alpha.Seguimiento.Presupuesto
{
    public partial class frmPresupuesto : Alpha.Util.Crud.MyForm, Alpha.Util.Crud.ICRUD, Alpha.Util.Crud.IParameters
    {
        /// <summary>
        /// Attaches the TextChanged handlers of the client, CUIT, email, phone and contact boxes;
        /// the client, CUIT, email and phone handlers below each call doFindAgente, so pickers
        /// detach them before writing text and call this afterwards to reattach.
        /// </summary>
        private void enableEventChange()
        {
            this.txtCliente.TextChanged += new EventHandler(txtCliente_TextChanged);
            this.txtCuit.TextChanged += new EventHandler(txtCuit_TextChanged);
            this.txteMail.TextChanged += new EventHandler(txteMail_TextChanged);
            this.txtTelefono.TextChanged += new EventHandler(txtTelefono_TextChanged);
            this.txtContacto.TextChanged += new EventHandler(txtContacto_TextChanged);
        }
        /// <summary>
        /// Opens the customs broker picker and copies only the chosen name into txtDespachante; no
        /// id is stored on the budget here.
        /// </summary>
        private void doFindDespachante()
        {
            this.disableEventChange();
            // Lookups run only while loaded is true; otherwise the method just detaches and
            // reattaches the handlers.
            if (loaded)
            {
                CRUDDespachantes form = new CRUDDespachantes();
                DespachanteBO Despachante = form.seleccionarDespachante();
                // A null choice leaves the text box as it was.
                if (Despachante != null)
                {
                    txtDespachante.Text = Despachante.Nombre;
                }
            }
            this.enableEventChange();
        }
        /// <summary>
        /// Same pattern as the broker lookup: the chosen seller or buyer name is written to
        /// txtVendedorComprador and nothing else on the budget changes.
        /// </summary>
        private void doFindVendedorComprador()
        {
            this.disableEventChange();
            if (loaded)
            {
                CRUDVendedores form = new CRUDVendedores();
                VendedorBO vendedor_comprador = form.vendedorSeleccionar();
                if (vendedor_comprador != null)
                {
                    txtVendedorComprador.Text = vendedor_comprador.Nombre; 
                }
            }
            this.enableEventChange();
        }
        /// <summary>
        /// Opens the agent picker and, when an agent is chosen, makes it the budget's client: the
        /// id goes into _SeguimientoPresupuesto.IdCliente and the name, mails, document number,
        /// phones and other data fill the five client text boxes.
        /// </summary>
        private void doFindAgente()
        {
            this.disableEventChange();
            if (loaded)
            {
                CRUDAgentes form = new CRUDAgentes();
                // A cancelled picker returns null, and the previously chosen client object is kept
                // together with the text boxes.
                AgenteBO agente = form.seleccionarAgentes();
                if (agente != null)
                    _AgenteBO = agente;

                if (agente != null)
                {                                       
                    // Generadorid is cast to int and becomes the budget's client id; ClearAgente
                    // resets this same field to -1.
                    _SeguimientoPresupuesto.IdCliente =(int) _AgenteBO.Generadorid ;
                    // These assignments would raise TextChanged and reopen the picker, which is
                    // why the handlers were detached at the start of the method.
                    txtCliente.Text = _AgenteBO.Nombre;
                    txteMail.Text = _AgenteBO.Mails;
                    txtCuit.Text = _AgenteBO.Documento_Numero;
                    txtTelefono.Text = _AgenteBO.Telefonos;
                    txtContacto.Text = _AgenteBO.Otros_Datos;
                }
            }
            this.enableEventChange();
        }
        /// <summary>
        /// Removes the budget's client: the id becomes -1, the five client text boxes are emptied
        /// and _AgenteBO is dropped.
        /// </summary>
        private void ClearAgente()
        {
            this.disableEventChange();
            if (loaded)
            {
                // With no agent held nothing is cleared, so text typed by hand without a pick
                // stays in the boxes.
                if (_AgenteBO != null)
                {
                    _SeguimientoPresupuesto.IdCliente = -1;
                    txtCliente.Text = "";
                    txteMail.Text = "";
                    txtCuit.Text = "";
                    txtTelefono.Text = "";
                    txtContacto.Text = "";
                    _AgenteBO = null;
                }
            }
            this.enableEventChange();
        }
        /// <summary>
        /// The CUIT, email and phone buttons all do the same thing: open the agent picker and then
        /// run frmValidate so the form's validation reflects the new client data.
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
        void dgvPresupuestoReferencias_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header, so header double-clicks are ignored.
            if (e.RowIndex >= 0)
            {
                this.PresupuestoReferenciasEdit();
            }
        }
        void dgvPresupuestoConceptos_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // The selected row's tag is stored in _index, form state shared with the detail
                // form that opens next; -1 means no usable row is selected and a message is shown
                // instead.
                _index = getTagFromSelectedRow(dgvPresupuestoConceptos);
                if (_index != -1)
                {
                    frmPresupuestoConceptos frmPresuConceptos = new frmPresupuestoConceptos();
                    // The concept form gets this form as parent and opens in READ mode, modally.
                    frmPresuConceptos.setFormParent(this, CRUD.READ);
                    frmPresuConceptos.ShowDialog();
                    // After the dialog closes, the concepts are read again for budget _id, with
                    // the current user's admin flag, and the grid is refilled so it shows any
                    // change made in the dialog.
                    _presupuestoconceptos = SeguimientoPresuConceptosDA.SelectByIdPresupuesto(_id, Factory.getUsuarios().esAdmin());
                    llenarGrilla((DataGridView)dgvPresupuestoConceptos, _presupuestoconceptos);
                }
                else { MessageBox.Show("Seleccione un presupuesto de la lista"); }
            }
        }
        void dgvPresupuestoLiquidacion_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Same flow as the concept grid: the tag goes into _index and -1 shows the
                // selection message.
                _index = getTagFromSelectedRow(dgvPresupuestoLiquidacion);
                if (_index != -1)
                {
                    frmPresupuestoLiquidacion frmPresuLiquidacion = new frmPresupuestoLiquidacion();
                    frmPresuLiquidacion.setFormParent(this, CRUD.READ);
                    frmPresuLiquidacion.ShowDialog();
                    // The liquidation lines are reloaded by budget id alone, without the admin
                    // flag the concept reload passes.
                    _presupuestoliquidacion = SeguimientoPresuLiquidacionDA.SelectByIdPresupuesto(_id);
                    llenarGrilla((DataGridView)dgvPresupuestoLiquidacion, _presupuestoliquidacion);
                }
                else { MessageBox.Show("Seleccione un presupuesto de la lista"); }
            }

        }
        #region Metodos y Eventos del TextChanged
        /// <summary>
        /// These handlers are attached by enableEventChange; any change to the client text while
        /// attached opens the agent picker.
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
        #endregion

        #region ButtonsToolbar New / Modified / Edit
        /// <summary>
        /// A new or opened budget is added or saved and the screen closes, as F11's "Si" does; the
        /// other modes run the base's action.
        /// </summary>
        public override void frmEnter()
        {
            // In Insert or Selected mode the budget is saved and the form closed through
            // frmSalirUpdate; every other mode falls back to the base form's frmEnter.
            if (_modo == CRUD.Insert || _modo == CRUD.Selected)
                frmSalirUpdate();
            else
                base.frmEnter();
        }

        public override void frmEnter(eToolBar toolbarButton)
        {
            // Maps toolbar buttons to actions: New and Word both run frmEnter, Mail and Print both
            // run frmSendMail, Delete and Anular call the budget delete and close methods.
            switch (toolbarButton)
            {
                case eToolBar.toolBarBtnNew: frmEnter(); break;
                case eToolBar.toolBarBtnDelete: this.PresupuestoDelete(); break;

                case eToolBar.toolBarBtnCloseClient: 
                    // frmUpdate returns -2 when the save does not go through; in that case the
                    // form stays open.
                    if (this.frmUpdate() != -2)
                        frmClose();
                    break;
                case eToolBar.toolBarBtnAnularPresupuesto: this.PresupuestoClose(); break;
                case eToolBar.toolBarBtnMail: this.frmSendMail(); break;
                case eToolBar.toolBarBtnWord: this.frmEnter(); break;
                case eToolBar.toolBarBtnPrint: this.frmSendMail(); break;
            }
        }
        
        #endregion
        #region Salida del Sistema

        /// <summary>
        /// Saves through frmUpdate and, unless the result is -2, sets salir to true and closes the
        /// form; on -2 neither salir nor the open form changes.
        /// </summary>
        private void frmSalirUpdate()
        {
            int result = this.frmUpdate();

            if (result != -2)
            {
                this.salir = true;
                this.frmClose();
            }
        }
        #endregion

        #region email/html/print Presupuesto html
        public bool validarContenidoPresupuesto()
        {
            // An empty exchange rate fails with the second message; a non-empty one is normalised
            // and then checked.
            if (txtTipoDeCambio.Text.Length > 0)
            {
                // The normalised text is written back into the box, so the user sees the converted
                // value even when the check below then fails.
                txtTipoDeCambio.Text = HelperString.CurrencyDecimalReplace(txtTipoDeCambio.Text);
                // Only a positive number passes; zero, negatives or non-numeric text show the
                // error and return false.
                if (!Validation.isValidPositiveNumeric(txtTipoDeCambio.Text))
	            {
                    MessageBox.Show("El Tipo de cambio debe ser un valor númerico mayor a cero.", "Presupuesto", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
		             return false;
	            }
            }
            else
	        {
                 MessageBox.Show("El Valor ingresado como Tipo de cambio debe ser un valor númerico mayor a cero.", "Presupuesto", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                 return false;
	        }
            return true;
        }

        /// <summary>
        /// Builds the budget's HTML: picks a template path and a renderer by client number, renders
        /// the budget with its three detail lists, then points the logo placeholder at an image
        /// file written to the temp folder.
        /// </summary>
        public String getHmlPresupuesto()
        {
            String html = null;
            string fn = null;
            String pathTemplate = "";
            // Both branches build the same path from the application path and the client number,
            // e.g. client 1287 gives the app path followed by
            // \Presupuesto\TemplatePresupuesto_1287.htm.
            if (_SeguimientoPresupuesto.ValoresGarantizados == 1)
            {
                pathTemplate = Alpha.DAO.Seguimiento.Configuracion.getAppPath() + "\\Presupuesto\\TemplatePresupuesto_" + ParametrosDA.Parametro.NroCliente + ".htm";
            }
            else
            {
                pathTemplate = Alpha.DAO.Seguimiento.Configuracion.getAppPath() + "\\Presupuesto\\TemplatePresupuesto_" + ParametrosDA.Parametro.NroCliente + ".htm";
            }            

            // The template renderer is chosen by ParametrosDA.Parametro.NroCliente. Several client
            // numbers share one renderer.
            switch (ParametrosDA.Parametro.NroCliente)
            {
                case 1287:
                    html = MailPresupuestoAdapter.getHtmlMailNeo(_SeguimientoPresupuesto, _presupuestoconceptos, _presupuestoliquidacion, _presupuestoreferencias, pathTemplate);
                    break;
                // The adapter receives the budget, the concept, liquidation and reference lists
                // and the template path, and returns the finished HTML string.
                case 7786:
                    html = MailPresupuestoAdapter.getHtml7786_Taltenor(_SeguimientoPresupuesto, _presupuestoconceptos, this._presupuestoliquidacion, this._presupuestoreferencias, pathTemplate);
                    break;
                case 8633:
                    html = MailPresupuestoAdapter.getHtml8633_Alritro(_SeguimientoPresupuesto, this._presupuestoconceptos, this._presupuestoliquidacion, this._presupuestoreferencias, pathTemplate);
                    break;                
                // These client numbers have no renderer of their own and use the default's
                // generic template.
                case 709:
                    goto default;
                case 404:
                    goto default;
                case 3872:
                    goto default;
                case 4799:
                    // Clients 4799, 5230, 1 and 4751 use the same renderer as the default branch,
                    // but with their own numbered template rather than TemplatePresupuesto_x.htm.
                    html = MailPresupuestoAdapter.getHtmlMailFenrinex(_SeguimientoPresupuesto, _presupuestoconceptos, this._presupuestoliquidacion, this._presupuestoreferencias, pathTemplate);
                    break;
                case 5230:
                    html = MailPresupuestoAdapter.getHtmlMailFenrinex(_SeguimientoPresupuesto, this._presupuestoconceptos, this._presupuestoliquidacion, this._presupuestoreferencias, pathTemplate);
                    break;
                case 3899:
                    html = MailPresupuestoAdapter.getHtmlMailNeo(_SeguimientoPresupuesto, _presupuestoconceptos, _presupuestoliquidacion, _presupuestoreferencias, pathTemplate);
                    break;
                case 1:
                    html = MailPresupuestoAdapter.getHtmlMailFenrinex(_SeguimientoPresupuesto, this._presupuestoconceptos, this._presupuestoliquidacion, this._presupuestoreferencias, pathTemplate);
                    break;
                case 4751:
                    html = MailPresupuestoAdapter.getHtmlMailFenrinex(_SeguimientoPresupuesto, this._presupuestoconceptos, this._presupuestoliquidacion, this._presupuestoreferencias, pathTemplate);
                    break;
                case 759:
                    html = MailPresupuestoAdapter.getHtmlMailNeo(_SeguimientoPresupuesto, _presupuestoconceptos, _presupuestoliquidacion, _presupuestoreferencias, pathTemplate);
                    break;
                case 383:
                    html = MailPresupuestoAdapter.getHtmlMailVelsarix(_SeguimientoPresupuesto, this._presupuestoconceptos, this._presupuestoliquidacion, this._presupuestoreferencias, pathTemplate);
                    break;
                // Client 1186 replaces the numbered template with TemplatePresupuesto_1186_2.htm
                // before rendering.
                case 1186:
                    pathTemplate = Alpha.DAO.Seguimiento.Configuracion.getAppPath() + "\\Presupuesto\\TemplatePresupuesto_1186_2.htm";
                    html = MailPresupuestoAdapter.getHtmlMailProARMidavo1186(_SeguimientoPresupuesto, _presupuestoconceptos, _presupuestoliquidacion, _presupuestoreferencias, pathTemplate);
                    break;

                case 10093:
                    html = MailPresupuestoAdapter.getHtmlJalriria(_SeguimientoPresupuesto, _presupuestoconceptos, _presupuestoliquidacion, _presupuestoreferencias, pathTemplate);
                    break;
                                        
                // Any client number not listed, and the three that jump here, render
                // TemplatePresupuesto_x.htm with the default renderer.
                default:
                    pathTemplate = Alpha.DAO.Seguimiento.Configuracion.getAppPath() + "\\Presupuesto\\TemplatePresupuesto_x.htm";
                    html = MailPresupuestoAdapter.getHtmlMailFenrinex(_SeguimientoPresupuesto, this._presupuestoconceptos, this._presupuestoliquidacion, this._presupuestoreferencias, pathTemplate);
                    break;
            }

            string key = null;
            // Establishment 1 uses the plain tag Logo; any other establishment appends its code,
            // e.g. code 3 looks up the image tagged Logo3.
            if (_SeguimientoPresupuesto.CodigoEstablecimiento == 1)
	        {
                key = "Logo";	
	        }
            else
	        {
                key = "Logo" + _SeguimientoPresupuesto.CodigoEstablecimiento.ToString();
	        }
            // If no image has that tag, the HTML is returned as rendered, with the placeholder
            // left untouched.
            Alpha.DAO.Seguimiento.Imagenes image = ImagenesDA.SelectByTag(key);
            if (image != null)
            {
                // The image bytes are written to the temp folder as its name plus .jpg, and every
                // cid:imagen in the HTML is replaced with that local path so the preview can load
                // the logo from disk.
                string ilogo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), image.Nombre + ".jpg");
                Alpha.DAO.Seguimiento.ImagenesDA.ByteArrayToFile(ilogo, image.Imagen);
                fn = html.Replace("cid:imagen", ilogo);
            }
            else
            {
                fn = html;  
            }
            return fn;
        }
        /// <summary>
        /// Muestra un la vista preliminar del presupuesto
        /// </summary>
        /// <returns>Retorna un form con el control  Explorer del presupuesto</returns>
        public frmPreviewPresupuesto getFormPresupuesto()
        {
            // Any error while rendering is shown as the full exception text and null is returned,
            // so callers must handle a null form.
            try
            {
                //Obtiene el html
                String html = getHmlPresupuesto();

                //Llena el file con el html
                frmPreviewPresupuesto browser = new frmPreviewPresupuesto();
                browser.HtmlString = html; 
                // The preview form gets the HTML and has its toolbar hidden, then goes back to the
                // caller unshown.
                browser.setInvibleToolStrip();
                return browser;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return null;
            }

        }
        /// <summary>
        /// Renders, previews and sends the budget mail like frmSendMail, but without the exchange
        /// rate check, the save through frmUpdate or the check of the client's mail data.
        /// </summary>
        public void showSendMail()
        {
            try
            {
                // The email button is disabled and the wait cursor shown while the HTML is built
                // and the preview is open; both are restored at the end of the try block.
                btnEmail.Enabled = false;
                Cursor cursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor; ;
                
                //Obtiene el html
                String html = getHmlPresupuesto();

                //mostramos la prevista previa
                frmPreviewPresupuesto preview = new frmPreviewPresupuesto();
                preview.HtmlString = html;                 
                // The preview is modal; its Cancel property, read after it closes, decides whether
                // anything is sent.
                preview.ShowDialog();

                //Envia el email
                if (!preview.Cancel)
                {
                    // The send is recorded only when sendMail returns true; a false result shows a
                    // retry message and stores nothing.
                    if (MailPresupuestoAdapter.sendMail(html, _SeguimientoPresupuesto))
                    {
                        // The record holds the budget id, the sent HTML, the value 1 and the
                        // current user and group ids; a returned id above zero counts as stored.
                        int idMailPresupuesto = MailPresupuestoDA.MailPresupuestoInsert(_id,html,1, Factory.getUsuarios().Usuarioid, Factory.getUsuarios().Grupoid);
                        if (idMailPresupuesto > 0)
                        {
                            MessageBox.Show("Se ha enviado el email del presupuesto exitosamente.", "Presupuesto", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            MessageBox.Show("Se envió el mail de Presupuesto, pero no se pudo guardar un registro del mismo.", "Presupuesto", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        MessageBox.Show("No se ha podido enviar el email, pruebe nuevamente mas tarde", "Presupuesto", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); 
                    }
                }

                Cursor.Current = cursor;
                btnEmail.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
         }
        /// <summary>
        /// Envia el email el presupuesto
        /// </summary>
        public override void frmSendMail()
        {
            try
            {
                // The email button stays disabled while the sequence runs; it is re-enabled only
                // inside the branch where the exchange rate passes.
                btnEmail.Enabled = false;

                // The exchange rate is checked before anything is saved, so an invalid rate stops
                // the send with its own message.
                if (validarContenidoPresupuesto())
                {
                    Cursor cursor;
                    cursor = Cursor.Current;
                    // Next the budget is saved; a save result of -2 skips the client check,
                    // preview and send.
                    Cursor.Current = Cursors.WaitCursor; ;
                
                    //Guarda los datos seleccionados
                    if (this.frmUpdate() != -2)
                    { 
                        // The client must have the data that ClientesBO requires for mailing; if
                        // not, the message lists what is missing and no mail is built.
                        if (ClientesBO.esValidoSendMail(_AgenteBO))
                        {
                            //Obtiene el html
                            String html = getHmlPresupuesto();

                            //mostramos la prevista previa
                            frmPreviewPresupuesto preview = new frmPreviewPresupuesto();
                            preview.HtmlString = html;
                            preview.ShowDialog();

                            //Envia el email
                            if (!preview.Cancel)
                            {
                                if (MailPresupuestoAdapter.sendMail(html, _SeguimientoPresupuesto))
                                {
                                    // Same record as in showSendMail: budget id, HTML, the value
                                    // 1, user and group, with an id above zero meaning the record
                                    // was stored.
                                    int idMailPresupuesto = MailPresupuestoDA.MailPresupuestoInsert(_id, html, 1, Factory.getUsuarios().Usuarioid, Factory.getUsuarios().Grupoid);
                                    if (idMailPresupuesto > 0)
                                    {
                                        MessageBox.Show("Se ha enviado el email del presupuesto exitosamente.", "Presupuesto", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Se envió el mail de Presupuesto, pero no se pudo guardar un registro del mismo.", "Presupuesto", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("No se ha podido enviar el email, pruebe nuevamente mas tarde", "Presupuesto", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("Falta completar los siguietes datos del cliente para enviar el mail.\n " + ClientesBO.getMsgNoValidoSendMail(_AgenteBO), "Seguimiento Creacion De Carpeta", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            
                        }
                    }
                    Cursor.Current = cursor;
                    btnEmail.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Saves the budget and, when the save's result differs from the integer value of
        /// CRUD.READ, builds the budget report from freshly read tables and opens it in a report
        /// viewer.
        /// </summary>
        private void frmPrint()
        {
            DataSet gastos = SeguimientoPresupuestoDA.getDataSetPresupuestoPrinter(this._id);
            if(this.frmUpdate() != ((int)CRUD.READ))
            {
                //Obtenemos los datasource
                DataTable presuConceptos = SeguimientoPresupuestoDA.getDTPresupuestoConceptos(this._id);
                // The three detail tables and the main printer table are all read by the budget id
                // _id.
                DataTable presuLiquidacion = SeguimientoPresupuestoDA.getDTPresupuestoLiquidacion(this._id);
                DataTable presuReferencias = SeguimientoPresupuestoDA.getDTPresupuestoReferencias(this._id);
                DataTable datos = SeguimientoPresupuestoDA.getDTPresupuestoPrinter(this._id);
                //Creamos el reporte y le ponemos los datosources principal y los datosources de los subreportes
                PresupuestoReporte.rptPresupuesto reporte = new PresupuestoReporte.rptPresupuesto();
                // The subreport indexes follow the report's layout: 0 takes the concepts, 1 the
                // liquidation, 2 the references and 3 the totals row built below.
                reporte.SetDataSource(datos);
                reporte.Subreports[0].SetDataSource(presuConceptos);
                reporte.Subreports[1].SetDataSource(presuLiquidacion);
                reporte.Subreports[2].SetDataSource(presuReferencias);

                //Obtenemos las totales
                decimal totalDolar = PresupuestoBO.GetTotalPesos(_presupuestoconceptos, this._presupuestoliquidacion, this._SeguimientoPresupuesto.TipoDeCambio, this._SeguimientoPresupuesto.TipoDeCambio2);
                // The totals come from the in-memory concept and liquidation lists and the
                // budget's two exchange rates, not from the tables just read for the report.
                decimal subTotalDolar = PresupuestoBO.GetSubTotalDolar(this._presupuestoconceptos, this._presupuestoliquidacion);
                decimal subTotalPesos = PresupuestoBO.GetSubTotalPesos(this._presupuestoconceptos);

                //Obtenemos un row de los totales
                DataTable totalTable = SeguimientoPresupuestoDA.getDTPresupuestTotales(_SeguimientoPresupuesto.Id, subTotalPesos, subTotalDolar, totalDolar);

                //Le ponemso los totales al reporte
                reporte.Subreports[3].SetDataSource(totalTable);
                
                //Formulario con el visor del reporte
                frmPresupuestoPrinter frm = new frmPresupuestoPrinter();
                frm.MyReporte.ReportSource = reporte;                
                // The viewer opens non-modally, so the budget form stays usable while the report
                // is shown.
                frm.Show();

            }
        }
        #endregion

        #region Toolbar botones
        /// <summary>
        /// Each toolbar button of the reference, expense and liquidation grids calls the matching
        /// add, delete or edit method for that grid.
        /// </summary>
        private void strBtnNuevo_Click(object sender, EventArgs e){this.AgregarPresupuestoReferencias();}
        private void strBtnBorrar_Click(object sender, EventArgs e) {this.PresupuestoReferenciasEliminar();}
        private void strBtnModificar_Click(object sender, EventArgs e) {this.PresupuestoReferenciasEdit();}

        private void strBtnGastosNuevo_Click(object sender, EventArgs e) {AgregarPresupuestoConceptos();}
        private void stnBtnGastoBorrar_Click(object sender, EventArgs e) {PresupuestoConceptosBorrar(); }
        private void strBtnGastoModificar_Click(object sender, EventArgs e) { PresupuestoConceptosEdit(); }

        private void strBtnLiquidacionNuevo_Click(object sender, EventArgs e) {AgregarPresupuestoLiquidacion();}
        private void strBtnLiquidacionModificar_Click(object sender, EventArgs e) {ModificarPresupuestoLiquidacion();}
        private void strBtnLiquidacionBorrar_Click(object sender, EventArgs e) {EliminarPresupuestoLiquidacion();}
        /// <summary>
        /// Opens the origin or destination list in CHOICE mode and, unless cancelled, copies the
        /// chosen ID and description into the text box and label.
        /// </summary>
        private void doFindOrigenDestino()
        {
            disableEventChange();
            if (loaded)
            {
                frmListOrigenDestino form = new frmListOrigenDestino();
                form.setParent(this, CRUD.CHOICE);
                form.ShowDialog();
                // isCancel is read on this form, not on the list form, after the modal list
                // closes.
                if (!isCancel())
                {
                    OrigenDestino origenDestino = (OrigenDestino)form.getSelectedObject();
                    // A null selection leaves the text box and label as they were.
                    if (origenDestino != null)
                    {
                        txtOrigenDestinoID.Text = origenDestino.ID;
                        lblOrigenDestinoDescripcion.Text = origenDestino.Descripcion;
                    }
                }
            }
            enableEventChange();

        }
        /// <summary>
        /// One currency lookup serves several fields: the caller passes the text box that gets the
        /// currency ID and the label that gets its description, as the F6 handler does for costs,
        /// insurance and freight.
        /// </summary>
        private void doFindDivisas(TextBox txtDivisas, Label lblDivisas )
        {
            disableEventChange();
            if (loaded)
            {
                frmListDivisas form = new frmListDivisas();
                form.setParent(this, CRUD.CHOICE);
                form.ShowDialog();
                if (!isCancel())
                {
                    Alpha.DAO.Seguimiento.Entities.Divisas divisa = (Alpha.DAO.Seguimiento.Entities.Divisas)form.getSelectedObject();
                    if (divisa != null)
                    {
                        txtDivisas.Text = divisa.ID;
                        lblDivisas.Text = divisa.Descripcion;
                    }
                }
            }
            enableEventChange();

        }
        /// <summary>
        /// Same CHOICE-mode pattern, writing the sale condition's code and description.
        /// </summary>
        private void doFindCondicionVenta()
        {
            disableEventChange();
            if (loaded)
            {
                frmListCondicionVenta form = new frmListCondicionVenta();
                form.setParent(this, CRUD.CHOICE);
                form.ShowDialog();
                if (!isCancel())
                {
                    Alpha.DAO.Seguimiento.Entities.CondicionVenta condicion = (Alpha.DAO.Seguimiento.Entities.CondicionVenta)form.getSelectedObject();
                    if (condicion != null)
                    {
                        txtCondicionVentaCodigo.Text = condicion.Codigo;
                        lblCondicionVentaDescripcion.Text = condicion.Descripcion;
                    }
                }
            }
            enableEventChange();

        }
        /// <summary>
        /// Same CHOICE-mode pattern, writing the customs office's ID and description.
        /// </summary>
        private void doFindAduana()
        {
            disableEventChange();
            if (loaded)
            {
                frmListAduanas form = new frmListAduanas();
                form.setParent(this, CRUD.CHOICE);
                form.ShowDialog();
                if (!isCancel())
                {
                    Alpha.DAO.Seguimiento.Entities.Aduanas aduana = (Alpha.DAO.Seguimiento.Entities.Aduanas)form.getSelectedObject();
                    if (aduana != null)
                    {
                        txtAduanaID.Text = aduana.ID;
                        lblAduanaDescripcion.Text = aduana.Descripcion;
                    }
                }
            }
            enableEventChange();
        }
        #endregion
        /// <summary>
        /// Keyboard shortcuts for the whole form: Escape and F11 close the budget, F6 opens the
        /// lookup for the focused field, F7 to F9 add references, liquidation lines and concepts,
        /// F10 opens the folder, and Delete, Enter, F3 and Insert act on the focused field or grid.
        /// </summary>
        private void frmPresupuesto_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.PresupuestoClose();
                    e.Handled = true;
                     break;

                // F6 is marked handled before the lookup runs; each check is a separate if, so the
                // field that has focus decides which picker opens.
                case Keys.F6:
                    e.Handled = true;
                
                   // Any of the five client boxes opens the agent picker, followed by frmValidate
                   // as the client buttons do.
                   if(txtCliente.Focused || txteMail.Focused || txtCuit.Focused || txtContacto.Focused || txtTelefono.Focused)
                   {
                        doFindAgente();
                        frmValidate();
                   }
                    
                   if (txtDespachante.Focused) { doFindDespachante(); }

                   if (txtVendedorComprador.Focused) { doFindVendedorComprador(); }

                   if (txtOrigenDestinoID.Focused) { doFindOrigenDestino(); }

                   if (txtAduanaID.Focused) { doFindAduana(); }

                   if (txtDivisasCostosID.Focused) { doFindDivisas(txtDivisasCostosID, lblDivisasCostosDescripcion);}

                   if (txtDivisasSeguroID.Focused) { doFindDivisas(txtDivisasSeguroID, lblDivisasSeguroDescripcion); }

                   if (txtDivisasFleteID.Focused) { doFindDivisas(txtDivisasFleteID, lblDivisasFleteDescripcion); }

                   if (txtCondicionVentaCodigo.Focused) { doFindCondicionVenta(); }

                    break;
                case Keys.F7:
                    e.Handled = true;
                    this.AgregarPresupuestoReferencias();
                    break;
                case Keys.F8:
                    e.Handled = true;
                    this.AgregarPresupuestoLiquidacion();
                    break;
                case Keys.F9:
                    e.Handled = true;
                    this.AgregarPresupuestoConceptos();
                    break;
                case Keys.F10:
                    e.Handled = true;
                    this.frmOpenFolder();
                    break;
                // F11 runs the same close as Escape but does not mark the key as handled.
                case Keys.F11:
                    this.PresupuestoClose();
                    break;
                case Keys.Delete:
                    // Delete acts only in UPDATE mode: it runs the budget delete and then empties
                    // whichever client, broker or seller field has focus.
                    if (this._modo == CRUD.UPDATE) 
                    { 
                        e.Handled = true;
                        this.PresupuestoDelete();
                        e.Handled = true;
                        if (txtCliente.Focused || txteMail.Focused || txtCuit.Focused || txtContacto.Focused || txtTelefono.Focused)
                            this.ClearAgente();
                        if (txtDespachante.Focused)
                        {
                            txtDespachante.Text = "";
                        }
                        if (txtVendedorComprador.Focused)
                        {
                            txtVendedorComprador.Text = "";
                        } 
                    }
                    break;
                // Enter and F3 share one branch that edits the selected row of whichever of the
                // three grids has focus.
                case Keys.Enter:
                case Keys.F3:
                            e.Handled = true;
                            if(dgvPresupuestoReferencias.Focused)
                                this.PresupuestoReferenciasEdit();
                            if(dgvPresupuestoLiquidacion.Focused)
                                this.ModificarPresupuestoLiquidacion();
                            if (dgvPresupuestoConceptos.Focused)
                                this.PresupuestoConceptosEdit();
                        break;
                // Insert adds a row to whichever of the three grids has focus; with no grid
                // focused nothing is added, though the key is still marked handled.
                case Keys.Insert:
                    e.Handled = true;
                    if (dgvPresupuestoReferencias.Focused)
                        this.AgregarPresupuestoReferencias();
                    if (dgvPresupuestoLiquidacion.Focused)
                        this.AgregarPresupuestoLiquidacion();
                    if (dgvPresupuestoConceptos.Focused)
                        this.AgregarPresupuestoConceptos();
                break;
                // F4 and F5 are matched but do nothing and are not marked handled.
                case Keys.F4:
                    break;
                case Keys.F5:
                    
                    break;
            }
        }
        /// <summary>
        /// Normalises the dollar pass value for costs and flags it only when the costs amount is a
        /// positive number and the pass value is not; e.Cancel is never set, so focus can still
        /// leave the box.
        /// </summary>
        private void txtPaseDolarCostos_Validating(object sender, CancelEventArgs e)
        {
            this.txtPaseDolarCostos.Text = HelperString.CurrencyDecimalReplace(this.txtPaseDolarCostos.Text);
            // For example, costs 100 with an empty pass value sets the error; an empty or invalid
            // costs amount clears the error whatever the pass value holds.
            if (Validation.isValidPositiveNumeric(txtCostos.Text))
	        {
                if (Validation.isValidPositiveNumeric(txtPaseDolarCostos.Text))
		        {
                    this.errorProvider1.SetError(txtPaseDolarCostos, "");
		        }
                else{this.errorProvider1.SetError(this.txtPaseDolarCostos, "Debe ingresar un valor para el Pase a Dolar asociado al campo Costos.");}
	        }
            else { this.errorProvider1.SetError(this.txtPaseDolarCostos, ""); }
        }

        /// <summary>
        /// Same rule as the costs check, tying the insurance dollar pass value to the insurance
        /// amount: it is required only when txtSeguro holds a positive number.
        /// </summary>
        private void txtPaseDolarSeguro_Validating(object sender, CancelEventArgs e)
        {
            this.txtPaseDolarSeguro.Text = HelperString.CurrencyDecimalReplace(this.txtPaseDolarSeguro.Text);
            if (Validation.isValidPositiveNumeric(txtSeguro.Text))
            {
                if (Validation.isValidPositiveNumeric(txtPaseDolarSeguro.Text))
                {
                    this.errorProvider1.SetError(txtPaseDolarSeguro, "");
                }
                else { this.errorProvider1.SetError(this.txtPaseDolarSeguro, "Debe ingresar un valor para el Pase a Dolar asociado al campo Seguro."); }
            }
            else { this.errorProvider1.SetError(this.txtPaseDolarSeguro, ""); }
        }
    }
}
