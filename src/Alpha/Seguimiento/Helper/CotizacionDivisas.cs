// The exchange rates here are the daily buyer ("comprador") and seller ("vendedor") rates of each
// currency against the peso that the screens and the RET import used to fetch from the web
// service of a bank / the customs office. That server can't be had, so the rates are read from
// table Cotizaciones of the AlphaSeguimiento database (db/AlphaSeguimiento/50_cotizaciones.sql),
// one row per currency and date, kept up to date by whoever loads the day's rates.
using System;
using System.Data.SqlClient;
using System.Globalization;
using Alpha.DAO.Seguimiento;
using Alpha.Util.Log;

namespace Alpha.Seguimiento.Helper
{
    /// <summary>
    /// Exchange rates for the folder and budget screens. tipoCotizacion / tipoOperacion picks the
    /// rate: "COMPRADOR" (buyer, used for exports) or "VENDEDOR" (seller, used for imports); any
    /// other value gives "". The rate of a date is the latest one loaded on or before it. Results
    /// are text in the current culture, "" when there is no rate.
    /// </summary>
    public static class CotizacionDivisas
    {
        /// <summary>Pesos per unit of the currency (called with "DOL": the dollar rate), today.</summary>
        public static string getCotizacionDolar(string divisa, string tipoCotizacion)
        {
            decimal? cotizacion = getCotizacion(divisa, DateTime.Today, tipoCotizacion);
            return cotizacion.HasValue ? texto(cotizacion.Value) : "";
        }

        /// <summary>Dollars per unit of the costs currency, today.</summary>
        public static string getPaseDolarCostos(string divisa, string tipoCotizacion)
        {
            return getPaseDolar(divisa, DateTime.Today, tipoCotizacion);
        }

        /// <summary>Dollars per unit of the insurance currency, today.</summary>
        public static string getPaseDolarSeguro(string divisa, string tipoCotizacion)
        {
            return getPaseDolar(divisa, DateTime.Today, tipoCotizacion);
        }

        /// <summary>Dollars per unit of the freight currency, today.</summary>
        public static string getPaseDolarFlete(string divisa, string tipoCotizacion)
        {
            return getPaseDolar(divisa, DateTime.Today, tipoCotizacion);
        }

        /// <summary>Dollars per unit of the costs currency on fecha ("dd/MM/yyyy").</summary>
        public static string getPaseDolarCostos(string divisa, string fecha, string tipoOperacion)
        {
            return getPaseDolar(divisa, fecha, tipoOperacion);
        }

        /// <summary>Dollars per unit of the freight currency on fecha ("dd/MM/yyyy").</summary>
        public static string getPaseDolarFlete(string divisa, string fecha, string tipoOperacion)
        {
            return getPaseDolar(divisa, fecha, tipoOperacion);
        }

        /// <summary>Dollars per unit of the insurance currency on fecha ("dd/MM/yyyy").</summary>
        public static string getPaseDolarSeguro(string divisa, string fecha, string tipoOperacion)
        {
            return getPaseDolar(divisa, fecha, tipoOperacion);
        }

        private static string getPaseDolar(string divisa, string fecha, string tipoOperacion)
        {
            DateTime dia;
            if (!DateTime.TryParseExact(fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dia))
            {
                MyLog.getLog().Error("[CotizacionDivisas getPaseDolar]: fecha no valida: " + fecha);
                return "";
            }
            return getPaseDolar(divisa, dia, tipoOperacion);
        }

        /// <summary>
        /// The currency's rate over the dollar's rate of the same kind and date, to 6 decimals;
        /// 1 for the dollar itself.
        /// </summary>
        private static string getPaseDolar(string divisa, DateTime dia, string tipo)
        {
            if (string.IsNullOrEmpty(divisa) || columna(tipo) == null) return "";
            if (divisa.Trim() == "DOL") return texto(1);
            decimal? cotizacion = getCotizacion(divisa, dia, tipo);
            decimal? dolar = getCotizacion("DOL", dia, tipo);
            if (!cotizacion.HasValue || !dolar.HasValue || dolar.Value == 0) return "";
            return texto(Math.Round(cotizacion.Value / dolar.Value, 6));
        }

        private static string columna(string tipo)
        {
            if (tipo == null) return null;
            string t = tipo.Trim().ToUpperInvariant();
            if (t.StartsWith("COMPRA")) return "Comprador";
            if (t.StartsWith("VEND") || t.StartsWith("VENTA")) return "Vendedor";
            return null;
        }

        /// <summary>
        /// Pesos per unit of the currency on the day (the latest rate loaded on or before it), or
        /// null when none is loaded or on error (logged).
        /// </summary>
        private static decimal? getCotizacion(string divisa, DateTime dia, string tipo)
        {
            string column = columna(tipo);
            if (string.IsNullOrEmpty(divisa) || column == null) return null;
            string sql = "SELECT TOP 1 " + column + " FROM Cotizaciones WHERE IdDivisa = @IdDivisa AND Fecha < @Hasta ORDER BY Fecha DESC";
            try
            {
                using (SqlConnection cn = Configuracion.Connection)
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                {
                    cn.Open();
                    cmd.Parameters.AddWithValue("@IdDivisa", divisa.Trim());
                    cmd.Parameters.AddWithValue("@Hasta", dia.Date.AddDays(1));
                    object o = cmd.ExecuteScalar();
                    if (o == null || o == DBNull.Value) return null;
                    return Convert.ToDecimal(o, CultureInfo.InvariantCulture);
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[CotizacionDivisas getCotizacion]: " + sql + "\n" + ex.Message);
                return null;
            }
        }

        private static string texto(decimal valor)
        {
            return valor.ToString("0.######", CultureInfo.CurrentCulture);
        }
    }
}
