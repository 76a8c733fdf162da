/*
 * Static helpers for a tracking (Seguimiento) module. They create an interno in an external
 * caratula store, move a tracking record between states, and run batch jobs that pull
 * oficialización data from the ProcesoRet database, apply it locally and attach despacho PDFs.
 * They also wrap stored procedures, save grid column layouts, classify subregimen codes and copy
 * caratula fields onto a SeguimientoEstado1. Batch entry points first copy configured connection
 * strings into ParametrosDA.Parametro, then do nothing unless EnableServicio is 1. Database
 * helpers open their own connection per call, treat a positive procedure return value as failure
 * (-1), and turn exceptions into -1, false or null plus a log entry.
 */
using Alpha.Util.Log;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using Alpha.DAO.Seguimiento;
using Alpha.Util;
using Alpha.BO.Seguimiento.SetOficializacion;
using Alpha.DAO.Seguimiento.Factory;
using SeguimientoProcesoRet;
using Caratula = SeguimientoProcesoRet.Caratula;



namespace Alpha.BO.Seguimiento
{
    /// <summary>
    /// Holds no fields of its own, so calls don't depend on one another through this class; any
    /// ordering comes from the database rows and parameters they read and write.
    /// </summary>
    public static class UtilSeguimiento
    {
        /// <summary>
        /// Creates the interno NroCarpeta in the external store through Alpha.Sintia.CaratulaDA,
        /// but only when getCaratula finds no caratula for it; an existing one is reported to the
        /// user and left untouched. The new caratula takes CUIT, subregimen and aduana from the
        /// header, the despachante CUIT and vendedor code come from name lookups, and
        /// vuestrareferencia becomes IdentificadorExterno. An insert failure only shows a message:
        /// execution still goes on to updateIdentificador_DatoComprador.
        /// </summary>
        public static void crearInternoSintia(string NroCarpeta, int idEmpresa, string vuestrareferencia, HeaderCarpeta _HeaderCarpeta)
        {

            Alpha.Sintia.Caratula carSistemaExterno = Alpha.Sintia.CaratulaDA.getCaratula(NroCarpeta);
            if (carSistemaExterno == null)
            {
                Alpha.Sintia.Caratula caratula = new Alpha.Sintia.Caratula();
                caratula.CuitCliente = _HeaderCarpeta.Cuit;
                // The despachante is matched by the header's name. When no row matches, the CUIT
                // becomes an empty string, not null, so the insert still gets a value.
                Alpha.Generica.Dao.Despadu despadu = Alpha.Generica.Dao.DespaduDA.SelectByNombre(_HeaderCarpeta.Despachante);
                if (despadu != null)
                {
                    caratula.CuitDespachante = despadu.Cuit;
                }
                else
                {
                    caratula.CuitDespachante = "";
                }


                caratula.NumeroInterno = NroCarpeta;
                caratula.IdSubRegimen = _HeaderCarpeta.IdSubRegimen;
                caratula.Aduana = _HeaderCarpeta.Aduana;

      

                // Vendedor is matched by name as well. With no match, Idvendedor is not assigned
                // and keeps whatever a new Caratula starts with.
                Alpha.Generica.Dao.Vendedor vendedor = Alpha.Generica.Dao.VendedorDA.SelectByNombre(_HeaderCarpeta.VendedorComprador);
                if (vendedor != null)
                {
                    caratula.Idvendedor = vendedor.Codigo;
                }
                caratula.CodigoCondicionVenta = null;
                caratula.Idempresa = idEmpresa;
                caratula.IdentificadorExterno = vuestrareferencia;

                // The insert method depends on the version number the external database reports. A
                // value greater than 395 (for example 396) uses CaratulaInsertFull, and 395 or
                // lower uses CaratulaInsert. Both report failure as a negative result.
                if (Alpha.Sintia.DAL.DA.SqlFactoryDA.getVersionDA().getVersion() > 395)
                {
                    if (Alpha.Sintia.CaratulaDA.CaratulaInsertFull(caratula) < 0)
                    {
                        MessageBox.Show("No se pudo crear el interno: " + NroCarpeta + " en el Sistema Sintia.", "Presupuesto", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }

                }
                else
                {
                    if (Alpha.Sintia.CaratulaDA.CaratulaInsert(caratula) < 0)
                    {
                        MessageBox.Show("No se pudo crear el interno: " + NroCarpeta + " en el Sistema Sintia.", "Presupuesto", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }

                caratula.CodigoCondicionVenta = "N/A";
                // Runs whether or not the insert succeeded. It writes the header's
                // VendedorComprador against the interno, keyed by NumeroInterno, which here equals
                // NroCarpeta.
                Alpha.Sintia.CaratulaDA.updateIdentificador_DatoComprador(caratula.NumeroInterno, _HeaderCarpeta.VendedorComprador);

            }
            else
            {
                MessageBox.Show("La Carpeta: " + NroCarpeta + " ya existe en Sistema Sintia.", "Presupuesto", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
        }


        //Cambiamos el estado dependiendo si es que no tiene tareas
        public static void finalizarOperacion(Alpha.DAO.Seguimiento.SeguimientoEstado1 _segEstado1, ITareas _segTareas)
        {

            // Reads the tasks of the same seguimiento as _segTareas through
            // SelectByIdSeguimientoActivasSinFinalizadas. An empty list moves the record to 15 and
            // a non-empty list moves it to 10. _segTareas must be non-null because its
            // IdSeguimiento is read before any check. A null _segEstado1 means the query still
            // runs but nothing is written.
            List<ITareas> tareasTranscurridas = SeguimientoTareasDA.SelectByIdSeguimientoActivasSinFinalizadas(_segTareas.IdSeguimiento);

            // A list count is never negative, so this branch is taken exactly when the list is
            // empty. For example, 0 tasks gives Estado 15 and 3 tasks gives Estado 10.
            if (tareasTranscurridas.Count <= 0)
            {
                if (_segEstado1 != null)
                {
                    _segEstado1.Estado = 15; // Finalizada
                    SeguimientoEstado1DA.SeguimientoEstado1UpDate(_segEstado1);
                }
            }
            else
            {
                if (_segEstado1 != null)
                {
                    _segEstado1.Estado = 10; // Comenzada
                    SeguimientoEstado1DA.SeguimientoEstado1UpDate(_segEstado1);
                }
            }

        }

  

        /// <summary>
        /// Processes every SimupOficializacones row whose Procesado is 0 by calling
        /// DispararSimupSetOficializacion with its carpeta and despacho. Unlike
        /// doOficializadoSimup, it does not first look the despacho up in ProcesoRet, and the int
        /// the call returns is not checked, so each row is marked as processed once the call comes
        /// back. An exception in the loop stops the remaining rows; rows already updated stay
        /// marked, and the method returns false.
        /// </summary>
        public static bool doOficializadoSimupDesdeSeguimiento()
        {
            try
            {
                MyLog.getLog().Debug("Inicio doOficializadoSimup");

                List<Alpha.DAO.Seguimiento.Entities.SimupOficializacones> simupOficializacones = SqlFactoryDA.getSimupOficializaconesDA().selectByProcesado(0);
                foreach (DAO.Seguimiento.Entities.SimupOficializacones so in simupOficializacones)
                {
                    DispararSimupSetOficializacion(so.Carpeta, so.NumeroDespacho);
                    // Moving Procesado off 0 takes the row out of the selectByProcesado(0) result,
                    // so the next run does not send it again. FechaProceso records when that
                    // happened.
                    so.Procesado = 10;
                    so.FechaProceso = DateTime.Now;
                    SqlFactoryDA.getSimupOficializaconesDA().update(so);
                }
                MyLog.getLog().Debug("FIN doOficializadoSimup");
                return true;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MyLog.getLog().Error("Fin doOficializadoSimup()");
                return false;
            }
        }
        /// <summary>
        /// Picks which stored procedure pulls oficializados from ProcesoRet, keyed on the
        /// configured client number. 1186, 3844 and 9343 run
        /// BO_ObtenerDespachosOficializadosProcesoRet. 1508, 4464, 4799, 800, 758, 5278, 8633 and
        /// 7786 run the General variant. Any other number runs nothing and still returns true. Both
        /// callees catch and log their own exceptions, so a failing procedure does not make this
        /// method return false.
        /// </summary>
        public static bool doObtenerDespachosOficializadosProcesoRet()
        {
            try
            {
                MyLog.getLog().Debug("Inicio doObtenerDespachosOficializadosProcesoRet");
                // The checks are independent ifs rather than else-ifs. Because NroCliente holds
                // one value and no number appears twice, at most one procedure runs per call.
                if (ParametrosDA.Parametro.NroCliente == 1186) BO_ObtenerDespachosOficializadosProcesoRet();
                if (ParametrosDA.Parametro.NroCliente == 1508) BO_ObtenerDespachosOficializadosProcesoRetGeneral();
        
                if (ParametrosDA.Parametro.NroCliente == 4464) BO_ObtenerDespachosOficializadosProcesoRetGeneral();
                if (ParametrosDA.Parametro.NroCliente == 3844) BO_ObtenerDespachosOficializadosProcesoRet(); 

                if (ParametrosDA.Parametro.NroCliente == 9343) BO_ObtenerDespachosOficializadosProcesoRet(); 

                if (ParametrosDA.Parametro.NroCliente == 4799) BO_ObtenerDespachosOficializadosProcesoRetGeneral(); 

                if (ParametrosDA.Parametro.NroCliente == 800) BO_ObtenerDespachosOficializadosProcesoRetGeneral();

                if (ParametrosDA.Parametro.NroCliente == 758) BO_ObtenerDespachosOficializadosProcesoRetGeneral();
                if (ParametrosDA.Parametro.NroCliente == 5278) BO_ObtenerDespachosOficializadosProcesoRetGeneral();
                if (ParametrosDA.Parametro.NroCliente == 8633) BO_ObtenerDespachosOficializadosProcesoRetGeneral();

                if (ParametrosDA.Parametro.NroCliente == 7786) BO_ObtenerDespachosOficializadosProcesoRetGeneral();

                MyLog.getLog().Debug("FIN doObtenerDespachosOficializadosProcesoRet");
                return true;

            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MyLog.getLog().Error("Fin doObtenerDespachosOficializadosProcesoRet()");
                return false;
            }
        }

        /// <summary>
        /// Chooses the oficialización number to import from. For subregimenes accepted by isSIMI
        /// (SIMI, SIRA, DJAI, SEDI) it is the DJAI column of the SeguimientoEstadoDjai row with the
        /// same Id. For others it is NumeroOficializacion from SeguimientoEstado4. The selected row
        /// must exist, since its property is read without a check. A null number returns false
        /// without any lookup. Otherwise the fields are copied with alerts off and the result is
        /// returned; the object is not saved here.
        /// </summary>
        private static bool doImportarDatosConsultaOperacionIni(Alpha.DAO.Seguimiento.SeguimientoEstado1 seguiemientoEstado1)
        {
            bool resultado = false;
            string nroOficializacionSimi = null;

            if (isSIMI(seguiemientoEstado1.IdSubRegimen))
            {
                DAO.Seguimiento.Entities.SeguimientoEstadoDjai djai = SqlFactoryDA.getSeguimientoEstadoDjaiDA().selectById(seguiemientoEstado1.Id);
                nroOficializacionSimi = djai.DJAI;
            }
            else
            {
                Alpha.DAO.Seguimiento.SeguimientoEstado4 segEstado4 = SeguimientoEstado4DA.SeguimientoEstado4SelectById(seguiemientoEstado1.Id);
                nroOficializacionSimi = segEstado4.NumeroOficializacion;
            }
            if (nroOficializacionSimi!=null)
            {
                resultado = ImportarDatosConsultaOperaciones(seguiemientoEstado1, nroOficializacionSimi, false);
            }
            return resultado;
        }

        /// <summary>
        /// Opens no connection. For each of ProcesoRet, Contable and Sintia whose enable flag is 1,
        /// it copies the connection string from Configuracion onto the object returned by
        /// ParametrosDA.Parametro. A null configured string leaves the parameter's current value in
        /// place, and a flag other than 1 skips that source entirely. The batch entry points call
        /// this before anything else.
        /// </summary>
        private static void testConexionesABaseDeDatos()
        {
            string alertas = "";
            Alpha.DAO.Seguimiento.Parametros parametros = ParametrosDA.Parametro;
            if (parametros.ProcesoRetEnable == 1)
            {
                String connectionStringProcesoRet = null;

                connectionStringProcesoRet = Configuracion.ConnectionStringProcesoRet;
                if (connectionStringProcesoRet != null)
                {
                    parametros.ConnectionStringProcesoRet = connectionStringProcesoRet;
                }

            }

            if (parametros.ContableEnable == 1)
            {
                String connectionStringContable = null;
                connectionStringContable = Configuracion.ConnectionStringContable;
                if (connectionStringContable != null)
                {
                    parametros.ConnectionStringContable = connectionStringContable;
                }
            }

            if (parametros.SintiaEnable == 1)
            {
                String connectionStringSintia = null;
                connectionStringSintia = Configuracion.ConnectionStringSintia;
                if (connectionStringSintia != null)
                {
                    parametros.ConnectionStringSintia = connectionStringSintia;

                }

            }


        }

        /// <summary>
        /// Looks for "&lt;DESPACHO&gt;.pdf" in two places and returns the first one that exists, or
        /// null. The first is the output folder from TablaSistemasDA.getSalidaPdf. The second is a
        /// subfolder of it named after CUIT_DESPACHANTE. For example, output folder P, despacho D1
        /// and CUIT C9 give P\D1.pdf and then P\C9\D1.pdf.
        /// </summary>
        private static string obtenerPathPdfConsultaOperaciones(SeguimientoProcesoRet.CARATULA_CARATULA caratulaRet)
        {
            string PathConsultasOperaciones = "";
            PathConsultasOperaciones = TablaSistemasDA.getSalidaPdf();
            String fullPathOrigen = Path.Combine(PathConsultasOperaciones, caratulaRet.DESPACHO + ".pdf");
            Logger.Debug("fullPathOrigen:" + fullPathOrigen);
            if (File.Exists(fullPathOrigen))
            {
                return fullPathOrigen;
            }
            else
            {
                Logger.Debug("NO existe fullPathOrigen:" + fullPathOrigen);
                fullPathOrigen = "";
                // Path.Combine throws when one of its arguments is null, so a caratula without
                // CUIT_DESPACHANTE throws here. The caller catches the exception and logs it.
                fullPathOrigen = Path.Combine(PathConsultasOperaciones, caratulaRet.CUIT_DESPACHANTE);
                fullPathOrigen = Path.Combine(fullPathOrigen, caratulaRet.DESPACHO + ".pdf");

                if (File.Exists(fullPathOrigen))
                {
                    return fullPathOrigen;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Attaches the oficialización PDF of one SeguimientoOperaciones row. It finds the
        /// ProcesoRet caratula by the row's despacho, locates the PDF, and copies it to the path
        /// UtilCarpetaArchivos.getFullPathDestino builds from cliente, carpeta and operation name.
        /// A SeguimientoDocumentos row is registered only after the copy has been checked. Any
        /// exception is logged and swallowed, so one bad row does not stop the batch loop in
        /// doAdjuntarPdfOficializados.
        /// </summary>
        private static void doCopiarAdjuntarPdf(DAO.Seguimiento.Entities.SeguimientoOperaciones so)
        {
            try
            {
                string cliente = so.Cliente;
                string carpeta = so.Carpeta;
                string nodo = so.NombreOperacion;
                string despacho = so.Despacho;
                SeguimientoProcesoRet.CARATULA_CARATULA caratulaRet = CARATULA_CARATULADA.SelectByDespacho(despacho);
                String fullPathOrigen = obtenerPathPdfConsultaOperaciones(caratulaRet);
                Logger.Debug("fullPathOrigen:" + fullPathOrigen);
                // No PDF in either location is not treated as an error: the row is skipped quietly
                // and is retried on the next run only if the selection query returns it again.
                if (fullPathOrigen == null)
                {
                    return;
                }
                String fullPathDestino = UtilCarpetaArchivos.getFullPathDestino(fullPathOrigen, cliente, carpeta, nodo);
                Logger.Debug("fullPathDestino:" + fullPathDestino);
                // An existing destination file counts as already attached. Nothing is copied and
                // no document row is inserted, which keeps reruns from adding duplicates.
                if (!File.Exists(fullPathDestino))
                {
                    File.Copy(fullPathOrigen, fullPathDestino);
                    SeguimientoDocumentos doc = new SeguimientoDocumentos();
                    doc.IdSeguimiento = so.Id;
                    doc.Nombre = caratulaRet.DESPACHO;
                    doc.Referencia = caratulaRet.DESPACHO;
                    doc.Descripcion = caratulaRet.DESPACHO;
                    doc.FechaOriginal = Convert.ToDateTime(caratulaRet.FECHA_OFICIALIZACION);
                    doc.FechaCopia = DateTime.Now;
                    doc.FullPath = fullPathDestino;
                    // Makes sure a TiposDocumentos row named "Despacho" exists, inserting one when
                    // the lookup is empty. It then selects again to obtain the Id. With more than
                    // one match, the first one returned is used.
                    List<TiposDocumentos> tipodocumentos = TiposDocumentosDA.SelectByDocumento("Despacho");
                    if (tipodocumentos.Count == 0)
                    {
                        TiposDocumentos tipo = new TiposDocumentos();
                        tipo.Documento = "Despacho";
                        TiposDocumentosDA.TiposDocumentosInsert(tipo);
                    }
                    tipodocumentos = TiposDocumentosDA.SelectByDocumento("Despacho");
                    doc.IdTipoDocumento = tipodocumentos[0].Id;


                    // Both files are hashed with Cryptography.getHashCodeSHA1FromFullPath. Only
                    // equal hashes lead to the document row, with the hash stored in doc.md5. On a
                    // mismatch only an error is logged and the copied file stays at the
                    // destination, so a later run skips it at the File.Exists check.
                    string md5Destino = Cryptography.getHashCodeSHA1FromFullPath(fullPathDestino);
                    string md5Origen = Cryptography.getHashCodeSHA1FromFullPath(fullPathOrigen);
                    if (md5Destino == md5Origen)
                    {
                        doc.md5 = md5Destino;
                        SeguimientoDocumentosDA.SeguimientoDocumentosInsert(doc);
                    }
                    else
                    {
                        Logger.Error("No se pudo copiar el despacho " + caratulaRet.DESPACHO);
                    }
                }

            }
            catch (Exception e)
            {
                Logger.Error(e.Message);
            }

        }

        /// <summary>
        /// Batch job: refreshes connection parameters and, when EnableServicio is 1, runs
        /// doCopiarAdjuntarPdf for each row from SelectParaAdjuntarPdfsOficializados. Progress goes
        /// to the console as "done / total", for example "3 / 20". Per-row failures are absorbed
        /// inside doCopiarAdjuntarPdf.
        /// </summary>
        public static void doAdjuntarPdfOficializados()
        {
            Logger.Debug("Inicio");
            testConexionesABaseDeDatos();
            if (ParametrosDA.Parametro.EnableServicio == 1)
            {
                List<Alpha.DAO.Seguimiento.Entities.SeguimientoOperaciones> seguimientos = SqlFactoryDA.getSeguimientoOperacionesDA().SelectParaAdjuntarPdfsOficializados();
                int porcentaje = 0;
           
                int max = seguimientos.Count;
                foreach (Alpha.DAO.Seguimiento.Entities.SeguimientoOperaciones so in seguimientos)
                {

                    doCopiarAdjuntarPdf(so);
                    porcentaje++;
                    Console.WriteLine(porcentaje.ToString() + " / " + max.ToString());

                }
            }
            Logger.Debug("Fin");
        }
        /// <summary>
        /// Batch job: refreshes connection parameters. Only when both EnableServicio and
        /// TraerAutomaticamenteCaratulaSIM are 1 does it import ProcesoRet caratula data into each
        /// record from SelectParaActualizarDesdeRet. Progress is printed to the console the same
        /// way as the PDF job.
        /// </summary>
        public static void doImportarDatosConsultaOperaciones()
        {
            testConexionesABaseDeDatos();
            

 

            if (ParametrosDA.Parametro.EnableServicio == 1)
            {
                if (ParametrosDA.Parametro.TraerAutomaticamenteCaratulaSIM == 1)
                {

                    List<SeguimientoEstado1> selectParaActualizarDesdeRet = SeguimientoEstado1DA.SelectParaActualizarDesdeRet();
                    int porcentaje = 0;
                    
                    int max = selectParaActualizarDesdeRet.Count;
                    foreach (SeguimientoEstado1 seguimientoEstado1 in selectParaActualizarDesdeRet)
                    {
                        
                        doImportarDatoConsultaOperaciones( seguimientoEstado1);
                        porcentaje++;
                        Console.WriteLine(porcentaje.ToString() + " / " + max.ToString());
                    }
                    
                    

                }
            }
        }

        /// <summary>
        /// Skips records whose ActualizadoDesdeRet is already 1. Otherwise it imports and sets the
        /// flag to 1 only on success. The record is saved in both cases, so fields the import
        /// changed before failing are stored too, and the flag stays unset so a later run tries
        /// again.
        /// </summary>
        public static void doImportarDatoConsultaOperaciones(SeguimientoEstado1 _SeguimientoEstado1)
        {

            if (_SeguimientoEstado1.ActualizadoDesdeRet != 1)
            {
                if (doImportarDatosConsultaOperacionIni(_SeguimientoEstado1))
                {
                    _SeguimientoEstado1.ActualizadoDesdeRet = 1;
                    
                }
                SeguimientoEstado1DA.SeguimientoEstado1UpDate(_SeguimientoEstado1);
            }

          

        }

     
        /// <summary>
        /// Variant of the SIMUP pass that needs two conditions before a row counts as done. The
        /// despacho must exist in ProcesoRet (GetCaratula not null), and
        /// SimupOficializacion.DispararSimupSetOficializacionV2 must return true. Only then is the
        /// local row marked and the ProcesoRet caratula flagged. Rows failing either check keep
        /// Procesado 0 and are picked up again on the next run. An exception ends the loop and
        /// returns false.
        /// </summary>
        public static bool doOficializadoSimupv2()
        {
            try
            {
                MyLog.getLog().Debug("Inicio doOficializadoSimup");

                List<Alpha.DAO.Seguimiento.Entities.SimupOficializacones> simupOficializacones = SqlFactoryDA.getSimupOficializaconesDA().selectByProcesado(0);
                foreach (DAO.Seguimiento.Entities.SimupOficializacones so in simupOficializacones)
                {
                    Caratula caratulaRet = SeguimientoProcesoRet.CaratulaDA.GetCaratula(so.NumeroDespacho);
                    if (caratulaRet != null)
                    {
                        if (SimupOficializacion.DispararSimupSetOficializacionV2(so.Carpeta, so.NumeroDespacho))
                        {
                            so.Procesado = 10;
                            so.FechaProceso = DateTime.Now;
                            SqlFactoryDA.getSimupOficializaconesDA().update(so);
                            // Flags the ProcesoRet side after the local update, using the despacho
                            // stored on the caratula.
                            SeguimientoProcesoRet.CaratulaDA.setFlagSeguimientoProcesada(caratulaRet.Despacho);
                        }
       
                    }
                   
                    
                    
                }
                MyLog.getLog().Debug("FIN doOficializadoSimup");
                return true;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MyLog.getLog().Error("Fin doOficializadoSimup()");
                return false;
            }
        }
        /// <summary>
        /// Same selection as doOficializadoSimupv2: only rows whose despacho is found in ProcesoRet
        /// are handled. The local DispararSimupSetOficializacion is called and its int result is
        /// ignored, so a found caratula always leads to marking the row (Procesado 10, FechaProceso
        /// now) and flagging the caratula.
        /// </summary>
        public static bool doOficializadoSimup()
        {
            try
            {
                MyLog.getLog().Debug("Inicio doOficializadoSimup");
                List<Alpha.DAO.Seguimiento.Entities.SimupOficializacones> simupOficializacones = SqlFactoryDA.getSimupOficializaconesDA().selectByProcesado(0);
                foreach (DAO.Seguimiento.Entities.SimupOficializacones so in simupOficializacones)
                {
                    Caratula caratulaRet = SeguimientoProcesoRet.CaratulaDA.GetCaratula(so.NumeroDespacho);
                    if (caratulaRet != null)
                    {
                        DispararSimupSetOficializacion(so.Carpeta, so.NumeroDespacho);
                        so.Procesado = 10;
                        so.FechaProceso = DateTime.Now;
                        SqlFactoryDA.getSimupOficializaconesDA().update(so);
                        SeguimientoProcesoRet.CaratulaDA.setFlagSeguimientoProcesada(caratulaRet.Despacho);
                    }
                }
                MyLog.getLog().Debug("FIN doOficializadoSimup");
                return true;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MyLog.getLog().Error("Fin doOficializadoSimup()");
                return false;
            }
        }

        /// <summary>
        /// Runs only when EnableServicio and UnicoInternoParaGrupoOperaciones are both 1; otherwise
        /// it does nothing and still returns true. For each caratula from
        /// getListaCaratulaOficializadas it applies the oficialización through
        /// BO_ProcesoRet_SetOficializacion, using IdentificadorPropio as the carpeta. It then flags
        /// the caratula whatever that call returned. An exception stops the loop and returns false,
        /// leaving the remaining caratulas unflagged.
        /// </summary>
        public static bool doOficializadoRET()
        {
            try
            {

                if (ParametrosDA.Parametro.EnableServicio == 1)
                {
                    if (ParametrosDA.Parametro.UnicoInternoParaGrupoOperaciones == 1)
                    {
                        MyLog.getLog().Debug("Inicio doOficializadoRET()");

                        List<Caratula> caratulasOficializadas = CaratulaDA.getListaCaratulaOficializadas();

                        foreach (Caratula caratula in caratulasOficializadas)
                        {
                            DispararProcesoRetSetOficializacion(caratula.IdentificadorPropio, caratula.Despacho, caratula.FechaOficializacion);
                           
                            CaratulaDA.setFlagSeguimientoProcesada(caratula.Despacho);
                        }
                        MyLog.getLog().Debug("Fin doOficializadoRET()");
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MyLog.getLog().Error("Fin doOficializadoRET()");
                return false;
            }
        }

        #region "Utiles de la UI"

        /// <summary>
        /// Answers whether controls should be disabled for an operation state. It returns false
        /// only when an EstadoOperacion row for the state exists and its Enable is 1. A missing row
        /// or any other Enable value (for example 0) returns true.
        /// </summary>
        public static bool disableAllControlByEstadoOperacion(int estadoOperacion)
        {
            Alpha.DAO.Seguimiento.Entities.EstadoOperacion operacion = SqlFactoryDA.getEstadoOperacionDA().selectFirstByEstado(estadoOperacion);
            if (operacion != null)
            {
                return !(operacion.Enable == 1);
            }
            return true;
        }

        /// <summary>
        /// Fires the tasks tied to the tag "OFICIALIZADO" for the seguimiento id given as
        /// intencion, returning 0 or -1 as DipararTareasAccionByTag does.
        /// </summary>
        public static int DispararTagOficializado(int intencion)
        {
            return DipararTareasAccionByTag(intencion, "OFICIALIZADO");
        }

        /// <summary>
        /// Same as DispararTagOficializado, with the tag "APERTURA_CARPETA".
        /// </summary>
        public static int DispararByTagAperturaCarpeta(int intencion)
        {
            return DipararTareasAccionByTag(intencion, "APERTURA_CARPETA");
        }
        #endregion

        #region "Pivot Controll"

        /// <summary>
        /// Removes every saved column layout row for the grid code. SaveColumnasGrilla only
        /// inserts, so deleting first is what leaves a single row per code for getColumnasGrilla to
        /// read. Errors are logged and shown to the user, not rethrown.
        /// </summary>
        public static void DeleteColumnasGrilla(string codigo)
        {
            try
            {
                // The using blocks dispose the command and connection even when ExecuteNonQuery
                // throws, before control reaches the catch.
                using (SqlConnection cn = Configuracion.Connection)
                {
                    
            

                        using (SqlCommand cmd = new SqlCommand())
                        {
                            cn.Open();
                            cmd.Connection = cn;
                            cmd.CommandType = CommandType.Text;
                            cmd.CommandText = "DELETE FROM GrillaColumnasFormato WHERE Codigo= @Codigo ";
                            cmd.CommandTimeout = 100;
                            cmd.Parameters.AddWithValue("@Codigo", codigo);
                            cmd.ExecuteNonQuery();
                        }
                    }
                
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MessageBox.Show(ex.Message, "UtilSeguimiento->DeleteColumnasGrilla");
            }
        }

        #endregion




        /// <summary>
        /// Runs the parameterless procedure BO_ObtenerDespachosOficializadosProcesoRetGeneral with
        /// a 100 second timeout. Exceptions are only logged, so callers cannot tell success from
        /// failure. A debug line is written on entry and again from finally on every exit.
        /// </summary>
        public static void BO_ObtenerDespachosOficializadosProcesoRetGeneral()
        {
            MyLog.getLog().Debug("UtilSeguimiento->BO_ObtenerDespachosOficializadosProcesoRetGeneral");
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "BO_ObtenerDespachosOficializadosProcesoRetGeneral";
                        cmd.CommandTimeout = 100;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("UtilSeguimiento->BO_ObtenerDespachosOficializadosProcesoRetGeneral" + ex.Message);
            }
            finally
            {
                MyLog.getLog().Debug("UtilSeguimiento->BO_ObtenerDespachosOficializadosProcesoRetGeneral");
            }
        }


        /// <summary>
        /// Same pattern as the General variant for BO_ObtenerDespachosOficializadosProcesoRet,
        /// without the entry and finally debug lines. Failures are logged and swallowed.
        /// </summary>
        public static void BO_ObtenerDespachosOficializadosProcesoRet()
        {
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "BO_ObtenerDespachosOficializadosProcesoRet";
                        cmd.CommandTimeout = 100;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("UtilSeguimiento->BO_ObtenerDespachosOficializadosProcesoRet" + ex.Message);
            }
        }

        /// <summary>
        /// Runs BO_ProcesoRet_UpdateDatosInconsistentes with no parameters. Errors are logged and
        /// not reported to the caller.
        /// </summary>
        public static void BO_ProcesoRet_UpdateDatosInconsistentes()
        {
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "BO_ProcesoRet_UpdateDatosInconsistentes";
                        cmd.CommandTimeout = 100;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("UtilSeguimiento->BO_ProcesoRet_UpdateDatosInconsistentes" + ex.Message);
            }
        }

  

        /// <summary>
        /// Sets Estado to 10 on the SeguimientoEstado1 row with the given id, the same value
        /// finalizarOperacion assigns when tasks remain. An id that matches no row changes nothing
        /// and raises no error.
        /// </summary>
        public static void LiberarCarpetaByIdSeguimiento(int idSeguimiento)
        {
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = "UPDATE [dbo].[SeguimientoEstado1] SET [Estado] = 10 WHERE   id = @IdSeguimiento";
                        cmd.CommandTimeout = 100;
                        cmd.Parameters.AddWithValue("@IdSeguimiento", idSeguimiento);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("UtilSeguimiento->BorrarCarpeta" + ex.Message);
            }
        }


        /// <summary>
        /// Renames the interno through the BO_CambiarNombreInterno procedure, passing the
        /// seguimiento id and the new name. Failures are logged only, so the caller gets no signal.
        /// </summary>
        public static void CambiarNombreCarpetaByIdSeguimiento(int idSeguimiento, string nuevoNombreCarpeta)
        {
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "[BO_CambiarNombreInterno]";
                        cmd.CommandTimeout = 100;
                        cmd.Parameters.AddWithValue("@IdSeguimiento", idSeguimiento);
                        cmd.Parameters.AddWithValue("@NuevaNombreCarpeta", nuevoNombreCarpeta);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("UtilSeguimiento->CambiarNombreCarpetaByIdSeguimiento" + ex.Message);
            }
        }
        /// <summary>
        /// Deletes the interno for the seguimiento id through BO_BorrarInterno. Whatever the
        /// procedure removes is decided in the database. Errors are logged and swallowed.
        /// </summary>
        public static void BorrarCarpetaByIdSeguimiento(int idSeguimiento)
        {
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "[BO_BorrarInterno]";
                        cmd.CommandTimeout = 100;
                        cmd.Parameters.AddWithValue("@IdSeguimiento", idSeguimiento);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("UtilSeguimiento->BorrarCarpeta" + ex.Message);
            }
        }

        #region Utiles para las grillas
        /// <summary>
        /// Stores a grid layout as an XML string under the grid code. It always inserts, so calling
        /// it twice for one code without DeleteColumnasGrilla leaves two rows.
        /// </summary>
        public static void SaveColumnasGrilla(string codigo, string text)
        {
            try
            {


                using (SqlConnection cn = Configuracion.Connection)
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {



                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = "INSERT INTO GrillaColumnasFormato ([Codigo], [Xml]) VALUES (@Codigo ,@Xml)";
                        cmd.CommandTimeout = 100;
                        cmd.Parameters.AddWithValue("@Codigo", codigo);
                        cmd.Parameters.AddWithValue("@Xml", text);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MessageBox.Show(ex.Message, "UtilSeguimiento->SaveColumnasGrilla");
            }
        }
        /// <summary>
        /// Returns the Xml of the first row read for the grid code. It returns null when there is
        /// no row, when the column is database NULL, or when the query fails; a failure is also
        /// shown in a message box. With several rows for one code, which row comes first is not
        /// fixed by the query.
        /// </summary>
        public static string getColumnasGrilla(string codigo)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                         cn.Open();
                         cmd.Connection = cn;
                         cmd.CommandType = CommandType.Text;
                         cmd.CommandText = "Select [Xml] from GrillaColumnasFormato  where [Codigo]= @Codigo";

                         cmd.CommandTimeout = 100;
                         cmd.Parameters.AddWithValue("@Codigo", codigo);

                         dr = cmd.ExecuteReader();
                         if (dr.Read())
                         {
                             if (!Convert.IsDBNull(dr["Xml"]))
                             {
                                 return dr["Xml"].ToString();
                             }
                         }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MessageBox.Show(ex.Message, "UtilSeguimiento->getColumnasGrilla");
                return null;
            }
        }

        #endregion

        #region IniCarpeta - FinCarpeta



        /// <summary>
        /// Creates a carpeta from a ProcesoRet oficialización through BO_ProcesoRet_CreateCarpeta.
        /// The result is read from the procedure's return value: a positive value becomes -1, and
        /// zero or a negative value becomes 0. For example, a return of 1 gives -1 and a return of
        /// 0 gives 0. An exception also gives -1 and shows a message box.
        /// </summary>
        public static int CrearOperacionesDesdeProcesoRet(string Carpeta, string NumeroOficializacion, int IdOperacion, decimal UsuarioIdCreacion, decimal GrupoId, decimal CodigoEstablecimiento)
        {
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "BO_ProcesoRet_CreateCarpeta";
                        cmd.CommandTimeout = 100;
                        cmd.Parameters.AddWithValue("@Carpeta", Carpeta);
                        cmd.Parameters.AddWithValue("@NumeroOficializacion", NumeroOficializacion);
                        cmd.Parameters.AddWithValue("@IdOperacion", IdOperacion);
                        cmd.Parameters.AddWithValue("@UsuarioIdCreacion", UsuarioIdCreacion);
                        cmd.Parameters.AddWithValue("@GrupoId", GrupoId);
                        cmd.Parameters.AddWithValue("@CodigoEstablecimiento", CodigoEstablecimiento);

                        // A ReturnValue parameter receives the procedure's RETURN status. It is
                        // only filled after ExecuteNonQuery, which is why it is read afterwards.
                        cmd.Parameters.Add("@Return", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;

                        cmd.ExecuteNonQuery();
                        int valor = Convert.ToInt32(((SqlParameter)cmd.Parameters["@Return"]).Value);
                        if (valor > 0)
                        {
                            Logger.Error("Error");
                            return -1;
                        }
                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MessageBox.Show(ex.Message, "UtilSeguimiento->CrearOperacionesDesdeProcesoRet");
                return -1;
            }
        }

        /// <summary>
        /// Copies an existing servicio under a new name through BO_CrearNuevoServicioDesdeOtro. It
        /// returns 0 unless the procedure returns a positive status or an exception occurs, in
        /// which case it returns -1. The new servicio's id is not returned.
        /// </summary>
        public static int ClonarServicio(int idservcio, string NuevoNombreServicio)
        {
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "BO_CrearNuevoServicioDesdeOtro";
                        cmd.CommandTimeout = 100;
                        cmd.Parameters.AddWithValue("@NombreNuevoServicio", NuevoNombreServicio);
                        cmd.Parameters.AddWithValue("@ViejoServicio", idservcio);

                        System.Data.SqlClient.SqlParameter _return = cmd.Parameters.Add("@Return", System.Data.SqlDbType.Int);
                        _return.Direction = System.Data.ParameterDirection.ReturnValue;

                        cmd.ExecuteNonQuery();

                        int valor = Convert.ToInt32(((SqlParameter)cmd.Parameters["@Return"]).Value);

                        if (valor > 0)
                        {

                            Logger.Error("Error");
                            return -1;

                        }
                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MessageBox.Show(ex.Message, "UtilSeguimiento->ClonarServicio");
                return -1;
            }
        }

        /// <summary>
        /// Fires a new template for a seguimiento through BO_ProcesoRet_DispararNuevoTemplate, with
        /// the same 0 / -1 result rule as the other stored procedure wrappers.
        /// </summary>
        public static int DispararProcesoRet_DispararNuevoTemplate(int IdSeguimiento, int IdOperacion, decimal UsuarioIdCreacion, decimal GrupoId)
        {
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "BO_ProcesoRet_DispararNuevoTemplate";
                        cmd.CommandTimeout = 100;
                        cmd.Parameters.AddWithValue("@IdSeguimiento", IdSeguimiento);
                        cmd.Parameters.AddWithValue("@IdOperacion", IdOperacion);
                        cmd.Parameters.AddWithValue("@UsuarioIdCreacion", UsuarioIdCreacion);
                        cmd.Parameters.AddWithValue("@GrupoId", GrupoId);
                        System.Data.SqlClient.SqlParameter _return = cmd.Parameters.Add("@Return", System.Data.SqlDbType.Int);
                        _return.Direction = System.Data.ParameterDirection.ReturnValue;

                        cmd.ExecuteNonQuery();

                        int valor = Convert.ToInt32(((SqlParameter)cmd.Parameters["@Return"]).Value);

                        if (valor > 0)
                        {

                            Logger.Error("Error");
                            return -1;

                        }
                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MessageBox.Show(ex.Message, "UtilSeguimiento->DispararProcesoRet_DispararNuevoTemplate");
                return -1;
            }
        }







        /// <summary>
        /// Calls the same procedure as CrearOperacionesDesdeProcesoRet, with the same result rule.
        /// The only difference is that CodigoEstablecimiento is an int. AddWithValue infers the SQL
        /// type from the .NET value, so the parameter is sent as int here and as decimal there.
        /// </summary>
        public static int DispararProcesoRet_CreateCarpeta(string Carpeta, string NumeroOficializacion, int IdOperacion, decimal UsuarioIdCreacion, decimal GrupoId, int CodigoEstablecimiento)
        {
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "BO_ProcesoRet_CreateCarpeta";
                        cmd.CommandTimeout = 100;
                        cmd.Parameters.AddWithValue("@Carpeta", Carpeta);
                        cmd.Parameters.AddWithValue("@NumeroOficializacion", NumeroOficializacion);
                        cmd.Parameters.AddWithValue("@IdOperacion", IdOperacion);
                        cmd.Parameters.AddWithValue("@UsuarioIdCreacion", UsuarioIdCreacion);
                        cmd.Parameters.AddWithValue("@GrupoId", GrupoId);
                        cmd.Parameters.AddWithValue("@CodigoEstablecimiento", CodigoEstablecimiento);

                        cmd.Parameters.Add("@Return", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;

                        cmd.ExecuteNonQuery();
                        int valor = Convert.ToInt32(((SqlParameter)cmd.Parameters["@Return"]).Value);
                        if (valor > 0)
                        {
                            Logger.Error("Error");
                            return -1;
                        }
                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MessageBox.Show(ex.Message, "UtilSeguimiento->DispararProcesoRet_CreateCarpeta");
                return -1;
            }
        }

        /// <summary>
        /// Applies a SIMUP oficialización to a carpeta through BO_SIMUP_SetOficializacion. It
        /// returns 0, or -1 when the procedure returns a positive status or throws. Unlike the
        /// UI-side wrappers, it shows no message box, which suits the batch callers. Start and end
        /// are logged, the end from finally.
        /// </summary>
        public static int DispararSimupSetOficializacion(string carpeta, string numeroOfic)
        {
            MyLog.getLog().Debug("Inicio DispararSimupSetOficializacion");
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "BO_SIMUP_SetOficializacion";
                        cmd.CommandTimeout = 100;
                        cmd.Parameters.AddWithValue("@Carpeta", carpeta);
                        cmd.Parameters.AddWithValue("@NumeroOficializacion", numeroOfic);
                        cmd.Parameters.Add("@Return", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
                        cmd.ExecuteNonQuery();
                        int valor = Convert.ToInt32(((SqlParameter)cmd.Parameters["@Return"]).Value);
                        if (valor > 0)
                        {
                            Logger.Error("Error");
                            return -1;
                        }
                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error DispararSimupSetOficializacion");
                MyLog.getLog().Error("Error:" + ex.Message);
                return -1;
            }
            finally
            {
                MyLog.getLog().Debug("FIN DispararSimupSetOficializacion");
            }


        }
        public static int DispararProcesoRetSetOficializacion(string carpeta, string numeroOfic, DateTime? fechaOficializacion)
        {
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "BO_ProcesoRet_SetOficializacion";
                        cmd.CommandTimeout = 100;
                        cmd.Parameters.AddWithValue("@Carpeta", carpeta);
                        cmd.Parameters.AddWithValue("@NumeroOficializacion", numeroOfic);
                        if (fechaOficializacion != null)
                        {
                            cmd.Parameters.AddWithValue("@FechaOficializacion", (DateTime)fechaOficializacion);
                        }
                        // A parameter whose Value is null, rather than DBNull.Value, is treated by
                        // SqlClient as not supplied. @Canal is therefore left to how the procedure
                        // handles a missing argument, like an omitted @FechaOficializacion.
                        cmd.Parameters.AddWithValue("@Canal", null);
                        cmd.Parameters.Add("@Return", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
                        cmd.ExecuteNonQuery();
                        int valor = Convert.ToInt32(((SqlParameter)cmd.Parameters["@Return"]).Value);
                        if (valor > 0)
                        {
                            Logger.Error("Error");
                            return -1;
                        }
                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                return -1;
            }


        }

        #endregion

        /// <summary>
        /// Runs BO_SeguimientoSetTareasByTag for a seguimiento id, passed as intencion, and a tag
        /// string. It returns -1 for a positive procedure status or an exception (which also shows
        /// a message box), and 0 otherwise. The public wrappers above fix the tag values.
        /// </summary>
        private static int DipararTareasAccionByTag(int intencion, string tag)
        {
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "BO_SeguimientoSetTareasByTag";
                        cmd.CommandTimeout = 100;
                        System.Data.SqlClient.SqlParameter _id = cmd.Parameters.Add("@Id", System.Data.SqlDbType.Int);
                        _id.Direction = System.Data.ParameterDirection.Output;
                        cmd.Parameters.AddWithValue("@IdSeguimiento", intencion);
                        cmd.Parameters.AddWithValue("@Tag", tag);

                        System.Data.SqlClient.SqlParameter _return = cmd.Parameters.Add("@Return", System.Data.SqlDbType.Int);
                        _return.Direction = System.Data.ParameterDirection.ReturnValue;

                        cmd.ExecuteNonQuery();

                        int valor = Convert.ToInt32(((SqlParameter)cmd.Parameters["@Return"]).Value);

                        if (valor > 0)
                        {

                            Logger.Error("Error");
                            return -1;

                        }
                        return 0;


                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MessageBox.Show(ex.Message, "UtilSeguimiento->DipararTareasAccionByTag");
                return -1;
            }
        }

        public static int DipararTareasAccionByCreacionCarpeta(int intencion, string Subregimen)
        {
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "BO_SeguimientoSetTareasByCreacionCarpeta";
                        cmd.CommandTimeout = 100;
                        System.Data.SqlClient.SqlParameter _id = cmd.Parameters.Add("@Id", SqlDbType.Int);
                        _id.Direction = ParameterDirection.Output;
                        cmd.Parameters.AddWithValue("@IdSeguimiento", intencion);
                        cmd.Parameters.AddWithValue("@IdSubRegimen", Subregimen);

                        System.Data.SqlClient.SqlParameter _return = cmd.Parameters.Add("@Return", SqlDbType.Int);
                        _return.Direction = ParameterDirection.ReturnValue;

                        cmd.ExecuteNonQuery();

                        int valor = Convert.ToInt32(((SqlParameter)cmd.Parameters["@Return"]).Value);

                        if (valor > 0)
                        {

                            Logger.Error("Error");
                            return -1;

                        }
                        // The output parameter holds DBNull.Value when the procedure leaves it
                        // unset. Convert.ToInt32 would throw on that, hence the check before
                        // converting.
                        if (_id.Value == DBNull.Value)
                        {
                            return -1;
                        }
                        return Convert.ToInt32(_id.Value);


                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MessageBox.Show(ex.Message, "UtilSeguimiento->DipararTareasAccionByCreacionCarpeta");
                return -1;
            }
        }

        public static int DipararTareasAccionByOficializacion(int intencion, string Subregimen)
        {
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "BO_SeguimientoSetTareasByOficializacion";
                        cmd.CommandTimeout = 100;
                        System.Data.SqlClient.SqlParameter _id = cmd.Parameters.Add("@Id", SqlDbType.Int);
                        _id.Direction = ParameterDirection.Output;
                        cmd.Parameters.AddWithValue("@IdSeguimiento", intencion);
                        cmd.Parameters.AddWithValue("@IdSubRegimen", Subregimen);

                        System.Data.SqlClient.SqlParameter _return = cmd.Parameters.Add("@Return", SqlDbType.Int);
                        _return.Direction = ParameterDirection.ReturnValue;

                        cmd.ExecuteNonQuery();

                        int valor = Convert.ToInt32(((SqlParameter)cmd.Parameters["@Return"]).Value);

                        if (valor > 0)
                        {

                            Logger.Error("Error");
                            return -1;

                        }
                        if (_id.Value != DBNull.Value)
                            return Convert.ToInt32(_id.Value);
                        else
                            return 0;

                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MessageBox.Show(ex.Message, "UtilSeguimiento->DipararTareasAccionByOficializacion");
                return -1;
            }
        }
        #region para el RET

        /// <summary>
        /// Writes the IC06 despacho number onto the seguimiento with id intencion through
        /// BO_SeguimientoUpdateIC06. It returns ExecuteNonQuery's affected-row count.
        /// ExecuteNonQuery itself returns -1 when the batch reports no count, so -1 is also what an
        /// exception produces here; the exception additionally shows a message box.
        /// </summary>
        public static int updateIC06FromRet(int intencion, string despacho)
        {
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "BO_SeguimientoUpdateIC06";
                        cmd.CommandTimeout = 100;
                        cmd.Parameters.AddWithValue("@Id", intencion);
                        cmd.Parameters.AddWithValue("@DespachoIC06", despacho);
                        return cmd.ExecuteNonQuery();

                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MessageBox.Show(ex.Message, "UtilSeguimiento->updateIC06FromRet");
                return -1;
            }
        }
        /// <summary>
        /// Stores a ProcesoRet oficialización number against a carpeta through
        /// BO_ProcesoRet_UpdateOficializacion, with a 90 second timeout. The result follows
        /// updateIC06FromRet: the affected-row count, or -1 on an exception.
        /// </summary>
        public static int updateDespachoFromRet(string carpeta, string despacho)
        {
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "BO_ProcesoRet_UpdateOficializacion";
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("@Carpeta", carpeta);
                        cmd.Parameters.AddWithValue("@NumeroOficializacion", despacho);
                        return cmd.ExecuteNonQuery();

                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MessageBox.Show(ex.Message, "UtilSeguimiento->updateDespachoFromRet");
                return -1;
            }
        }

        /// <summary>
        /// Counterpart of updateDespachoFromRet for the DJAI number, calling
        /// BO_ProcesoRet_UpdateDJAIOficializacion with the same parameters and result rule.
        /// </summary>
        public static int updateDJAIFromRet(string carpeta, string despacho)
        {
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "BO_ProcesoRet_UpdateDJAIOficializacion";
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("@Carpeta", carpeta);
                        cmd.Parameters.AddWithValue("@NumeroOficializacion", despacho);
                        return cmd.ExecuteNonQuery();

                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MessageBox.Show(ex.Message, "UtilSeguimiento->updateDJAIFromRet");
                return -1;
            }
        }






        /// <summary>
        /// Sets the IC06 despacho on a seguimiento identified by id through
        /// BO_SeguimientoHuerfana_UpdateIC06. It returns the affected-row count, or -1 with a
        /// message box on error.
        /// </summary>
        public static int SeguimientoHuerfana_UpdateIC06(int IdSeguimiento, string despacho)
        {
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "BO_SeguimientoHuerfana_UpdateIC06";
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("@IdSeguimiento", IdSeguimiento);
                        cmd.Parameters.AddWithValue("@DespachoIC06", despacho);
                        return cmd.ExecuteNonQuery();

                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MessageBox.Show(ex.Message, "UtilSeguimiento->SeguimientoHuerfana_UpdateIC06");
                return -1;
            }
        }
        /// <summary>
        /// Sets the IC04 oficialización number on a seguimiento by id through
        /// BO_SeguimientoHuerfana_UpdateIC04, with the same result and error handling as the IC06
        /// variant.
        /// </summary>
        public static int SeguimientoHuerfana_UpdateIC04(int IdSeguimiento, string despacho)
        {
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "BO_SeguimientoHuerfana_UpdateIC04";
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("@IdSeguimiento", IdSeguimiento);
                        cmd.Parameters.AddWithValue("@NumeroOficializacion", despacho);
                        return cmd.ExecuteNonQuery();

                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MessageBox.Show(ex.Message, "UtilSeguimiento->SeguimientoHuerfana_UpdateIC04");
                return -1;
            }
        }
        public static int SeguimientoHuerfanas_UpdateDJAI(string carpeta, string despacho, int? id)
        {
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "BO_SeguimientoHuerfanas_UpdateDJAI";
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("@NumeroOficializacion", despacho);
                        if (id != null)
                        {
                            cmd.Parameters.AddWithValue("@IdSeguimiento", id);
                        }
                        return cmd.ExecuteNonQuery();

                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MessageBox.Show(ex.Message, "UtilSeguimiento->SeguimientoHuerfanas_UpdateDJAI");
                return -1;
            }
        }

        

        /// <summary>
        /// Overload that always sends both the seguimiento id and the DJAI number to the same
        /// procedure. It returns the affected-row count, or -1 on error.
        /// </summary>
        public static int SeguimientoHuerfanas_UpdateDJAI(int IdSeguimiento, string despacho)
        {
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "BO_SeguimientoHuerfanas_UpdateDJAI";
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("@IdSeguimiento", IdSeguimiento);
                        cmd.Parameters.AddWithValue("@NumeroOficializacion", despacho);
                        return cmd.ExecuteNonQuery();

                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MessageBox.Show(ex.Message, "UtilSeguimiento->SeguimientoHuerfanas_UpdateDJAI");
                return -1;
            }
        }
        #endregion

        /// <summary>
        /// Exact negation of isSIMI. The comparison is ordinal and case-sensitive, so "simi" counts
        /// as not SIMI, and a null code returns true.
        /// </summary>
        public static bool IsNotSIMI(string IdSubRegimen)
        {
            return IdSubRegimen != "DJAI" && IdSubRegimen != "SIMI" && IdSubRegimen != "SIRA" && IdSubRegimen != "SEDI";
        }
        /// <summary>
        /// True only for the four exact codes SIMI, SIRA, DJAI and SEDI. These records keep their
        /// oficialización number in SeguimientoEstadoDjai rather than SeguimientoEstado4.
        /// </summary>
        public static bool isSIMI(string idsubregimen)
        {
            return (idsubregimen == "SIMI" || idsubregimen == "SIRA" || idsubregimen == "DJAI" || idsubregimen == "SEDI");
            
        }

        /// <summary>
        /// Loads every subregimen and checks whether the one with this id has tipo "E". The id must
        /// be present in that list: Find returns null for an unknown id, and reading tipo then
        /// throws NullReferenceException.
        /// </summary>
        public static bool isExpo(string idsubregimen)
        {

            List<Alpha.Generica.Dao.subregimen> subregimens = Alpha.Generica.Dao.subregimenDA.SelectAll();
           
            Alpha.Generica.Dao.subregimen subregimen = subregimens.Find(sr => sr.id == idsubregimen);

            return subregimen.tipo == "E";
        }

        /// <summary>
        /// Checks for the prefix "IDA", case-sensitively. The length test guards Substring: "IDA1"
        /// gives true, "IDX" gives false, and "ID" gives false without calling Substring. The
        /// argument must not be null.
        /// </summary>
        public static bool isIDA(string idsubregimen)
        {
            if (idsubregimen.Length > 2)
                return idsubregimen.Substring(0, 3) == "IDA";
            else
                return false;
        }
        /// <summary>
        /// True when the subregimen's extipo is "T". An id with no matching subregimen returns
        /// false instead of throwing, unlike isExpo.
        /// </summary>
        public static bool isTemporal(string idsubregimen)
        {
            Alpha.Generica.Dao.subregimen subregimen = Alpha.Generica.Dao.subregimenDA.subregimenSelectById(idsubregimen);
            if (subregimen != null)
            {
                return subregimen.extipo == "T";
            }
            return false;
        }

        /// <summary>
        /// IC06 is recognized by a SubRegimenAccion row with Accion 2 for this subregimen.
        /// </summary>
        public static bool isIC06(string idsubregimen)
        {
            return subregimenAccion(idsubregimen, 2);
        }

        /// <summary>
        /// IC04 is recognized by a SubRegimenAccion row with Accion 1.
        /// </summary>
        public static bool isIC04(string idsubregimen)
        {
            return subregimenAccion(idsubregimen, 1);
        }
        /// <summary>
        /// Same check as subregimenAccion, with Accion 3 written into the query. It returns true
        /// when at least one row exists, and false when none exists or the query fails.
        /// </summary>
        public static bool isCancelacionTemporal(string idsubregimen)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = "SELECT Id, IdSubregimen, Accion, DescripcionAccion FROM SubRegimenAccion WHERE (IdSubregimen = @IdSubregimen) AND Accion = @Accion";
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("@IdSubregimen", idsubregimen);
                        cmd.Parameters.AddWithValue("@Accion", 3);
                        dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            return true;
                        }
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MessageBox.Show("UtilSeguimiento->isico4ic06", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The query filters on the subregimen alone. Any SubRegimenAccion row for the subregimen,
        /// whatever its Accion, returns true; no row or an error returns false.
        /// </summary>
        public static bool isico4ic06(string idsubregimen)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = "SELECT Id, IdSubregimen, Accion, DescripcionAccion FROM SubRegimenAccion WHERE (IdSubregimen = @IdSubregimen)";
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("@IdSubregimen", idsubregimen);
                        cmd.Parameters.AddWithValue("@Accion", 2);
                        dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            return true;
                        }
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MessageBox.Show("UtilSeguimiento->isico4ic06", ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Shared by isIC06 and isIC04. It returns true as soon as one row matches both the
        /// subregimen and the action code. A query error is logged, shown to the user and reported
        /// as false, so it reads the same as "not this kind".
        /// </summary>
        private static bool subregimenAccion(string idsubregimen, int accion)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = "SELECT Id, IdSubregimen, Accion, DescripcionAccion FROM SubRegimenAccion WHERE (IdSubregimen = @IdSubregimen) AND (Accion = @Accion)";
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("@IdSubregimen", idsubregimen);
                        cmd.Parameters.AddWithValue("@Accion", accion);
                        dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            return true;
                        }
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MessageBox.Show("UtilSeguimiento->subregimenAccion", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Finds the top-level record for a carpeta: the SeguimientoEstado1 row whose ParentId is
        /// NULL or 0, joined to its SeguimientoEstadoDjai row. It returns that row's Id and DJAI
        /// number as DatosParent. No match returns null, and so does an error, which also shows a
        /// message box. With several matches, the first row read is used.
        /// </summary>
        public static DatosParent getDatosParent(string carpeta)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                {

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = "SELECT SeguimientoEstadoDjai.DJAI , SeguimientoEstado1.Id FROM SeguimientoEstado1 INNER JOIN SeguimientoEstadoDjai ON SeguimientoEstado1.Id = SeguimientoEstadoDjai.Id WHERE SeguimientoEstado1.Carpeta = @Carpeta AND (SeguimientoEstado1.ParentId is null or SeguimientoEstado1.ParentId  =0)";
                        cmd.CommandTimeout = 90;
                        cmd.Parameters.AddWithValue("@Carpeta", carpeta);
                        dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            DatosParent datosParent = new DatosParent();
                            datosParent.IdSeguimiento = Convert.ToInt32(dr["Id"]);
                            datosParent.Despacho = dr["DJAI"].ToString();
                            return datosParent;
                        }
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MessageBox.Show("UtilSeguimiento->getDatosParent", ex.Message);
                return null;
            }
        }



        #region Notificaciones

        /// <summary>
        /// Copies ProcesoRet caratula data for a despacho onto the given SeguimientoEstado1 in
        /// memory; saving is left to the caller. It returns false when the despacho is not found
        /// (with a message only if emitirAlertas) or when any step throws. Fields assigned before
        /// an exception stay changed on the object. A found caratula returns true after subregimen,
        /// parties, amounts, dollar rates, transport, condición de venta, exchange data and dates
        /// are copied.
        /// </summary>
        public static bool ImportarDatosConsultaOperaciones(SeguimientoEstado1 _SeguimientoEstado1, string despacho, bool emitirAlertas)
        {

            try
            {
                Alpha.Util.Log.Logger.Debug("INI ImportarDatosConsultaOperaciones");
                String alertas = "";

                SeguimientoProcesoRet.Caratula caratulaRet = CaratulaDA.GetCaratula(despacho);
                Alpha.Util.Log.Logger.Debug("despacho: " + despacho);

                if (caratulaRet != null)
                {
                    // The rate lookups receive a side derived from the caratula's subregimen: tipo
                    // "E" gives "COMPRADOR", tipo "I" gives "VENDEDOR", and an unknown subregimen
                    // or any other tipo gives an empty string.
                    string tipoOperacion = "";
                    Alpha.Generica.Dao.subregimen subre = Alpha.Generica.Dao.subregimenDA.subregimenSelectById(caratulaRet.Destinacion);
                    if (subre != null)
                    {
                        if (subre.tipo == "E") tipoOperacion = "COMPRADOR";
                        if (subre.tipo == "I") tipoOperacion = "VENDEDOR";
                    }

                    _SeguimientoEstado1.IdSubRegimen = caratulaRet.Destinacion;
                    // The cast requires FechaOficializacion to be set. A null throws
                    // InvalidOperationException, which lands in the catch and returns false after
                    // IdSubRegimen has already been overwritten. The date is formatted as
                    // dd/MM/yyyy, for example 5 March 2021 as "05/03/2021", for the rate lookups.
                    string fechaCotizacion = ((DateTime)caratulaRet.FechaOficializacion).ToString("dd/MM/yyyy");
                    // VendedorComprador rule: a null local value is never touched. An empty local
                    // value takes the caratula's value even if that is null. A non-empty local
                    // value is replaced only by a non-empty caratula value. For example, local "X"
                    // with caratula "" stays "X", and local "" with caratula "Y" becomes "Y".
                    if (_SeguimientoEstado1.VendedorComprador != null)
                    {
                        if (_SeguimientoEstado1.VendedorComprador.Length == 0)
                        {
                            _SeguimientoEstado1.VendedorComprador = caratulaRet.VendedorComprador;
                        }
                        else
                        {
                            if (caratulaRet.VendedorComprador != null)
                            {
                                if (caratulaRet.VendedorComprador.Length > 0)
                                {
                                    _SeguimientoEstado1.VendedorComprador = caratulaRet.VendedorComprador;
                                }
                            }
                        }
                    }
                    Alpha.Util.Log.Logger.Debug("OrigenDestino " + caratulaRet.OrigenDestino);

                    _SeguimientoEstado1.OrigenDestino = caratulaRet.OrigenDestino;

                    _SeguimientoEstado1.Via = caratulaRet.Via;

                    _SeguimientoEstado1.Aduana = caratulaRet.Aduana;

                    _SeguimientoEstado1.Costos = caratulaRet.Costos;

                    _SeguimientoEstado1.IdDivisasCostos = caratulaRet.IdDivisasCostos;

                    // Each of costos, flete and seguro follows the same rule. When the caratula
                    // names a currency, the dollar rate for that currency, date and side is
                    // fetched and parsed with Convert.ToDecimal in the current culture. An empty
                    // result leaves the existing rate in place, and a string that does not parse
                    // throws and makes the method return false.
                    if (!string.IsNullOrEmpty(caratulaRet.IdDivisasCostos))
                    {
                        String paseDolarCostos = Alpha.Seguimiento.Helper.CotizacionDivisas.getPaseDolarCostos(caratulaRet.IdDivisasCostos, fechaCotizacion, tipoOperacion);
                        if (!string.IsNullOrEmpty(paseDolarCostos))
                        {
                            _SeguimientoEstado1.PaseDolarCostos = Convert.ToDecimal(paseDolarCostos);
                        }
                    }

                    _SeguimientoEstado1.Flete = caratulaRet.Flete;

                    _SeguimientoEstado1.IdDivisaFlete = caratulaRet.IdDivisaFlete;

                    if (!string.IsNullOrEmpty(caratulaRet.IdDivisaFlete))
                    {
                        String paseDolarFlete = Alpha.Seguimiento.Helper.CotizacionDivisas.getPaseDolarFlete(caratulaRet.IdDivisaFlete, fechaCotizacion, tipoOperacion);
                        if (!string.IsNullOrEmpty(paseDolarFlete))
                        {
                            _SeguimientoEstado1.PaseDolarFlete = Convert.ToDecimal(paseDolarFlete);
                        }
                    }

                    _SeguimientoEstado1.Seguro = caratulaRet.Seguro;

                    _SeguimientoEstado1.IdDivisasSeguro = caratulaRet.IdDivisasSeguro;

                    if (!string.IsNullOrEmpty(caratulaRet.IdDivisasSeguro))
                    {
                        String paseDolarSeguro = Alpha.Seguimiento.Helper.CotizacionDivisas.getPaseDolarSeguro(caratulaRet.IdDivisasSeguro, fechaCotizacion, tipoOperacion);
                        if (!string.IsNullOrEmpty(paseDolarSeguro))
                        {
                            _SeguimientoEstado1.PaseDolarSeguro = Convert.ToDecimal(paseDolarSeguro);
                        }
                    }

                    _SeguimientoEstado1.AjusteIncluir = caratulaRet.AjusteIncluir;

                    _SeguimientoEstado1.AjusteDeducir = caratulaRet.AjusteDeducir;

                    _SeguimientoEstado1.NroDocTransporte = caratulaRet.NroDocTransporte;

                    _SeguimientoEstado1.NroOrdenCompra = caratulaRet.NroOrdenCompra;

                    _SeguimientoEstado1.NroReferencia = caratulaRet.NroReferencia;

                    _SeguimientoEstado1.NombreTransporte = caratulaRet.NombreTransporte;

                    // The caratula's sale-condition code is mapped to the local CondicionVenta id.
                    // A missing code or an unknown code leaves IdCondicionVenta as it was.
                    if (caratulaRet.CodigoCondicionVenta != null)
                    {
                        Alpha.DAO.Seguimiento.Entities.CondicionVenta condicionVenta = SqlFactoryDA.getCondicionVentaDA().selectFirstByCodigo(caratulaRet.CodigoCondicionVenta);
                        if (condicionVenta != null)
                        {
                            _SeguimientoEstado1.IdCondicionVenta = condicionVenta.Id;
                        }
                    }

                    // When TIPO_IMPO_EXPO is "O", the Via copied above is kept as is. Otherwise, a
                    // caratula with a non-empty MedioTransporte maps its Via code to the local via
                    // through MedioTransporteDA.SelectByCodigoMaria, and an empty MedioTransporte
                    // sets Via to "-1".
                    if (caratulaRet.TIPO_IMPO_EXPO != "O")
                    {
                        if (caratulaRet.MedioTransporte != null && caratulaRet.MedioTransporte != "")
                        {

                            // The first matching MedioTransporte supplies both the local via id
                            // and the description. With no match, the raw ProcesoRet Via code
                            // stays and MedioTransporte is not changed.
                            List<MedioTransporte> medioTtrans = MedioTransporteDA.SelectByCodigoMaria(caratulaRet.Via);
                            if (medioTtrans.Count > 0)
                            {
                                _SeguimientoEstado1.Via = medioTtrans[0].IdVia;
                                _SeguimientoEstado1.MedioTransporte = medioTtrans[0].Descripcion;
                            }
                        }
                        else
                        {
                            _SeguimientoEstado1.Via = "-1";
                        }
                    }

                    _SeguimientoEstado1.TipoDeCambio = caratulaRet.TipoDeCambio;
                    _SeguimientoEstado1.BaseImponible = caratulaRet.BaseImponible;
                    // A missing arrival date is replaced by the current time, so FechaArribo is
                    // set on every successful import.
                    _SeguimientoEstado1.FechaArribo = (caratulaRet.FechaArribo == null) ? DateTime.Now : (DateTime)caratulaRet.FechaArribo;
                    _SeguimientoEstado1.AduanaDestinoSalida = caratulaRet.AduanaDestino;
                    if (caratulaRet.AduanaDestino != null) Alpha.Util.Log.Logger.Debug("AduanaDestinoSalida " + caratulaRet.AduanaDestino);
                    else Alpha.Util.Log.Logger.Debug("AduanaDestinoSalida caratulaRet.AduanaDestino este en NULL");
                    if (alertas.Length > 0)
                    {
                        if (emitirAlertas)
                        {
                            alertas += "ingrese los datos  y actualice nuevamente.";
                            MessageBox.Show(alertas, "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }

                    return true;
                }
                else
                {
                    // A despacho missing from ProcesoRet leaves the record untouched. The message
                    // appears only for interactive calls (emitirAlertas true); batch callers just
                    // receive false.
                    if (emitirAlertas)
                    {
                        MessageBox.Show("El Despacho no se encontró en el sistema Consulta Operaciones.", "Importar Datos Caratula", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    return false;

                }
            }
            catch (Exception ex)
            {
                // The full exception, not only its message, is logged before returning false. The
                // finally block then writes the closing debug line whichever path was taken.
                Alpha.Util.Log.Logger.Error(ex.ToString());
                return false;
            }
            finally
            {
                Alpha.Util.Log.Logger.Debug("FIN ImportarDatosConsultaOperaciones");
            }



        }

        /// <summary>
        /// Variant of the caratula import that also fills client data and the despachante name. The
        /// client row comes from Agentes matched by the caratula's client CUIT, giving Cuit,
        /// IdCliente, Cliente, eMail and Telefono. Dollar rates are taken straight from the
        /// caratula instead of being looked up. IdSubRegimen and AduanaDestinoSalida are not set,
        /// and the Via mapping runs without the TIPO_IMPO_EXPO check. Missing client or despachante
        /// rows are only logged. It returns false when the despacho is absent or anything throws.
        /// </summary>
        private static bool ImportarDatosConsultaOperaciones2(SeguimientoEstado1 seguimientoEstado1, string despacho)
        {

            MyLog.getLog().Debug("INI UtilSeguimiento->ImportarDatosConsultaOperaciones(): " + despacho);
            try
            {
                SeguimientoProcesoRet.Caratula caratulaRet = CaratulaDA.GetCaratula(despacho);
                if (caratulaRet != null)
                {
                    Alpha.Generica.Dao.Agentes agente = Alpha.Generica.Dao.AgentesDA.SelectByCuit(caratulaRet.CuitCliente);
                    if (agente != null)
                    {
                        seguimientoEstado1.Cuit = caratulaRet.CuitCliente;
                        seguimientoEstado1.IdCliente = (int)agente.Generadorid;
                        seguimientoEstado1.Cliente = agente.Nombre;
                        seguimientoEstado1.eMail = agente.Mails;
                        seguimientoEstado1.Telefono = agente.Telefonos;
                    }
                    else
                    {
                        MyLog.getLog().Debug("El cliente no existe en la base del seguimiento, carguelo y seleccionelo.");
                    }

                    // A null despachante CUIT skips the lookup entirely. A CUIT that matches no
                    // Despadu row only logs an error, so Despachante keeps its current value.
                    if (caratulaRet.CuitDespachante != null)
                    {
                        Alpha.Generica.Dao.Despadu despachante = Alpha.Generica.Dao.DespaduDA.SelectByCuit(caratulaRet.CuitDespachante);
                        if (despachante != null)
                        {
                            seguimientoEstado1.Despachante = despachante.Nombre;
                        }
                        else
                        {
                            MyLog.getLog().Error("El despachante no existe en la base del seguimiento, carguelo y seleccionelo.");
                        }
                    }

                    // Same VendedorComprador precedence as in ImportarDatosConsultaOperaciones:
                    // null local means untouched, an empty local value takes the caratula's, and a
                    // non-empty local value is replaced only by a non-empty caratula value.
                    if (seguimientoEstado1.VendedorComprador != null)
                    {
                        if (seguimientoEstado1.VendedorComprador.Length == 0)
                        {
                            seguimientoEstado1.VendedorComprador = caratulaRet.VendedorComprador;
                        }
                        else
                        {
                            if (caratulaRet.VendedorComprador != null)
                            {
                                if (caratulaRet.VendedorComprador.Length > 0)
                                {
                                    seguimientoEstado1.VendedorComprador = caratulaRet.VendedorComprador;
                                }
                            }
                        }
                    }

                    seguimientoEstado1.OrigenDestino = caratulaRet.OrigenDestino;

                    seguimientoEstado1.Via = caratulaRet.Via;

                    seguimientoEstado1.Aduana = caratulaRet.Aduana;

                    seguimientoEstado1.Costos = caratulaRet.Costos;

                    seguimientoEstado1.IdDivisasCostos = caratulaRet.IdDivisasCostos;

                    // A rate of 0 on the caratula counts as "no rate": the local PaseDolarCostos
                    // is kept rather than overwritten with zero. The flete and seguro rates below
                    // follow the same rule.
                    if (caratulaRet.PaseDolarCostos != 0)
                    {
                        seguimientoEstado1.PaseDolarCostos = caratulaRet.PaseDolarCostos;
                    }

                    seguimientoEstado1.Flete = caratulaRet.Flete;

                    seguimientoEstado1.IdDivisaFlete = caratulaRet.IdDivisaFlete;

                    if (caratulaRet.PaseDolarFlete != 0)
                    {
                        seguimientoEstado1.PaseDolarFlete = caratulaRet.PaseDolarFlete;
                    }

                    seguimientoEstado1.Seguro = caratulaRet.Seguro;

                    seguimientoEstado1.IdDivisasSeguro = caratulaRet.IdDivisasSeguro;

                    if (caratulaRet.PaseDolarSeguro != 0)
                    {
                        seguimientoEstado1.PaseDolarSeguro = caratulaRet.PaseDolarSeguro;
                    }

                    seguimientoEstado1.AjusteIncluir = caratulaRet.AjusteIncluir;

                    seguimientoEstado1.AjusteDeducir = caratulaRet.AjusteDeducir;

                    seguimientoEstado1.NroDocTransporte = caratulaRet.NroDocTransporte;

                    seguimientoEstado1.NroOrdenCompra = caratulaRet.NroOrdenCompra;

                    seguimientoEstado1.NroReferencia = caratulaRet.NroReferencia;

                    seguimientoEstado1.NombreTransporte = caratulaRet.NombreTransporte;

                    if (caratulaRet.CodigoCondicionVenta != null)
                    {
                        Alpha.DAO.Seguimiento.Entities.CondicionVenta condicionVenta = SqlFactoryDA.getCondicionVentaDA().selectFirstByCodigo(caratulaRet.CodigoCondicionVenta);
                        if (condicionVenta != null)
                        {
                            seguimientoEstado1.IdCondicionVenta = condicionVenta.Id;
                        }
                    }

                    // The transport mapping has no TIPO_IMPO_EXPO condition here. A non-empty
                    // MedioTransporte maps Via through the first SelectByCodigoMaria match,
                    // otherwise Via becomes "-1".
                    if (caratulaRet.MedioTransporte != null && caratulaRet.MedioTransporte != "")
                    {

                        List<MedioTransporte> medioTtrans = MedioTransporteDA.SelectByCodigoMaria(caratulaRet.Via);
                        if (medioTtrans.Count > 0)
                        {
                            seguimientoEstado1.Via = medioTtrans[0].IdVia;
                            seguimientoEstado1.MedioTransporte = medioTtrans[0].Descripcion;
                        }
                    }
                    else
                    {
                        seguimientoEstado1.Via = "-1";
                    }

                    seguimientoEstado1.TipoDeCambio = caratulaRet.TipoDeCambio;
                    seguimientoEstado1.BaseImponible = caratulaRet.BaseImponible;
                    // As in the other import, a null arrival date becomes the current time, so
                    // FechaArribo always ends up with a value on success.
                    seguimientoEstado1.FechaArribo = (caratulaRet.FechaArribo == null) ? DateTime.Now : (DateTime)caratulaRet.FechaArribo;


                    return true;
                }
                else
                {
                    MyLog.getLog().Debug("El Despacho no se encontró en el sistema Consulta Operaciones.");
                    return false;

                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error(ex.ToString());
                return false;
            }
            finally
            {
                MyLog.getLog().Debug("FIN UtilSeguimiento->ImportarDatosConsultaOperaciones() FIN");
            }
        }
        #endregion
    }

}
