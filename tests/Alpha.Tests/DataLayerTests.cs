/*
 * Checks the tracking data-access classes and business helpers against a real database: folder
 * numbering, quote totals, per-user screen settings, agenda search and colours, the task grid,
 * template tasks, document paths, configuration flags and an unreachable server. Each test builds
 * its own rows, mostly named with the run-wide suffix Marca, and reads them back through the
 * data-access or business classes. The helpers nuevaCarpeta and nuevaTarea create a folder and a
 * task under it, which the agenda and grid tests then query. Shared static state such as
 * ParametrosDA.Parametro.NroCliente is changed only inside try/finally. The "db" collection keeps
 * these tests from running in parallel with the other classes in that collection.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The tracking data layer and the business classes of 003 over the SQL Server stand-in.
    /// </summary>
    [Collection("db")]
    public class DataLayerTests
    {
        /// <summary>
        /// The tick count as text with its first six digits dropped, taken once per test run
        /// because it is static readonly. Appending it to folder names, user names and template
        /// names keeps each run's rows apart from those of earlier runs.
        /// </summary>
        private static readonly string Marca = DateTime.Now.Ticks.ToString().Substring(6);

        /// <summary>
        /// Inserts a folder with fixed group 7 and service, operation and establishment 1. It
        /// returns SeguimientoEstado1Insert's result, which the tests use as the folder's
        /// IdSeguimiento.
        /// </summary>
        private static int nuevaCarpeta(string carpeta, string cliente)
        {
            return SeguimientoEstado1DA.SeguimientoEstado1Insert(new SeguimientoEstado1
            {
                Carpeta = carpeta, Cliente = cliente, GrupoId = 7, IdServicio = 1, IdOperacion = 1, CodigoEstablecimiento = 1
            });
        }

        /// <summary>
        /// Inserts a task directly in SQL with state 1, service 1, task type 2 and ConVencimiento
        /// and EnviaMail set. FechaCreacion is now and FechaFin is the caller's date. The returned
        /// value is used as the task id, and the agenda test expects type 2 to read back as
        /// "Certificacion".
        /// </summary>
        private static int nuevaTarea(int idSeguimiento, string nombre, DateTime fechaFin)
        {
            return DbMap.Insert("INSERT INTO SeguimientoTareas (IdSeguimiento, IdSeguimientoTareas, IdEstado, IdServicio, IDTipoTarea, Nombre, " +
                "FechaCreacion, FechaFin, ConVencimiento, EnviaMail, UsuarioIdCreacion, UsuarioIdModificacion) " +
                "VALUES (@IdSeguimiento, 1, 1, 1, 2, @Nombre, @FechaCreacion, @FechaFin, 1, 1, 1, 1)",
                "@IdSeguimiento", idSeguimiento, "@Nombre", nombre, "@FechaCreacion", DateTime.Now, "@FechaFin", fechaFin);
        }

        [Fact]
        public void AFolderNumberOfClient4464IsPrefixedAndCountsPerSeries()
        {
            // Parametro is static and shared, so the client number is saved here and restored in
            // finally; otherwise later tests would still run as client 4464.
            int nroClienteAnterior = ParametrosDA.Parametro.NroCliente;
            ParametrosDA.Parametro.NroCliente = 4464;
            try
            {
                // A code built from the clock gives a counter series no earlier run has used. For
                // example, with ticks % 999 = 5 and millisecond 123: 9000 + 5000 + 123 = 14123.
                var establecimiento = new Establecimientos { Codigo = 9000 + (int)(DateTime.Now.Ticks % 999) * 1000 + DateTime.Now.Millisecond };
                var servicio = new Servicios { ID = 1, PrefijoCodigo = "S", SufijoCodigo = "" };
                var impo = new Operaciones { Prefijo = "I", Sufijo = "/A" };

                // Two calls with the same establishment, service and operation advance one
                // counter. The expected shape is service prefix, operation prefix, a six-digit
                // count and then the operation suffix: "S" + "I" + "000001" + "/A".
                string primera = CarpetasEngineBO.getNroCarpeta(establecimiento, servicio, impo).Carpeta;
                string segunda = CarpetasEngineBO.getNroCarpeta(establecimiento, servicio, impo).Carpeta;
                // A different operation prefix starts its own count at 1. With no suffix set,
                // nothing follows the digits.
                string expo = CarpetasEngineBO.getNroCarpeta(establecimiento, servicio, new Operaciones { Prefijo = "E" }).Carpeta;

                Assert.Equal("SI000001/A", primera);
                Assert.Equal("SI000002/A", segunda);
                Assert.Equal("SE000001", expo);
            }
            finally
            {
                ParametrosDA.Parametro.NroCliente = nroClienteAnterior;
            }
        }

        [Fact]
        public void FolderCountersOfOtherSchemesKeepTheirOwnSeries()
        {
            // Gives a code from 500000 to 599999. For example, millisecond 250 and ticks % 100 = 7
            // give 500000 + 25000 + 7 = 525007.
            int codigo = 500000 + DateTime.Now.Millisecond * 100 + (int)(DateTime.Now.Ticks % 100);
            Assert.Equal("1", CarpetaDA.getNroCarpetaSinCeros(codigo, null));
            // Even after the unpadded counter has handed out 1 for this code, the padded scheme
            // (argument 2) still starts at 000001 and then counts up. That shows the two schemes
            // keep separate series.
            Assert.Equal("000001", CarpetaDA.getNroCarpetaUnico(codigo, 2));
            Assert.Equal("000002", CarpetaDA.getNroCarpetaUnico(codigo, 2));
            // The IC06 counter is keyed by the folder text "C" + codigo and also starts at 1, then
            // gives 2.
            Assert.Equal(1, CarpetaDA.getProximoContadorByCarpetaIC06("C" + codigo, codigo, 1));
            Assert.Equal(2, CarpetaDA.getProximoContadorByCarpetaIC06("C" + codigo, codigo, 1));
        }

        [Fact]
        public void QuoteTotalsComeFromTheSavedLines()
        {
            // Parses the last six characters of Marca, so the quote id falls in 0..999999 and
            // changes from run to run.
            int idPresupuesto = int.Parse(Marca.Substring(Marca.Length - 6));
            SeguimientoPresuConceptosDA.SeguimientoPresuConceptosInsert(new SeguimientoPresuConceptos
                { IdPresupuesto = idPresupuesto, Conceptos = "Honorarios", ValorP = 1000m, ValorD = 10m, IdTipoDeCambio = 1, Visible = 1 });
            SeguimientoPresuConceptosDA.SeguimientoPresuConceptosInsert(new SeguimientoPresuConceptos
                { IdPresupuesto = idPresupuesto, Conceptos = "Flete", ValorP = 0m, ValorD = 20m, IdTipoDeCambio = 2, Visible = 1 });
            // A line with Visible = 0 is expected to be left out when the second argument of
            // SelectByIdPresupuesto is false and included when it is true, hence the counts 2 and
            // 3.
            SeguimientoPresuConceptosDA.SeguimientoPresuConceptosInsert(new SeguimientoPresuConceptos
                { IdPresupuesto = idPresupuesto, Conceptos = "Interno", ValorP = 500m, Visible = 0 });
            SeguimientoPresuLiquidacionDA.SeguimientoPresuLiquidacionInsert(new SeguimientoPresuLiquidacion
                { IdPresupuesto = idPresupuesto, Descripcion = "Derechos", Value = 100m, TipoLiquidacion = "P" });
            SeguimientoPresuLiquidacionDA.SeguimientoPresuLiquidacionInsert(new SeguimientoPresuLiquidacion
                { IdPresupuesto = idPresupuesto, Descripcion = "A cobrar", Value = 30m, TipoLiquidacion = "C" });

            List<SeguimientoPresuConceptos> conceptos = SeguimientoPresuConceptosDA.SelectByIdPresupuesto(idPresupuesto, false);
            List<SeguimientoPresuLiquidacion> liquidacion = SeguimientoPresuLiquidacionDA.SelectByIdPresupuesto(idPresupuesto);

            Assert.Equal(2, conceptos.Count);
            Assert.Equal(3, SeguimientoPresuConceptosDA.SelectByIdPresupuesto(idPresupuesto, true).Count);
            // Only Honorarios has a non-zero peso value among the visible lines (Flete's is 0),
            // and the hidden Interno line is absent from the list passed in, so the peso subtotal
            // is 1000.
            Assert.Equal(1000m, PresupuestoBO.GetSubTotalPesos(conceptos));
            // Dollars: 10 + 20 of concepts, + 100 to pay - 30 to collect.
            Assert.Equal(100m, PresupuestoBO.GetSubTotalDolar(conceptos, liquidacion));
            // Pesos at 350 (rate 1) and 360 (rate 2): 1000 + 10*350 + 20*360 + 100*350 - 30*350.
            Assert.Equal(36200m, PresupuestoBO.GetTotalPesos(conceptos, liquidacion, 350m, 360m));
        }

        [Fact]
        public void ASettingIsKeptPerUserAndScreen()
        {
            // Marca in the user name makes the (user, screen, key) triple new on every run, so the
            // first insert cannot collide with an older row.
            string usuario = "DOMINIO\\usuario" + Marca;
            SettingsDA.SettingsInsert(new Settings { NameComputer = usuario, FormName = "frmListSeguimientoEstado1", Key = "txtCliente", Value = "ACME" });
            Settings leido = SettingsDA.SelectByFirst(usuario, "frmListSeguimientoEstado1", "txtCliente");
            leido.Value = "ACME SA";
            // The row read back is updated in place, so the check below proves the update
            // overwrote the value and did not add a second row.
            SettingsDA.SettingsUpDate(leido);

            Assert.Equal("ACME SA", SettingsDA.SelectByFirst(usuario, "frmListSeguimientoEstado1", "txtCliente").Value);
            // A lookup that differs only by user or only by screen must give null; a setting
            // belongs to all three parts of its key.
            Assert.Null(SettingsDA.SelectByFirst("DOMINIO\\otro" + Marca, "frmListSeguimientoEstado1", "txtCliente"));
            Assert.Null(SettingsDA.SelectByFirst(usuario, "frmReporteReferencias", "txtCliente"));
        }

        [Fact]
        public void TheAgendaFindsAnOverdueTaskByFolderAndFinishingItGreysIt()
        {
            string carpeta = "AG" + Marca;
            int idSeguimiento = nuevaCarpeta(carpeta, "Cliente Agenda");
            // Due three days and one hour ago, so the overdue span is just over three days, which
            // the test expects to read as "3 días atrasados".
            int idTarea = nuevaTarea(idSeguimiento, "Presentar factura", DateTime.Now.AddDays(-3).AddHours(-1));

            // The search sets only the folder, so every task of that folder, and nothing else, is
            // expected back.
            List<AgendaBO> agenda = AgendaAdapter.AgendaSelectBySearch(new AgendaSearchBO { Carpeta = carpeta });

            AgendaBO tarea = Assert.Single(agenda);
            Assert.Equal(idTarea, tarea.Id);
            Assert.Equal("Cliente Agenda", tarea.Cliente);
            Assert.Equal("Certificacion", tarea.TipoTarea.Nombre);
            Assert.Equal("3 días atrasados", tarea.getVenceEn());
            // An overdue open task is expected in pure red; once finished (below), the same task
            // is expected in light grey.
            Assert.Equal(System.Drawing.Color.FromArgb(255, 0, 0).ToArgb(), tarea.AgendaColor.ColorDays().ToArgb());

            tarea.Finalizado = 1;
            Assert.Equal(1, AgendaAdapter.UpDate(tarea));
            Assert.Equal(System.Drawing.Color.FromArgb(220, 220, 220).ToArgb(), AgendaAdapter.SelectBy(idTarea).AgendaColor.ColorDays().ToArgb());
            // After the update through AgendaAdapter, the folder has no unfinished active task
            // left.
            Assert.Empty(SeguimientoTareasDA.SelectByIdSeguimientoActivasSinFinalizadas(idSeguimiento));
        }

        [Fact]
        public void AnAgendaPeriodListsOnlyTheTasksDueInIt()
        {
            string carpeta = "AP" + Marca;
            int idSeguimiento = nuevaCarpeta(carpeta, "Cliente Periodo");
            // One task is due today at 20:00 and the other ten days ahead; searching from today
            // with DatePart "ww" and Periodo 1 must return only the first.
            nuevaTarea(idSeguimiento, "Hoy", DateTime.Today.AddHours(20));
            nuevaTarea(idSeguimiento, "En diez dias", DateTime.Today.AddDays(10));

            var semana = new AgendaVistas { DatePart = "ww", Periodo = 1 };
            List<AgendaBO> agenda = AgendaAdapter.AgendaSelectBySearch(new AgendaSearchBO { Carpeta = carpeta, AgendaVistas = semana, Fecha = DateTime.Today });

            Assert.Equal("Hoy", Assert.Single(agenda).Nombre);
        }

        [Fact]
        public void TheTaskGridShowsFinishedTasksAndColoursThePendingOnes()
        {
            int idSeguimiento = nuevaCarpeta("GR" + Marca, "Cliente Grilla");
            nuevaTarea(idSeguimiento, "Pendiente", DateTime.Now.AddDays(2));
            int idFinalizada = nuevaTarea(idSeguimiento, "Hecha", DateTime.Now.AddDays(-1));
            // The second task is marked finished through the task data-access update, not through
            // the agenda, before the grid is filled.
            ITareas hecha = SeguimientoTareasDA.SeguimientoTareasSelectById(idFinalizada);
            hecha.Finalizado = 1;
            hecha.FechaFinalizado = DateTime.Now;
            SeguimientoTareasDA.SeguimientoTareasUpDate(hecha);

            var grid = new DataGridView();
            // SelectAllActivas is filtered to this folder so rows of other tests do not enter the
            // grid.
            HelperVistas.llenarGrilla(grid, SeguimientoTareasDA.SelectAllActivas().FindAll(t => t.IdSeguimiento == idSeguimiento));

            // Both tasks appear, finished one included. Row 0 is the finished task ("Si" in column
            // 0); row 1 is the pending one ("No"), with its name in column 1 and a light-yellow
            // background.
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("Si", grid[0, 0].Value);
            Assert.Equal("No", grid[0, 1].Value);
            Assert.Equal("Pendiente", grid[1, 1].Value);
            Assert.Equal(System.Drawing.Color.FromArgb(255, 255, 128).ToArgb(), grid.Rows[1].DefaultCellStyle.BackColor.ToArgb());
        }

        [Fact]
        public void EnableAllEnablesTheEditorsInsideTabPagesAgain()
        {
            // The text box sits two levels down, inside a TabPage inside a TabControl, so
            // DisableAll and EnableAll must reach controls nested in tab pages.
            var form = new Form();
            var tabs = new TabControl();
            var pagina = new TabPage();
            var texto = new TextBox();
            pagina.Controls.Add(texto);
            tabs.TabPages.Add(pagina);
            form.Controls.Add(tabs);

            HelperVistas.DisableAll(form.Controls);
            Assert.False(texto.Enabled);
            HelperVistas.EnableAll(form.Controls);
            Assert.True(texto.Enabled);
            form.Dispose();
        }

        [Fact]
        public void ATemplateListsItsLiveTasksInOrder()
        {
            // Template and state rows carry names the assertions can match; the three tasks are
            // inserted in reverse of their expected order, and one is marked Baja = 1.
            int idTemplate = DbMap.Insert("INSERT INTO Templates (Nombre) VALUES (@Nombre)", "@Nombre", "Importacion " + Marca);
            int idEstado = DbMap.Insert("INSERT INTO Estados (Nombre) VALUES ('Documentacion')");
            int segunda = DbMap.Insert("INSERT INTO Tareas (Nombre, Baja) VALUES ('Segunda', 0)");
            int primera = DbMap.Insert("INSERT INTO Tareas (Nombre, Baja) VALUES ('Primera', 0)");
            int baja = DbMap.Insert("INSERT INTO Tareas (Nombre, Baja) VALUES ('De baja', 1)");
            // Post-decrement gives Orden 2 to Segunda, 1 to Primera and 0 to the Baja task. The
            // expected list is therefore sorted by Orden, not by insertion, and leaves out the
            // Baja task although it has the lowest Orden.
            int orden = 2;
            foreach (int idTarea in new[] { segunda, primera, baja })
                DbMap.Insert("INSERT INTO TemplatesTareas (IdTemplate, IdEstado, IdTarea, [Orden]) VALUES (@t, @e, @ta, @o)",
                    "@t", idTemplate, "@e", idEstado, "@ta", idTarea, "@o", orden--);

            TemplateTareasBO template = TemplateTareasAdapter.getTemplateTareasBy(idTemplate, idEstado);
            // Its tasks go again: a folder of an operation with the same id would take them as its template's.
            DbMap.Execute("DELETE FROM TemplatesTareas WHERE IdTemplate = @t", "@t", idTemplate);

            Assert.Equal("Importacion " + Marca, template.Template.Nombre);
            Assert.Equal("Documentacion", template.Estado.Nombre);
            Assert.Equal(new[] { "Primera", "Segunda" }, template.ListTareas.ConvertAll(t => t.Nombre).ToArray());
        }

        [Fact]
        public void ADocumentGoesToClientOperationAndFolderUnderPathDocumentos()
        {
            // The client " ACME/SA " is expected to lose its spaces and slash, becoming ACMESA.
            // With "SIMI" the operation folder is expected to be IMPORTACION, and the source file
            // name is kept.
            string destino = UtilCarpetaArchivos.getFullPathDestino("/tmp/origen/factura.pdf", " ACME/SA ", "C" + Marca, "SIMI");

            string carpeta = Path.Combine(ParametrosDA.Parametro.PathDocumentos, "ACMESA", "IMPORTACION", "C" + Marca);
            Assert.Equal(Path.Combine(carpeta, "factura.pdf"), destino);
            // getFullPathDestino is expected to create the destination folder, not only to build
            // its path.
            Assert.True(Directory.Exists(carpeta));
        }

        [Fact]
        public void ConfigurationFlagsFallBackToTheDefaultWhenTheKeyIsMissing()
        {
            var configuracion = SqlFactoryDA.getParametrosConfiguracionDA();
            // This key is expected to be stored with a false value, so the true default passed in
            // must be ignored.
            Assert.False(configuracion.getBooleanValue("ExportarPdfCaratula", true));
            // A key that exists nowhere falls back to the default, for both the boolean and the
            // string reader.
            Assert.True(configuracion.getBooleanValue("NoExiste" + Marca, true));
            Assert.Equal("x", configuracion.getStringValue("NoExiste" + Marca, "x"));
        }

        [Fact]
        public void ReadsGiveNullWhenTheDatabaseCannotBeReached()
        {
            // Port 1 on the local host with a two-second connect timeout cannot be reached;
            // SelectIn is expected to return null rather than throw.
            Assert.Null(DbMap.SelectIn<Settings>("Data Source=127.0.0.1,1;Initial Catalog=x;User ID=sa;Password=x;Connect Timeout=2", "SELECT * FROM Settings"));
        }
    }
}
