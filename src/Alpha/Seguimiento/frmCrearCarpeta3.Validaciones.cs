/*
 * Creates a new tracking folder (carpeta) from this form's selections and checks the form's
 * fields. frmOpenFolder is the entry point: it reads the combo selections through the getX helpers
 * and runs an ordered chain of checks, each of which can stop with a message. Only when all pass
 * does it call openFolder. openFolder inserts the header, builds the folder number from a typed or
 * generated base plus subregime suffixes, and creates the record. It then adds history,
 * references, documents, tasks, the Sintia caratula, parent notification, pending-operation
 * updates and triggers, and closes the form. The Validating handlers only set or clear
 * errorProvider1 messages, and OnClosing can defer frmOpenFolder through BeginInvoke when the user
 * chooses to save on close. disableEventChange and enableEventChange detach and re-attach the
 * client TextChanged handlers around lookup dialogs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Alpha.Util.Crud;
using Alpha.Util;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Generica.Dao;
using Alpha.BO.Seguimiento;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Alpha.Seguimiento.Helper;
using Factory = Alpha.Generica.Dao.Factory;

namespace Alpha.Seguimiento
{
    public partial class frmCrearCarpeta3 : Form, IParameters, ICRUD
    {

        /// <summary>
        /// Does the actual creation once frmOpenFolder's checks have passed. Nothing is written
        /// unless ClientesBO accepts _AgenteBO and frmInsert returns a positive header id. After
        /// that the number is built, the folder record is created, and every dependent record is
        /// keyed on the id that CreateCarpeta returns.
        /// </summary>
        private void openFolder(string carpeta, Establecimientos establecimiento, Servicios servicio, Operaciones operaciones, TemplateSubRegimenEx subregimen)
        {
            int idEstablecimiento = establecimiento.Codigo;
            string nroCarpeta = "";
            // referencia is never changed in this method and is passed to CreateCarpeta as an
            // empty string.
            string referencia = "";
            //Hay que validar que los datos minimos del agente este cargados y que haya datos para crear la carpeta.
            if (ClientesBO.esValidoParaCrearCarpeta(_AgenteBO))
            {
                // frmInsert returns the new header id. Zero or a negative value takes the else
                // branch, which only cancels the parent.
                int idCarpetaHeader = frmInsert();
                if (idCarpetaHeader > 0)
                {
                    // A typed number takes precedence. frmOpenFolder passes the already trimmed
                    // txtCarpeta text, so a blank field leads to the generated number.
                    if (carpeta.Trim().Length > 0)
                    {
                        nroCarpeta = carpeta;
                    }
                    else
                    {
                        // The generated number depends on establishment, service and the optional
                        // operation. An empty result stops the method before CreateCarpeta, but by
                        // then frmInsert has already inserted the header.
                        nroCarpeta = CarpetasBO.getNroCarpeta(establecimiento, servicio, operaciones);
                        if (nroCarpeta == "")
                        {
                            MessageBox.Show("NO se puede abrir la carpeta. Se produjo algun error de red, vuelva a intentar",
                           "Creacion Carpeta",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Error,
                           MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }

                    //Se le suma la C al numero de carpeta
                    if (_EsIda4 == 1 ||  esTipoIda(subregimen.IdSubRegimen)) {
                        nroCarpeta += "C";
                    }
                    // This branch needs both the IC06 form mode and an IC06 subregime. It reads
                    // the parent folder through _ParentId.Value, which throws if _ParentId has no
                    // value. It then copies the parent's data and number into the form and appends
                    // a two-digit counter taken from the parent's folder.
                    if (_EsIC06 == 1)
                    {
                        if (esTipoIC06(subregimen.IdSubRegimen)) {
                            SeguimientoEstado1 se1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_ParentId.Value);
                            if (se1 != null)
                            {
                                frmLoadDataFromParent(se1);
                                setNumeroDeCarpeta(se1);
                                loaded = true;
                            }
                            int qty = CarpetaDA.getProximoContadorByCarpetaIC06(se1.Carpeta, se1.CodigoEstablecimiento, _ServicioId.Value);
                            CarpetaDA.getProximoContadorByCarpetaIC06(se1.Carpeta, se1.CodigoEstablecimiento, _ServicioId.Value);

                            // A zero count is treated as the first internal folder, so the suffix
                            // becomes "01".
                            if (qty == 0)
                                qty = 1;

                            // PadLeft only pads and never truncates: 5 gives "05" and 123 gives
                            // "123".
                            nroCarpeta += qty.ToString().PadLeft(2, '0');
                        }
                    }

                    if (esTipoZFE(subregimen.IdSubRegimen)){
                        // The counter is looked up with the number built so far, including any "C"
                        // or IC06 counter already appended. For example, "1234" with a count of 2
                        // becomes "1234D02", and a count of 0 becomes "1234D01".
                        int qty = CarpetaDA2.getContadorCarpetaInterno(nroCarpeta, establecimiento.Codigo, servicio.ID);
                        if (qty == 0) qty = 1;
                        nroCarpeta = nroCarpeta  + "D" + qty.ToString().PadLeft(2, '0');
                    }
                    if (esTipoZFI(subregimen.IdSubRegimen)) {
                        nroCarpeta += "ZI";
                    }

                    if (esTipoTRM(subregimen.IdSubRegimen))
                    {
                        nroCarpeta += "T";
                    }

                    // IC and EC subregimes use the same "D" plus two-digit counter pattern as ZFE.
                    // Here the lookup key also includes any "ZI" or "T" appended just above.
                    if (esTipoIC(subregimen.IdSubRegimen) || esTipoEC(subregimen.IdSubRegimen))
                    {
                        int qty = CarpetaDA2.getContadorCarpetaInterno(nroCarpeta, establecimiento.Codigo, servicio.ID);
                        if (qty == 0) qty = 1;
                        nroCarpeta = nroCarpeta + "D" + qty.ToString().PadLeft(2, '0');
                    }

                    // Passes the final number, the header id, the current user and group, the
                    // nullable parent id, and codigoSubproducto, which frmOpenFolder may have set
                    // for the SIMI case. The returned folder id keys every insert and trigger that
                    // follows.
                    int idCarpeta = SeguimientoDA.CreateCarpeta(nroCarpeta, idCarpetaHeader, Factory.getUsuarios().Usuarioid, Factory.getUsuarios().Grupoid, _ParentId, codigoSubproducto, referencia);

                    //Si es IC06 el sistema necesita actualizar la tabla de relaciones
                    if (_EsIC06 == 1)
                    {
                        // In IC06 mode a relation row links the parent folder to the new one. This
                        // requires _ParentId to have a value.
                        Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoRelacionesDA().create(_ParentId.Value, idCarpeta);

                    }
                    // The history row is written right after creation and before references and
                    // documents are inserted.
                    SeguimientoDA.InsertHistory(idCarpeta); //History

                    //Debe crear los datos de referencia
                    if (_listSeguimientoReferencias != null)
                    {
                        // Each reference gathered on the form is stamped in place with the new
                        // folder id, the current user as both creator and modifier, the current
                        // time and the user's group, then inserted. A null list skips this step.
                        foreach (SeguimientoReferencias se in _listSeguimientoReferencias)
                        {
                            se.IdSeguimiento = idCarpeta;
                            se.UsuarioIdCreacion = Factory.getUsuarios().Usuarioid;
                            se.FechaCreacion = DateTime.Now;
                            se.UsuarioIdModificacion = Factory.getUsuarios().Usuarioid;
                            se.FechaModificacion = DateTime.Now;
                            se.GrupoId = Factory.getUsuarios().Grupoid;
                            SeguimientoReferenciasDA.SeguimientoReferenciasInsert(se);
                        }
                    }

                    //Debe crear los documentos
                    if (_listSeguimientoDocumentos != null)
                    {
                        // Documents only receive the new folder id before insertion. The other
                        // fields keep whatever the form already set.
                        foreach (SeguimientoDocumentos sd in _listSeguimientoDocumentos)
                        {
                            sd.IdSeguimiento = idCarpeta;
                            SeguimientoDocumentosDA.SeguimientoDocumentosInsert(sd);
                        }

                    }
                    // The task template is applied only when the header has a non-zero operation.
                    // A non-zero return from SetTareas is reported, but creation continues.
                    if (_HeaderCarpeta.IdOperacion != 0)
                    {
                        if (SeguimientoDA.SetTareas(idCarpeta, Factory.getUsuarios().Usuarioid, Factory.getUsuarios().Grupoid) != 0)
                        {
                            MessageBox.Show("No se pudo aplicar el template de tareas a la carpeta: " + nroCarpeta, "Seguimiento",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                        }
                    }
                    // Sintia records are written only when the SintiaEnable parameter is 1. In
                    // IDA4 mode the parent's caratula is copied under the new number. Otherwise a
                    // new interno is created from the reference text and the header.
                    if (ParametrosDA.Parametro.SintiaEnable == 1)
                    {
                        if (_EsIda4 == 1)
                        {
                            SeguimientoEstado1 se1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(_ParentId.Value);
                            if (se1 != null)
                            {
                                Sintia.CaratulaDA.CopiarInterno(se1.Carpeta, nroCarpeta);
                            }
                        }
                        else {
                            
                            UtilSeguimiento.crearInternoSintia(nroCarpeta, establecimiento.Codigo, txtVuestraReferencia.Text, _HeaderCarpeta);
                        }
                        // For configured client number 4464 and a non-SIMI subregime, a
                        // JBACaratula is inserted only if none exists for this number yet, so
                        // running this again does not add a second one.
                        if (ParametrosDA.Parametro.NroCliente == 4464)
                        {
                            
                            if (!esTipoSIMI(subregimen.IdSubRegimen))
                            {
                                if (!Sintia.DAL.DA.SqlFactoryDA.getJBACaratulaDA().existByInterno(nroCarpeta))
                                {

                                    Alpha.Sintia.DAL.Entities.JBACaratula jBACaratula = new Alpha.Sintia.DAL.Entities.JBACaratula();
                                    jBACaratula.ETA = _HeaderCarpeta.FechaArribo.ToString();
                                    jBACaratula.Interno = nroCarpeta;
                                    jBACaratula.MedioTransporte = _HeaderCarpeta.MedioTransporte;
                                    // A value of "-1" in Cliente or OrigenDestino is stored as an
                                    // empty string. The same OrigenDestino value fills both the
                                    // origin and destination country fields.
                                    jBACaratula.NombreImpoExpo = _HeaderCarpeta.Cliente == "-1" ? "" : _HeaderCarpeta.Cliente;
                                    jBACaratula.PaisDestino = _HeaderCarpeta.OrigenDestino == "-1" ? "" : _HeaderCarpeta.OrigenDestino;
                                    jBACaratula.PaisOrigen = _HeaderCarpeta.OrigenDestino == "-1" ? "" : _HeaderCarpeta.OrigenDestino;
                                    jBACaratula.Transferido = 0;
                                    jBACaratula.CuitImpoExpo = _HeaderCarpeta.Cuit;
                                    jBACaratula.FechaCreacion = DateTime.Now;
                                    jBACaratula.CodigoSubProducto = codigoSubproducto;
                                    Sintia.DAL.DA.SqlFactoryDA.getJBACaratulaDA().insert(jBACaratula);

                                }

                            }
                        }
                        
                        
                    }
                    // The success message appears before the parent is notified, before official
                    // state is set and before the triggers run, so those later steps happen after
                    // the user dismisses it.
                    MessageBox.Show("Se abrio la carpeta Nro: " + nroCarpeta, "Apertura de Carpetas.",
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Information,
                       MessageBoxDefaultButton.Button1);
                    // When the form was opened from a parent, the new id is handed back through
                    // setParameters under the key "Id" before _parent.cancel(false) is called.
                    if (_parent != null)
                    {
                        Parameters prm = new Parameters();

                        prm.addParam("Id", idCarpeta);
                        setParameters(prm);
                        _parent.cancel(false);
                    }

                    // When the official-state checkbox is ticked, the new folder is marked
                    // official using the number typed in txtNumeroOficializacion.
                    if (chkEstadoOficializacion.Checked) {
                        nuevaCarpetaOficializada(idCarpeta, nroCarpeta, txtNumeroOficializacion.Text);
                    }

                    //Disparador de tareas  al crear una carpeta desde una operacion pendiente
                    if (_paramMode == CRUD.UPDATE)
                    {
                        // The freshly created folder is read back so that its ParentId can be set
                        // from SOP.IntencionPadre. This assumes the select finds the row created
                        // above.
                        SeguimientoEstado1 se1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idCarpeta);
                        se1.ParentId = SOP.IntencionPadre;
                        SeguimientoEstado1DA.SeguimientoEstado1UpDate(se1);
                        //Actualiza en la oficializaicon reemplaza las referencia interna por la definitiva.
                        UtilSeguimiento.updateDespachoFromRet(nroCarpeta, SOP.Despacho);


                        //Modifico la operacion seleccionada para que no salga a la vista en el monitor de pendiente 
                        if (SOP.Procesado == -1)
                        {
                            // When SOP.Procesado is -1, the folder is read again and its subregime
                            // picks the orphan-record updates. The IC04, IC06 and SIMI checks are
                            // independent, and the oficialización task trigger runs after them
                            // either way.
                            SeguimientoEstado1 carpetaSOP = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idCarpeta);
                            if (UtilSeguimiento.isIC04(carpetaSOP.IdSubRegimen)) {
                                UtilSeguimiento.SeguimientoHuerfana_UpdateIC04(carpetaSOP.Id, SOP.Despacho);
                            }
                            if (UtilSeguimiento.isIC06(carpetaSOP.IdSubRegimen)) {
                                UtilSeguimiento.SeguimientoHuerfana_UpdateIC06(carpetaSOP.Id, SOP.Despacho);
                            }
                            if (UtilSeguimiento.isSIMI(carpetaSOP.IdSubRegimen)) {
                                UtilSeguimiento.SeguimientoHuerfanas_UpdateDJAI(carpetaSOP.Id, SOP.Despacho);
                            }
                            UtilSeguimiento.DipararTareasAccionByOficializacion(carpetaSOP.Id, carpetaSOP.IdSubRegimen);
                        }
                        else
                        {
                            // In the other case only an IC06 destination, taken from
                            // SOP.Destinacion rather than the folder, updates the folder from the
                            // despacho.
                            if (UtilSeguimiento.isIC06(SOP.Destinacion)) {
                                UtilSeguimiento.updateIC06FromRet(idCarpeta, SOP.Despacho);
                            }
                        }

                        // The oficializado tag is fired in both branches, before SOP is marked as
                        // processed.
                        UtilSeguimiento.DispararTagOficializado(idCarpeta);


                        // SOP is updated last, after all the folder-side updates in this block
                        // have run.
                        SOP.Procesado = 15;

                        Alpha.DAO.Seguimiento.DA.SeguimientoOperPendientesDA sopDA = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoOperPendientesDA();
                        sopDA.update(SOP);

                    }
                    // The subregime code is read again from the combo rather than from the
                    // subregimen argument. The cast with as would produce null if the combo had no
                    // selection, but frmOpenFolder only gets here with a non-null selection.
                    string codigoSubRegimen = (cboSubRegimen2.SelectedItem as TemplateSubRegimenEx).IdSubRegimen;

                    // Creation and opening triggers run for every created folder, in both INSERT
                    // and UPDATE modes, and then the form closes.
                    UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(idCarpeta, codigoSubRegimen);
                    UtilSeguimiento.DispararByTagAperturaCarpeta(idCarpeta);
                    frmClose();
                }
                else
                {
                    // When header insertion fails, no message is shown here and only the parent is
                    // cancelled with false.
                    if (_parent != null)
                    {
                        _parent.cancel(false);
                    }
                }
                
                

            }
            else {
                // Nothing has been inserted at this point. The message lists the missing client
                // fields reported by ClientesBO.
                MessageBox.Show("Debe completar minimamente los siguientes datos del cliente\n " + ClientesBO.getMsgNoValidoCarpeta(_AgenteBO), "Seguimiento Creacion De Carpeta",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Returns null without a message when nothing is selected. frmOpenFolder reports a missing
        /// establishment as part of its incomplete-profile message.
        /// </summary>
        public Establecimientos getEstablecimientos()
        {
            Establecimientos e = null;
            if (cboEstablecimientos.SelectedItem != null)
            {
                e = (Establecimientos)cboEstablecimientos.SelectedItem;
            }
            return e;
        }

        /// <summary>
        /// Unlike the establishment getter, this one shows its own error when nothing is selected.
        /// frmOpenFolder still calls it first, so the user can see this message and then a later
        /// one from the same attempt.
        /// </summary>
        public Servicios getServicios()
        {
            Servicios servicio = null;
            if (cboServicios2.SelectedItem != null)
            {
                servicio = (Servicios)cboServicios2.SelectedItem;
            }
            else
            {
                MessageBox.Show("Debe Seleccionar el tipo de operación.", "Apertura De Carpeta",
                        MessageBoxButtons.OK,
                       MessageBoxIcon.Error,
                       MessageBoxDefaultButton.Button1);
            }
            return servicio;
        }

        /// <summary>
        /// Shows an error and returns null when no subregime is selected. frmOpenFolder then shows
        /// "No seleccionó el subregimen." as well, so the user sees two messages.
        /// </summary>
        public TemplateSubRegimenEx getTemplateSubRegimenEx()
        {
            TemplateSubRegimenEx template = null;
            if (cboSubRegimen2.SelectedItem != null)
            {
                template = (TemplateSubRegimenEx)cboSubRegimen2.SelectedItem;
            }
            else
            {

                MessageBox.Show("Debe Seleccionar un subregimen para la operación.", "Apertura De Carpeta",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1);
            }
            return template;
        }

        /// <summary>
        /// The operation is optional. Null is passed on to openFolder and to number generation.
        /// </summary>
        public Operaciones getOperacionSelected()
        {
            if (cboIdOperacion.SelectedItem != null) return (Operaciones)cboIdOperacion.SelectedItem;
            return null;
        }

        /// <summary>
        /// Builds the full number used for the duplicate lookup from txtCarpeta and
        /// txtCarpetaContador, not from c. A counter of "C" is appended as is, any other counter
        /// gets a "D" prefix, and an empty counter returns c. For example, "1234" with "03" gives
        /// "1234D03", and "1234" with "C" gives "1234C".
        /// </summary>
        private string getCarpetallena(string c)
        {
            string nroCarpeta = "";
            if (txtCarpetaContador.Text.Trim().Length > 0)
            {
                if (txtCarpetaContador.Text.Trim() == "C")
                {
                    nroCarpeta = txtCarpeta.Text.Trim() + txtCarpetaContador.Text.Trim();
                }
                else
                {
                    nroCarpeta = txtCarpeta.Text.Trim() + "D" + txtCarpetaContador.Text.Trim();
                }
                
            }
            else {
                nroCarpeta = c;
            }
            return nroCarpeta;
        }

        /// <summary>
        /// Every branch returns an empty string, so the result does not depend on subR.
        /// </summary>
        private string getSufijo(string subR) {
            if (esTipoSIMI(subR)) {
                return "";
            }
            else
            if (esTipoIda(subR))
            {
                return "";
            }
            return "";
        }

        /// <summary>
        /// Returns an empty string for any input.
        /// </summary>
        private string getPrefijo(string subR)
        {
            return "";
        }

        /// <summary>
        /// Checks the subregime against each mode flag that equals 1, in the order IDA4, IC06,
        /// Impo, Expo, Otro. The first failure shows a message and returns false, and a null
        /// subregime fails any active mode. With no flag set to 1, any value, including null,
        /// returns true. _EsOtro uses the same import check as _EsImpo.
        /// </summary>
        private bool validarSubRegimenSeleccionado(string subregimen)
        {
            if (_EsIda4 == 1)
            {
                if (subregimen != null)
                {
                    if (!esTipoIda(subregimen))
                    {
                        MessageBox.Show("El subregimen seleccionado debe ser IDA.", "Seguimiento Alta De Carpetas",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("No seleccionó el subregimen debe ser IDA.", "Seguimiento Alta De Carpetas",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            if (_EsIC06 == 1)
            {
                if (subregimen != null)
                {
                    if (!esTipoIC06(subregimen))
                    {
                        MessageBox.Show("El subregimen seleccionado ic06 o cualquiera que descargue un ida.", "Seguimiento Alta De Carpetas",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("No seleccionó el subregimen debe ser IC06.", "Seguimiento Alta De Carpetas",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            if (_EsImpo == 1)
            {
                if (subregimen != null)
                {
                    if (!esTipoIC(subregimen))
                    {
                        MessageBox.Show("El subregimen seleccionado " + subregimen + " no representa una importarción.", "Seguimiento Alta De Carpetas",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("No seleccionó el subregimen.", "Seguimiento Alta De Carpetas",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            if (_EsExpo == 1)
            {
                if (subregimen != null)
                {
                    if (!esTipoEC(subregimen))
                    {
                        MessageBox.Show("El subregimen seleccionado " + subregimen + " no representa una exportación.", "Seguimiento Alta De Carpetas",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("No seleccionó el subregimen.", "Seguimiento Alta De Carpetas",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            if (_EsOtro == 1)
            {
                if (subregimen != null)
                {
                    if (!esTipoIC(subregimen))
                    {
                        MessageBox.Show("El subregimen seleccionado " + subregimen + " no representa una importarción.", "Seguimiento Alta De Carpetas",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("No seleccionó el subregimen.", "Seguimiento Alta De Carpetas",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Runs the checks in order: transport data entered, transport data not already used, via
        /// selected, transport medium selected, client-specific rules, subregime and profile
        /// complete, then the duplicate-number prompt. Each failure shows a message and stops,
        /// usually also flagging the field through errorProvider1.
        /// </summary>
        private void frmOpenFolder()
        {
            string carpeta = "";
            carpeta = txtCarpeta.Text.Trim();
            Establecimientos e = this.getEstablecimientos();
            Servicios s = this.getServicios();
            Operaciones o = this.getOperacionSelected();
            TemplateSubRegimenEx t = this.getTemplateSubRegimenEx();
            if (txtDatosTransporte.Text.Trim().Length == 0)
            {
                MessageBox.Show("Debe ingresar los datos de transporte.", "Seguimiento Alta De Carpetas",
                MessageBoxButtons.OK,
                MessageBoxIcon.Exclamation,
                MessageBoxDefaultButton.Button1);
                errorProvider1.SetError(txtDatosTransporte, "Debe ingresar los datos de transporte.");
            }
            else
            {
                // A folder with the same transport data blocks creation outright. A duplicate
                // folder number, by contrast, can be overridden by the user further down.
                SeguimientoEstado1 backUpCarpeta = SeguimientoEstado1DA.SelectByDatosTransporte(txtDatosTransporte.Text.Trim());
                if (backUpCarpeta != null)
                {
                    MessageBox.Show("Ya existe una carpeta con esos datos de transporte: " + backUpCarpeta.Carpeta, "Seguimiento Alta De Carpetas",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);
                    errorProvider1.SetError(txtDatosTransporte, "Ya existe una carpeta con esos datos de transporte: " + backUpCarpeta.Carpeta);
                }
                else if (agre.SelectedItem == null)
                {
                    MessageBox.Show("Debe seleccionar la via.", "Seguimiento Alta De Carpetas",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);
                    errorProvider1.SetError(agre, "Debe seleccionar la via.");
                }
                else if (cboMedioTransporte.SelectedItem == null)
                {
                    MessageBox.Show("Debe seleccionar el Medio de Transporte.", "Seguimiento Alta De Carpetas",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);
                    errorProvider1.SetError(cboMedioTransporte, "Debe seleccionar el Medio de Transporte.");
                }
                else
                {



                    
                    if (ParametrosDA.Parametro.NroCliente == 759) {
                        // For this client, every service except ID 2 needs the reference field
                        // filled in.
                        if (s != null && s.ID != 2) {
                            if (!(txtVuestraReferencia.Text.Trim().Length > 0)) {
                                MessageBox.Show("<No ingreso el campo vuestra referencia para la operacion definitiva.", "Seguimiento Alta De Carpetas",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation,
                                    MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                    }

                    // For configured client number 5278, a reference already used by another
                    // folder only raises a warning. OK continues, Cancel stops. The emptiness
                    // check uses the trimmed text, but the lookup receives the untrimmed text.
                    if (ParametrosDA.Parametro.NroCliente == 5278) {
                        if (txtVuestraReferencia.Text.Trim().Length > 0) {
                            SeguimientoEstado1 se = SeguimientoEstado1DA.SelectByVuestraReferencia(txtVuestraReferencia.Text);
                            if (se != null) {
                                DialogResult r = MessageBox.Show("La referencia " + txtVuestraReferencia.Text + " Esta usada en la carpeta: " + se.Carpeta , "Alerta", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                                if (r == DialogResult.Cancel) {
                                    return;
                                }    
                            }
                            
                        
                        }
                    }

                    // For configured client number 4464 with a SIMI service, judged by the
                    // service's ToString text, a subproduct code is required. It is stored in
                    // codigoSubproducto for CreateCarpeta and the caratula. In other cases the
                    // field keeps whatever value it already had.
                    if (ParametrosDA.Parametro.NroCliente == 4464 && cboServicios2.SelectedItem != null && UtilSeguimiento.isSIMI(cboServicios2.SelectedItem.ToString())) {


                        if (cboCodigoSubProducto.SelectedItem != null)
                        {
                            codigoSubproducto = cboCodigoSubProducto.SelectedItem.ToString();
                        }
                        else
                        {
                            MessageBox.Show("No seleccionó el codigo de subproducto.", "Seguimiento Alta De Carpetas",
                             MessageBoxButtons.OK,
                             MessageBoxIcon.Exclamation,
                             MessageBoxDefaultButton.Button1);
                            return;
                        }    
                    }

                    // A missing subregime is reported first. Only after that are a missing
                    // establishment or service reported.
                    if (t == null)
                    {
                        MessageBox.Show("No seleccionó el subregimen.", "Seguimiento Alta De Carpetas",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);
                    }
                    else if (e == null || s == null || t == null)
                    {
                        MessageBox.Show("El perfil de la operación no se encuentra completo. Debe completar, Empresa, Tipo de Operacion y Operacion y SubRegimen", "Seguimiento Alta De Carpetas",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);

                    }
                    else if (e != null)
                    {
                        List<SeguimientoEstado1> lista;
                        // The duplicate check runs only for a typed number. Generated numbers skip
                        // it, and the lookup is scoped to the establishment and service.
                        if (carpeta.Trim() != "")
                        {
                            lista = SeguimientoEstado1DA.SelectByCarpeta(getCarpetallena(carpeta), e.Codigo, s.ID);

                        }
                        else {
                            lista = new List<SeguimientoEstado1>();
                        }

                        if (lista.Count > 0)
                        {
                            // Yes creates the folder despite the duplicate. No cancels the parent
                            // with true and creates nothing.
                            if (MessageBox.Show("La carpeta que trata de crear ya existe. Presione SI sé desea continuar o NO si desea cancelar la operación.", "Seguimiento Alta De Carpetas",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                openFolder(carpeta, e, s, o, t);
                            }
                            else
                            {
                                _parent.cancel(true);
                            }
                        }
                        else
                        {

                            openFolder(carpeta, e, s, o, t);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Closing the form always runs frmClose, whichever path led to the close.
        /// </summary>
        private void frmPresupuesto_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmClose();
        }

        private void setTotalesLabels()
        {
            if (_HeaderCarpeta != null)
            {
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            frmClose();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            frmPrint();
        }

        /// <summary>
        /// These Validating handlers never set e.Cancel, so focus can always leave the field. They
        /// only show or clear the errorProvider1 icon.
        /// </summary>
        private void txtDespachante_Validating(object sender, CancelEventArgs e)
        {
            if (txtDespachante.Text.Trim().Length == 0)
            {
                errorProvider1.SetError(txtDespachante, "Debe ingresar el despachante.");
            }
            else
            {
                errorProvider1.SetError(txtDespachante, "");
            }
        }

        private void txtCliente_Validating(object sender, CancelEventArgs e)
        {
            if (txtCliente.Text.Trim().Length == 0)
            {
                errorProvider1.SetError(txtCliente, "Debe ingresar el nombre del cliente.");
            }
            else
            {
                errorProvider1.SetError(txtCliente, "");
            }
        }

        /// <summary>
        /// Any non-blank text clears the error. No format check is made on the value.
        /// </summary>
        private void txtCuit_Validating(object sender, CancelEventArgs e)
        {
            if (txtCuit.Text.Trim().Length > 0)
            {
                errorProvider1.SetError(txtCuit, "");
            }
            else
            {
                errorProvider1.SetError(txtCuit, "Debe ingresar el Cuit del cliente.");
            }
        }

        /// <summary>
        /// The email is judged by Validation.isValidEmailOptativo. The message points the user to
        /// the client list, because that is where the value is edited.
        /// </summary>
        private void txteMail_Validating(object sender, CancelEventArgs e)
        {
            if (Validation.isValidEmailOptativo(txteMail.Text))
            {
                errorProvider1.SetError(txteMail, "");
            }
            else
            {
                errorProvider1.SetError(txteMail, "eMail invalido Modifiquelo en el listado de clientes.");
            }
        }

        /// <summary>
        /// Uses the same message as frmOpenFolder's transport-data check, so both paths flag the
        /// field identically.
        /// </summary>
        private void txtDatosTransporte_Validating(object sender, CancelEventArgs e)
        {
            if (txtDatosTransporte.Text.Trim().Length == 0)
            {
                errorProvider1.SetError(txtDatosTransporte, "Debe ingresar los datos de transporte.");
            }
            else
            {
                errorProvider1.SetError(txtDatosTransporte, "");
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The base closing runs only while salir is false. When salir is true the override
            // returns without calling it. Yes keeps the form open and attempts the creation; No
            // lets closing continue.
            if (!salir)
            {

                // Only INSERT and UPDATE modes prompt. In any other mode, closing continues
                // without a question.
                if (_paramMode == CRUD.INSERT)
                {
                    DialogResult dr = MessageBox.Show("Esta por salir de Apertura de Carpetas.\n Desea Guardar el Carpeta Presione  \"Si\" para descartar Presione \"No\"", "Nuevo Carpeta.",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1);
                    if (dr == DialogResult.Yes)
                    {
                        e.Cancel = true;
                        // BeginInvoke posts frmOpenFolder to the message queue, so it runs after
                        // this override returns rather than inside the closing event. Setting
                        // e.Cancel first keeps the form alive for it.
                        BeginInvoke(new MethodInvoker(frmOpenFolder));
                    }
                }

                if (_paramMode == CRUD.UPDATE)
                {
                    DialogResult dr = MessageBox.Show("Esta por salir de Apertura de Carpeta.\n Desea Guardar los cambios Presione \"Si\" para descartar Presione \"No\"", "Nuevo Carpeta.",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1);
                    if (dr == DialogResult.Yes)
                    {
                        e.Cancel = true;
                        BeginInvoke(new MethodInvoker(frmOpenFolder));
                    }
                }
                base.OnClosing(e);
            }
        }

        /// <summary>
        /// The client lookup is followed by frmValidate, so the form is checked again with the
        /// newly chosen client.
        /// </summary>
        private void btnClientes_Click(object sender, EventArgs e)
        {
            doFindAgente();
            frmValidate();
        }

        /// <summary>
        /// Detaches the five client TextChanged handlers so that programmatic text changes do not
        /// fire them. Each call must be paired with enableEventChange, because an extra enable
        /// attaches a handler twice and makes it run twice per change.
        /// </summary>
        private void disableEventChange()
        {
            txtCliente.TextChanged -= txtCliente_TextChanged;
            txtCuit.TextChanged -= txtCuit_TextChanged;
            txteMail.TextChanged -= txteMail_TextChanged;
            txtTelefono.TextChanged -= txtTelefono_TextChanged;
            txtContacto.TextChanged -= txtContacto_TextChanged;
        }

        private void enableEventChange()
        {
            txtCliente.TextChanged += txtCliente_TextChanged;
            txtCuit.TextChanged += txtCuit_TextChanged;
            txteMail.TextChanged += txteMail_TextChanged;
            txtTelefono.TextChanged += txtTelefono_TextChanged;
            txtContacto.TextChanged += txtContacto_TextChanged;
        }

        /// <summary>
        /// The lookup dialog opens only when loaded is true. A null selection leaves the text
        /// unchanged, and the handlers are re-attached whether or not the dialog ran.
        /// </summary>
        private void doFindDespachante()
        {
            disableEventChange();
            if (loaded)
            {
                Alpha.AgentesRoles.CRUDDespachantes c = new Alpha.AgentesRoles.CRUDDespachantes();
                Alpha.AgentesRoles.BO.DespachanteBO agente = c.seleccionarDespachante();
                if (agente != null)
                {
                    txtDespachante.Text = agente.Nombre;
                }
            }
            enableEventChange();
        }

        /// <summary>
        /// Follows the same pattern as doFindDespachante, with the vendor dialog filling
        /// txtVendedorComprador.
        /// </summary>
        private void doFindVendedorComprador()
        {
            disableEventChange();
            if (loaded)
            {
                Alpha.AgentesRoles.CRUDVendedores c = new Alpha.AgentesRoles.CRUDVendedores();
                Alpha.AgentesRoles.BO.VendedorBO v = c.vendedorSeleccionar();
                if (v != null)
                {
                    txtVendedorComprador.Text = v.Nombre;
                }

            }
            enableEventChange();
        }
    }
}
