using System;
using Alpha.DAO.Seguimiento;
using System.Data.SqlClient;
using Alpha.Util.Log;

namespace Alpha.Sintia
{
    /// <summary>
    /// The folders (table caratula) of the SINTIA database, keyed by interno. Errors are logged:
    /// a read then gives null or 0 and a write -1.
    /// </summary>
    public static class CaratulaDA
    {
        private const string COLUMNS = "identificador_externo, cuit_cliente, cuit_despachante, idsubregimen, idaduana, idvendedor,"
            + " dato_comprador, codigo_condicion_venta, idempresa, origen_destino, via, costos, valor_a_prorratear, iddivisa_costos,"
            + " pase_dolar_costos, flete, iddivisa_flete, pase_dolar_flete, seguro, iddivisa_seguro, pase_dolar_seguro,"
            + " ajuste_incluir, ajuste_deducir, tipo_de_pase, base_imponible, base_iva";

        private static object scalar(string method, string sql, string interno)
        {
            try
            {
                using (SqlConnection cn = SintiaDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@Interno", DbValue.Param(interno));
                    return cmd.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[Sintia CaratulaDA " + method + "]: " + sql + "\n" + ex.Message);
                return null;
            }
        }

        private static decimal scalarDecimal(string method, string column, string interno)
        {
            object o = scalar(method, "SELECT " + column + " FROM caratula WHERE interno = @Interno", interno);
            return (o == null || o == DBNull.Value) ? 0 : Convert.ToDecimal(o, System.Globalization.CultureInfo.InvariantCulture);
        }

        private static int execute(string method, string sql, params object[] parameters)
        {
            try
            {
                using (SqlConnection cn = SintiaDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    for (int i = 0; i < parameters.Length; i += 2)
                        cmd.Parameters.AddWithValue((string)parameters[i], DbValue.Param(parameters[i + 1]));
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[Sintia CaratulaDA " + method + "]: " + sql + "\n" + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// The folder with this interno, or null when SINTIA has none.
        /// </summary>
        public static Caratula getCaratula(string interno)
        {
            string sql = "SELECT interno, " + COLUMNS + " FROM caratula WHERE interno = @Interno";
            try
            {
                using (SqlConnection cn = SintiaDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cmd.Parameters.AddWithValue("@Interno", DbValue.Param(interno));
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (!dr.Read()) return null;
                        Caratula c = new Caratula();
                        c.NumeroInterno = DbValue.getString(dr, "interno");
                        c.IdentificadorExterno = DbValue.getString(dr, "identificador_externo");
                        c.CuitCliente = DbValue.getString(dr, "cuit_cliente");
                        c.CuitDespachante = DbValue.getString(dr, "cuit_despachante");
                        c.IdSubRegimen = DbValue.getString(dr, "idsubregimen");
                        c.Aduana = DbValue.getString(dr, "idaduana");
                        c.Idvendedor = DbValue.getString(dr, "idvendedor");
                        c.VendedorComprador = DbValue.getString(dr, "dato_comprador");
                        c.CodigoCondicionVenta = DbValue.getString(dr, "codigo_condicion_venta");
                        c.Idempresa = DbValue.getInt(dr, "idempresa");
                        c.OrigenDestino = DbValue.getString(dr, "origen_destino");
                        c.Via = DbValue.getString(dr, "via");
                        c.Costos = DbValue.getDecimal(dr, "costos");
                        c.Valoraprorratear = DbValue.getDecimal(dr, "valor_a_prorratear");
                        c.IdDivisasCostos = DbValue.getString(dr, "iddivisa_costos");
                        c.PaseDolarCostos = DbValue.getDecimal(dr, "pase_dolar_costos");
                        c.Flete = DbValue.getDecimal(dr, "flete");
                        c.IdDivisaFlete = DbValue.getString(dr, "iddivisa_flete");
                        c.PaseDolarFlete = DbValue.getDecimal(dr, "pase_dolar_flete");
                        c.Seguro = DbValue.getDecimal(dr, "seguro");
                        c.IdDivisasSeguro = DbValue.getString(dr, "iddivisa_seguro");
                        c.PaseDolarSeguro = DbValue.getDecimal(dr, "pase_dolar_seguro");
                        c.AjusteIncluir = DbValue.getDecimal(dr, "ajuste_incluir");
                        c.AjusteDeducir = DbValue.getDecimal(dr, "ajuste_deducir");
                        return c;
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[Sintia CaratulaDA getCaratula]: " + sql + "\n" + ex.Message);
                return null;
            }
        }

        /// <summary>The taxable base SINTIA computed for the folder; 0 when there is none.</summary>
        public static decimal getCaratulaBaseImponible(string interno)
        {
            return scalarDecimal("getCaratulaBaseImponible", "base_imponible", interno);
        }

        /// <summary>The VAT base SINTIA computed for the folder; 0 when there is none.</summary>
        public static decimal getCaratulaBaseIva(string interno)
        {
            return scalarDecimal("getCaratulaBaseIva", "base_iva", interno);
        }

        /// <summary>The exchange rate (pesos a dollar) of the folder; 0 when there is none.</summary>
        public static decimal getTipoDePase(string interno)
        {
            return scalarDecimal("getTipoDePase", "tipo_de_pase", interno);
        }

        /// <summary>
        /// Creates the folder with the columns every SINTIA version has: interno, client and
        /// broker CUITs, subregime, customs office and sale condition. Returns the rows inserted,
        /// -1 on error (for example when the interno already exists).
        /// </summary>
        public static int CaratulaInsert(Caratula c)
        {
            return execute("CaratulaInsert",
                "INSERT INTO caratula (interno, cuit_cliente, cuit_despachante, idsubregimen, idaduana, codigo_condicion_venta, fecha_creacion)"
                + " VALUES (@Interno, @CuitCliente, @CuitDespachante, @IdSubRegimen, @Aduana, @CondicionVenta, @Fecha)",
                "@Interno", c.NumeroInterno, "@CuitCliente", SintiaDb.text(c.CuitCliente), "@CuitDespachante", SintiaDb.text(c.CuitDespachante),
                "@IdSubRegimen", SintiaDb.text(c.IdSubRegimen), "@Aduana", SintiaDb.text(c.Aduana),
                "@CondicionVenta", SintiaDb.text(c.CodigoCondicionVenta), "@Fecha", DateTime.Now);
        }

        /// <summary>
        /// Creates the folder also with the client's reference, the seller and the establishment,
        /// columns of SINTIA versions above 395. Returns the rows inserted, -1 on error.
        /// </summary>
        public static int CaratulaInsertFull(Caratula c)
        {
            return execute("CaratulaInsertFull",
                "INSERT INTO caratula (interno, cuit_cliente, cuit_despachante, idsubregimen, idaduana, codigo_condicion_venta, fecha_creacion,"
                + " identificador_externo, idvendedor, idempresa)"
                + " VALUES (@Interno, @CuitCliente, @CuitDespachante, @IdSubRegimen, @Aduana, @CondicionVenta, @Fecha,"
                + " @IdentificadorExterno, @IdVendedor, @IdEmpresa)",
                "@Interno", c.NumeroInterno, "@CuitCliente", SintiaDb.text(c.CuitCliente), "@CuitDespachante", SintiaDb.text(c.CuitDespachante),
                "@IdSubRegimen", SintiaDb.text(c.IdSubRegimen), "@Aduana", SintiaDb.text(c.Aduana),
                "@CondicionVenta", SintiaDb.text(c.CodigoCondicionVenta), "@Fecha", DateTime.Now,
                "@IdentificadorExterno", SintiaDb.text(c.IdentificadorExterno), "@IdVendedor", SintiaDb.text(c.Idvendedor),
                "@IdEmpresa", c.Idempresa);
        }

        /// <summary>Sets the seller/buyer name of the folder. Returns the rows changed.</summary>
        public static int updateIdentificador_DatoComprador(string interno, string datoComprador)
        {
            return execute("updateIdentificador_DatoComprador", "UPDATE caratula SET dato_comprador = @Valor WHERE interno = @Interno",
                "@Valor", SintiaDb.text(datoComprador), "@Interno", interno);
        }

        /// <summary>Sets the client's reference of the folder. Returns the rows changed.</summary>
        public static int updateIdentificador_Externo(string interno, string identificadorExterno)
        {
            return execute("updateIdentificador_Externo", "UPDATE caratula SET identificador_externo = @Valor WHERE interno = @Interno",
                "@Valor", SintiaDb.text(identificadorExterno), "@Interno", interno);
        }

        /// <summary>Sets the seller code of the folder. Returns the rows changed.</summary>
        public static int updateIdentificador_idvendedor(string interno, string idVendedor)
        {
            return execute("updateIdentificador_idvendedor", "UPDATE caratula SET idvendedor = @Valor WHERE interno = @Interno",
                "@Valor", SintiaDb.text(idVendedor), "@Interno", interno);
        }

        /// <summary>
        /// Copies folder origen, with its references, into a new folder destino (an IDA folder
        /// takes its parent's data). Returns 1 when copied, 0 when origen does not exist or
        /// destino already does, -1 on error.
        /// </summary>
        public static int CopiarInterno(string origen, string destino)
        {
            return copiar("CopiarInterno", origen, destino, null);
        }

        /// <summary>
        /// As CopiarInterno, giving the new folder the subregime idSubregimen.
        /// </summary>
        public static int CopiarInternoSubregimen(string origen, string destino, string idSubregimen)
        {
            return copiar("CopiarInternoSubregimen", origen, destino, idSubregimen);
        }

        private static int copiar(string method, string origen, string destino, string idSubregimen)
        {
            if (getCaratula(destino) != null) return 0;
            string columns = COLUMNS;
            string values = COLUMNS;
            if (idSubregimen != null)
                values = values.Replace("idsubregimen", "@IdSubRegimen");
            int rows = execute(method,
                "INSERT INTO caratula (interno, fecha_creacion, " + columns + ") SELECT @Destino, @Fecha, " + values
                + " FROM caratula WHERE interno = @Origen",
                "@Destino", destino, "@Fecha", DateTime.Now, "@Origen", origen, "@IdSubRegimen", SintiaDb.text(idSubregimen));
            if (rows != 1) return rows;
            if (execute(method, "INSERT INTO referencias (interno, referencia, valor) SELECT @Destino, referencia, valor"
                + " FROM referencias WHERE interno = @Origen", "@Destino", destino, "@Origen", origen) < 0)
                return -1;
            return 1;
        }
    }
}
