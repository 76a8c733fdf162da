/*
 * Event handlers for the tracking form, run against the loaded record in _SeguimientoEstado1. Two
 * handlers build a HeaderCarpeta from the form's fields and send it to outside stores, one through
 * UtilSeguimiento.crearInternoSintia and one as a getJBACaratulaDA row. Four buttons open the
 * folder-creation form with a flag and the current Id as ParentId, then open frmTabs on the new
 * record through _index. The doFindCampoN methods fill the campoN fields and textboxes from
 * frmListCamposValores, and chkCampoN clicks ask for confirmation when NroCliente is 4464. The
 * last handler fills the exchange-rate boxes for a quote type the user picks.
 */
using System;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.Util.Crud;
using Alpha.Generica.Dao;

namespace Alpha.Seguimiento
{
    public partial class frmSeguimientoEstado1 : System.Windows.Forms.Form, ICRUD, IParameters, DAO.Seguimiento.IFormTab
    {

        /// <summary>
        /// Builds a HeaderCarpeta from the current control values and passes it, with this record's
        /// Carpeta, to UtilSeguimiento.crearInternoSintia. If SintiaEnable is not 1 the handler
        /// does nothing and shows no message. Any exception from the lookups or the call is caught
        /// and shown in full.
        /// </summary>
        private void btnCrearInternoSintia_Click(object sender, EventArgs e)
        {
            try
            {
                if (ParametrosDA.Parametro.SintiaEnable == 1)
                {
                    Alpha.DAO.Seguimiento.HeaderCarpeta c = new Alpha.DAO.Seguimiento.HeaderCarpeta();

                    // The establishment is read here, but the check that one was chosen comes only
                    // after the header is built. Keep that check ahead of the crearInternoSintia
                    // call, because establecimiento.Codigo is read there.
                    Alpha.DAO.Seguimiento.Entities.Establecimientos establecimiento = null;


                    if (cboEstablecimientos.SelectedItem != null)
                    {
                        establecimiento = (Alpha.DAO.Seguimiento.Entities.Establecimientos)cboEstablecimientos.SelectedItem;
                    }



                    // With no operation selected, IdOperacion gets the sentinel -1 rather than
                    // being left at its default.
                    if (cboIdOperacion.SelectedItem != null)
                    {
                        c.IdOperacion = ((Alpha.DAO.Seguimiento.Entities.Operaciones)cboIdOperacion.SelectedItem).Id;
                    }
                    else
                    {
                        c.IdOperacion = -1;
                    }
                    c.Despachante = txtDespachante.Text;
                    c.Cliente = txtCliente.Text;
                    c.Cuit = txtCuit.Text;

                    c.VendedorComprador = this.txtVendedorComprador.Text;
                    c.Mercaderia = this.txtMercaderia.Text;
                    c.Descripcion = this.txtDescripcion.Text;
                    c.VuestraReferencia = this.txtVuestraReferencia.Text;

                    // OrigenDestino keeps the trimmed ID only when OrigenDestinoSelectById finds a
                    // row. A blank box or a code the lookup does not find both store "-1", so an
                    // invalid code is not reported to the user.
                    if (txtOrigenDestinoID.Text.Trim() != "")
                        if (Alpha.DAO.Seguimiento.OrigenDestinoDA.OrigenDestinoSelectById(this.txtOrigenDestinoID.Text.Trim()) != null)
                            c.OrigenDestino = this.txtOrigenDestinoID.Text.Trim();
                        else
                            c.OrigenDestino = "-1";
                    else
                        c.OrigenDestino = "-1";

                    // Aduana follows the same rule through getAduanasDA().selectById: the trimmed
                    // code if found, otherwise "-1".
                    if (txtAduanaID.Text.Trim() != "")
                        if (Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getAduanasDA().selectById(this.txtAduanaID.Text.Trim()) != null)
                            c.Aduana = this.txtAduanaID.Text.Trim();
                        else
                            c.Aduana = "-1";
                    else
                        c.Aduana = "-1";
                    c.Telefono = this.txtTelefono.Text;
                    // Via stores the selected item's ID string, or "-1" when the combo is empty.
                    if (cboVia.SelectedItem != null)
                    {
                        c.Via = ((Alpha.DAO.Seguimiento.Vias)cboVia.SelectedItem).ID;
                    }
                    else
                    {
                        c.Via = "-1";
                    }
                    // Creation and modification stamps both take the current time and the
                    // logged-in user from Factory.getUsuarios(), and the group comes from that
                    // same user.
                    c.FechaCreacion = DateTime.Now;
                    c.UsuarioIdCreacion = Factory.getUsuarios().Usuarioid;
                    c.FechaModificado = DateTime.Now;
                    c.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                    c.GrupoId = Factory.getUsuarios().Grupoid;
                    // MedioTransporte holds the item's Descripcion text, not an Id, and becomes an
                    // empty string when nothing is selected.
                    if (cboMedioTransporte.SelectedItem != null)
                    {
                        c.MedioTransporte = ((Alpha.DAO.Seguimiento.MedioTransporte)cboMedioTransporte.SelectedItem).Descripcion;
                    }
                    else
                    {
                        c.MedioTransporte = "";
                    }
                    c.DatosTranporte = this.txtDatosTransporte.Text;

                    // An empty picker Text is the only case that gives a null FechaArribo. Any
                    // other text takes the picker's DateTime value.
                    if (this.dtpFechaArribo.Text == "")
                        c.FechaArribo = null;
                    else
                        c.FechaArribo = this.dtpFechaArribo.DateTime;

                    c.Giro = this.txtGiro.Text;

                    c.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                    c.FechaModificado = DateTime.Now;
                    // New headers always start with Estado -1 and ParentId null.
                    c.Estado = -1;
                    // CodigoEstablecimiento, IdServicio and IdSubRegimen are set only when their
                    // combos have a selection. Otherwise they keep whatever HeaderCarpeta starts
                    // with.
                    if (cboEstablecimientos.SelectedItem != null)
                        c.CodigoEstablecimiento = ((Alpha.DAO.Seguimiento.Entities.Establecimientos)cboEstablecimientos.SelectedItem).Codigo;
                    if (this.cboServicios.SelectedItem != null)
                    {
                        c.IdServicio = ((Alpha.DAO.Seguimiento.Entities.Servicios)cboServicios.SelectedItem).ID;
                    }
                    if (this.cboSubRegimen.SelectedItem != null)
                    {
                        c.IdSubRegimen = ((Alpha.DAO.Seguimiento.TemplateSubRegimenEx)cboSubRegimen.SelectedItem).IdSubRegimen;
                    }
                    c.ParentId = null;

                    // Without an establishment the handler shows a message and returns before any
                    // outside call, so nothing is created.
                    if (establecimiento == null)
                    {
                        MessageBox.Show("Debe seleccionar un establecimiento.");
                        return;
                    }
                    // Passes the tracked folder number, the establishment code, the reference text
                    // and the filled header. The success message below is shown only if this call
                    // returns without throwing.
                    Alpha.BO.Seguimiento.UtilSeguimiento.crearInternoSintia(this._SeguimientoEstado1.Carpeta, establecimiento.Codigo, this.txtVuestraReferencia.Text, c);
                    MessageBox.Show("Se creo correctamente el interno en el sistema Sintia.");
                }
            }
            catch (Exception errr)
            {
                // Shows the whole exception text, stack trace included, in place of a friendly
                // message.
                MessageBox.Show(errr.ToString());
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Creates a linked record through the folder-creation form, but only when the user's
        /// profile for this module has Alta equal to the string "1". The form gets ParentId set to
        /// the current record's Id, ServicioId 1, and the NuevaIda flag. If the dialog is not
        /// cancelled and returns an Id, frmTabs opens on that new record in Update mode.
        /// </summary>
        private void btnCrearIda_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                IParameters frmAux = null;
                // getNewFrmCrearCarpeta returns an IParameters that is later cast to Form for
                // ShowDialog. Whatever it returns must also be a Form, or the cast throws
                // InvalidCastException.
                frmAux = Carpeta.getNewFrmCrearCarpeta();

                Alpha.Util.Crud.Parameters param = new Alpha.Util.Crud.Parameters();
                param.addParam("ParentId", _SeguimientoEstado1.Id);
                param.addParam("ServicioId", 1);
                param.addParam("NuevaIda", 1);

                // Parameters are set before setParent and ShowDialog so the creation form already
                // has them when it opens as an Insert.
                frmAux.setParameters(param);
                frmAux.setParent(this, Alpha.Util.Crud.CRUD.Insert);
                ((Form)frmAux).ShowDialog();
                // The check runs after the modal dialog closes. Only then are the child's
                // parameters read back.
                if (!this.isCancel())
                {
                    Alpha.Util.Crud.Parameters parameters = frmAux.getParameters();
                    // A missing "Id" parameter ends the flow quietly and no tabs form opens.
                    if (parameters.exists("Id"))
                    {
                        // _index is stored before frmTabs is created and given this form as its
                        // parent, so the new record's Id is set by the time the tabs form opens.
                        _index = parameters.getInt32("Id");

                        frmTabs tabss = new frmTabs();
                        tabss.setFormParent(this, Alpha.Util.Crud.CRUD.Update);
                        tabss.ShowDialog();
                    }
                }
            }
            else
            {
                // Shown when Alta is anything other than "1", including when the profile lacks
                // insert rights.
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }

        }

        private void pbActualizadoRet_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void pbActualizadoRet_MouseLeave(object sender, EventArgs e)
        {
            // Hides the tooltip that MouseEnter showed over the same picture box.
            toolTip.Hide(pbActualizadoRet);
        }

        private void pbActualizadoRet_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip title is the folder number of the current record.
            toolTip.ToolTipTitle = _SeguimientoEstado1.Carpeta;
            toolTip.Show("Actualizada desde Maria.", pbActualizadoRet);
        }

        private void lblNuevaCopia_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same flow as btnCrearIda_Click, except the creation form gets the NuevaIC06 flag in
        /// place of NuevaIda.
        /// </summary>
        private void btnCrearIC06_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                IParameters frmAux = null;
                frmAux = Carpeta.getNewFrmCrearCarpeta();

                Alpha.Util.Crud.Parameters param = new Alpha.Util.Crud.Parameters();
                param.addParam("ParentId", _SeguimientoEstado1.Id);
                param.addParam("ServicioId", 1);
                param.addParam("NuevaIC06", 1);

                frmAux.setParameters(param);
                frmAux.setParent(this, Alpha.Util.Crud.CRUD.Insert);
                ((Form)frmAux).ShowDialog();
                if (!this.isCancel())
                {
                    Alpha.Util.Crud.Parameters parameters = frmAux.getParameters();
                    if (parameters.exists("Id"))
                    {
                        _index = parameters.getInt32("Id");

                        frmTabs tabss = new frmTabs();
                        tabss.setFormParent(this, Alpha.Util.Crud.CRUD.Update);
                        tabss.ShowDialog();
                    }
                }
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        private void sbVerDescripcionCancelacion_Click(object sender, EventArgs e)
        {
            string comentarioCancelacion = "";
            // A null, empty or whitespace-only comment is replaced by a fixed placeholder, so the
            // box never shows blank.
            if (_SeguimientoEstado1.ComentarioCancelacion == null || _SeguimientoEstado1.ComentarioCancelacion.Trim() == "")
            {

                comentarioCancelacion = "No se ingreso comentario.";
            }
            else
            {
                comentarioCancelacion = _SeguimientoEstado1.ComentarioCancelacion;
            }
            MessageBox.Show(comentarioCancelacion, "Descripción Cancelación",
              MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Copies data from the parent record's folder to this record's folder with
            // CaratulaDA.CopiarInterno. Nothing happens if there is no ParentId or the parent row
            // is not found, and no message is shown.
            if (_SeguimientoEstado1.ParentId.HasValue)
            {
                SeguimientoEstado1 orgseg = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_SeguimientoEstado1.ParentId.Value);
                if (orgseg != null)
                {
                    Alpha.Sintia.CaratulaDA.CopiarInterno(orgseg.Carpeta, _SeguimientoEstado1.Carpeta);
                }
            }
        }

        /// <summary>
        /// Builds the same HeaderCarpeta as btnCrearInternoSintia_Click, from the same fields with
        /// the same "-1" sentinels. It then uses that header to insert a JBACaratula row. Unlike
        /// that handler, it does not require an establishment.
        /// </summary>
        private void btnCrearJba_Click(object sender, EventArgs e)
        {
            try
            {
                if (ParametrosDA.Parametro.SintiaEnable == 1)
                {
                    Alpha.DAO.Seguimiento.HeaderCarpeta c = new Alpha.DAO.Seguimiento.HeaderCarpeta();

                    Alpha.DAO.Seguimiento.Entities.Establecimientos establecimiento = null;


                    if (cboEstablecimientos.SelectedItem != null)
                    {
                        establecimiento = (Alpha.DAO.Seguimiento.Entities.Establecimientos)cboEstablecimientos.SelectedItem;
                    }



                    if (cboIdOperacion.SelectedItem != null)
                    {
                        c.IdOperacion = ((Alpha.DAO.Seguimiento.Entities.Operaciones)cboIdOperacion.SelectedItem).Id;
                    }
                    else
                    {
                        c.IdOperacion = -1;
                    }
                    c.Despachante = txtDespachante.Text;
                    c.Cliente = txtCliente.Text;
                    c.Cuit = txtCuit.Text;

                    c.VendedorComprador = this.txtVendedorComprador.Text;
                    c.Mercaderia = this.txtMercaderia.Text;
                    c.Descripcion = this.txtDescripcion.Text;
                    c.VuestraReferencia = this.txtVuestraReferencia.Text;

                    if (txtOrigenDestinoID.Text.Trim() != "")
                        if (Alpha.DAO.Seguimiento.OrigenDestinoDA.OrigenDestinoSelectById(this.txtOrigenDestinoID.Text.Trim()) != null)
                            c.OrigenDestino = this.txtOrigenDestinoID.Text.Trim();
                        else
                            c.OrigenDestino = "-1";
                    else
                        c.OrigenDestino = "-1";

                    if (txtAduanaID.Text.Trim() != "")
                        if (Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getAduanasDA().selectById(this.txtAduanaID.Text.Trim()) != null)
                            c.Aduana = this.txtAduanaID.Text.Trim();
                        else
                            c.Aduana = "-1";
                    else
                        c.Aduana = "-1";
                    c.Telefono = this.txtTelefono.Text;
                    if (cboVia.SelectedItem != null)
                    {
                        c.Via = ((Alpha.DAO.Seguimiento.Vias)cboVia.SelectedItem).ID;
                    }
                    else
                    {
                        c.Via = "-1";
                    }
                    c.FechaCreacion = DateTime.Now;
                    c.UsuarioIdCreacion = Factory.getUsuarios().Usuarioid;
                    c.FechaModificado = DateTime.Now;
                    c.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                    c.GrupoId = Factory.getUsuarios().Grupoid;
                    if (cboMedioTransporte.SelectedItem != null)
                    {
                        c.MedioTransporte = ((Alpha.DAO.Seguimiento.MedioTransporte)cboMedioTransporte.SelectedItem).Descripcion;
                    }
                    else
                    {
                        c.MedioTransporte = "";
                    }
                    c.DatosTranporte = this.txtDatosTransporte.Text;

                    if (this.dtpFechaArribo.Text == "")
                        c.FechaArribo = null;
                    else
                        c.FechaArribo = dtpFechaArribo.DateTime;

                    c.Giro = this.txtGiro.Text;

                    c.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                    c.FechaModificado = DateTime.Now;
                    c.Estado = -1;
                    if (cboEstablecimientos.SelectedItem != null)
                        c.CodigoEstablecimiento = ((Alpha.DAO.Seguimiento.Entities.Establecimientos)cboEstablecimientos.SelectedItem).Codigo;
                    if (this.cboServicios.SelectedItem != null)
                    {
                        c.IdServicio = ((Alpha.DAO.Seguimiento.Entities.Servicios)cboServicios.SelectedItem).ID;
                    }
                    if (this.cboSubRegimen.SelectedItem != null)
                    {
                        c.IdSubRegimen = ((Alpha.DAO.Seguimiento.TemplateSubRegimenEx)cboSubRegimen.SelectedItem).IdSubRegimen;
                    }
                    c.ParentId = null;


                    // The insert happens only when NroCliente equals 4464. For any other value the
                    // built header is discarded without a message.
                    if (ParametrosDA.Parametro.NroCliente == 4464)
                    {
                        // existByInterno keeps the insert to one row per folder number. A repeat
                        // click on an existing folder does nothing and shows nothing.
                        if (!Alpha.Sintia.DAL.DA.SqlFactoryDA.getJBACaratulaDA().existByInterno(_SeguimientoEstado1.Carpeta))
                        {

                            Alpha.Sintia.DAL.Entities.JBACaratula f = new Alpha.Sintia.DAL.Entities.JBACaratula();
                            // ETA holds the arrival date as text, in the current culture's default
                            // date format.
                            f.ETA = c.FechaArribo.ToString();
                            f.Interno = _SeguimientoEstado1.Carpeta;
                            f.MedioTransporte = c.MedioTransporte;
                            f.NombreImpoExpo = c.Cliente;
                            // Origin and destination country both come from the single
                            // OrigenDestino value, which can be the "-1" sentinel.
                            f.PaisDestino = c.OrigenDestino;
                            f.PaisOrigen = c.OrigenDestino;
                            // New rows start with Transferido 0 and the current time as
                            // FechaCreacion.
                            f.Transferido = 0;
                            f.CuitImpoExpo = c.Cuit;
                            f.FechaCreacion = DateTime.Now;
                            Alpha.Sintia.DAL.DA.SqlFactoryDA.getJBACaratulaDA().insert(f);

                            MessageBox.Show("Se creo correctamente el interno en el sistema JBA.");

                        }
                    }
                }
            }
            catch (Exception errr)
            {
                MessageBox.Show(errr.ToString());
            }
        }

        /// <summary>
        /// Same flow as btnCrearIda_Click, with the NuevaTrm flag passed to the creation form.
        /// </summary>
        private void btnTrm4_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                IParameters frmAux = null;
                frmAux = Carpeta.getNewFrmCrearCarpeta();

                Alpha.Util.Crud.Parameters param = new Alpha.Util.Crud.Parameters();
                param.addParam("ParentId", _SeguimientoEstado1.Id);
                param.addParam("ServicioId", 1);
                param.addParam("NuevaTrm", 1);

                frmAux.setParameters(param);
                frmAux.setParent(this, Alpha.Util.Crud.CRUD.Insert);
                ((Form)frmAux).ShowDialog();
                if (!this.isCancel())
                {
                    Alpha.Util.Crud.Parameters parameters = frmAux.getParameters();
                    if (parameters.exists("Id"))
                    {
                        _index = parameters.getInt32("Id");

                        frmTabs tabss = new frmTabs();
                        tabss.setFormParent(this, Alpha.Util.Crud.CRUD.Update);
                        tabss.ShowDialog();
                    }
                }
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Opens frmListCamposValores filtered by codigoCampo 1 in GetById mode. A non-null
        /// selection is stored in campo1 and its Descripcion is shown in txtCampo1. Cancelling or
        /// picking nothing leaves the previous value and text unchanged.
        /// </summary>
        private void doFindCampo1()
        {
            frmListCamposValores frmAux = new frmListCamposValores();
            Alpha.Util.Crud.Parameters param = new Alpha.Util.Crud.Parameters();
            param.addParam("codigoCampo", 1);
            frmAux.setParameters(param);

            frmAux.setParent(this, Alpha.Util.Crud.CRUD.GetById);
            frmAux.ShowDialog();
            if (!this.isCancel())
            {
                // The cast assumes the list form only returns CamposValores. Any other type would
                // throw InvalidCastException here.
                Alpha.DAO.Seguimiento.Entities.CamposValores modif = (Alpha.DAO.Seguimiento.Entities.CamposValores)frmAux.getSelectedObject();
                if (modif != null)
                {
                    campo1 = modif;

                    this.txtCampo1.Text = modif.Descripcion;
                }
            }
        }

        private void btnSelectCampo1_Click(object sender, EventArgs e)
        {
            doFindCampo1();
        }

        /// <summary>
        /// Same as doFindCampo1 with codigoCampo 2, writing campo2 and txtCampo2.
        /// </summary>
        private void doFindCampo2()
        {
            frmListCamposValores frmAux = new frmListCamposValores();
            Alpha.Util.Crud.Parameters param = new Alpha.Util.Crud.Parameters();
            param.addParam("codigoCampo", 2);
            frmAux.setParameters(param);

            frmAux.setParent(this, Alpha.Util.Crud.CRUD.GetById);
            frmAux.ShowDialog();
            if (!this.isCancel())
            {
                Alpha.DAO.Seguimiento.Entities.CamposValores modif = (Alpha.DAO.Seguimiento.Entities.CamposValores)frmAux.getSelectedObject();
                if (modif != null)
                {
                    campo2 = modif;

                    this.txtCampo2.Text = modif.Descripcion;
                }
            }
        }

        private void btnSelectCampo2_Click(object sender, EventArgs e)
        {
            doFindCampo2();
        }

        /// <summary>
        /// Same as doFindCampo1 with codigoCampo 3, writing campo3 and txtCampo3.
        /// </summary>
        private void dofindCampo3()
        {
            frmListCamposValores frmAux = new frmListCamposValores();
            Alpha.Util.Crud.Parameters param = new Alpha.Util.Crud.Parameters();
            param.addParam("codigoCampo", 3);
            frmAux.setParameters(param);

            frmAux.setParent(this, Alpha.Util.Crud.CRUD.GetById);
            frmAux.ShowDialog();
            if (!this.isCancel())
            {
                Alpha.DAO.Seguimiento.Entities.CamposValores modif = (Alpha.DAO.Seguimiento.Entities.CamposValores)frmAux.getSelectedObject();
                if (modif != null)
                {
                    campo3 = modif;

                    this.txtCampo3.Text = modif.Descripcion;
                }
            }
        }

        private void btnSelectCampo3_Click(object sender, EventArgs e)
        {
            dofindCampo3();
        }

        /// <summary>
        /// Same as doFindCampo1 with codigoCampo 4, writing campo4 and txtCampo4.
        /// </summary>
        private void doFindCampo4()
        {
            frmListCamposValores frmAux = new frmListCamposValores();
            Alpha.Util.Crud.Parameters param = new Alpha.Util.Crud.Parameters();
            param.addParam("codigoCampo", 4);
            frmAux.setParameters(param);

            frmAux.setParent(this, Alpha.Util.Crud.CRUD.GetById);
            frmAux.ShowDialog();
            if (!this.isCancel())
            {
                Alpha.DAO.Seguimiento.Entities.CamposValores modif = (Alpha.DAO.Seguimiento.Entities.CamposValores)frmAux.getSelectedObject();
                if (modif != null)
                {
                    campo4 = modif;

                    this.txtCampo4.Text = modif.Descripcion;
                }
            }
        }

        private void btnSelectCampo4_Click(object sender, EventArgs e)
        {
            doFindCampo4();
        }

        /// <summary>
        /// Same as doFindCampo1 with codigoCampo 5, writing campo5 and txtCampo5.
        /// </summary>
        private void doFindCampo5()
        {
            frmListCamposValores frmAux = new frmListCamposValores();
            Alpha.Util.Crud.Parameters param = new Alpha.Util.Crud.Parameters();
            param.addParam("codigoCampo", 5);
            frmAux.setParameters(param);

            frmAux.setParent(this, Alpha.Util.Crud.CRUD.GetById);
            frmAux.ShowDialog();
            if (!this.isCancel())
            {
                Alpha.DAO.Seguimiento.Entities.CamposValores modif = (Alpha.DAO.Seguimiento.Entities.CamposValores)frmAux.getSelectedObject();
                if (modif != null)
                {
                    campo5 = modif;

                    this.txtCampo5.Text = modif.Descripcion;
                }
            }
        }


        /// <summary>
        /// Same as doFindCampo1 with codigoCampo 6, writing campo6 and txtCampo6.
        /// </summary>
        private void doFindCampo6()
        {
            frmListCamposValores frmAux = new frmListCamposValores();
            Alpha.Util.Crud.Parameters param = new Alpha.Util.Crud.Parameters();
            param.addParam("codigoCampo", 6);
            frmAux.setParameters(param);

            frmAux.setParent(this, Alpha.Util.Crud.CRUD.GetById);
            frmAux.ShowDialog();
            if (!this.isCancel())
            {
                Alpha.DAO.Seguimiento.Entities.CamposValores modif = (Alpha.DAO.Seguimiento.Entities.CamposValores)frmAux.getSelectedObject();
                if (modif != null)
                {
                    campo6 = modif;

                    this.txtCampo6.Text = modif.Descripcion;
                }
            }
        }

        /// <summary>
        /// Same as doFindCampo1 with codigoCampo 7, writing campo7 and txtCampo7.
        /// </summary>
        private void doFindCampo7()
        {
            frmListCamposValores frmAux = new frmListCamposValores();
            Alpha.Util.Crud.Parameters param = new Alpha.Util.Crud.Parameters();
            param.addParam("codigoCampo", 7);
            frmAux.setParameters(param);

            frmAux.setParent(this, Alpha.Util.Crud.CRUD.GetById);
            frmAux.ShowDialog();
            if (!this.isCancel())
            {
                Alpha.DAO.Seguimiento.Entities.CamposValores modif = (Alpha.DAO.Seguimiento.Entities.CamposValores)frmAux.getSelectedObject();
                if (modif != null)
                {
                    campo7 = modif;

                    this.txtCampo7.Text = modif.Descripcion;
                }
            }
        }

        /// <summary>
        /// Same as doFindCampo1 with codigoCampo 8, writing campo8 and txtCampo8.
        /// </summary>
        private void doFindCampo8()
        {
            frmListCamposValores frmAux = new frmListCamposValores();
            Alpha.Util.Crud.Parameters param = new Alpha.Util.Crud.Parameters();
            param.addParam("codigoCampo", 8);
            frmAux.setParameters(param);

            frmAux.setParent(this, Alpha.Util.Crud.CRUD.GetById);
            frmAux.ShowDialog();
            if (!this.isCancel())
            {
                Alpha.DAO.Seguimiento.Entities.CamposValores modif = (Alpha.DAO.Seguimiento.Entities.CamposValores)frmAux.getSelectedObject();
                if (modif != null)
                {
                    campo8 = modif;

                    this.txtCampo8.Text = modif.Descripcion;
                }
            }
        }

        /// <summary>
        /// Same as doFindCampo1 with codigoCampo 9, writing campo9 and txtCampo9.
        /// </summary>
        private void doFindCampo9()
        {
            frmListCamposValores frmAux = new frmListCamposValores();
            Alpha.Util.Crud.Parameters param = new Alpha.Util.Crud.Parameters();
            param.addParam("codigoCampo", 9);
            frmAux.setParameters(param);

            frmAux.setParent(this, Alpha.Util.Crud.CRUD.GetById);
            frmAux.ShowDialog();
            if (!this.isCancel())
            {
                Alpha.DAO.Seguimiento.Entities.CamposValores modif = (Alpha.DAO.Seguimiento.Entities.CamposValores)frmAux.getSelectedObject();
                if (modif != null)
                {
                    campo9 = modif;

                    this.txtCampo9.Text = modif.Descripcion;
                }
            }
        }

        /// <summary>
        /// Same as doFindCampo1 with codigoCampo 10, writing campo10 and txtCampo10.
        /// </summary>
        private void doFindCampo10()
        {
            frmListCamposValores frmAux = new frmListCamposValores();
            Alpha.Util.Crud.Parameters param = new Alpha.Util.Crud.Parameters();
            param.addParam("codigoCampo", 10);
            frmAux.setParameters(param);

            frmAux.setParent(this, Alpha.Util.Crud.CRUD.GetById);
            frmAux.ShowDialog();
            if (!this.isCancel())
            {
                Alpha.DAO.Seguimiento.Entities.CamposValores modif = (Alpha.DAO.Seguimiento.Entities.CamposValores)frmAux.getSelectedObject();
                if (modif != null)
                {
                    campo10 = modif;

                    this.txtCampo10.Text = modif.Descripcion;
                }
            }
        }

        private void btnSelectCampo5_Click(object sender, EventArgs e)
        {
            doFindCampo5();
        }

        private void groupBox5_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox6_Enter(object sender, EventArgs e)
        {

        }

        private void chkCampo1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks for confirmation of a checkbox change, only when NroCliente is 4464. For other
        /// values the click is accepted as is.
        /// </summary>
        private void chkCampo1_Click(object sender, EventArgs e)
        {
            if (ParametrosDA.Parametro.NroCliente == 4464)
            {
                // The dialog title comes from the configuration key "txtCampo1" and is empty when
                // that key has no value.
                var param = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getParametrosConfiguracionDA();
                // A WinForms CheckBox has already flipped Checked by the time Click is raised, so
                // the message describes the new state. Ticking the box gives the "create" text and
                // unticking gives the "do NOT create" text.
                var message = chkCampo1.Checked ? "Uds Seleccionó la opcion de crear la operación en Cargo Wise" : "Uds Seleccionó la opcion de NO crear la operación en Cargo Wise";
                if (MessageBox.Show(message, param.getStringValue("txtCampo1", ""), MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    // Cancel puts the box back to its state before the click. Setting Checked in
                    // code raises CheckedChanged but not Click, so this does not open the dialog
                    // again.
                    chkCampo1.Checked = !chkCampo1.Checked;
                }
            }


        }

        /// <summary>
        /// Same confirmation as chkCampo1_Click for chkCampo2, with its title from configuration
        /// key "txtCampo2".
        /// </summary>
        private void chkCampo2_Click(object sender, EventArgs e)
        {
            if (ParametrosDA.Parametro.NroCliente == 4464)
            {
                var param = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getParametrosConfiguracionDA();
                var message = chkCampo2.Checked ? "Uds Seleccionó la opcion de crear la operación en Cargo Wise" : "Uds Seleccionó la opcion de NO crear la operación en Cargo Wise";
                if (MessageBox.Show(message, param.getStringValue("txtCampo2", ""), MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    chkCampo2.Checked = !chkCampo2.Checked;
                }
            }
        }

        private void chkCampo2_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same confirmation as chkCampo1_Click for chkCampo3, with its title from configuration
        /// key "txtCampo3".
        /// </summary>
        private void chkCampo3_Click(object sender, EventArgs e)
        {
            if (ParametrosDA.Parametro.NroCliente == 4464)
            {
                var param = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getParametrosConfiguracionDA();
                var message = chkCampo3.Checked ? "Uds Seleccionó la opcion de crear la operación en Cargo Wise" : "Uds Seleccionó la opcion de NO crear la operación en Cargo Wise";
                if (MessageBox.Show(message, param.getStringValue("txtCampo3", ""), MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    chkCampo3.Checked = !chkCampo3.Checked;
                }
            }
        }

        /// <summary>
        /// Same confirmation as chkCampo1_Click for chkCampo4, with its title from configuration
        /// key "txtCampo4".
        /// </summary>
        private void chkCampo4_Click(object sender, EventArgs e)
        {
            if (ParametrosDA.Parametro.NroCliente == 4464)
            {
                var param = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getParametrosConfiguracionDA();
                var message = chkCampo4.Checked ? "Uds Seleccionó la opcion de crear la operación en Cargo Wise" : "Uds Seleccionó la opcion de NO crear la operación en Cargo Wise";
                if (MessageBox.Show(message, param.getStringValue("txtCampo4", ""), MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    chkCampo4.Checked = !chkCampo4.Checked;
                }
            }
        }

        /// <summary>
        /// Same confirmation as chkCampo1_Click for chkCampo5, with its title from configuration
        /// key "txtCampo5".
        /// </summary>
        private void chkCampo5_Click(object sender, EventArgs e)
        {
            if (ParametrosDA.Parametro.NroCliente == 4464)
            {
                var param = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getParametrosConfiguracionDA();
                var message = chkCampo5.Checked ? "Uds Seleccionó la opcion de crear la operación en Cargo Wise" : "Uds Seleccionó la opcion de NO crear la operación en Cargo Wise";
                if (MessageBox.Show(message, param.getStringValue("txtCampo5", ""), MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    chkCampo5.Checked = !chkCampo5.Checked;
                }
            }
        }

        /// <summary>
        /// Same flow as btnCrearIda_Click, with the NuevaCancelacion flag passed to the creation
        /// form.
        /// </summary>
        private void btnCrearCancelacion_Click(object sender, EventArgs e)
        {
            if (Alpha.Generica.Dao.Factory.getAccesosPerfilesPorModulo(getIdModulo()).Alta == "1")
            {
                IParameters frmAux = null;
                frmAux = Carpeta.getNewFrmCrearCarpeta();

                Alpha.Util.Crud.Parameters param = new Alpha.Util.Crud.Parameters();
                param.addParam("ParentId", _SeguimientoEstado1.Id);
                param.addParam("ServicioId", 1);
                param.addParam("NuevaCancelacion", 1);

                frmAux.setParameters(param);
                frmAux.setParent(this, Alpha.Util.Crud.CRUD.Insert);
                ((Form)frmAux).ShowDialog();
                if (!this.isCancel())
                {
                    Alpha.Util.Crud.Parameters parameters = frmAux.getParameters();
                    if (parameters.exists("Id"))
                    {
                        _index = parameters.getInt32("Id");

                        frmTabs tabss = new frmTabs();
                        tabss.setFormParent(this, Alpha.Util.Crud.CRUD.Update);
                        tabss.ShowDialog();
                    }
                }
            }
            else
            {
                MessageBox.Show("No posee permisos de modificación en el módulo seleccionado.", "Seguimiento", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Lets the user pick a quote type, then fills the exchange-rate boxes. The dollar rate
        /// comes from the "DOL" currency code. The cost, insurance and freight conversion rates
        /// come from the currency IDs already in their textboxes.
        /// </summary>
        private void btnCotizaciones_Click(object sender, EventArgs e)
        {
            Alpha.Seguimiento.Presupuesto.frmSelectTipoCotizacion frmaux = new Alpha.Seguimiento.Presupuesto.frmSelectTipoCotizacion();

            frmaux.ShowDialog(this);
            // An empty result means no type was chosen. In that case the rate boxes keep their
            // values and a message asks for a selection.
            string tipoCambio = frmaux.getTipoCotizacion();
            if (tipoCambio != "")
            {
                // The four lookups all use the same quote type, so the four boxes stay on one
                // basis after each update.
                this.txtTipoDeCambio.Text = Alpha.Seguimiento.Helper.CotizacionDivisas.getCotizacionDolar("DOL", tipoCambio);
                this.txtPaseDolarCostos.Text = Alpha.Seguimiento.Helper.CotizacionDivisas.getPaseDolarCostos(this.txtDivisasCostosID.Text, tipoCambio);
                this.txtPaseDolarSeguro.Text = Alpha.Seguimiento.Helper.CotizacionDivisas.getPaseDolarSeguro(this.txtDivisasSeguroID.Text, tipoCambio);
                this.txtPaseDolarFlete.Text = Alpha.Seguimiento.Helper.CotizacionDivisas.getPaseDolarFlete(this.txtDivisasFleteID.Text, tipoCambio);
            }
            else
            {
                MessageBox.Show("Debe Seleccionar un tipo de cambio Venta/Comprador");
            }
        }
    }
}
