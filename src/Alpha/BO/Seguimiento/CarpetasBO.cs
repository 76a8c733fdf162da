/*
 * Builds folder numbers by switching on the configured client number in Parametro.NroCliente and
 * calling the matching CarpetaDA generator. The Establecimientos overload is the outer step: for
 * client 800 it calls getNroCarpeta(int, ...), for every other client it calls
 * getNroCarpetaDetalle, and it then wraps the number in service and operation prefixes and
 * suffixes. getNroCarpetaDetalle and the int overload hold near-identical switches, so a client
 * case changed in one must be mirrored in the other to keep both paths in step. Several cases pass
 * the current user's id from Factory.getUsuarios() and the current year from the local clock.
 */
using System;
using Alpha.DAO.Seguimiento;
using static Alpha.DAO.Seguimiento.ParametrosDA;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Generica.Dao;

namespace Alpha.BO.Seguimiento
{
    public static class CarpetasBO
    {
        /// <summary>
        /// Builds the result as prefCarpeta + prefOperacion + number + sufOperacion + sufCarpeta,
        /// where a null affix counts as empty. Example: PrefijoCodigo "B", Prefijo "I", Sufijo
        /// null, SufijoCodigo "-X" and number "0042" give "BI0042-X". establecimiento.Codigo is
        /// read on the first call, so establecimiento must be non-null.
        /// </summary>
        public static string getNroCarpeta(Establecimientos establecimiento, Servicios servicio, Operaciones operacion) 
        {            
            string sufCarpeta = "", prefCarpeta = "", prefOperacion = "", sufOperacion = "", carpeta = "";        
            
            // Client 800 takes the plain string overload; all other clients go through
            // getNroCarpetaDetalle and keep only its NroCapeta text.
            if (Parametro.NroCliente == 800)
                carpeta = CarpetasBO.getNroCarpeta(establecimiento.Codigo, servicio, operacion);
            else
                carpeta = CarpetasBO.getNroCarpetaDetalle(establecimiento.Codigo, servicio, operacion).NroCapeta;
            // Affixes are added only for clients other than 800, so client 800 gets the bare
            // number from getNroCarpetaSinCeros.
            if (Parametro.NroCliente != 800)
            {
                if (establecimiento != null) 
                {
                    // Service and operation affixes are collected independently, so a null
                    // servicio or operacion only leaves its own two affixes empty.
                    if (servicio != null)
                    {
                        if (servicio.PrefijoCodigo != null)
                            prefCarpeta = servicio.PrefijoCodigo;
                        if (servicio.SufijoCodigo != null)
                            sufCarpeta = servicio.SufijoCodigo;
                    }
                    if(operacion !=null)
                    {
                        if (operacion.Prefijo != null)
                            prefOperacion = operacion.Prefijo;
                        if (operacion.Sufijo != null)
                            sufOperacion = operacion.Sufijo;                
                    }
                }
            }

            return prefCarpeta + prefOperacion + carpeta + sufOperacion + sufCarpeta;
        }


        /// <summary>
        /// Returns a NroCarpetaDetalle whose NroCapeta holds the generated number. Only the 8633
        /// case replaces the object with the one the data layer returns, so only that case carries
        /// the data layer's Anio and IdCarpeta; every other case sets NroCapeta on a freshly
        /// constructed instance.
        /// </summary>
        public static NroCarpetaDetalle getNroCarpetaDetalle(int codigoEstablecimiento, Servicios servicio, Operaciones operacion)
        {
            NroCarpetaDetalle nroCarpetaDetalle = new NroCarpetaDetalle();

            // Starts empty so that a case whose branches assign nothing, such as 4464 with an
            // unmatched prefix, stores an empty string.
            string nroCarpetaDetalle1 = "";
            switch (Parametro.NroCliente)
            {
                // Client 99999 is the only case that uses CarpetaDA2, and it passes no servicio.
                case 99999: nroCarpetaDetalle1 = CarpetaDA2.getNroCarpeta99999(codigoEstablecimiento, null);
                    nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    break;

                case 786:
                    // With a null operacion, client 786 leaves NroCapeta as the constructor set
                    // it; with any operacion it passes 1 as the second argument, whatever the
                    // prefix.
                    if (operacion != null)
                    {
                        nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaDravaRio(codigoEstablecimiento, 1);
                        nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    }
                    break;
                case 4464:
                    // Maps the operation prefix to the second argument: "I" to 1, "E" to 2, "A" to
                    // 3, "" to 4. The comparisons are exact and case-sensitive, so "i" or a null
                    // Prefijo matches none and NroCapeta becomes "". A null operacion also gives
                    // "".
                    if (operacion != null)
                    {
                        if (operacion.Prefijo == "I") 
                        {
                            nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaDravaRio(codigoEstablecimiento, 1);
                        }
                        if (operacion.Prefijo == "E")
                        {
                            nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaDravaRio(codigoEstablecimiento, 2);
                        }
                        if (operacion.Prefijo == "A")
                        {
                            nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaDravaRio(codigoEstablecimiento, 3);
                        }
                        if (operacion.Prefijo == "")
                        {
                            nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaDravaRio(codigoEstablecimiento, 4);
                        }
                    }
                    nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    break;
                case 1508:
                    nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaICON(codigoEstablecimiento, 1);
                    nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    break;
                case 5278:
                    nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaRALVITIX(codigoEstablecimiento);
                    nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    break;
                // Clients 3844, 9343 and 1186 all share getNroCarpetaValneTix with only the
                // establishment code.
                case 3844:
                    nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaValneTix(codigoEstablecimiento);
                    nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    break;
                case 9343:
                    nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaValneTix(codigoEstablecimiento);
                    nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    break;
                case 1186:
                    nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaValneTix(codigoEstablecimiento);
                    nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    break;
                // Passes the current user's id, the current year from the local clock, and fixed 1
                // values as the third and fifth arguments.
                case 759:
                    nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaNeo(Factory.getUsuarios().Usuarioid, System.DateTime.Now.Year, 1, codigoEstablecimiento, 1);
                    nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    break;
                case 8633:
                        // Here the detail object itself comes from the data layer, and its Anio
                        // and IdCarpeta are formatted locally. The year part is Anio minus 2000,
                        // left-padded to two digits: 2005 gives "05", while 2100 gives "100",
                        // because PadLeft never shortens.
                        nroCarpetaDetalle = CarpetaDA.getNroInternoXMesXAnioXEmpresaXServicio(Factory.getUsuarios().Usuarioid, System.DateTime.Now.Year, 1, codigoEstablecimiento, 1);
                        // Example: Anio 2024, prefix "I", IdCarpeta 57 gives "24-I000057". A null
                        // operacion adds no prefix.
                        nroCarpetaDetalle1 = (nroCarpetaDetalle.Anio - 2000).ToString().PadLeft(2, '0') + "-" + (operacion != null ? operacion.Prefijo : null) + nroCarpetaDetalle.IdCarpeta.ToString().PadLeft(6, '0');
                        // NroCapeta is set from the formatted text, replacing any value the
                        // returned object held.
                        nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    break;
                case 1287:
                    // Passes a fixed 1 as the second argument rather than servicio.ID, unlike the
                    // default case.
                    nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaUnico(codigoEstablecimiento, 1);
                    nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    break;
                // Reads servicio.ID and servicio.Nombre, so servicio must be non-null here. ID 2
                // goes to getNroCarpetaSimiTorveNor with this establishment; any other ID goes to
                // getNroCarpetaXMesTorveNor with the current user's id.
                case 975:
                    Util.Log.Logger.Debug("GTI1");
                    if (servicio.ID == 2) 
                    { //Importaciones
                        Util.Log.Logger.Debug("GTI3"+servicio.Nombre);
                        nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaSimiTorveNor(codigoEstablecimiento, servicio);
                        Util.Log.Logger.Debug("GTI3.1" + nroCarpetaDetalle1);
                    }
                    else
                    {
                        Util.Log.Logger.Debug("GTI4"+servicio.Nombre);
                        nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaXMesTorveNor(Factory.getUsuarios().Usuarioid, codigoEstablecimiento, servicio);
                    }
                    nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    break;
                case 758: //CONFORME A LA RESOLUCION 617/2020 CUYA VIGENCIA INICIA EN AGOSTO/20 A PARTIR DE DICHA FECHA 
                    Util.Log.Logger.Debug("TorveNor");
                    // Unlike the same client in the int overload, this case does not branch on
                    // servicio.ID and always passes establishment 1 instead of
                    // codigoEstablecimiento.
                    nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaSimiTorveNor(1, servicio);
                    nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    break;
                case 800:
                    // Passes a null servicio, whereas clients 404 and 3872 pass the service to the
                    // same generator.
                    nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaSinCeros(codigoEstablecimiento, null);
                    nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    break;
                case 4799:
                    nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaCls(codigoEstablecimiento, servicio);
                    nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    break;
                // Clients 383 and 709 share getNroCarpetaXMes with the current user's id.
                case 383:
                    nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaXMes(Factory.getUsuarios().Usuarioid, codigoEstablecimiento, servicio);
                    nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    break;
                case 709:
                    nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaXMes(Factory.getUsuarios().Usuarioid, codigoEstablecimiento, servicio);
                    nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    break;
                case 404:
                    nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaSinCeros(codigoEstablecimiento, servicio);
                    nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    break;
                case 3872:
                    nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaSinCeros(codigoEstablecimiento, servicio);
                    nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    break;
                case 3899:
                    nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaDorteRa(Factory.getUsuarios().Usuarioid, codigoEstablecimiento, servicio);
                    nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    break;
                case 5230:
                    nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaCustomBrokers(Factory.getUsuarios().Usuarioid, codigoEstablecimiento, servicio);
                    nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    break;
                case 1:
                    nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaTodo(Factory.getUsuarios().Usuarioid, codigoEstablecimiento, servicio);
                    nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    break;
                // Clients 7786 and 3624 have cases only in this method; the int overload sends
                // them to its default case.
                case 7786:
                    nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaXMesTaltenor(Factory.getUsuarios().Usuarioid, codigoEstablecimiento, servicio);
                    nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    break;
                // Fixes the establishment at 1 but still reads servicio.ID, so servicio must be
                // non-null.
                case 3624:
                    nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaUnico(1, servicio.ID);
                    nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    break;
                // Any client number not listed lands here. It reads servicio.ID, so a null
                // servicio throws NullReferenceException for those clients.
                default: nroCarpetaDetalle1 = CarpetaDA.getNroCarpetaUnico(codigoEstablecimiento, servicio.ID);
                    nroCarpetaDetalle.NroCapeta = nroCarpetaDetalle1;
                    break;
            }
            return nroCarpetaDetalle;
        }


        /// <summary>
        /// Returns only the generated string and uses the same client switch as
        /// getNroCarpetaDetalle, with these differences: 22222 takes the formatted-year path that
        /// 8633 takes there, 758 branches on servicio.ID as 975 does, and 8633, 7786 and 3624 fall
        /// through to the default.
        /// </summary>
        public static string getNroCarpeta(int codigoEstablecimiento, Servicios servicio, Operaciones operacion) 
        {
            NroCarpetaDetalle nroCarpetaDetalle = new NroCarpetaDetalle();
            
            
            // Stays "" when no branch assigns it, for example 786 with a null operacion or 4464
            // with an unmatched prefix, so the caller then receives an empty string.
            string nroCarpeta = "";
            switch (Parametro.NroCliente)
            {
                case 99999: nroCarpeta = CarpetaDA2.getNroCarpeta99999(codigoEstablecimiento, null);
                    nroCarpetaDetalle.NroCapeta = nroCarpeta;
                    break;

                case 786: 
                    if (operacion != null)
                    {                        
                            nroCarpeta = CarpetaDA.getNroCarpetaDravaRio(codigoEstablecimiento, 1);                            
                            nroCarpetaDetalle.NroCapeta = nroCarpeta;                        
                    }
                    break;
                // Uses the same prefix mapping as getNroCarpetaDetalle: "I" to 1, "E" to 2, "A" to
                // 3, "" to 4.
                case 4464: 
                    if (operacion != null)
                    {
                        if (operacion.Prefijo == "I") {
                            nroCarpeta = CarpetaDA.getNroCarpetaDravaRio(codigoEstablecimiento, 1);
                        }
                        if (operacion.Prefijo == "E")
                        {
                            nroCarpeta = CarpetaDA.getNroCarpetaDravaRio(codigoEstablecimiento, 2);
                        }
                        if (operacion.Prefijo == "A")
                        {
                            nroCarpeta = CarpetaDA.getNroCarpetaDravaRio(codigoEstablecimiento, 3);
                        }
                        if (operacion.Prefijo == "")
                        {
                            nroCarpeta = CarpetaDA.getNroCarpetaDravaRio(codigoEstablecimiento, 4);
                        }
                    }
                    nroCarpetaDetalle.NroCapeta = nroCarpeta;
                    break;
                case 1508:
                    nroCarpeta = CarpetaDA.getNroCarpetaICON(codigoEstablecimiento, 1);
                    nroCarpetaDetalle.NroCapeta = nroCarpeta;
                    break;
                case 5278:
                    nroCarpeta = CarpetaDA.getNroCarpetaRALVITIX(codigoEstablecimiento);
                    nroCarpetaDetalle.NroCapeta = nroCarpeta;
                    break;
                case 3844:
                    nroCarpeta = CarpetaDA.getNroCarpetaValneTix(codigoEstablecimiento);
                    nroCarpetaDetalle.NroCapeta = nroCarpeta;
                    break;
                case 9343:
                    nroCarpeta = CarpetaDA.getNroCarpetaValneTix(codigoEstablecimiento);
                    nroCarpetaDetalle.NroCapeta = nroCarpeta;
                    break;
                case 1186:
                    nroCarpeta = CarpetaDA.getNroCarpetaValneTix(codigoEstablecimiento);
                    nroCarpetaDetalle.NroCapeta = nroCarpeta;
                    break;
                case 759:
                    nroCarpeta = CarpetaDA.getNroCarpetaNeo(Factory.getUsuarios().Usuarioid, System.DateTime.Now.Year, 1, codigoEstablecimiento, 1);
                    nroCarpetaDetalle.NroCapeta = nroCarpeta;
                    break;
                // Reads operacion.Prefijo directly, so operacion must be non-null for client
                // 22222. Example: Anio 2031, Prefijo "E" and IdCarpeta 1234 give "31-E001234".
                case 22222:
                        nroCarpetaDetalle = CarpetaDA.getNroInternoXMesXAnioXEmpresaXServicio(Factory.getUsuarios().Usuarioid, System.DateTime.Now.Year, 1, codigoEstablecimiento, 1);
                        nroCarpeta = (nroCarpetaDetalle.Anio - 2000).ToString().PadLeft(2, '0') + "-" + operacion.Prefijo + nroCarpetaDetalle.IdCarpeta.ToString().PadLeft(6, '0');
                        nroCarpetaDetalle.NroCapeta = nroCarpeta;
                    break;
                case 1287:
                    nroCarpeta = CarpetaDA.getNroCarpetaUnico(codigoEstablecimiento, 1);
                    nroCarpetaDetalle.NroCapeta = nroCarpeta;
                    break;
                // Splits on servicio.ID as in getNroCarpetaDetalle; the string result is returned
                // directly.
                case 975:
                    Util.Log.Logger.Debug("GTI1");
                    if (servicio.ID == 2)
                    { //Importaciones
                        Util.Log.Logger.Debug("GTI3" + servicio.Nombre);
                        nroCarpeta = CarpetaDA.getNroCarpetaSimiTorveNor(codigoEstablecimiento, servicio);
                        Util.Log.Logger.Debug("GTI3.1"+nroCarpeta);
                    }
                    else
                    {
                        Util.Log.Logger.Debug("GTI4" + servicio.Nombre);
                        nroCarpeta = CarpetaDA.getNroCarpetaXMesTorveNor(Factory.getUsuarios().Usuarioid, codigoEstablecimiento, servicio);
                    }
                    break;
                // Here ID 2 calls getNroCarpetaSimiTorveNor with establishment 1, and other IDs
                // call getNroCarpetaXMesTorveNor with the real establishment and the current
                // user's id.
                case 758: //CONFORME A LA RESOLUCION 617/2020 CUYA VIGENCIA INICIA EN AGOSTO/20 A PARTIR DE DICHA FECHA 
                    Util.Log.Logger.Debug("TorveNor");
                    if (servicio.ID == 2)
                    { //Importaciones
                        Util.Log.Logger.Debug("TorveNor 2" + servicio.Nombre);
                        nroCarpeta = CarpetaDA.getNroCarpetaSimiTorveNor(1, servicio);
                        Util.Log.Logger.Debug("South Cargo2.1 " + nroCarpeta);
                    }
                    else
                    {
                        Util.Log.Logger.Debug("TorveNor 3 " + servicio.Nombre);
                        nroCarpeta = CarpetaDA.getNroCarpetaXMesTorveNor(Factory.getUsuarios().Usuarioid, codigoEstablecimiento, servicio);
                    }
                    nroCarpetaDetalle.NroCapeta = nroCarpeta;
                    break;
                // This generator is the one the Establecimientos overload reaches for client 800,
                // and its result gets no affixes.
                case 800:
                    nroCarpeta = CarpetaDA.getNroCarpetaSinCeros(codigoEstablecimiento, null);
                    nroCarpetaDetalle.NroCapeta = nroCarpeta;
                    break;
                case 4799:
                    nroCarpeta = CarpetaDA.getNroCarpetaCls(codigoEstablecimiento, servicio);
                    nroCarpetaDetalle.NroCapeta = nroCarpeta;
                    break;
                case 383:
                    nroCarpeta = CarpetaDA.getNroCarpetaXMes(Factory.getUsuarios().Usuarioid, codigoEstablecimiento, servicio);
                    nroCarpetaDetalle.NroCapeta = nroCarpeta;
                    break;
                case 709:
                    nroCarpeta = CarpetaDA.getNroCarpetaXMes(Factory.getUsuarios().Usuarioid, codigoEstablecimiento, servicio);
                    nroCarpetaDetalle.NroCapeta = nroCarpeta;
                    break;
                case 404:
                    nroCarpeta = CarpetaDA.getNroCarpetaSinCeros(codigoEstablecimiento, servicio);
                    nroCarpetaDetalle.NroCapeta = nroCarpeta;
                    break;
                case 3872:
                    nroCarpeta = CarpetaDA.getNroCarpetaSinCeros(codigoEstablecimiento, servicio);
                    nroCarpetaDetalle.NroCapeta = nroCarpeta;
                    break;
                case 3899:
                    nroCarpeta = CarpetaDA.getNroCarpetaDorteRa(Factory.getUsuarios().Usuarioid, codigoEstablecimiento, servicio);
                    nroCarpetaDetalle.NroCapeta = nroCarpeta;
                    break;
                case 5230:
                    nroCarpeta = CarpetaDA.getNroCarpetaCustomBrokers(Factory.getUsuarios().Usuarioid, codigoEstablecimiento, servicio);
                    nroCarpetaDetalle.NroCapeta = nroCarpeta;
                    break;
                case 1:
                    nroCarpeta = CarpetaDA.getNroCarpetaTodo(Factory.getUsuarios().Usuarioid, codigoEstablecimiento, servicio);
                    nroCarpetaDetalle.NroCapeta = nroCarpeta;
                    break;
                // Also handles 8633, 7786 and 3624, which have their own cases only in
                // getNroCarpetaDetalle. It reads servicio.ID, so servicio must be non-null.
                default: nroCarpeta = CarpetaDA.getNroCarpetaUnico(codigoEstablecimiento, servicio.ID);
                    nroCarpetaDetalle.NroCapeta = nroCarpeta;
                    break;
            }
            return nroCarpeta;
        }

    }
}
