/*
 * Seeds rows in Cotizaciones for chosen dates, then checks the strings CotizacionDivisas gives for
 * a currency's rate and its conversion to dollars. Expected values go through texto, so they match
 * the current culture's decimal separator. borrar clears the seeded dates in finally.
 */
using System;
using System.Globalization;
using Alpha.DAO.Seguimiento;
using Alpha.Seguimiento.Helper;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// Exchange rates the folder and budget screens load, from the Cotizaciones table.
    /// </summary>
    public class CotizacionDivisasTests
    {
        private static string Cs { get { return Configuracion.ConnectionString; } }

        private static void cotizacion(string divisa, DateTime fecha, decimal comprador, decimal vendedor)
        {
            TestDb.exec(Cs, "INSERT INTO Cotizaciones (IdDivisa, Fecha, Comprador, Vendedor) VALUES (@D, @F, @C, @V)",
                "@D", divisa, "@F", fecha, "@C", comprador, "@V", vendedor);
        }

        /// <summary>
        /// Deletes every rate on the date, not only the ones the test seeded.
        /// </summary>
        private static void borrar(DateTime fecha)
        {
            TestDb.exec(Cs, "DELETE FROM Cotizaciones WHERE Fecha = @F", "@F", fecha);
        }

        /// <summary>
        /// Up to six decimals with no trailing zeros: 920m gives "920", and 1.5m gives "1.5" or
        /// "1,5" depending on the culture.
        /// </summary>
        private static string texto(decimal d)
        {
            return d.ToString("0.######", CultureInfo.CurrentCulture);
        }

        [Fact]
        public void TheRatesButtonLoadsTodaysDollarRateAndTheCurrencysDollarPase()
        {
            DateTime hoy = DateTime.Today;
            cotizacion("DOL", hoy, 880m, 920m);
            cotizacion("060", hoy, 950m, 1000m);
            try
            {
                Assert.Equal(texto(920m), CotizacionDivisas.getCotizacionDolar("DOL", "VENDEDOR"));
                Assert.Equal(texto(880m), CotizacionDivisas.getCotizacionDolar("DOL", "COMPRADOR"));
                // 1000 / 920 pesos: the euro's rate in dollars, to 6 decimals.
                Assert.Equal(texto(1.086957m), CotizacionDivisas.getPaseDolarCostos("060", "VENDEDOR"));
                // A dollar-to-dollar conversion is 1; an empty currency gives "".
                Assert.Equal(texto(1m), CotizacionDivisas.getPaseDolarFlete("DOL", "COMPRADOR"));
                Assert.Equal("", CotizacionDivisas.getPaseDolarSeguro("", "VENDEDOR"));
            }
            finally { borrar(hoy); }
        }

        [Fact]
        public void TheImportTakesTheRateInForceOnTheOfficializationDate()
        {
            DateTime antes = new DateTime(2001, 3, 1);
            DateTime despues = new DateTime(2001, 3, 9);
            cotizacion("DOL", antes, 1m, 2m);
            cotizacion("060", antes, 1m, 3m);
            cotizacion("DOL", despues, 10m, 20m);
            cotizacion("060", despues, 10m, 60m);
            try
            {
                // 5 March falls between the two dates, so the 1 March rates apply: 3 / 2 = 1.5. On
                // 9 March the later rates apply: 60 / 20 = 3. Dates are read day first.
                Assert.Equal(texto(1.5m), CotizacionDivisas.getPaseDolarCostos("060", "05/03/2001", "VENDEDOR"));
                Assert.Equal(texto(3m), CotizacionDivisas.getPaseDolarSeguro("060", "09/03/2001", "VENDEDOR"));
                // No rate loaded before the date, an unknown operation kind or a bad date give "".
                Assert.Equal("", CotizacionDivisas.getPaseDolarFlete("060", "28/02/2001", "VENDEDOR"));
                Assert.Equal("", CotizacionDivisas.getPaseDolarFlete("060", "05/03/2001", ""));
                Assert.Equal("", CotizacionDivisas.getPaseDolarFlete("060", "2001-03-05", "VENDEDOR"));
            }
            finally { borrar(antes); borrar(despues); }
        }
    }
}
