using System;
using Alpha.DAO.Seguimiento;
using System.Collections.Generic;
using System.Data.SqlClient;
using Alpha.Util.Log;

namespace SeguimientoProcesoRet
{
    /// <summary>
    /// Reads and flags the registered declarations of the ProcesoXml database (table
    /// CARATULA_CARATULA). Errors are logged: a single read then gives null, a list read an empty
    /// list and an update -1.
    /// </summary>
    public static class CaratulaDA
    {
        private const string SELECT = "SELECT DESPACHO, IDENTIFICADOR_PROPIO, DESTINACION, TIPO_IMPO_EXPO, FECHA_OFICIALIZACION,"
            + " CUIT_IMPO_EXPO, CUIT_DESPACHANTE, VENDEDOR_COMPRADOR, ORIGEN_DESTINO, VIA, MEDIO_TRANSPORTE, NOMBRE_TRANSPORTE,"
            + " NRO_DOC_TRANSPORTE, ADUANA, ADUANA_DESTINO, FECHA_ARRIBO, NRO_REFERENCIA, NRO_ORDEN_COMPRA, CODIGO_CONDICION_VENTA,"
            + " COSTOS, DIVISA_COSTOS, PASE_DOLAR_COSTOS, FLETE, DIVISA_FLETE, PASE_DOLAR_FLETE, SEGURO, DIVISA_SEGURO, PASE_DOLAR_SEGURO,"
            + " AJUSTE_INCLUIR, AJUSTE_DEDUCIR, TIPO_DE_CAMBIO, BASE_IMPONIBLE, MONTO_FOB, DIVISA_FOB, PASE_DIV_A_DOL"
            + " FROM CARATULA_CARATULA ";

        /// <summary>Subregimes of the import intentions (DJAI and its successors).</summary>
        private const string SIMI = "('DJAI', 'SIMI', 'SIRA', 'SEDI')";

        private static Caratula read(SqlDataReader dr)
        {
            Caratula c = new Caratula();
            c.Despacho = DbValue.getString(dr, "DESPACHO");
            c.IdentificadorPropio = DbValue.getString(dr, "IDENTIFICADOR_PROPIO");
            c.Destinacion = DbValue.getString(dr, "DESTINACION");
            c.TIPO_IMPO_EXPO = DbValue.getString(dr, "TIPO_IMPO_EXPO");
            c.FechaOficializacion = DbValue.getDateTime(dr, "FECHA_OFICIALIZACION");
            c.CuitCliente = DbValue.getString(dr, "CUIT_IMPO_EXPO");
            c.CuitDespachante = DbValue.getString(dr, "CUIT_DESPACHANTE");
            c.VendedorComprador = DbValue.getString(dr, "VENDEDOR_COMPRADOR");
            c.OrigenDestino = DbValue.getString(dr, "ORIGEN_DESTINO");
            c.Via = DbValue.getString(dr, "VIA");
            c.MedioTransporte = DbValue.getString(dr, "MEDIO_TRANSPORTE");
            c.NombreTransporte = DbValue.getString(dr, "NOMBRE_TRANSPORTE");
            c.NroDocTransporte = DbValue.getString(dr, "NRO_DOC_TRANSPORTE");
            c.Aduana = DbValue.getString(dr, "ADUANA");
            c.AduanaDestino = DbValue.getString(dr, "ADUANA_DESTINO");
            c.FechaArribo = DbValue.getDateTime(dr, "FECHA_ARRIBO");
            c.NroReferencia = DbValue.getString(dr, "NRO_REFERENCIA");
            c.NroOrdenCompra = DbValue.getString(dr, "NRO_ORDEN_COMPRA");
            c.CodigoCondicionVenta = DbValue.getString(dr, "CODIGO_CONDICION_VENTA");
            c.Costos = DbValue.getDecimal(dr, "COSTOS");
            c.IdDivisasCostos = DbValue.getString(dr, "DIVISA_COSTOS");
            c.PaseDolarCostos = DbValue.getDecimal(dr, "PASE_DOLAR_COSTOS");
            c.Flete = DbValue.getDecimal(dr, "FLETE");
            c.IdDivisaFlete = DbValue.getString(dr, "DIVISA_FLETE");
            c.PaseDolarFlete = DbValue.getDecimal(dr, "PASE_DOLAR_FLETE");
            c.Seguro = DbValue.getDecimal(dr, "SEGURO");
            c.IdDivisasSeguro = DbValue.getString(dr, "DIVISA_SEGURO");
            c.PaseDolarSeguro = DbValue.getDecimal(dr, "PASE_DOLAR_SEGURO");
            c.AjusteIncluir = DbValue.getDecimal(dr, "AJUSTE_INCLUIR");
            c.AjusteDeducir = DbValue.getDecimal(dr, "AJUSTE_DEDUCIR");
            c.TipoDeCambio = DbValue.getDecimal(dr, "TIPO_DE_CAMBIO");
            c.BaseImponible = DbValue.getDecimal(dr, "BASE_IMPONIBLE");
            c.MontoFob = DbValue.getDecimal(dr, "MONTO_FOB");
            c.DivisasFob = DbValue.getString(dr, "DIVISA_FOB");
            c.PaseDivADol = DbValue.getDecimal(dr, "PASE_DIV_A_DOL");
            return c;
        }

        /// <summary>
        /// Runs SELECT + where with the parameters given as name/value pairs.
        /// </summary>
        private static List<Caratula> select(string method, string where, params object[] parameters)
        {
            List<Caratula> list = new List<Caratula>();
            string sql = SELECT + where;
            try
            {
                using (SqlConnection cn = ProcesoRetDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    for (int i = 0; i < parameters.Length; i += 2)
                        cmd.Parameters.AddWithValue((string)parameters[i], DbValue.Param(parameters[i + 1]));
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                            list.Add(read(dr));
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[CaratulaDA " + method + "]: " + sql + "\n" + ex.Message);
            }
            return list;
        }

        private static int execute(string method, string sql, params object[] parameters)
        {
            try
            {
                using (SqlConnection cn = ProcesoRetDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    for (int i = 0; i < parameters.Length; i += 2)
                        cmd.Parameters.AddWithValue((string)parameters[i], DbValue.Param(parameters[i + 1]));
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[CaratulaDA " + method + "]: " + sql + "\n" + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// The declaration with this number, or null when there is none.
        /// </summary>
        public static Caratula GetCaratula(string despacho)
        {
            if (string.IsNullOrEmpty(despacho)) return null;
            List<Caratula> list = select("GetCaratula", "WHERE DESPACHO = @Despacho", "@Despacho", despacho);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Every row with this declaration number (one when the data is clean).
        /// </summary>
        public static List<Caratula> getCaratulaByDESPACHO(string despacho)
        {
            return select("getCaratulaByDESPACHO", "WHERE DESPACHO = @Despacho", "@Despacho", despacho);
        }

        /// <summary>
        /// Officialized declarations the tracking system has not processed yet, oldest first.
        /// </summary>
        public static List<Caratula> getListaCaratulaOficializadas()
        {
            return select("getListaCaratulaOficializadas",
                "WHERE FECHA_OFICIALIZACION IS NOT NULL AND SEGUIMIENTO_PROCESADA = 0 ORDER BY FECHA_OFICIALIZACION, DESPACHO");
        }

        /// <summary>
        /// Marks the declaration as processed by the tracking system, so it leaves the lists of
        /// pending declarations. Returns the rows changed.
        /// </summary>
        public static int setFlagSeguimientoProcesada(string despacho)
        {
            return execute("setFlagSeguimientoProcesada",
                "UPDATE CARATULA_CARATULA SET SEGUIMIENTO_PROCESADA = 1 WHERE DESPACHO = @Despacho", "@Despacho", despacho);
        }

        /// <summary>
        /// Declarations made under the folder with exactly this subregime.
        /// </summary>
        public static List<Caratula> getCaratulaBy(string carpeta, string destinacion)
        {
            return select("getCaratulaBy", "WHERE IDENTIFICADOR_PROPIO = @Interno AND DESTINACION = @Destinacion ORDER BY DESPACHO",
                "@Interno", carpeta, "@Destinacion", destinacion);
        }

        /// <summary>
        /// Import intentions (DJAI, SIMI, SIRA, SEDI) made under the folder.
        /// </summary>
        public static List<Caratula> getCaratulasByDJAIs(string interno)
        {
            return select("getCaratulasByDJAIs", "WHERE IDENTIFICADOR_PROPIO = @Interno AND DESTINACION IN " + SIMI + " ORDER BY DESPACHO",
                "@Interno", interno);
        }

        /// <summary>
        /// Deposit entries (IDA subregimes) made under the folder.
        /// </summary>
        public static List<Caratula> getCaratulasByIDAs(string interno)
        {
            return select("getCaratulasByIDAs", "WHERE IDENTIFICADOR_PROPIO = @Interno AND DESTINACION LIKE 'IDA%' ORDER BY DESPACHO",
                "@Interno", interno);
        }

        /// <summary>
        /// Consumption entries (IC04, IC06...) of the given subregime made under the folder.
        /// </summary>
        public static List<Caratula> getCaratulasByICs(string interno, string subRegimen)
        {
            return getCaratulaBy(interno, subRegimen);
        }

        /// <summary>
        /// Definitive import declarations made under an intention's folder: imports that are
        /// neither intentions nor deposit entries.
        /// </summary>
        public static List<Caratula> getCaratulaDefinitivaByIntencion(string intencion)
        {
            return select("getCaratulaDefinitivaByIntencion",
                "WHERE IDENTIFICADOR_PROPIO = @Interno AND TIPO_IMPO_EXPO = 'I' AND DESTINACION NOT IN " + SIMI
                + " AND DESTINACION NOT LIKE 'IDA%' ORDER BY DESPACHO",
                "@Interno", intencion);
        }

        /// <summary>
        /// Declarations not yet processed by the tracking system, filtered by the start of the
        /// declaration number, the start of the folder number and the broker's CUIT (each skipped
        /// when empty) and by officialization date when both dates are given.
        /// </summary>
        public static List<Caratula> searchByNotInSeguimiento(string nroDespacho, string interno, string cuitDespachante, DateTime? desde, DateTime? hasta)
        {
            string where = "WHERE SEGUIMIENTO_PROCESADA = 0";
            List<object> parameters = new List<object>();
            if (!string.IsNullOrEmpty(nroDespacho))
            {
                where += " AND DESPACHO LIKE @Despacho";
                parameters.Add("@Despacho"); parameters.Add(nroDespacho + "%");
            }
            if (!string.IsNullOrEmpty(interno))
            {
                where += " AND IDENTIFICADOR_PROPIO LIKE @Interno";
                parameters.Add("@Interno"); parameters.Add(interno + "%");
            }
            if (!string.IsNullOrEmpty(cuitDespachante))
            {
                where += " AND CUIT_DESPACHANTE = @Cuit";
                parameters.Add("@Cuit"); parameters.Add(cuitDespachante);
            }
            if (desde.HasValue && hasta.HasValue)
            {
                // The end date counts whole: a declaration made during that day is included.
                where += " AND FECHA_OFICIALIZACION >= @Desde AND FECHA_OFICIALIZACION < @Hasta";
                parameters.Add("@Desde"); parameters.Add(desde.Value.Date);
                parameters.Add("@Hasta"); parameters.Add(hasta.Value.Date.AddDays(1));
            }
            return select("searchByNotInSeguimiento", where + " ORDER BY FECHA_OFICIALIZACION, DESPACHO", parameters.ToArray());
        }

        /// <summary>
        /// Stores the RET state id of an intention (DJAI). Returns the rows changed.
        /// </summary>
        public static int UpdateEstadoDJAI(string djai, decimal idEstadoProcesoRet)
        {
            return execute("UpdateEstadoDJAI", "UPDATE CARATULA_CARATULA SET ESTADO_DJAI = @Estado WHERE DESPACHO = @Despacho",
                "@Estado", idEstadoProcesoRet, "@Despacho", djai);
        }
    }
}
