/*
 * Tests the data access classes for the SINTIA tables, using the database named by
 * Configuracion.ConnectionStringSintia. Folders are created with the full or basic insert, copied,
 * or seeded with raw SQL through TestDb.exec. They are then read back through the same classes and
 * compared field by field. Each test takes a folder number from TestDb.unique and deletes its rows
 * in a finally block, so a failed assertion does not keep them. The last test answers the caratula
 * picker form on the test thread, using a WinForms timer that fills its filter and accepts the
 * first row.
 */
using System;
using System.Collections.Generic;
using Alpha.DAO.Seguimiento;
using Alpha.Sintia;
using Alpha.Sintia.DAL.DA;
using Alpha.Sintia.DAL.Entities;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// Folders of the SINTIA customs system as the tracking system creates, copies and reads them.
    /// </summary>
    public class SintiaTests
    {
        /// <summary>
        /// Read from Configuracion on each use. Every raw insert and delete in these tests goes
        /// through this connection string.
        /// </summary>
        private static string Cs { get { return Configuracion.ConnectionStringSintia; } }

        /// <summary>
        /// Deletes the given folders' rows from the four tables that the folder tests write to. A
        /// DELETE that matches nothing affects no rows, so this can run in finally even when a test
        /// failed before inserting. JBACaratula and AvisosHistoricos rows are not covered here;
        /// their tests delete them themselves.
        /// </summary>
        private static void borrar(params string[] internos)
        {
            foreach (string interno in internos)
            {
                TestDb.exec(Cs, "DELETE FROM caratula WHERE interno = @I", "@I", interno);
                TestDb.exec(Cs, "DELETE FROM referencias WHERE interno = @I", "@I", interno);
                TestDb.exec(Cs, "DELETE FROM liquidacion WHERE interno = @I", "@I", interno);
                TestDb.exec(Cs, "DELETE FROM conceptos WHERE interno = @I", "@I", interno);
            }
        }

        /// <summary>
        /// Every field except the folder number is a fixed literal, and later assertions compare
        /// the read-back values against these same literals. The basic insert drops
        /// IdentificadorExterno and Idempresa, so those two come back empty and zero in that test.
        /// </summary>
        private static Caratula nueva(string interno)
        {
            Caratula c = new Caratula();
            c.NumeroInterno = interno;
            c.CuitCliente = "30712345678";
            c.CuitDespachante = "20123456789";
            c.IdSubRegimen = "IC04";
            c.Aduana = "001";
            c.Idvendedor = "V01";
            c.Idempresa = 2;
            c.IdentificadorExterno = "PO-77";
            return c;
        }

        [Fact]
        public void CreatingAFolderInSintiaAndReadingItBack()
        {
            string interno = TestDb.unique("S");
            try
            {
                // The tracking system uses the full insert on databases above version 395.
                Assert.True(SqlFactoryDA.getVersionDA().getVersion() > 395);
                // The full insert reports one affected row. The identifier update then stores the
                // buyer name, which getCaratula returns as VendedorComprador.
                Assert.Equal(1, CaratulaDA.CaratulaInsertFull(nueva(interno)));
                Assert.Equal(1, CaratulaDA.updateIdentificador_DatoComprador(interno, "ACME SA"));

                Caratula c = CaratulaDA.getCaratula(interno);

                Assert.Equal(interno, c.NumeroInterno);
                Assert.Equal("30712345678", c.CuitCliente);
                Assert.Equal("IC04", c.IdSubRegimen);
                Assert.Equal("001", c.Aduana);
                Assert.Equal("V01", c.Idvendedor);
                Assert.Equal(2, c.Idempresa);
                Assert.Equal("PO-77", c.IdentificadorExterno);
                Assert.Equal("ACME SA", c.VendedorComprador);
                // Unset text is stored empty, so the import screens can test its length.
                Assert.Equal("", c.OrigenDestino);
                // Costos was never set on the object, so an unset numeric column reads back as
                // zero, not null.
                Assert.Equal(0m, c.Costos);
                // A folder number with no row yields null rather than an empty Caratula.
                Assert.Null(CaratulaDA.getCaratula(interno + "X"));
            }
            finally { borrar(interno); }
        }

        [Fact]
        public void TheBasicInsertLeavesTheNewerColumnsEmptyAndRejectsADuplicate()
        {
            string interno = TestDb.unique("S");
            try
            {
                Assert.Equal(1, CaratulaDA.CaratulaInsert(nueva(interno)));
                // A second insert with the same folder number returns -1 instead of throwing, so
                // the duplicate is reported only through the return value.
                Assert.Equal(-1, CaratulaDA.CaratulaInsert(nueva(interno)));

                Caratula c = CaratulaDA.getCaratula(interno);
                Assert.Equal("IC04", c.IdSubRegimen);
                // nueva set PO-77 and company 2, but the basic insert does not write these
                // columns, so they read back as empty text and zero.
                Assert.Equal("", c.IdentificadorExterno);
                Assert.Equal(0, c.Idempresa);
            }
            finally { borrar(interno); }
        }

        [Fact]
        public void ImportingAFolderReadsItsFiguresReferencesSettlementAndCharges()
        {
            string interno = TestDb.unique("S");
            // Rows are seeded with raw SQL, so the readers are tested against data written outside
            // the insert methods. Only this seeding runs before the try.
            TestDb.exec(Cs, "INSERT INTO caratula (interno, cuit_cliente, origen_destino, via, costos, valor_a_prorratear, iddivisa_costos,"
                + " pase_dolar_costos, tipo_de_pase, base_imponible, base_iva) VALUES (@I, '30712345678', '203', '4', 1000, 50, 'DOL', 1, 912.5, 9125, 10950)",
                "@I", interno);
            TestDb.exec(Cs, "INSERT INTO referencias (interno, referencia, valor) VALUES (@I, 'FACTURA', 'F-1')", "@I", interno);
            // pgc is stored as NULL so the test can check that a null column maps to a null PGC.
            TestDb.exec(Cs, "INSERT INTO liquidacion (interno, idconcepto, concepto, valor, pgc) VALUES (@I, '010', 'DERECHOS', 1200.5, NULL)", "@I", interno);
            TestDb.exec(Cs, "INSERT INTO conceptos (interno, concepto, valorpeso, valordolar) VALUES (@I, 'HONORARIOS', 0, 150)", "@I", interno);
            try
            {
                Caratula c = CaratulaDA.getCaratula(interno);
                // The two figures are read as separate properties and summed: 1000 + 50 = 1050.
                Assert.Equal(1050m, c.Costos + c.Valoraprorratear);
                // Each of these three readers fetches one column by folder number and must return
                // exactly the decimal seeded above.
                Assert.Equal(912.5m, CaratulaDA.getTipoDePase(interno));
                Assert.Equal(9125m, CaratulaDA.getCaratulaBaseImponible(interno));
                Assert.Equal(10950m, CaratulaDA.getCaratulaBaseIva(interno));

                // Assert.Single fails unless exactly one reference row exists, and returns that
                // row.
                ReferenciasSintia r = Assert.Single(ReferenciasSintiaDA.SelectByInterno(interno));
                Assert.Equal("FACTURA", r.Referencia);
                Assert.Equal("F-1", r.Valor);
                LiquidacionSintia l = Assert.Single(LiquidacionSintiaDA.SelectByInterno(interno));
                Assert.Equal("010", l.Idconcepto);
                Assert.Equal(1200.5m, l.Valor);
                Assert.Null(l.PGC);
                ConceptosSintia k = Assert.Single(ConceptosSintiaDA.SelectByInterno(interno));
                Assert.Equal(150m, k.Valordolar);
                // caratulaDA is an instance-based reader, separate from the static CaratulaDA; its
                // selectAll result must include the seeded folder.
                Assert.Contains(new caratulaDA().selectAll(), x => x.interno == interno);
            }
            finally { borrar(interno); }
        }

        [Fact]
        public void AnIdaFolderCopiesItsParentOnceAndTheSubregimeVariantSetsItsOwn()
        {
            string padre = TestDb.unique("S");
            // The copies' numbers extend the parent's, so one borrar call in finally removes all
            // three folders.
            string hija = padre + "A";
            string otra = padre + "B";
            CaratulaDA.CaratulaInsertFull(nueva(padre));
            TestDb.exec(Cs, "INSERT INTO referencias (interno, referencia, valor) VALUES (@I, 'BL', 'MSCU1')", "@I", padre);
            try
            {
                // The first copy returns 1; copying onto a target that already exists returns 0.
                Assert.Equal(1, CaratulaDA.CopiarInterno(padre, hija));
                Assert.Equal(0, CaratulaDA.CopiarInterno(padre, hija));
                // The copy carries the caratula fields, such as PO-77, and also the parent's
                // reference rows.
                Assert.Equal("PO-77", CaratulaDA.getCaratula(hija).IdentificadorExterno);
                Assert.Equal("MSCU1", Assert.Single(ReferenciasSintiaDA.SelectByInterno(hija)).Valor);

                // The subregime variant copies the same way but stores the given subregime instead
                // of the parent's IC04.
                Assert.Equal(1, CaratulaDA.CopiarInternoSubregimen(padre, otra, "IDA4"));
                Assert.Equal("IDA4", CaratulaDA.getCaratula(otra).IdSubRegimen);
                // A parent with no row also gives 0, the same result as a duplicate target.
                Assert.Equal(0, CaratulaDA.CopiarInterno(padre + "Z", padre + "Y"));
            }
            finally { borrar(padre, hija, otra); }
        }

        [Fact]
        public void AJbaHeaderIsWrittenOnceAndThenUpdated()
        {
            string interno = TestDb.unique("S");
            // The JBA header reader comes from SqlFactoryDA; its table is cleaned in this test's
            // own finally block.
            JBACaratulaDA da = SqlFactoryDA.getJBACaratulaDA();
            try
            {
                // existByInterno must be false before the insert and true after it.
                Assert.False(da.existByInterno(interno));
                JBACaratula j = new JBACaratula();
                j.Interno = interno;
                // ETA is a plain string, so an empty value below is stored as text, not as a null
                // date.
                j.ETA = "05/03/2021";
                j.PaisOrigen = "203";
                j.FechaCreacion = DateTime.Now;
                Assert.Equal(1, da.insert(j));
                Assert.True(da.existByInterno(interno));

                JBACaratula leido = da.selectByInterno(interno);
                leido.ETA = "";
                leido.Transferido = 0;
                // update writes back the whole record that was read. Emptying ETA must persist
                // while PaisOrigen keeps its value.
                Assert.Equal(1, da.update(leido));
                Assert.Equal("", da.selectByInterno(interno).ETA);
                Assert.Equal("203", da.selectByInterno(interno).PaisOrigen);
            }
            finally { TestDb.exec(Cs, "DELETE FROM JBACaratula WHERE Interno = @I", "@I", interno); }
        }

        [Fact]
        public void TheNoticeSearchMatchesFolderReferenceOrInvoiceAndTheChosenStep()
        {
            string interno = TestDb.unique("S");
            string sql = "INSERT INTO AvisosHistoricos (Interno, identificador_externo, Factura_nro, FechaCreado, Presentada) VALUES (@I, @E, @F, @D, @P)";
            // The first row holds the folder number in Interno, with Presentada 1. The second
            // holds it in identificador_externo under Interno OTRO, with Presentada 0 and created
            // a day later.
            TestDb.exec(Cs, sql, "@I", interno, "@E", "REF1", "@F", null, "@D", new DateTime(2021, 3, 5), "@P", 1);
            TestDb.exec(Cs, sql, "@I", "OTRO", "@E", interno, "@F", null, "@D", new DateTime(2021, 3, 6), "@P", 0);
            try
            {
                AvisosHistoricosSearch s = new AvisosHistoricosSearch();
                s.Interno = interno;
                s.identificador_externo = interno;
                s.Factura_nro = interno;
                // The same text is put in the three search fields, and both rows match: one
                // through Interno, one through identificador_externo.
                Assert.Equal(2, SqlFactoryDA.getAvisosHistoricosDA().selectSearch(s).Count);

                // Setting Presentada to 1 narrows the result to the first row.
                s.Presentada = 1;
                Assert.Equal("REF1", Assert.Single(SqlFactoryDA.getAvisosHistoricosDA().selectSearch(s)).identificador_externo);

                s.Presentada = 0;
                // Presentada 0, plus a range whose start and end are both the second row's
                // creation day, leaves only that row. The same day given as both bounds must be
                // included.
                s.FechaCreadoDesde = new DateTime(2021, 3, 6);
                s.FechaCreadoHasta = new DateTime(2021, 3, 6);
                Assert.Equal("OTRO", Assert.Single(SqlFactoryDA.getAvisosHistoricosDA().selectSearch(s)).Interno);

                List<EstadosAvisosHistoricos> estados = SqlFactoryDA.getEstadosAvisosHistoricosDA().selectAll();
                Assert.Contains(estados, e => e.CampoEstado == "Presentada");
            }
            finally { TestDb.exec(Cs, "DELETE FROM AvisosHistoricos WHERE Interno = @I OR identificador_externo = @I", "@I", interno); }
        }
        [Fact]
        public void ABudgetWithoutFolderPicksTheSintiaFolderFromTheList()
        {
            string interno = TestDb.unique("S");
            CaratulaDA.CaratulaInsertFull(nueva(interno));
            try
            {
                caratula elegida = null;
                // Starts at -1, so if the tick handler never reaches the grid the assertion of one
                // row fails.
                int filas = -1;
                // The picker is answered on the tests' own thread, as the program shows it: under Mono, WinForms
                // posts a background worker's end to the thread that first made a control, which must not be a
                // thread that ends (the report test's progress window then never closes).
                {
                    // A WinForms timer ticks only while a message loop runs on this thread, as it
                    // does while selectcaratula waits on its picker.
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                    timer.Interval = 200;
                    timer.Tick += delegate
                    {
                        // Takes the most recently opened form and returns until it is visible, so
                        // the tick repeats every 200 ms until the picker is up.
                        System.Windows.Forms.Form f = System.Windows.Forms.Application.OpenForms.Count > 0
                            ? System.Windows.Forms.Application.OpenForms[System.Windows.Forms.Application.OpenForms.Count - 1] : null;
                        if (f == null || !f.Visible) return;
                        // Stopped before touching the form, so the handler does not run again
                        // while the picker closes.
                        timer.Stop();
                        System.Windows.Forms.TextBox filtro = null;
                        System.Windows.Forms.DataGridView grid = null;
                        System.Windows.Forms.Button aceptar = null;
                        // Only the form's direct children are searched; a control nested in a
                        // panel would stay null here.
                        foreach (System.Windows.Forms.Control c in f.Controls)
                        {
                            if (c is System.Windows.Forms.TextBox) filtro = (System.Windows.Forms.TextBox)c;
                            if (c is System.Windows.Forms.DataGridView) grid = (System.Windows.Forms.DataGridView)c;
                            if (c is System.Windows.Forms.Button && c.Text == "Aceptar") aceptar = (System.Windows.Forms.Button)c;
                        }
                        // Filtering by the folder number should leave only its row, and that count
                        // is recorded for the assertion below.
                        filtro.Text = interno;
                        filas = grid.Rows.Count;
                        // The first row is made current, so Aceptar returns that folder.
                        grid.CurrentCell = grid.Rows[0].Cells[0];
                        aceptar.PerformClick();
                    };
                    timer.Start();
                    elegida = new Alpha.Sintia.Forms.CRUDcaratula().selectcaratula();
                    timer.Dispose();
                }

                // Exactly one row survived the filter, and the returned caratula is the folder
                // created above, including PO-77.
                Assert.Equal(1, filas);
                Assert.NotNull(elegida);
                Assert.Equal(interno, elegida.interno);
                Assert.Equal("PO-77", elegida.identificador_externo);
            }
            finally { borrar(interno); }
        }
    }
}
