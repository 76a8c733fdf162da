/*
 * Creates a tracking folder and all of its stage and service records for a customs declaration
 * (despacho) taken from the RET process. It stops without inserting anything when the declaration
 * already has a folder, or when its caratula, template, client or declarant record is missing.
 * Otherwise it derives the folder number from the caratula's Destinacion, reuses a matching folder
 * as parent or draws a new number, and, when LLevarContadorCarpetas is 1, appends type suffixes
 * and counters. It then inserts the SeguimientoEstado1 row and keys every further row on that
 * row's new id.
 */
using Alpha.DAO.Seguimiento.Entities;
using System;
using Alpha.Util;
using Alpha.Util.Log;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Generica.Dao;

namespace Alpha.BO.Seguimiento
{
    public static class SeguimientoImportarCarpetas
    {

        /// <summary>
        /// NroCarpeta is the caller's folder reference and is kept as VuestraReferencia and
        /// CarpetaBase, while the local NroCapeta holds the number actually assigned. Every error,
        /// including a dereferenced null lookup result below, is caught and logged instead of
        /// thrown.
        /// </summary>
        public static void CrearCarpetas_SIMIS_DesdeProcesoRET(string NroCarpeta, string NumeroOficializacion, int UsuarioIdCreacion, int GrupoId, int CodigoEstablecimiento)
        {
            try
            {
                string NroCapeta = "";
                int ParentId = 0;

                ////busco si ya esta la carpeta
                ////si no esta en la carpeta la creo
                SeguimientoOperaciones cOper = SqlFactoryDA.getSeguimientoOperacionesDA().getCarpetaByDespacho(NumeroOficializacion);
                // An existing operation for this declaration number turns the call into a no-op,
                // so running the import twice does not create a second folder.
                if (cOper != null)
                {
                    return;
                }
                // Searches for the same value as a folder number or as VuestraReferencia. A match
                // is reused further down as the folder number and parent for declarations that are
                // not exports.
                SeguimientoEstado1 cSegEstado = SeguimientoEstado1DA.SelectByCarpetaOVuestraReferencia(NroCarpeta, NroCarpeta);
                string carpetaBase = NroCarpeta;
                var cCaratula = SeguimientoProcesoRet.CaratulaDA.getCaratulaByDESPACHO(NumeroOficializacion);
                // Only the first caratula row drives the later decisions and fields.
                if (cCaratula == null || cCaratula.Count == 0)
                {
                    return;
                }

                // These flags are not treated as exclusive: each flag that is true applies its own
                // step below, in order.
                bool isIda = UtilSeguimiento.isIDA(cCaratula[0].Destinacion);
                bool isIc06 = UtilSeguimiento.isIC06(cCaratula[0].Destinacion);
                bool isIc04 = UtilSeguimiento.isIC04(cCaratula[0].Destinacion);
                bool isTemporal = UtilSeguimiento.isTemporal(cCaratula[0].Destinacion);
                bool isSimi = UtilSeguimiento.isSIMI(cCaratula[0].Destinacion);
                bool isExpo = UtilSeguimiento.isExpo(cCaratula[0].Destinacion);              //exportacion
                
                // The template found for the Destinacion supplies IdServicio and IdOperacion for
                // the new folder; without a template the declaration is logged and skipped.
                TemplateEngine cTemplateEgine = SqlFactoryDA.getTemplateEngineDA().GetTemplateBySubregimen(cCaratula[0].Destinacion);
                if (cTemplateEgine == null)
                {
                    Alpha.Util.Log.MyLog.getLog("error").Error("No existe template para el subregimen:"+cCaratula[0].Destinacion);
                    return;
                }

                // Exports always get a fresh number from CarpetasBO.getNroCarpetaDetalle for the
                // establishment, service and operation, even when a matching folder exists. Other
                // types reuse the matching folder's number and set ParentId to its id.
                if (isExpo)
                {
                    Servicios sServicio1 = SqlFactoryDA.getServiciosDA().selectById(cTemplateEgine.IdServicio);
                    Operaciones sOperacion1 = SqlFactoryDA.getOperacionesDA().selectById(cTemplateEgine.IdOperacion);

                    NroCarpetaDetalle CarpetaDetalle = CarpetasBO.getNroCarpetaDetalle(CodigoEstablecimiento, sServicio1, sOperacion1);
                    NroCapeta = CarpetaDetalle.NroCapeta;
                }
                else
                {
                    if (cSegEstado != null)
                    {
                        NroCapeta = cSegEstado.Carpeta;
                        ParentId = cSegEstado.Id;
                    }
                    else
                    {
                        Servicios sServicio1 = SqlFactoryDA.getServiciosDA().selectById(cTemplateEgine.IdServicio);
                        Operaciones sOperacion1 = SqlFactoryDA.getOperacionesDA().selectById(cTemplateEgine.IdOperacion);

                        NroCarpetaDetalle CarpetaDetalle = CarpetasBO.getNroCarpetaDetalle(CodigoEstablecimiento, sServicio1, sOperacion1);
                        NroCapeta = CarpetaDetalle.NroCapeta;

                    }
                }

                string TipoOperacion = cCaratula[0].Destinacion;

                // Active operations (baja 0) are loaded once so each suffix step can pick one by
                // Descripcion. If none has the wanted description, Find returns null, the counter
                // call throws and the method ends in the catch.
                var sOperacionesAll = SqlFactoryDA.getOperacionesDA().selectByBaja(0);

                int EstadoCount = 0;
                int newIdCarpetasPadres = 0;

                Operaciones sOper = null;

                // When several flags hold, their suffixes stack in the order below. Examples: IDA
                // turns "1234" into "1234C", and IC06 with a counter of 3 gives "1234-03". PadLeft
                // only pads to two digits, so a counter of 123 gives "1234-123".
                if (ParametrosDA.Parametro.LLevarContadorCarpetas == 1)
                {
                    if (isSimi)
                    {
                        // SIMI selects the SIMI operation but adds no suffix.
                        sOper = sOperacionesAll.Find(t => t.Descripcion == "SIMI");
                    }

                    if (isIda)
                    {
                        sOper = sOperacionesAll.Find(t => t.Descripcion == "IMPO");
                        NroCapeta = NroCapeta + "C";
                    }

                    if (isIc06)
                    {
                        sOper = sOperacionesAll.Find(t => t.Descripcion == "IMPO");

                        // The IC06 counter is looked up by the folder number built so far, the
                        // establishment and the operation's IdServicio.
                        EstadoCount = CarpetaDA.getProximoContadorByCarpetaIC06(NroCapeta, CodigoEstablecimiento, sOper.IdServicio);
                        NroCapeta = NroCapeta + "-" + EstadoCount.ToString().PadLeft(2, '0');
                    }

                    if (isIc04)
                    {
                        sOper = sOperacionesAll.Find(t => t.Descripcion == "IMPO");
                        // IC04 uses the internal folder counter with the same keys as IC06.
                        EstadoCount = CarpetaDA.getContadorCarpetaInterno(NroCapeta, CodigoEstablecimiento, sOper.IdServicio);
                        NroCapeta = NroCapeta + "-" + EstadoCount.ToString().PadLeft(2, '0');
                    }

                    if (isTemporal)
                    {
                        sOper = sOperacionesAll.Find(t => t.Descripcion == "SUSPENSIVA");
                        NroCapeta = NroCapeta + "T";
                    }

                    // Temporary exports get only the "T" suffix. This counter is keyed by the
                    // operation's Id, while the IC06 and IC04 counters use IdServicio.
                    if (isExpo && !isTemporal)
                    {
                        sOper = sOperacionesAll.Find(t => t.Descripcion == "EXPO");
                        EstadoCount = CarpetaDA.getContadorCarpetaInterno(NroCapeta, CodigoEstablecimiento, sOper.Id);
                        NroCapeta = NroCapeta + "-" + EstadoCount.ToString().PadLeft(2, '0');
                    }

                    // Cancelacion por extincion del regimen
                    if (UtilSeguimiento.isCancelacionTemporal(TipoOperacion))
                    {
                        sOper = sOperacionesAll.Find(t => t.Descripcion == "IMPO");
                        // This counter is looked up from the caller's NroCarpeta, with
                        // establishment and service both 0, not from the number built so far.
                        NroCapeta = NroCapeta + "-" + CarpetaDA.getProximoContadorByCarpetaIC06(NroCarpeta, 0, 0).ToString().PadLeft(2, '0');

                    }

                }

                // The client is found by the caratula's client CUIT; a missing agent is logged,
                // and nothing is inserted.
                Agentes cCliente = AgentesDA.SelectByCuit(cCaratula[0].CuitCliente);
                if (cCliente == null)
                {
                    MyLog.getLog("Agentes").Error("Impo Expo no existe \t: " + cCaratula[0].CuitCliente + " Despacho: " + cCaratula[0].Despacho);
                    return;
                }

                // Header row of the folder. Name, mails, phone and generator id come from the
                // client agent, and both dates are the declaration's FechaOficializacion, which
                // must have a value.
                SeguimientoEstado1 cSeguimiento = new SeguimientoEstado1();
                cSeguimiento.Carpeta = NroCapeta;
                cSeguimiento.IdOperacion = cTemplateEgine.IdOperacion;
                cSeguimiento.IdServicio = cTemplateEgine.IdServicio;
                cSeguimiento.UsuarioIdCreacion = UsuarioIdCreacion;
                cSeguimiento.UsuarioIdModificacion = UsuarioIdCreacion;
                cSeguimiento.GrupoId = GrupoId;
                cSeguimiento.Cuit = cCaratula[0].CuitCliente;
                cSeguimiento.VuestraReferencia = NroCarpeta;
                cSeguimiento.IdSubRegimen = cCaratula[0].Destinacion;
                cSeguimiento.Cliente = cCliente.Nombre;
                cSeguimiento.eMail = cCliente.Mails;
                cSeguimiento.IdCliente = Convert.ToInt32(cCliente.Generadorid);
                cSeguimiento.Telefono = cCliente.Telefonos;
                // Holds the declarant CUIT only until the agent lookup below replaces it with the
                // declarant's name.
                cSeguimiento.Despachante = cCaratula[0].CuitDespachante;
                cSeguimiento.FechaModificacion = cCaratula[0].FechaOficializacion.Value;
                cSeguimiento.FechaCreacion = cCaratula[0].FechaOficializacion.Value;
                cSeguimiento.CarpetaBase = carpetaBase;
                // ParentId 0 means no existing folder was reused, and it is stored as null.
                if (ParentId == 0)
                    cSeguimiento.ParentId = null;
                else
                    cSeguimiento.ParentId = ParentId;
                cSeguimiento.Estado = 10;

                // A missing declarant agent also ends the call before any insert.
                Agentes despachante = AgentesDA.SelectByCuit(cCaratula[0].CuitDespachante);
                if (despachante == null)
                {
                    MyLog.getLog("Agentes").Error("CuitDespachante \t: " + cCaratula[0].CuitDespachante);
                    return;
                }
                cSeguimiento.Despachante = despachante.Nombre;
                cSeguimiento.CodigoEstablecimiento = CodigoEstablecimiento;

                // The insert returns the new id. Every following row uses it as its Id, together
                // with the same Carpeta, so all later inserts depend on this one running first.
                int cId = SeguimientoEstado1DA.SeguimientoEstado1Insert(cSeguimiento);

                // Stage 2 gets only Id and Carpeta. The later stage and service rows also copy the
                // creation and modification dates, the user and the group.
                SeguimientoEstado2 cEstado2 = new SeguimientoEstado2();

                cEstado2.Id = cId;
                cEstado2.Carpeta = NroCapeta;

                SeguimientoEstado2DA.SeguimientoEstado2Insert(cEstado2);

                SeguimientoEstado3 cEstado3 = new SeguimientoEstado3();

                cEstado3.Id = cId;
                cEstado3.Carpeta = NroCapeta;
                cEstado3.FechaCreacion = cSeguimiento.FechaCreacion;
                cEstado3.UsuarioIdCreacion = UsuarioIdCreacion;
                cEstado3.FechaModificacion = cSeguimiento.FechaModificacion;
                cEstado3.UsuarioIdModificacion = UsuarioIdCreacion;
                cEstado3.GrupoId = GrupoId;
                SeguimientoEstado3DA.SeguimientoEstado3Insert(cEstado3);

                SeguimientoEstado4 cEstado4 = new SeguimientoEstado4();

                cEstado4.Id = cId;
                cEstado4.Carpeta = NroCapeta;
                cEstado4.FechaCreacion = cSeguimiento.FechaCreacion;
                cEstado4.UsuarioIdCreacion = UsuarioIdCreacion;
                cEstado4.FechaModificacion = cSeguimiento.FechaModificacion;
                cEstado4.UsuarioIdModificacion = UsuarioIdCreacion;
                cEstado4.GrupoId = GrupoId;

                // Declarations that are not SIMI are recorded as officialized in stage 4 with the
                // declaration number and date. SIMI declarations leave these fields unset and fill
                // the DJAI row instead.
                if (!isSimi)
                {

                    cEstado4.EstadoOficializacion = 1;
                    cEstado4.FechaOficializacion = cCaratula[0].FechaOficializacion.Value;
                    cEstado4.NumeroOficializacion = cCaratula[0].Despacho;
                }

                SeguimientoEstado4DA.SeguimientoEstado4Insert(cEstado4);

                SeguimientoEstado5 cEstado5 = new SeguimientoEstado5();

                cEstado5.Id = cId;
                cEstado5.Carpeta = NroCapeta;
                cEstado5.FechaCreacion = cSeguimiento.FechaCreacion;
                cEstado5.UsuarioIdCreacion = UsuarioIdCreacion;
                cEstado5.FechaModificacion = cSeguimiento.FechaModificacion;
                cEstado5.UsuarioIdModificacion = UsuarioIdCreacion;
                cEstado5.GrupoId = GrupoId;
                SeguimientoEstado5DA.SeguimientoEstado5Insert(cEstado5);

                SeguimientoEstado6 cEstado6 = new SeguimientoEstado6();

                cEstado6.Id = cId;
                cEstado6.Carpeta = NroCapeta;
                cEstado6.FechaCreacion = cSeguimiento.FechaCreacion;
                cEstado6.UsuarioIdCreacion = UsuarioIdCreacion;
                cEstado6.FechaModificacion = cSeguimiento.FechaModificacion;
                cEstado6.UsuarioIdModificacion = UsuarioIdCreacion;
                cEstado6.GrupoId = GrupoId;
                SeguimientoEstado6DA.SeguimientoEstado6Insert(cEstado6);

                SeguimientoEstado7 cEstado7 = new SeguimientoEstado7();

                cEstado7.Id = cId;
                cEstado7.Carpeta = NroCapeta;
                cEstado7.FechaCreacion = cSeguimiento.FechaCreacion;
                cEstado7.UsuarioIdCreacion = UsuarioIdCreacion;
                cEstado7.FechaModificacion = cSeguimiento.FechaModificacion;
                cEstado7.UsuarioIdModificacion = UsuarioIdCreacion;
                cEstado7.GrupoId = GrupoId;
                SeguimientoEstado7DA.SeguimientoEstado7Insert(cEstado7);

                SeguimientoEstado10 cEstado10 = new SeguimientoEstado10();

                cEstado10.Id = cId;
                cEstado10.Carpeta = NroCapeta;
                cEstado10.FechaCreacion = cSeguimiento.FechaCreacion;
                cEstado10.UsuarioIdCreacion = UsuarioIdCreacion;
                cEstado10.FechaModificacion = cSeguimiento.FechaModificacion;
                cEstado10.UsuarioIdModificacion = UsuarioIdCreacion;
                cEstado10.GrupoId = GrupoId;
                SeguimientoEstado10DA.SeguimientoEstado10Insert(cEstado10);

                SeguimientoEstado11 cEstado11 = new SeguimientoEstado11();

                cEstado11.Id = cId;
                cEstado11.Carpeta = NroCapeta;
                cEstado11.FechaCreacion = cSeguimiento.FechaCreacion;
                cEstado11.UsuarioIdCreacion = UsuarioIdCreacion;
                cEstado11.FechaModificacion = cSeguimiento.FechaModificacion;
                cEstado11.UsuarioIdModificacion = UsuarioIdCreacion;
                cEstado11.GrupoId = GrupoId;
                SeguimientoEstado11DA.SeguimientoEstado11Insert(cEstado11);

                SeguimientoEstado12 cEstado12 = new SeguimientoEstado12();

                cEstado12.Id = cId;
                cEstado12.Carpeta = NroCapeta;
                cEstado12.FechaCreacion = cSeguimiento.FechaCreacion;
                cEstado12.UsuarioIdCreacion = UsuarioIdCreacion;
                cEstado12.FechaModificacion = cSeguimiento.FechaModificacion;
                cEstado12.UsuarioIdModificacion = UsuarioIdCreacion;
                cEstado12.GrupoId = GrupoId;
                SeguimientoEstado12DA.SeguimientoEstado12Insert(cEstado12);

                SeguimientoEstadoDjai cEstado13 = new SeguimientoEstadoDjai();
                cEstado13.Id = cId;
                cEstado13.Carpeta = NroCapeta;
                cEstado13.FechaCreacion = cSeguimiento.FechaCreacion;
                cEstado13.UsuarioIdCreacion = UsuarioIdCreacion;
                cEstado13.FechaModificacion = cSeguimiento.FechaModificacion;
                cEstado13.UsuarioIdModificacion = UsuarioIdCreacion;
                cEstado13.GrupoId = GrupoId;
                // For SIMI declarations the declaration number is stored as DJAI, with EstadoDjai
                // 0.
                if (isSimi)
                {
                    cEstado13.FechaOficializacion = cCaratula[0].FechaOficializacion;
                    cEstado13.EstadoDjai= 0;
                    cEstado13.DJAI = cCaratula[0].Despacho;
                    cEstado13.FechaOficializacion = cCaratula[0].FechaOficializacion;
                }
                SqlFactoryDA.getSeguimientoEstadoDjaiDA().insert(cEstado13);
                // Service rows 1 to 5 carry nothing beyond the shared key and audit fields.
                SeguimientoServicio1 cSeguimientoServicio1 = new SeguimientoServicio1();
                cSeguimientoServicio1.Id = cId;
                cSeguimientoServicio1.Carpeta = NroCapeta;
                cSeguimientoServicio1.FechaCreacion = cSeguimiento.FechaCreacion;
                cSeguimientoServicio1.UsuarioIdCreacion = UsuarioIdCreacion;
                cSeguimientoServicio1.FechaModificacion = cSeguimiento.FechaModificacion;
                cSeguimientoServicio1.UsuarioIdModificacion = UsuarioIdCreacion;
                cSeguimientoServicio1.GrupoId = GrupoId;
                SqlFactoryDA.getSeguimientoServicio1DA().insert(cSeguimientoServicio1);

                SeguimientoServicio2 cSeguimientoServicio2 = new SeguimientoServicio2();
                cSeguimientoServicio2.Id = cId;
                cSeguimientoServicio2.Carpeta = NroCapeta;
                cSeguimientoServicio2.FechaCreacion = cSeguimiento.FechaCreacion;
                cSeguimientoServicio2.UsuarioIdCreacion = UsuarioIdCreacion;
                cSeguimientoServicio2.FechaModificacion = cSeguimiento.FechaModificacion;
                cSeguimientoServicio2.UsuarioIdModificacion = UsuarioIdCreacion;
                cSeguimientoServicio2.GrupoId = GrupoId;
                SqlFactoryDA.getSeguimientoServicio2DA().insert(cSeguimientoServicio2);

                SeguimientoServicio3 cSeguimientoServicio3 = new SeguimientoServicio3();
                cSeguimientoServicio3.Id = cId;
                cSeguimientoServicio3.Carpeta = NroCapeta;
                cSeguimientoServicio3.FechaCreacion = cSeguimiento.FechaCreacion;
                cSeguimientoServicio3.UsuarioIdCreacion = UsuarioIdCreacion;
                cSeguimientoServicio3.FechaModificacion = cSeguimiento.FechaModificacion;
                cSeguimientoServicio3.UsuarioIdModificacion = UsuarioIdCreacion;
                cSeguimientoServicio3.GrupoId = GrupoId;
                SqlFactoryDA.getSeguimientoServicio3DA().insert(cSeguimientoServicio3);

                SeguimientoServicio4 cSeguimientoServicio4 = new SeguimientoServicio4();
                cSeguimientoServicio4.Id = cId;
                cSeguimientoServicio4.Carpeta = NroCapeta;
                cSeguimientoServicio4.FechaCreacion = cSeguimiento.FechaCreacion;
                cSeguimientoServicio4.UsuarioIdCreacion = UsuarioIdCreacion;
                cSeguimientoServicio4.FechaModificacion = cSeguimiento.FechaModificacion;
                cSeguimientoServicio4.UsuarioIdModificacion = UsuarioIdCreacion;
                cSeguimientoServicio4.GrupoId = GrupoId;
                SqlFactoryDA.getSeguimientoServicio4DA().insert(cSeguimientoServicio4);

                SeguimientoServicio5 cSeguimientoServicio5 = new SeguimientoServicio5();
                cSeguimientoServicio5.Id = cId;
                cSeguimientoServicio5.Carpeta = NroCapeta;
                cSeguimientoServicio5.FechaCreacion = cSeguimiento.FechaCreacion;
                cSeguimientoServicio5.UsuarioIdCreacion = UsuarioIdCreacion;
                cSeguimientoServicio5.FechaModificacion = cSeguimiento.FechaModificacion;
                cSeguimientoServicio5.UsuarioIdModificacion = UsuarioIdCreacion;
                cSeguimientoServicio5.GrupoId = GrupoId;

                // Writes the caller's folder reference and the declaration number to the console
                // before the last service insert.
                Console.WriteLine(NroCarpeta + " " + NumeroOficializacion);

                SqlFactoryDA.getSeguimientoServicio5DA().insert(cSeguimientoServicio5);
                // Task creation for the new folder runs after all its stage and service rows have
                // been inserted.
                SeguimientoDA.SetTareas(cId, UsuarioIdCreacion, GrupoId);

            }
            catch (Exception ce)
            {
                // Errors go to the CREACION_CARPETAS log and are not rethrown, so the caller gets
                // no signal that the import stopped.
                Alpha.Util.Log.MyLog.getLog("CREACION_CARPETAS").Error(ce.ToString());
            }




        }
    }
}
