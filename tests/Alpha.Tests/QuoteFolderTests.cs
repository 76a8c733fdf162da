/*
 * Tests how the tracking data layer turns a quote into a folder and how it mails a quote. In the
 * first test a quote, an operation and two template tasks are written, then CreateCarpeta and
 * SetTareas build the folder and its tasks; due dates are checked against calendar and working-day
 * counts. The mail test sends a quote, changes the quote afterwards, and checks that the mailed
 * copy and its child rows keep the values from the moment of sending. All names carry the Marca
 * suffix, so they do not collide with rows from earlier runs in the same database.
 */
using System;
using System.Collections.Generic;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The quote side of the tracking data layer (frmPresupuesto, frmMailPresupuesto) over the SQL
    /// Server stand-in: a quote turned into a folder with its template's tasks, a quote mailed.
    /// </summary>
    [Collection("db")]
    public class QuoteFolderTests
    {
        /// <summary>
        /// The suffix is computed once per test run and shared by all tests in the class. Present
        /// tick counts have 18 digits, so Substring(8) keeps the last ten, which change from run to
        /// run.
        /// </summary>
        private static readonly string Marca = DateTime.Now.Ticks.ToString().Substring(8);

        /// <summary>
        /// Returns the new task's Id. PlazoDias is the term; PlazoDiasHabiles 0 counts calendar
        /// days and 1 counts working days, as the due-date assertions below expect.
        /// </summary>
        private static int nuevaTarea(string nombre, int plazoDias, int habiles)
        {
            return DbMap.Insert("INSERT INTO Tareas (Nombre, IdTipoTarea, ConVencimiento, PlazoDias, PlazoDiasHabiles) VALUES (@Nombre, 1, 1, @Plazo, @Habiles)",
                "@Nombre", nombre, "@Plazo", plazoDias, "@Habiles", habiles);
        }

        // The date plazo working days after today (no holidays are loaded).
        private static DateTime diasHabiles(int plazo)
        {
            // Today itself never counts; each step moves one day and only Monday to Friday lowers
            // plazo. For example, from a Friday with plazo 2: Saturday and Sunday are skipped,
            // Monday leaves 1, Tuesday leaves 0, so the result is Tuesday.
            DateTime dia = DateTime.Today;
            while (plazo > 0)
            {
                // The day is added before it is checked, so the result is always a weekday after
                // today.
                dia = dia.AddDays(1);
                if (dia.DayOfWeek != DayOfWeek.Saturday && dia.DayOfWeek != DayOfWeek.Sunday)
                    plazo--;
            }
            return dia;
        }

        [Fact]
        public void AQuoteOpensAFolderWithItsDataStagesAndTheTasksOfItsOperationTemplate()
        {
            // The operation's Id is also used as IdTemplate below, which ties the template tasks
            // to this operation.
            int operacion = DbMap.Insert("INSERT INTO Operaciones (IdServicio, Nombre, Descripcion, Enable) VALUES (1, @Nombre, 'IMPO', 1)", "@Nombre", "Op" + Marca);
            int calendario = nuevaTarea("Pedir factura " + Marca, 2, 0);
            int habiles = nuevaTarea("Oficializar " + Marca, 6, 1);
            // The template rows are written out of Orden order, with Orden 2 first, so the
            // folder's tasks cannot just mirror insertion order.
            DbMap.Execute("INSERT INTO TemplatesTareas (IdTemplate, IdEstado, IdTarea, [Orden]) VALUES (@Op, 4, @Tarea, 2)", "@Op", operacion, "@Tarea", habiles);
            DbMap.Execute("INSERT INTO TemplatesTareas (IdTemplate, IdEstado, IdTarea, [Orden]) VALUES (@Op, 2, @Tarea, 1)", "@Op", operacion, "@Tarea", calendario);
            var presupuesto = new SeguimientoPresupuesto
            {
                Cliente = "ACME " + Marca, Cuit = "30-71000000-1", IdServicio = 1, IdOperacion = operacion, IdSubRegimen = "IC04",
                CodigoEstablecimiento = 1, Aduana = "001", IdDivisasCostos = "DOL", Costos = 1500m, TipoDeCambio = 850m, GrupoId = 7
            };
            // The insert fills presupuesto.Id, which the folder creation and the later lookups
            // use.
            Assert.True(SeguimientoPresupuestoDA.SeguimientoPresupuestoInsert(presupuesto) > 0);

            // Returns the new folder's Id; that Id keys the stage 1 and stage 4 rows read below.
            int idSeguimiento = SeguimientoDA.CreateCarpeta("Q" + Marca, presupuesto.Id, 3, 7);
            // A return of 0 is expected here, while an unknown folder gives a nonzero result in
            // the next test.
            int resultado = SeguimientoDA.SetTareas(idSeguimiento, 3, 7);

            SeguimientoEstado1 carpeta = SeguimientoEstado1DA.SeguimientoEstado1SelectById(idSeguimiento);
            Assert.Equal("ACME " + Marca, carpeta.Cliente);
            Assert.Equal(operacion, carpeta.IdOperacion);
            Assert.Equal(1500m, carpeta.Costos);
            // The folder number is also written on the stage 4 row under the same Id.
            Assert.Equal("Q" + Marca, SeguimientoEstado4DA.SeguimientoEstado4SelectById(idSeguimiento).Carpeta);
            // The quote is linked back to the folder it opened.
            Assert.Equal(idSeguimiento, SeguimientoPresupuestoDA.SeguimientoPresupuestoSelectById(presupuesto.Id).IdSeguimiento);
            Assert.Equal(0, resultado);
            List<ITareas> tareas = SeguimientoTareasDA.SelectByIdSeguimientoActivasSinFinalizadas(idSeguimiento);
            // Sorting by Id gives the name comparison below a fixed order, whatever order the
            // query returns.
            tareas.Sort((a, b) => a.Id.CompareTo(b.Id));
            Assert.Equal(new[] { "Pedir factura " + Marca, "Oficializar " + Marca }, tareas.ConvertAll(t => t.Nombre).ToArray());
            // Calendar term: 2 days after today, weekends included.
            Assert.Equal(DateTime.Today.AddDays(2), tareas[0].FechaFin.Value.Date);
            // Working-day term: 6 weekdays after today, computed by diasHabiles.
            Assert.Equal(diasHabiles(6), tareas[1].FechaFin.Value.Date);
            // The task keeps the stage it was given in its template row.
            Assert.Equal(4, tareas[1].IdEstado);
            // Applying the template again adds nothing: a folder has each task once.
            SeguimientoDA.SetTareas(idSeguimiento, 3, 7);
            // A second SetTareas must not duplicate the template's tasks, so the count stays at 2.
            Assert.Equal(2, SeguimientoTareasDA.SelectByIdSeguimientoActivasSinFinalizadas(idSeguimiento).Count);
        }

        [Fact]
        public void OpeningAFolderFromAQuoteThatDoesNotExistCreatesNothing()
        {
            // A quote Id of -5 does not exist: CreateCarpeta returns -1 and no folder is found
            // under that number.
            Assert.Equal(-1, SeguimientoDA.CreateCarpeta("X" + Marca, -5, 3, 7));
            Assert.Null(SeguimientoEstado1DA.SelectByCarpetaOVuestraReferencia("X" + Marca, "X" + Marca));
            // SetTareas on an Id with no folder is expected to report a nonzero result.
            Assert.NotEqual(0, SeguimientoDA.SetTareas(-5, 3, 7));
        }

        [Fact]
        public void AMailedQuoteKeepsWhatTheClientSawAndAnUnknownQuoteIsNotMailed()
        {
            // TipoDeCambio 900 is the value the mail must keep after the quote is changed to 1000.
            var presupuesto = new SeguimientoPresupuesto { Cliente = "Mail " + Marca, TipoDeCambio = 900m, TipoDeCambio2 = 910m, GrupoId = 7 };
            SeguimientoPresupuestoDA.SeguimientoPresupuestoInsert(presupuesto);
            SeguimientoPresuConceptosDA.SeguimientoPresuConceptosInsert(new SeguimientoPresuConceptos
                { IdPresupuesto = presupuesto.Id, Conceptos = "Honorarios", ValorP = 1000m, IdTipoDeCambio = 1, Visible = 1 });
            SeguimientoPresuConceptosDA.SeguimientoPresuConceptosInsert(new SeguimientoPresuConceptos
                { IdPresupuesto = presupuesto.Id, Conceptos = "Interno", ValorP = 200m, Visible = 0 });
            SeguimientoPresuLiquidacionDA.SeguimientoPresuLiquidacionInsert(new SeguimientoPresuLiquidacion
                { IdPresupuesto = presupuesto.Id, Codigo = "010", Descripcion = "Derechos", Value = 40m, TipoLiquidacion = "P" });
            SeguimientoPresuReferenciasDA.SeguimientoPresuReferenciasInsert(new SeguimientoPresuReferencias
                { IdPresupuesto = presupuesto.Id, Referencia = "Orden de compra", Descripcion = "OC-" + Marca });

            // Returns the mail's Id. The mail copies the quote, its visible concepts, its
            // settlement lines and its references at the time of sending.
            int idMail = MailPresupuestoDA.MailPresupuestoInsert(presupuesto.Id, "<html>" + Marca + "</html>", 1, 3, 7);
            // The quote changes after it was sent; the mailed copy does not.
            presupuesto.TipoDeCambio = 1000m;
            SeguimientoPresupuestoDA.SeguimientoPresupuestoUpDate(presupuesto);

            MailPresupuesto enviado = MailPresupuestoDA.MailPresupuestoSelectById(idMail);
            Assert.Equal(presupuesto.Id, enviado.IdPresupuesto);
            // The mailed copy still holds 900, although the quote now holds 1000.
            Assert.Equal(900m, enviado.TipoDeCambio);
            Assert.Equal("<html>" + Marca + "</html>", enviado.HtmlSend);
            Assert.Equal(new[] { "Honorarios" }, MailPresupuestoConceptosDA.SelectByIdPresupuestoMail(idMail).ConvertAll(c => c.Conceptos).ToArray());
            // The settlement line's type code P is looked up through the settlement-type DA, and
            // the test expects the description "A pagar".
            Assert.Equal("A pagar", SqlFactoryDA.getTipoLiquidacionDA().selectById(MailPresupuestoLiquidacionDA.SelectByIdPresupuestoMail(idMail)[0].TipoLiquidacion).Descripcion);
            Assert.Equal("OC-" + Marca, MailPresupuestoReferenciaDA.SelectByIdPresupuestoMail(idMail)[0].Descripcion);
            // Mailing an unknown quote returns -1.
            Assert.Equal(-1, MailPresupuestoDA.MailPresupuestoInsert(-7, "<html/>", 1, 3, 7));

            // Deleting the mail also removes its copied concepts, as the last assertion checks.
            MailPresupuestoDA.MailPresupuestoDeleteById(idMail);
            Assert.Null(MailPresupuestoDA.MailPresupuestoSelectById(idMail));
            Assert.Empty(MailPresupuestoConceptosDA.SelectByIdPresupuestoMail(idMail));
        }
    }
}
