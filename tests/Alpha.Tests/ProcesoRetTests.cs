/*
 * Tests the ProcesoRet data-access classes by writing rows straight into CARATULA_CARATULA,
 * MOVIMIENTO_ESTADOS and MOVIMIENTO_ESTADOS_DJAI through the ProcesoRet connection string, then
 * reading them back through CaratulaDA, MovimientoEstadoDA and MovimientoEstadosDJAIDA. Each test
 * builds its keys with TestDb.unique, so they never meet another run's rows. Each one asserts
 * inside try and deletes its rows in finally. That cleanup matters because lists such as
 * getListaCaratulaOficializadas read the whole table, and a row left behind would show up in later
 * runs.
 */
using System;
using System.Collections.Generic;
using Alpha.DAO.Seguimiento;
using SeguimientoProcesoRet;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// Registered customs declarations as the folder screens read them from the ProcesoXml
    /// database.
    /// </summary>
    public class ProcesoRetTests
    {
        /// <summary>
        /// Every raw insert and delete here goes to the ProcesoRet database, not to the tracking
        /// one.
        /// </summary>
        private static string Cs { get { return Configuracion.ConnectionStringProcesoRet; } }

        /// <summary>
        /// Only the number, folder key, destination, kind and officialization date vary; the CUITs,
        /// costs, currency code and exchange rate are fixed, so the header test can compare against
        /// them. FECHA_ARRIBO is always written as NULL.
        /// </summary>
        private static void insertar(string despacho, string interno, string destinacion, string tipo, DateTime? oficializacion)
        {
            TestDb.exec(Cs, "INSERT INTO CARATULA_CARATULA (DESPACHO, IDENTIFICADOR_PROPIO, DESTINACION, TIPO_IMPO_EXPO, FECHA_OFICIALIZACION,"
                + " CUIT_IMPO_EXPO, CUIT_DESPACHANTE, VIA, MEDIO_TRANSPORTE, COSTOS, DIVISA_COSTOS, PASE_DOLAR_COSTOS, FECHA_ARRIBO)"
                + " VALUES (@D, @I, @Dest, @T, @F, '30712345678', '20123456789', '4', 'MARITIMO', 1500.50, '060', 1.085, NULL)",
                "@D", despacho, "@I", interno, "@Dest", destinacion, "@T", tipo, "@F", oficializacion);
        }

        /// <summary>
        /// Deletes by IDENTIFICADOR_PROPIO, so one call clears every declaration a test inserted
        /// under its folder key, such as the five in the picker test.
        /// </summary>
        private static void borrar(string interno)
        {
            TestDb.exec(Cs, "DELETE FROM CARATULA_CARATULA WHERE IDENTIFICADOR_PROPIO = @I", "@I", interno);
        }

        /// <summary>
        /// The number is the folder key plus the destination, which keeps it unique for each run.
        /// </summary>
        [Fact]
        public void ImportingADeclarationReadsItsHeaderByNumber()
        {
            string interno = TestDb.unique("R");
            string despacho = interno + "IC04";
            insertar(despacho, interno, "IC04", "I", new DateTime(2021, 3, 5, 10, 30, 0));
            try
            {
                Caratula c = CaratulaDA.GetCaratula(despacho);

                Assert.NotNull(c);
                Assert.Equal(interno, c.IdentificadorPropio);
                Assert.Equal("IC04", c.Destinacion);
                Assert.Equal("30712345678", c.CuitCliente);
                Assert.Equal("20123456789", c.CuitDespachante);
                Assert.Equal(new DateTime(2021, 3, 5, 10, 30, 0), c.FechaOficializacion);
                // The arrival date was inserted as NULL and must come back as null, not as a
                // default date.
                Assert.Null(c.FechaArribo);
                Assert.Equal(1500.50m, c.Costos);
                Assert.Equal("060", c.IdDivisasCostos);
                Assert.Equal(1.085m, c.PaseDolarCostos);
                // FLETE is never written by insertar, so this checks that an unset amount reads as
                // zero.
                Assert.Equal(0m, c.Flete);
                // A number with no row gives null rather than an empty object.
                Assert.Null(CaratulaDA.GetCaratula(despacho + "X"));
            }
            finally { borrar(interno); }
        }

        /// <summary>
        /// Processing is checked from both sides: the declaration is listed as pending before the
        /// flag is set and is missing from both lists afterwards.
        /// </summary>
        [Fact]
        public void AProcessedDeclarationLeavesThePendingLists()
        {
            string interno = TestDb.unique("R");
            string despacho = interno + "IC04";
            insertar(despacho, interno, "IC04", "I", DateTime.Today);
            try
            {
                Assert.Contains(CaratulaDA.getListaCaratulaOficializadas(), c => c.Despacho == despacho);
                // A search by number and folder key over the last two years must find exactly this
                // one row.
                Assert.Single(CaratulaDA.searchByNotInSeguimiento(despacho, interno, "", DateTime.Today.AddYears(-2), DateTime.Today));

                // One row carries this number, so the update is expected to report a count of 1.
                Assert.Equal(1, CaratulaDA.setFlagSeguimientoProcesada(despacho));

                Assert.DoesNotContain(CaratulaDA.getListaCaratulaOficializadas(), c => c.Despacho == despacho);
                // The second search passes null dates, so it also covers a search with no date
                // range.
                Assert.Empty(CaratulaDA.searchByNotInSeguimiento(despacho, interno, "", null, null));
            }
            finally { borrar(interno); }
        }

        /// <summary>
        /// Five declarations share one folder key: two of kind O (SIMI and DJAI), one IDA4, and two
        /// IC04, one of which has no officialization date.
        /// </summary>
        [Fact]
        public void ThePickerListsAFoldersDeclarationsByKind()
        {
            string interno = TestDb.unique("R");
            insertar(interno + "S1", interno, "SIMI", "O", DateTime.Today);
            insertar(interno + "S2", interno, "DJAI", "O", DateTime.Today);
            insertar(interno + "D1", interno, "IDA4", "I", DateTime.Today);
            insertar(interno + "C1", interno, "IC04", "I", DateTime.Today.AddDays(-1));
            insertar(interno + "C2", interno, "IC04", "I", null);
            try
            {
                // SIMI and DJAI are both read as intentions, in insertion order.
                Assert.Equal(new[] { interno + "S1", interno + "S2" }, CaratulaDA.getCaratulasByDJAIs(interno).ConvertAll(c => c.Despacho));
                Assert.Equal(new[] { interno + "D1" }, CaratulaDA.getCaratulasByIDAs(interno).ConvertAll(c => c.Despacho));
                Assert.Equal(2, CaratulaDA.getCaratulasByICs(interno, "IC04").Count);
                // The test expects two of the five declarations to be offered as definitive for
                // the intention.
                Assert.Equal(2, CaratulaDA.getCaratulaDefinitivaByIntencion(interno).Count);

                // The picker sorts by officialization date: the one without a date first.
                List<Caratula> ics = CaratulaDA.getCaratulaBy(interno, "IC04");
                // Uses Caratula's own comparison, so the undated C2 must sort ahead of C1, which
                // is dated yesterday.
                ics.Sort();
                Assert.Equal(new[] { interno + "C2", interno + "C1" }, ics.ConvertAll(c => c.Despacho));
            }
            finally { borrar(interno); }
        }

        /// <summary>
        /// Three movements for one number: one OFIC and two AUTO, with the second AUTO dated two
        /// days after the first.
        /// </summary>
        [Fact]
        public void TheMovementsTabShowsTheLatestReleaseAndTheHistory()
        {
            string despacho = TestDb.unique("M");
            string sql = "INSERT INTO MOVIMIENTO_ESTADOS (IDN_DESPACHO, CODIGO_ESTADO, DESCRIPCION, FECHA_MOV_ESTADO) VALUES (@D, @C, @Desc, @F)";
            TestDb.exec(Cs, sql, "@D", despacho, "@C", "OFIC", "@Desc", "Oficializado", "@F", new DateTime(2021, 3, 1));
            TestDb.exec(Cs, sql, "@D", despacho, "@C", "AUTO", "@Desc", "Autorizado", "@F", new DateTime(2021, 3, 2));
            TestDb.exec(Cs, sql, "@D", despacho, "@C", "AUTO", "@Desc", "Autorizado de nuevo", "@F", new DateTime(2021, 3, 4));
            try
            {
                // Of the two AUTO rows, the later one by FECHA_MOV_ESTADO is expected, so its
                // description is "Autorizado de nuevo".
                MovimientoEstado auto = MovimientoEstadoDA.getEstadoAUTO(despacho);
                Assert.Equal("Autorizado de nuevo", auto.Descripcion);
                Assert.Equal(new DateTime(2021, 3, 4), auto.FechaMovEstado);
                // There is no CANC row, so the lookup must give null.
                Assert.Null(MovimientoEstadoDA.getEstadoCANC(despacho));
                // The history holds all three rows in date order, repeated codes included.
                Assert.Equal(new[] { "OFIC", "AUTO", "AUTO" }, MovimientoEstadoDA.getListaEstados(despacho).ConvertAll(m => m.Codigo));
            }
            finally { TestDb.exec(Cs, "DELETE FROM MOVIMIENTO_ESTADOS WHERE IDN_DESPACHO = @D", "@D", despacho); }
        }

        /// <summary>
        /// Availability follows the latest state: with no rows it is NO, after SALI it is SI, and
        /// after a later CANC it is NO again.
        /// </summary>
        [Fact]
        public void AnIntentionIsAvailableOnlyWhileItsLatestStateIsApproved()
        {
            string djai = TestDb.unique("J");
            try
            {
                Assert.Equal("NO", MovimientoEstadosDJAIDA.disponiblidad(djai));
                // The timestamps are 14-digit strings. Insert reports one row written.
                Assert.Equal(1, MovimientoEstadosDJAIDA.Insert(djai, "SALI", "20210301100000", "0"));
                Assert.Equal("SI", MovimientoEstadosDJAIDA.disponiblidad(djai));
                MovimientoEstadosDJAIDA.Insert(djai, "CANC", "20210302100000", "0");
                Assert.Equal("NO", MovimientoEstadosDJAIDA.disponiblidad(djai));
            }
            finally { TestDb.exec(Cs, "DELETE FROM MOVIMIENTO_ESTADOS_DJAI WHERE DJAI = @D", "@D", djai); }
        }
    }
}
