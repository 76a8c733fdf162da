/*
 * A Windows Forms folder-creation screen in the Seguimiento module, built on a header record in
 * _HeaderCarpeta. It fills the controls with client data found by CUIT, or with data from a parent
 * tracking record. It then maps the controls back into _HeaderCarpeta and inserts it, and for an
 * officialized folder it runs the follow-up updates for each subregimen. _AgenteBO is shared: the
 * load methods set it and frmInsert reads it to fill IdCliente, so a load should run before an
 * insert. The load and insert methods call _parent.cancel(true) in their finally blocks, which
 * runs whether or not they succeed.
 */
using System;
using System.Windows.Forms;

using Alpha.Util.Crud;
using Alpha.Util;
using Alpha.DAO;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Generica.Dao;
using Alpha.Seguimiento;
using Alpha.Util.Log;
using SeguimientoProcesoRet;
using Alpha.AgentesRoles.BO;

using Alpha.AgentesRoles;

namespace Alpha.Seguimiento
{
    public partial class frmCrearCarpeta3 : System.Windows.Forms.Form, IParameters, Alpha.Util.Crud.ICRUD
    {
        /// <summary>
        /// Copies a parent SeguimientoEstado1 into the controls so a new folder starts from the
        /// parent's data. Lookups of related tables fill the ID text boxes and the description
        /// labels. Any exception is logged and shown instead of rethrown.
        /// </summary>
        public void frmLoadDataFromParent_old(int? idParent)
        {
            try
            {
                // A null idParent skips all loading, but the finally block below still cancels the
                // parent.
                if (idParent != null)
                {
                    SeguimientoEstado1 oSeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idParent.Value);

                    if (oSeguimientoEstado1 != null)
                    {
                        txtDespachante.Text = oSeguimientoEstado1.Despachante;
                        txtCliente.Text = oSeguimientoEstado1.Cliente;
                        txteMail.Text = oSeguimientoEstado1.eMail;
                        txtCuit.Text = oSeguimientoEstado1.Cuit;
                        txtVendedorComprador.Text = oSeguimientoEstado1.VendedorComprador;
                        txtMercaderia.Text = oSeguimientoEstado1.Mercaderia;
                        txtVuestraReferencia.Text = oSeguimientoEstado1.VuestraReferencia;
                        txtDescripcion.Text = oSeguimientoEstado1.Descripcion;

                        // The folder number is settled in three steps, and a later step overwrites
                        // an earlier one. This step copies the parent number, the SIMI check may
                        // then append "C" or clear it, and the counter mode at the end replaces it
                        // again.
                        if (ParametrosDA.Parametro.UnicoInternoParaGrupoOperaciones == 1)
                        {
                            txtCarpeta.Text = oSeguimientoEstado1.Carpeta;
                        }

                        if (UtilSeguimiento.isSIMI(oSeguimientoEstado1.IdSubRegimen))
                        {
                            // For a SIMI subregimen the "C" suffix is added only for these three
                            // NroCliente values; for any other client txtCarpeta keeps what the
                            // previous step left.
                            if (ParametrosDA.Parametro.NroCliente == 800 ||
                                ParametrosDA.Parametro.NroCliente == 758 ||
                                ParametrosDA.Parametro.NroCliente == 975
                                )
                            {
                                txtCarpeta.Text = oSeguimientoEstado1.Carpeta + "C";
                            }
                        }
                        else
                        {
                            // A non-SIMI subregimen clears the number even if
                            // UnicoInternoParaGrupoOperaciones copied it just above.
                            txtCarpeta.Text = "";
                        }

                        // With the folder counter enabled, the parent number is restored whatever
                        // the SIMI branch did. The suffix then goes into the separate
                        // txtCarpetaContador box.
                        if (ParametrosDA.Parametro.LLevarContadorCarpetas == 1)
                        {
                            txtCarpeta.Text = oSeguimientoEstado1.Carpeta;

                            // The NuevaIda and NuevaIC06 flags come from the form's parameters and
                            // are stored in fields. A flag that is absent keeps the field's
                            // earlier value.
                            Parameters paramMode = this.getParameters();
                            if (paramMode.exists("NuevaIda"))
                            {
                                _EsIda4 = paramMode.getInt32("NuevaIda");
                            }

                            if (paramMode.exists("NuevaIC06"))
                            {
                                _EsIC06 = paramMode.getInt32("NuevaIC06");
                            }

                            if (_EsIda4 == 1)
                            {
                                txtCarpetaContador.Text = "C";
                            }

                            // This runs after the IDA4 check, so when both flags are 1 the IC06
                            // counter replaces the "C". PadLeft widens but never truncates:
                            // counter 3 shows "03", 12 shows "12" and 123 shows "123".
                            if (_EsIC06 == 1)
                            {
                                // _ServicioId must hold a value here; otherwise .Value throws and
                                // the catch block reports the error.
                                int numeroContador = CarpetaDA.getProximoContadorByCarpetaIC06(oSeguimientoEstado1.Carpeta, oSeguimientoEstado1.CodigoEstablecimiento, _ServicioId.Value);
                                txtCarpetaContador.Text = numeroContador.ToString().PadLeft(2, '0');
                            }
                        }


                        if (oSeguimientoEstado1.OrigenDestino != null)
                        {
                            OrigenDestino oOrigenDestino = OrigenDestinoDA.OrigenDestinoSelectById(oSeguimientoEstado1.OrigenDestino);
                            if (oOrigenDestino != null)
                            {
                                txtOrigenDestinoID.Text = oOrigenDestino.ID;
                                lblOrigenDestinoDescripcion.Text = oOrigenDestino.Descripcion;
                            }
                        }

                        Aduanas oAduanas = SqlFactoryDA.getAduanasDA().selectById(oSeguimientoEstado1.Aduana);
                        if (oAduanas != null)
                        {
                            txtAduanasID.Text = oAduanas.ID;
                            lblAduanasDescripcion.Text = oAduanas.Descripcion;
                        }

                        txtContacto.Text = oSeguimientoEstado1.Contacto;
                        txtTelefono.Text = oSeguimientoEstado1.Telefono;

                        if (oSeguimientoEstado1.Via != null)
                        {
                            Vias oVias = ViasDA.ViasSelectById(oSeguimientoEstado1.Via);
                            if (oVias != null)
                            {
                                // FindStringExact returns -1 when no item matches, and a
                                // SelectedIndex of -1 leaves the combo with no selection.
                                agre.SelectedIndex = agre.FindStringExact(oVias.ToString());
                            }
                        }

                        cboMedioTransporte.SelectedIndex = cboMedioTransporte.FindStringExact(oSeguimientoEstado1.MedioTransporte);

                        // A parent with no arrival date leaves the picker's text empty, which
                        // frmInsert later reads back as a null FechaArribo.
                        if (oSeguimientoEstado1.FechaArribo != null)
                        {
                            dtpFechaArribo.DateTime = oSeguimientoEstado1.FechaArribo.Value;
                        }
                        else
                        {
                            dtpFechaArribo.Text = "";
                        }

                        txtGiro.Text = oSeguimientoEstado1.Giro;

                        // An IdCliente of zero or less leaves _AgenteBO as it was, so the client
                        // frmInsert writes may come from an earlier load.
                        if (oSeguimientoEstado1.IdCliente > 0)
                        {
                            CRUDAgentes xxx = new CRUDAgentes();
                            _AgenteBO = xxx.selectById(oSeguimientoEstado1.IdCliente);
                        }

                        Establecimientos oEstablecimientos = SqlFactoryDA.getEstablecimientosDA().selectFirstByCodigo(oSeguimientoEstado1.CodigoEstablecimiento);
                        if (oEstablecimientos != null)
                        {
                            cboEstablecimientos.SelectedIndex = cboEstablecimientos.FindStringExact(oEstablecimientos.Razon_Social);
                        }

                        Servicios oServicios = SqlFactoryDA.getServiciosDA().selectById(_ServicioId.Value);
                        if (oServicios != null)
                        {
                            cboServicios2.SelectedItem = oServicios;
                        }

                        // When copying from the parent is enabled, its references are loaded and
                        // shown in the grid. Its documents are also loaded but only kept in
                        // _listSeguimientoDocumentos, not displayed here.
                        if (ParametrosDA.Parametro.CopiarDatosPadre == 1)
                        {
                            _listSeguimientoReferencias = SeguimientoReferenciasDA.SelectByIdSeguimiento(oSeguimientoEstado1.Id);

                            llenarGrilla(dgvSeguimientoReferencias, _listSeguimientoReferencias);


                            _listSeguimientoDocumentos = SeguimientoDocumentosDA.SelectByIdSeguimiento(oSeguimientoEstado1.Id);

                        }


                        txtDatosTransporte.Text = oSeguimientoEstado1.DatosTransporte;

                        GruposDA.setGrupoToAdmin(oSeguimientoEstado1.GrupoId);

                    }
                    else
                    {
                        // A parent id that no longer resolves turns the form into a plain insert.
                        _paramMode = CRUD.Insert;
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
                // Runs after both success and error, so the parent is cancelled whenever a parent
                // is set.
                if (_parent != null)
                {
                    _parent.cancel(true);
                }
            }
        }

        /// <summary>
        /// Finds the client by the CUIT of _NuevaCarpetas and fills the client fields. _AgenteBO is
        /// overwritten even with null, so a failed lookup also clears the client that frmInsert
        /// would have written into IdCliente.
        /// </summary>
        public void frmLoad()
        {
            AgentesRoles.BO.AgentesDABO x = new AgentesRoles.BO.AgentesDABO();
            AgenteBO y = x.selectByCuit(_NuevaCarpetas.Cuit);

            _AgenteBO = y;

            // The folder number is filled before the client check, so it shows even when the
            // client is not found.
            txtCarpeta.Text = _NuevaCarpetas.NroCarpeta;

            if (_AgenteBO != null)
            {

                txtCliente.Text = _AgenteBO.Nombre;
                txtContacto.Text = _AgenteBO.Otros_Datos;
                txtCuit.Text = _AgenteBO.Documento_Numero;
                txteMail.Text = _AgenteBO.Mails;
                txtTelefono.Text = _AgenteBO.Telefonos;


                // loaded becomes true only on a successful lookup; after a failure it keeps its
                // earlier value.
                loaded = true;
            }
            else
            {
                MessageBox.Show("El cliente seleccionado no se encuentra cargado en el sistema Seguimiento.", "Creación De Carpetas", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

        }

        /// <summary>
        /// Builds the keyboard hint in lblShort and the window caption from _paramMode. A mode with
        /// no case here leaves the caption unchanged and shows only the ESC hint.
        /// </summary>
        private void setTitulo()
        {
            String s = "";

            s = "[ESC] Salir ";
            switch (_paramMode)
            {

                // Load_by_query and Insert show the same hint and caption.
                case CRUD.Load_by_query:
                    s = s + "- [F10] Crear Carpeta.";
                    this.Text = "Crear Nueva Carpeta.";

                    break;
                case CRUD.Insert:
                    s = s + "- [F10] Crear Carpeta.";
                    this.Text = "Crear Nueva Carpeta.";
                    break;

                case CRUD.Update:
                    s = s + "- [F10] Crear Carpeta.";
                    this.Text = "Modificando Carpeta.";
                    break;

                case CRUD.Delete:
                    s = s + "- [DEL] Borrar y Salir";

                    this.Text = "Borrar Carpeta.";
                    break;

            }

            lblShort.Text = s;
        }

        public void frmClose()
        {
            // salir is set before Close so it already holds true while the form is closing.
            salir = true;

            Close();
        }

        // inserción> Grabar los datos ingresados,
        private void btnInsert_Click(object sender, System.EventArgs e)
        {
            // The form stays open after a validation failure so the highlighted fields can be
            // corrected; otherwise it closes, including after an error.
            if (frmInsert() != -2)
            {
                frmClose();
            }
        }

        // búsqueda > Buscar los datos a modificar,
        private void btnLoad_Click(object sender, System.EventArgs e)
        {
            frmLoad();
        }

        // modificación > Grabar los datos modificados,
        private void btnUpdate_Click(object sender, System.EventArgs e)
        {
            frmSalirUpdate();
        }

        // borrado > Borrar los datos indicados,
        private void btnDelete_Click(object sender, System.EventArgs e)
        {

            frmClose();
        }

        // salir > Salir,
        private void CarpetaClose()
        {
            // Only the three editing modes ask before leaving; in Delete mode this does nothing.
            if (_paramMode == CRUD.Insert || _paramMode == CRUD.Load_by_query || _paramMode == CRUD.Update)
            {
                DialogResult dr = MessageBox.Show("Esta por salir de la creación de carpeta.\n  Para crear la carpeta Presione \"Si\" , para descartar los cambios Presione \"No\"", "Nueva Carpeta.", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                if (dr == DialogResult.Yes)
                {
                    // "Yes" opens the folder through frmOpenFolder instead of closing, so the form
                    // stays up.
                    frmOpenFolder();
                }
                else
                {
                    frmClose();
                    // In the discard path the parent is cancelled here after the form closes.
                    _parent.cancel(true);
                }
            }
        }

        private void CarpetaDelete()
        {
            // Closes the form only in Delete mode; no record is touched here.
            if (_paramMode == CRUD.Delete)
            {
                frmClose();
            }
        }

        // crear correo
        private void btnEmail_Click(object sender, System.EventArgs e)
        {
            frmSendMail();
        }

        private void btnAbrirCarpeta_Click(object sender, System.EventArgs e)
        {
            frmOpenFolder();
        }

        // inserción> Grabar los datos ingresados,
        public int frmInsert()
        {
            try
            {
                // frmValidate runs first so that isValidForm can read the error marks it leaves on
                // the controls.
                frmValidate();
                if (Validation.isValidForm(this.Controls, errorProvider1))
                {
                    if (cboIdOperacion.SelectedItem != null)
                    {
                        _HeaderCarpeta.IdOperacion = (((Operaciones)cboIdOperacion.SelectedItem).Id);
                    }
                    else
                    {
                        // -1 stands for "no operation chosen"; origin/destination, customs office
                        // and route below use "-1" the same way.
                        _HeaderCarpeta.IdOperacion = (-1);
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
                        _HeaderCarpeta.IdCliente = (int)_AgenteBO.Generadorid;

                    // A code is stored only if it exists in its table; a blank or unknown code,
                    // such as a mistyped customs id, becomes "-1" instead of failing validation.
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

                    if (agre.SelectedItem != null)
                    {
                        _HeaderCarpeta.Via = ((Vias)agre.SelectedItem).ID;
                    }
                    else
                    {
                        _HeaderCarpeta.Via = "-1";
                    }


                    // Creation and modification are stamped with the same current user and time,
                    // and the group comes from that user.
                    _HeaderCarpeta.FechaCreacion = DateTime.Now;
                    _HeaderCarpeta.UsuarioIdCreacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
                    _HeaderCarpeta.FechaModificado = DateTime.Now;
                    _HeaderCarpeta.UsuarioIdModificacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
                    _HeaderCarpeta.GrupoId = Alpha.Generica.Dao.Factory.getUsuarios().Grupoid;

                    if (cboMedioTransporte.SelectedItem != null)
                    {
                        _HeaderCarpeta.MedioTransporte = ((MedioTransporte)cboMedioTransporte.SelectedItem).Descripcion;
                    }
                    else
                    {
                        _HeaderCarpeta.MedioTransporte = "";
                    }

                    _HeaderCarpeta.DatosTranporte = txtDatosTransporte.Text;
                    // An empty picker text means no arrival date, so FechaArribo is stored as null
                    // and not as a default date.
                    if (dtpFechaArribo.Text == "")
                    {
                        _HeaderCarpeta.FechaArribo = null;
                    }
                    else
                    {
                        _HeaderCarpeta.FechaArribo = dtpFechaArribo.DateTime;
                    }

                    _HeaderCarpeta.Giro = txtGiro.Text;
                    _HeaderCarpeta.UsuarioIdModificacion = Alpha.Generica.Dao.Factory.getUsuarios().Usuarioid;
                    _HeaderCarpeta.FechaModificado = DateTime.Now;
                    // New folders start with Estado -1.
                    _HeaderCarpeta.Estado = -1;

                    // Establishment, service and subregimen are set only when selected; otherwise
                    // _HeaderCarpeta keeps whatever values it already held.
                    if (cboEstablecimientos.SelectedItem != null)
                    {
                        _HeaderCarpeta.CodigoEstablecimiento = ((Establecimientos)cboEstablecimientos.SelectedItem).Codigo;
                    }


                    if (cboServicios2.SelectedItem != null)
                    {
                        _HeaderCarpeta.IdServicio = ((Servicios)cboServicios2.SelectedItem).ID;
                    }

                    if (cboSubRegimen2.SelectedItem != null)
                    {

                        _HeaderCarpeta.IdSubRegimen = ((TemplateSubRegimenEx)cboSubRegimen2.SelectedItem).IdSubRegimen;

                    }


                    // A folder created here never has a parent.
                    _HeaderCarpeta.ParentId = null;

                    // The id returned by the insert is passed straight back to the caller.
                    int idInserted = SeguimientoPresupuestoDA.SeguimientoPresupuestoInsert(_HeaderCarpeta);
                    
                    return idInserted;

                }
                else
                {
                    MessageBox.Show("Debe llenar los campos resaltados. ", "Crear Carpeta.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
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
                // This also runs after a validation failure, when the form stays open with the
                // parent already cancelled.
                if (_parent != null)
                {
                    _parent.cancel(true);
                }
            }
        }

        //esta parte realiza ciertas comprobaciones de datos
        // basicamente es pasarle el IdSubRegimen
        // y donde hay que variar el estado de la carpeta
        private void nuevaCarpetaOficializada(int idSeguimiento, String NroCarpeta, String numeroOficializacion)
        {

            // idSeguimiento must exist; the record is used without a null check.
            SeguimientoEstado1 oSeguimientoEstado1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idSeguimiento);


            if (UtilSeguimiento.isSIMI(oSeguimientoEstado1.IdSubRegimen))
            {
                Caratula oCaratula =CaratulaDA.GetCaratula(numeroOficializacion);
                if (oCaratula != null)
                {
                    // For SIMI, the caratula's Despacho updates the DJAI of the tracking record
                    // before the officialization actions are triggered.
                    UtilSeguimiento.SeguimientoHuerfanas_UpdateDJAI(idSeguimiento, oCaratula.Despacho);

                    UtilSeguimiento.DipararTareasAccionByOficializacion(oSeguimientoEstado1.Id, oSeguimientoEstado1.IdSubRegimen);
                }

            }

            if (Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSubRegimenAccionDA().esUnaDestinacionDefinitiva(oSeguimientoEstado1.IdSubRegimen))
            {
                Caratula oCaratula = CaratulaDA.GetCaratula(numeroOficializacion);
                if (oCaratula != null)
                {
                    // Definitive destinations update the despacho from RET, set the IC04 data, tag
                    // the record as officialized, then fire the folder-creation actions and the
                    // opening tag, in that order.
                    UtilSeguimiento.updateDespachoFromRet(NroCarpeta, numeroOficializacion);
                    UtilSeguimiento.SeguimientoHuerfana_UpdateIC04(idSeguimiento, numeroOficializacion);
                    UtilSeguimiento.DispararTagOficializado(idSeguimiento);



                    UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(idSeguimiento, oSeguimientoEstado1.IdSubRegimen);
                    UtilSeguimiento.DispararByTagAperturaCarpeta(idSeguimiento);
                }
            }

            // IdSubRegimen must have at least three characters here, or Substring throws. A value
            // such as "IDA4" matches this prefix test.
            if (oSeguimientoEstado1.IdSubRegimen.Substring(0, 3) == "IDA")
            {
                Caratula oCaratula = CaratulaDA.GetCaratula(numeroOficializacion);
                if (oCaratula != null)
                {
                    UtilSeguimiento.updateDespachoFromRet(NroCarpeta, numeroOficializacion);
                    UtilSeguimiento.DispararTagOficializado(idSeguimiento);

                    UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(idSeguimiento, oSeguimientoEstado1.IdSubRegimen);
                    UtilSeguimiento.DispararByTagAperturaCarpeta(idSeguimiento);

                }
            }

            if (Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSubRegimenAccionDA().esUnaDestinacionIC06(oSeguimientoEstado1.IdSubRegimen))
            {
                Caratula oCaratula = CaratulaDA.GetCaratula(numeroOficializacion);
                if (oCaratula != null)
                {
                    UtilSeguimiento.updateDespachoFromRet(NroCarpeta, numeroOficializacion);

                    // Same sequence as the definitive branch, but it writes the IC06 data in place
                    // of the IC04 data.
                    UtilSeguimiento.SeguimientoHuerfana_UpdateIC06(idSeguimiento, numeroOficializacion);

                    UtilSeguimiento.DispararTagOficializado(idSeguimiento);

                    UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(idSeguimiento, oSeguimientoEstado1.IdSubRegimen);
                    UtilSeguimiento.DispararByTagAperturaCarpeta(idSeguimiento);
                }
            }

            // The fallback for subregimens outside the lists above: not IDA4, not SIMI and absent
            // from SubRegimenAccion. For these, only the RET process receives the officialization
            // number and the caratula's officialization date.
            if (oSeguimientoEstado1.IdSubRegimen != "IDA4" && UtilSeguimiento.IsNotSIMI(oSeguimientoEstado1.IdSubRegimen) &&
                    !Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSubRegimenAccionDA().ExistInSubRegimenAccion(oSeguimientoEstado1.IdSubRegimen))
            {
                Caratula oCaratula = CaratulaDA.GetCaratula(numeroOficializacion);
                if (oCaratula != null)
                {
                    UtilSeguimiento.DispararProcesoRetSetOficializacion(NroCarpeta, numeroOficializacion, oCaratula.FechaOficializacion);
                }
            }
        }



    }
}
