/*
 * Runs the follow-up jobs against the test databases. It builds folders, tasks, report definitions
 * and RET declarations with SQL of its own, then calls the report query and spreadsheet writer,
 * the DJAI and dispatch grid fillers, and the SIMUP and RET processes that set a declaration on
 * its folder. It also covers folder creation from a declaration, PDF filing, task events and a few
 * business checks. Every name comes from unico, which joins a mark taken from the clock once per
 * run with a static counter, and group ids add the counter and the current millisecond. Rows from
 * earlier runs therefore do not meet the filters of a new one. Nothing is deleted afterwards,
 * except the temporary spreadsheets. The db collection keeps xUnit from running these tests in
 * parallel with other classes of that collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Alpha.BO.Seguimiento;
using Alpha.BO.Seguimiento.SetOficializacion;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Seguimiento.Utils;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The jobs of 003 that rest on the classes of the other parts (SeguimientoProcesoRet,
    /// Alpha.Sintia, Alpha.DAO.Contable, Alpha.Generica.Dao): reports and their spreadsheet, the DJAI
    /// and dispatch grids, declarations registered by RET or SIMUP set on their folders, folders
    /// opened from a declaration, the declaration's PDF filed in its folder.
    /// </summary>
    [Collection("db")]
    public class BOSeguimientoJobsTests
    {
        /// <summary>
        /// Digits of the clock from the ninth on, taken once per run. Every name, tax number and
        /// sub-regime code made here shares this mark.
        /// </summary>
        private static readonly string Marca = DateTime.Now.Ticks.ToString().Substring(8);
        /// <summary>
        /// Counter advanced by unico and by the group ids. It is static, so it keeps counting
        /// across all tests of a run.
        /// </summary>
        private static int serie;

        private static string unico(string prefijo)
        {
            // For example, the first call of a run, unico("T"), gives "T" + Marca + "-1", and the
            // next call ends in "-2".
            return prefijo + Marca + "-" + (++serie);
        }

        // A folder with its stage rows, registered with the declaration despacho when one is given.
        private static int nuevaCarpeta(string carpeta, string subRegimen, int idServicio, decimal grupoId, string despacho)
        {
            // The stage-1 row is the folder itself. The stage-4 row holds its registration: with a
            // despacho it is registered (state 1) with a fixed date, without one it is state 0
            // with no date. A DJAI stage row is always added, as the DJAI grid and the stage check
            // need it.
            var s = new SeguimientoEstado1 { Carpeta = carpeta, CarpetaBase = carpeta, Cliente = "Cliente " + carpeta, IdSubRegimen = subRegimen,
                IdServicio = idServicio, IdOperacion = 1, GrupoId = grupoId, CodigoEstablecimiento = 1, Estado = 10 };
            int id = SeguimientoEstado1DA.SeguimientoEstado1Insert(s);
            SeguimientoEstado4DA.SeguimientoEstado4Insert(new SeguimientoEstado4 { Id = id, Carpeta = carpeta, NumeroOficializacion = despacho,
                EstadoOficializacion = despacho == null ? 0 : 1, FechaOficializacion = despacho == null ? (DateTime?)null : new DateTime(2026, 3, 2) });
            SqlFactoryDA.getSeguimientoEstadoDjaiDA().insert(new SeguimientoEstadoDjai { Id = id, Carpeta = carpeta });
            return id;
        }

        // A declaration registered by the RET process (database ProcesoXml).
        private static void nuevaCaratula(string despacho, string carpeta, string destinacion, string tipo, string extra)
        {
            using (var cn = new SqlConnection(Configuracion.ConnectionStringProcesoRet))
            {
                cn.Open();
                // extra is appended to the SQL text as it stands, so a caller can run further
                // statements in the same command and reuse @D. A FOB of 1000 at a rate of 1.1
                // gives the 1100 the grids show, and costs of 500 in DOL feed the header tests.
                // The tax numbers carry Marca, so agents made with the same mark match them.
                var cmd = new SqlCommand("INSERT INTO CARATULA_CARATULA (DESPACHO, IDENTIFICADOR_PROPIO, DESTINACION, TIPO_IMPO_EXPO, FECHA_OFICIALIZACION, " +
                    "CUIT_IMPO_EXPO, CUIT_DESPACHANTE, MONTO_FOB, DIVISA_FOB, PASE_DIV_A_DOL, COSTOS, DIVISA_COSTOS, VIA, MEDIO_TRANSPORTE, CODIGO_CONDICION_VENTA) " +
                    "VALUES (@D, @C, @Dest, @T, '20260302', '30-" + Marca + "', '20-" + Marca + "', 1000, 'EUR', 1.1, 500, 'DOL', '4', 'AVION', 'FOB')" + extra, cn);
                cmd.Parameters.AddWithValue("@D", despacho);
                // A null folder is sent as DBNull, for declarations not yet tied to any folder.
                cmd.Parameters.AddWithValue("@C", (object)carpeta ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@Dest", destinacion);
                cmd.Parameters.AddWithValue("@T", tipo);
                cmd.ExecuteNonQuery();
            }
        }

        private static int nuevaTarea(string nombre)
        {
            return DbMap.Insert("INSERT INTO Tareas (Nombre, IdTipoTarea, ConVencimiento, PlazoDias) VALUES (@Nombre, 1, 1, 1)", "@Nombre", nombre);
        }

        // A report with a task's finished date, the folder's client (a column of this database) and
        // the calendar and working days from the task's finished date to its due date.
        private static int nuevoReporte(int idTarea)
        {
            // The report columns in order are the task's finished date (type 11), a system column
            // holding the folder's client (type 2), and the two day formulas (types 101 and 100).
            // Each formula compares types 11 and 12 of the same task. The query then returns
            // folder, date, client, calendar days and working days, in that order.
            int reporte = DbMap.Insert("INSERT INTO Reportes (IdServicio, Nombre) VALUES (1, @N)", "@N", unico("Rep"));
            int cliente = DbMap.Insert("INSERT INTO ReporteSistemasColumna (IdSistema, Nombre, BaseDatos, NombreTabla, NombreCampo) " +
                "VALUES (2, 'Cliente', 'AlphaSeguimiento', 'SeguimientoEstado1', 'Cliente')");
            int dias = DbMap.Insert("INSERT INTO ReportesFormulas (CampoNombre, IdTipoColumnaCampo1, IdColumnaCampo1, IdTipoColumanCampo2, IdColumnaCampo2) " +
                "VALUES ('Dias', 11, @T, 12, @T)", "@T", idTarea);
            int habiles = DbMap.Insert("INSERT INTO ReportesFormulas (CampoNombre, IdTipoColumnaCampo1, IdColumnaCampo1, IdTipoColumanCampo2, IdColumnaCampo2) " +
                "VALUES ('Habiles', 11, @T, 12, @T)", "@T", idTarea);
            string columna = "INSERT INTO ReporteColumnas (IdReporte, IdTipoColumna, IdColumna, [Orden]) VALUES (@R, @Tipo, @Col, @Orden)";
            DbMap.Execute(columna, "@R", reporte, "@Tipo", 11, "@Col", idTarea, "@Orden", 1);
            DbMap.Execute(columna, "@R", reporte, "@Tipo", 2, "@Col", cliente, "@Orden", 2);
            DbMap.Execute(columna, "@R", reporte, "@Tipo", 101, "@Col", dias, "@Orden", 3);
            DbMap.Execute(columna, "@R", reporte, "@Tipo", 100, "@Col", habiles, "@Orden", 4);
            return reporte;
        }

        // A folder of a group of its own with a task finished Monday 2 March 2026 and due Monday 9.
        private static int carpetaConTarea(decimal grupo, int idTarea, out string carpeta)
        {
            carpeta = unico("R");
            int id = nuevaCarpeta(carpeta, "IC04", 1, grupo, "D" + carpeta);
            // The task finished on one Monday and is due the next. That gives 7 calendar days, and
            // 6 working days when both ends are counted (Monday to Friday plus the last Monday).
            DbMap.Execute("INSERT INTO SeguimientoTareas (IdSeguimiento, IdSeguimientoTareas, Nombre, Finalizado, FechaFinalizado, ConVencimiento, FechaFin) " +
                "VALUES (@S, @T, 'Pedir documentos', 1, '20260302 10:00:00', 1, '20260309 18:00:00')", "@S", id, "@T", idTarea);
            return id;
        }

        [Fact]
        public void AReportListsTheFoldersOfTheFilterWithTaskDatesSystemColumnsAndDayCounts()
        {
            // A group id of its own: a base, plus the counter, plus the current millisecond.
            decimal grupo = 800000 + serie++ + DateTime.Now.Millisecond;
            int tarea = nuevaTarea(unico("T"));
            string carpeta;
            carpetaConTarea(grupo, tarea, out carpeta);
            // An unregistered folder in the neighbouring group, which the group filter must leave
            // out.
            nuevaCarpeta(unico("Otro"), "IC04", 1, grupo + 1, null);
            int reporte = nuevoReporte(tarea);

            var filtro = new FiltroReporte { IdReporte = reporte, GrupoId = grupo, Oficializado = true };
            // getSql composes the report's SELECT for this filter, and the dashboard DA runs it.
            DataTable filas = SqlFactoryDA.getDashBoardDA().selectBy(new GenerarReportes().getSql(filtro));

            Assert.Single(filas.Rows);
            Assert.Equal(carpeta, filas.Rows[0][0]);
            Assert.Equal(new DateTime(2026, 3, 2, 10, 0, 0), Convert.ToDateTime(filas.Rows[0][1]));
            Assert.Equal("Cliente " + carpeta, filas.Rows[0][2]);
            // 7 calendar days and 6 working days, as traced in carpetaConTarea.
            Assert.Equal(7, Convert.ToInt32(filas.Rows[0][3]));
            Assert.Equal(6, Convert.ToInt32(filas.Rows[0][4]));
            // The composed SELECT is kept in the report; later runs only add their filter.
            Reportes guardado = SqlFactoryDA.getReportesDA().selectById(reporte);
            Assert.Equal(1, guardado.Compiled);
            Assert.StartsWith("SELECT DISTINCT", guardado.CacheSql);
            // The group's only folder is registered, so asking for unregistered folders must
            // return nothing.
            filtro.Oficializado = false;
            Assert.Empty(SqlFactoryDA.getDashBoardDA().selectBy(new GenerarReportes().getSql(filtro)).Rows);
        }

        [Fact]
        public void TheReportSpreadsheetHasAHeaderAndARowPerFolderWithProgress()
        {
            decimal grupo = 810000 + serie++ + DateTime.Now.Millisecond;
            int tarea = nuevaTarea(unico("T"));
            string carpeta;
            carpetaConTarea(grupo, tarea, out carpeta);
            // A file in the temp folder, read back and deleted before the asserts.
            string archivo = Path.Combine(Path.GetTempPath(), unico("reporte") + ".xls");
            var reporte = new GenerarReportes { IdReporte = nuevoReporte(tarea), FullPath = archivo,
                ListSeguimiento = SeguimientoEstado1DA.FilterBy(null, null, grupo, -1, -1, null) };
            var avance = new List<int>();
            // Every progress event's running count is recorded. The assert expects five events
            // counting from 0 to 4.
            reporte.GenerateProgress += (o, e) => avance.Add(e.TotalProcesado);

            reporte.xls();

            DataTable hoja = new Excel2DataSet(archivo).getDataSet().Tables[0];
            File.Delete(archivo);
            // A header row plus one row for the group's single folder, across the report's five
            // columns.
            Assert.Equal(2, hoja.Rows.Count);
            Assert.Equal("Carpeta", hoja.Rows[0][0]);
            Assert.EndsWith(" Fecha Finalizado", Convert.ToString(hoja.Rows[0][1]));
            Assert.Equal("Cliente", hoja.Rows[0][2]);
            Assert.Equal(carpeta, hoja.Rows[1][0]);
            Assert.Equal("Cliente " + carpeta, hoja.Rows[1][2]);
            Assert.Equal(5, hoja.Columns.Count);
            Assert.Equal(new[] { 0, 1, 2, 3, 4 }, avance.ToArray());
        }

        [Fact]
        public void TheSpreadsheetCountsCalendarAndWorkingDaysAsTheQueryDoes()
        {
            // Column 101 ("Dias corridos entre fechas") counts calendar days and column 100 ("Dias
            // habiles entre fechas") working days, in the spreadsheet as in getSql: 7 and 6.
            decimal grupo = 812000 + serie++ + DateTime.Now.Millisecond;
            int tarea = nuevaTarea(unico("T"));
            string carpeta;
            int id = carpetaConTarea(grupo, tarea, out carpeta);
            // The spreadsheet takes a due date into a formula only from a task that asks for it.
            DbMap.Execute("UPDATE SeguimientoTareas SET IngresarFechaFinalizado = 1 WHERE IdSeguimiento = @S", "@S", id);
            string archivo = Path.Combine(Path.GetTempPath(), unico("reporte") + ".xls");
            new GenerarReportes { IdReporte = nuevoReporte(tarea), FullPath = archivo,
                ListSeguimiento = SeguimientoEstado1DA.FilterBy(null, null, grupo, -1, -1, null) }.xls();

            DataTable hoja = new Excel2DataSet(archivo).getDataSet().Tables[0];
            File.Delete(archivo);
            Assert.Equal("Dias", hoja.Rows[0][3]);
            Assert.Equal(7, Convert.ToInt32(hoja.Rows[1][3]));
            Assert.Equal("Habiles", hoja.Rows[0][4]);
            Assert.Equal(6, Convert.ToInt32(hoja.Rows[1][4]));
        }

        [Fact]
        public void AResultColumnTakesNoSpreadsheetColumnSoTheNextDataSitsUnderItsHeader()
        {
            decimal grupo = 815000 + serie++ + DateTime.Now.Millisecond;
            int tarea = nuevaTarea(unico("T"));
            string carpeta;
            carpetaConTarea(grupo, tarea, out carpeta);
            // A report of two columns: type 16 for the task at order 1, then the client at order
            // 2. The asserts find the client in spreadsheet column 1, under its own header.
            int reporte = DbMap.Insert("INSERT INTO Reportes (IdServicio, Nombre) VALUES (1, @N)", "@N", unico("Rep"));
            int cliente = DbMap.Insert("INSERT INTO ReporteSistemasColumna (IdSistema, Nombre, BaseDatos, NombreTabla, NombreCampo) " +
                "VALUES (2, 'Cliente', 'AlphaSeguimiento', 'SeguimientoEstado1', 'Cliente')");
            string columna = "INSERT INTO ReporteColumnas (IdReporte, IdTipoColumna, IdColumna, [Orden]) VALUES (@R, @Tipo, @Col, @Orden)";
            DbMap.Execute(columna, "@R", reporte, "@Tipo", 16, "@Col", tarea, "@Orden", 1);
            DbMap.Execute(columna, "@R", reporte, "@Tipo", 2, "@Col", cliente, "@Orden", 2);
            string archivo = Path.Combine(Path.GetTempPath(), unico("reporte") + ".xls");
            new GenerarReportes { IdReporte = reporte, FullPath = archivo, ListSeguimiento = SeguimientoEstado1DA.FilterBy(null, null, grupo, -1, -1, null) }.xls();

            DataTable hoja = new Excel2DataSet(archivo).getDataSet().Tables[0];
            File.Delete(archivo);
            Assert.Equal("Cliente", hoja.Rows[0][1]);
            Assert.Equal("Cliente " + carpeta, hoja.Rows[1][1]);
        }

        [Fact]
        public void WorkingDaysCountTheSameWhicheverDateComesFirst()
        {
            // Friday 6 to Monday 9 March 2026: two working days, both ends counted.
            Assert.Equal(2, GenerarReportes.getCantidadDiasHabiles(new DateTime(2026, 3, 6), new DateTime(2026, 3, 9)));
            // Both orders of the same two dates must give the same count, so the method does not
            // depend on which date is passed first.
            Assert.Equal(2, GenerarReportes.getCantidadDiasHabiles(new DateTime(2026, 3, 9), new DateTime(2026, 3, 6)));
        }

        [Fact]
        public void TheDispatchGridListsTheImportFoldersWithTheirFobInDollarsAndTheBalance()
        {
            string despacho = unico("DI");
            // An import declaration with no folder named in it. The folder made next carries it as
            // its registration.
            nuevaCaratula(despacho, null, "IC04", "I", "");
            var impo = SeguimientoEstado1DA.SeguimientoEstado1SelectById(nuevaCarpeta(unico("G"), "IC04", 1, 7, despacho));
            var expo = SeguimientoEstado1DA.SeguimientoEstado1SelectById(nuevaCarpeta(unico("G"), "EC01", 2, 7, null));
            var grilla = new DataGridView();
            var saldo = new Label();

            // The total to spend against is 5000. The import folder's FOB of 1000 at 1.1 is 1100,
            // leaving a balance of 5000 - 1100 = 3900. The export folder (EC01, unregistered) gets
            // no row.
            UtilDJAI.llenarGrillaDespacho(grilla, new List<SeguimientoEstado1> { impo, expo }, 5000m, saldo);

            Assert.Single(grilla.Rows);
            Assert.Equal(impo.Carpeta, grilla[0, 0].Value);
            Assert.Equal(despacho, grilla[1, 0].Value);
            Assert.Equal("Ofic.", grilla[4, 0].Value);
            Assert.Equal(string.Format("{0:0.00}", 1100m), grilla[5, 0].Value);
            Assert.Equal(string.Format("{0:0.00}", 3900m), saldo.Text);
        }

        [Fact]
        public void TheDjaiGridShowsTheStateTheFobAndWhetherTheGoodsMayLeave()
        {
            string djai = unico("SIMI");
            // extra records a DJAI state SALI for the declaration. The grid is expected to show it
            // as "Salida" and "SI" in the leave column.
            nuevaCaratula(djai, null, "SIMI", "O", "; INSERT INTO MOVIMIENTO_ESTADOS_DJAI (DJAI, ESTADO, FECHA) VALUES (@D, 'SALI', '20260303120000')");
            int id = nuevaCarpeta(unico("J"), "SIMI", 1, 7, null);
            // Links the folder's DJAI stage row to the declaration and sets its DJAI state to 1.
            DbMap.Execute("UPDATE SeguimientoEstadoDjai SET DJAI = @D, EstadoDjai = 1 WHERE Id = @Id", "@D", djai, "@Id", id);
            var grilla = new DataGridView();

            UtilDJAI.llenarGrillaDjai(grilla, new List<SeguimientoEstadoDjai> { SqlFactoryDA.getSeguimientoEstadoDjaiDA().selectById(id) });

            Assert.Equal(djai, grilla[1, 0].Value);
            Assert.Equal("Salida", grilla[2, 0].Value);
            Assert.Equal(string.Format("{0:0.00}", 1100m), grilla[3, 0].Value);
            Assert.Equal("SI", grilla[4, 0].Value);
        }

        [Fact]
        public void ASimupDeclarationIsSetOnItsFreeFolderOnceAndAPendingOneIsListedUntilThen()
        {
            string carpeta = unico("S");
            string despacho = unico("DS");
            // The declaration names the folder, but the folder holds no registration yet. It is
            // therefore listed as pending, with the folder's id.
            nuevaCaratula(despacho, carpeta, "IC04", "I", "");
            int id = nuevaCarpeta(carpeta, "IC04", 1, 7, null);
            Assert.Contains(OficializacionesProcesoRetBO.GetDespachosOficializadosPendientesAsociar(), p => p.NumeroDespacho == despacho && p.IdSeguimiento == id);

            Assert.True(SimupOficializacion.DispararSimupSetOficializacionV2(carpeta, despacho));

            SeguimientoEstado4 estado4 = SeguimientoEstado4DA.SeguimientoEstado4SelectById(id);
            Assert.Equal(despacho, estado4.NumeroOficializacion);
            Assert.Equal(1, estado4.EstadoOficializacion);
            Assert.DoesNotContain(OficializacionesProcesoRetBO.GetDespachosOficializadosPendientesAsociar(), p => p.NumeroDespacho == despacho);
            // Once the folder holds the declaration, a second call returns false. CantidadCarpetas
            // is 0 for a folder that does not exist.
            Assert.False(SimupOficializacion.DispararSimupSetOficializacionV2(carpeta, despacho));
            Assert.Equal(0, SimupOficializacion.CantidadCarpetas(unico("Nada"), "IC04"));
        }

        [Fact]
        public void ASimupDeclarationWithoutDateIsSetOnItsFolder()
        {
            string carpeta = unico("S");
            string despacho = unico("DS");
            // extra clears the registration date, so the folder must take the declaration with a
            // null date.
            nuevaCaratula(despacho, carpeta, "IC04", "I", "; UPDATE CARATULA_CARATULA SET FECHA_OFICIALIZACION = NULL WHERE DESPACHO = @D");
            int id = nuevaCarpeta(carpeta, "IC04", 1, 7, null);

            Assert.True(SimupOficializacion.DispararSimupSetOficializacionV2(carpeta, despacho));

            SeguimientoEstado4 estado4 = SeguimientoEstado4DA.SeguimientoEstado4SelectById(id);
            Assert.Equal(despacho, estado4.NumeroOficializacion);
            Assert.Null(estado4.FechaOficializacion);
        }

        [Fact]
        public void TheRetDeclarationsAreSetOnTheirFoldersAndMarkedProcessed()
        {
            string carpeta = unico("P");
            string despacho = unico("DR");
            nuevaCaratula(despacho, carpeta, "IC04", "I", "");
            int id = nuevaCarpeta(carpeta, "IC04", 1, 7, null);
            // NroCliente is shared state. It is set to 1508 only for the RET run and restored in
            // finally whatever the run does.
            int nroCliente = ParametrosDA.Parametro.NroCliente;
            ParametrosDA.Parametro.NroCliente = 1508;
            try
            {
                Assert.True(UtilSeguimiento.doObtenerDespachosOficializadosProcesoRet());
            }
            finally
            {
                ParametrosDA.Parametro.NroCliente = nroCliente;
            }
            Assert.Equal(id, SqlFactoryDA.getSeguimientoOperacionesDA().getCarpetaByDespacho(despacho).Id);
            Assert.Equal(new DateTime(2026, 3, 2), SeguimientoEstado4DA.SeguimientoEstado4SelectById(id).FechaOficializacion);
            // After the run, getListaCaratulaOficializadas no longer returns this declaration.
            Assert.Empty(SeguimientoProcesoRet.CaratulaDA.getListaCaratulaOficializadas().FindAll(c => c.Despacho == despacho));
        }

        [Fact]
        public void AFolderOpenedFromARetDeclarationTakesItsDataAndCannotBeOpenedTwice()
        {
            string despacho = unico("DC");
            nuevaCaratula(despacho, null, "IC04", "I", "");
            string carpeta = unico("C");

            // Returns 0 when the folder is created, with the declaration's sub-regime and costs of
            // 500. A second folder for the same declaration returns -1.
            Assert.Equal(0, UtilSeguimiento.DispararProcesoRet_CreateCarpeta(carpeta, despacho, 1, 3, 7, 1));

            SeguimientoOperaciones abierta = SqlFactoryDA.getSeguimientoOperacionesDA().getCarpetaByDespacho(despacho);
            Assert.Equal(carpeta, abierta.Carpeta);
            Assert.Equal("IC04", abierta.IdSubRegimen);
            Assert.Equal(500m, SeguimientoEstado1DA.SeguimientoEstado1SelectById(abierta.Id).Costos);
            Assert.Equal(-1, UtilSeguimiento.DispararProcesoRet_CreateCarpeta(unico("C"), despacho, 1, 3, 7, 1));
        }

        [Fact]
        public void ImportingTheRetDeclarationFillsTheFolderHeaderAndAnUnknownOneChangesNothing()
        {
            string despacho = unico("DH");
            nuevaCaratula(despacho, null, "IC04", "I", "");
            var carpeta = SeguimientoEstado1DA.SeguimientoEstado1SelectById(nuevaCarpeta(unico("H"), "IC04", 1, 7, null));

            // The folder object is filled from the declaration: costs, currency, route and
            // transport (AVION read as "Avion"), plus the sale condition looked up by the code
            // FOB. An unknown declaration returns false.
            Assert.True(UtilSeguimiento.ImportarDatosConsultaOperaciones(carpeta, despacho, false));

            Assert.Equal(500m, carpeta.Costos);
            Assert.Equal("DOL", carpeta.IdDivisasCostos);
            Assert.Equal("4", carpeta.Via);
            Assert.Equal("Avion", carpeta.MedioTransporte);
            Assert.Equal(SqlFactoryDA.getCondicionVentaDA().selectFirstByCodigo("FOB").Id, carpeta.IdCondicionVenta);
            Assert.False(UtilSeguimiento.ImportarDatosConsultaOperaciones(carpeta, unico("NoExiste"), false));
        }

        [Fact]
        public void TheRegisteredDeclarationsPdfIsFiledInItsFolderOnce()
        {
            string despacho = unico("PDF");
            nuevaCaratula(despacho, null, "IC04", "I", "");
            string carpeta = unico("F");
            int id = nuevaCarpeta(carpeta, "IC04", 1, 7, despacho);
            // The PDF, named after the declaration, goes into the output folder from the system
            // table. The job runs twice and must file the document only once. The filed copy's
            // FullPath must exist, md5 must hold the source file's SHA-1 hash, and the document
            // type must be "Despacho".
            string salida = TablaSistemasDA.getSalidaPdf();
            Directory.CreateDirectory(salida);
            File.WriteAllText(Path.Combine(salida, despacho + ".pdf"), "%PDF-1.4 " + despacho);

            UtilSeguimiento.doAdjuntarPdfOficializados();
            UtilSeguimiento.doAdjuntarPdfOficializados();

            List<SeguimientoDocumentos> documentos = DbMap.Select<SeguimientoDocumentos>("SELECT * FROM SeguimientoDocumentos WHERE IdSeguimiento = @Id", "@Id", id);
            Assert.Single(documentos);
            Assert.True(File.Exists(documentos[0].FullPath));
            Assert.Equal(Alpha.Util.Cryptography.getHashCodeSHA1FromFullPath(Path.Combine(salida, despacho + ".pdf")), documentos[0].md5);
            Assert.Equal("Despacho", TiposDocumentosDA.TiposDocumentosSelectById(documentos[0].IdTipoDocumento).Documento);
        }

        [Fact]
        public void TasksOfAnEventComeOnceAndAFolderWithNoneLeftIsFinished()
        {
            int tarea = nuevaTarea(unico("Evento"));
            // A sub-regime code of its own: X, a digit from 0 to 9 from the counter, and the last
            // three digits of the mark. The event rule inserted next is then the only one for it.
            string subRegimen = "X" + (serie++ % 10) + Marca.Substring(Marca.Length - 3);
            DbMap.Execute("INSERT INTO TareasAcciones (Evento, IdSubRegimen, IdTarea, IdEstado) VALUES ('CREACION_CARPETA', @S, @T, 1)", "@S", subRegimen, "@T", tarea);
            int id = nuevaCarpeta(unico("E"), subRegimen, 1, 7, null);

            // Creating the folder fires the CREACION_CARPETA rule and returns the new task's id.
            // Firing it again returns -1, and registration, which has no rule here, returns 0.
            int creada = UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(id, subRegimen);

            Assert.Equal(tarea, SeguimientoTareasDA.SeguimientoTareasSelectById(creada).IdSeguimientoTareas);
            Assert.Equal(-1, UtilSeguimiento.DipararTareasAccionByCreacionCarpeta(id, subRegimen));
            Assert.Equal(0, UtilSeguimiento.DipararTareasAccionByOficializacion(id, subRegimen));
            SeguimientoTareas pendiente = SeguimientoTareasDA.SeguimientoTareasSelectById(creada);
            SeguimientoEstado1 carpeta = SeguimientoEstado1DA.SeguimientoEstado1SelectById(id);
            // finalizarOperacion leaves the folder at state 10 while the task is open. It moves
            // the folder to 15 once the task is finished, and state 15 disables the controls while
            // 10 does not.
            UtilSeguimiento.finalizarOperacion(carpeta, pendiente);
            Assert.Equal(10, SeguimientoEstado1DA.SeguimientoEstado1SelectById(id).Estado);
            pendiente.Finalizado = 1;
            SeguimientoTareasDA.SeguimientoTareasUpDate(pendiente);
            UtilSeguimiento.finalizarOperacion(carpeta, pendiente);
            Assert.Equal(15, SeguimientoEstado1DA.SeguimientoEstado1SelectById(id).Estado);
            Assert.True(UtilSeguimiento.disableAllControlByEstadoOperacion(15));
            Assert.False(UtilSeguimiento.disableAllControlByEstadoOperacion(10));
        }
            // An agent (client or broker) of the generic database, by its tax number.
        private static void nuevoAgente(string cuit, string nombre)
        {
            using (var cn = new SqlConnection(Configuracion.ConnectionStringGenerica))
            {
                cn.Open();
                var cmd = new SqlCommand("INSERT INTO Agentes (Nombre, Documento_Numero, Mails, Telefonos) VALUES (@N, @C, 'compras@acme.test', '4444-0000')", cn);
                cmd.Parameters.AddWithValue("@N", nombre);
                cmd.Parameters.AddWithValue("@C", cuit);
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void ARegisteredDeclarationOpensItsFolderWithEveryStageAndOnlyOnce()
        {
            string despacho = unico("DX");
            string referencia = unico("REF");
            nuevaCaratula(despacho, referencia, "IC04", "I", "");
            // Agents with the declaration's importer and broker tax numbers, so the new folder
            // takes their names as client and broker.
            nuevoAgente("30-" + Marca, "ACME " + Marca);
            nuevoAgente("20-" + Marca, "Despachante " + Marca);
            // A template row for sub-regime IC04, which the folder creation below relies on.
            DbMap.Execute("INSERT INTO TemplateSubRegimen (IdTemplate, IdSubRegimen, Descripcion) VALUES (1, 'IC04', 'Importacion a consumo')");

            // Called twice on purpose: the second call must not open a second folder for the same
            // reference.
            SeguimientoImportarCarpetas.CrearCarpetas_SIMIS_DesdeProcesoRET(referencia, despacho, 3, 7, 1);
            SeguimientoImportarCarpetas.CrearCarpetas_SIMIS_DesdeProcesoRET(referencia, despacho, 3, 7, 1);

            List<SeguimientoEstado1> carpetas = DbMap.Select<SeguimientoEstado1>("SELECT * FROM SeguimientoEstado1 WHERE VuestraReferencia = @R", "@R", referencia);
            Assert.Single(carpetas);
            SeguimientoEstado1 carpeta = carpetas[0];
            Assert.Equal("ACME " + Marca, carpeta.Cliente);
            Assert.Equal("Despachante " + Marca, carpeta.Despachante);
            Assert.Equal(new DateTime(2026, 3, 2), carpeta.FechaCreacion);
            Assert.Equal(carpeta.Id, SqlFactoryDA.getSeguimientoOperacionesDA().getCarpetaByDespacho(despacho).Id);
            // Each stage table must hold a row with the folder's id and its folder number.
            foreach (string etapa in new[] { "SeguimientoEstado2", "SeguimientoEstado7", "SeguimientoEstado12", "SeguimientoEstadoDjai", "SeguimientoServicio5" })
                Assert.Equal(carpeta.Carpeta, DbMap.Scalar("SELECT Carpeta FROM " + etapa + " WHERE Id = @Id", "@Id", carpeta.Id));
        }

        [Fact]
        public void AQuoteIsWrittenIntoTheGenericMailTemplateAndKeptAsMailed()
        {
            // The freight is in DOL, and the asserts expect the mail to show "U$S".
            var presupuesto = new SeguimientoPresupuesto { Cliente = "Mail " + Marca, Contacto = "Sra. Perez", VuestraReferencia = "OC-1",
                IdDivisaFlete = "DOL", Flete = 250m, TipoDeCambio = 900m, TipoDeCambio2 = 900m, GrupoId = 7 };
            SeguimientoPresupuestoDA.SeguimientoPresupuestoInsert(presupuesto);
            var conceptos = new List<SeguimientoPresuConceptos> { new SeguimientoPresuConceptos { IdPresupuesto = presupuesto.Id,
                Conceptos = "Honorarios", ValorNetoP = 1000m, ValorP = 1210m, Pesos = 1, IdTipoDeCambio = 1, Visible = 1 } };
            SeguimientoPresuConceptosDA.SeguimientoPresuConceptosInsert(conceptos[0]);
            string plantilla = Path.Combine(Configuracion.getAppPath(), "Presupuesto", "TemplatePresupuesto_x.htm");

            string html = MailPresupuestoAdapter.getHtmlMailFenrinex(presupuesto, conceptos, new List<SeguimientoPresuLiquidacion>(),
                new List<SeguimientoPresuReferencias>(), plantilla);
            // The stored mail must keep the exact HTML that was written.
            int idMail = MailPresupuestoAdapter.MailPresupuestoInsert(presupuesto.Id, html, 1);

            Assert.Contains("Mail " + Marca, html);
            Assert.Contains("U$S", html);
            Assert.Contains("Honorarios", html);
            Assert.Equal(html, MailPresupuestoDA.MailPresupuestoSelectById(idMail).HtmlSend);
        }
            [Fact]
        public void AFolderNumberCarriesTheServiceAndOperationAffixes()
        {
            // An establishment code of its own, so its folder counter starts at 1. The asserts
            // rely on that.
            var establecimiento = new Establecimientos { Codigo = 700000 + serie++ * 1000 + DateTime.Now.Millisecond };
            var servicio = new Servicios { ID = 1, PrefijoCodigo = "S", SufijoCodigo = "-X" };
            var operacion = new Operaciones { Prefijo = "I", Sufijo = "/A" };

            // The number is built as S (service prefix) + I (operation prefix) + the counter in
            // six digits + /A (operation suffix) + -X (service suffix). Each call advances the
            // counter, so the detail call gets the bare 000003.
            Assert.Equal("SI000001/A-X", CarpetasBO.getNroCarpeta(establecimiento, servicio, operacion));
            Assert.Equal("SI000002/A-X", CarpetasBO.getNroCarpeta(establecimiento, servicio, operacion));
            Assert.Equal("000003", CarpetasBO.getNroCarpetaDetalle(establecimiento.Codigo, servicio, operacion).NroCapeta);
        }

        [Fact]
        public void AClientWithoutTaxNumberOrVatConditionCannotOpenAFolder()
        {
            // The complete client has a tax number, a mail and VAT condition 1. The incomplete one
            // has none of these, with VAT condition 0.
            var completo = new Alpha.AgentesRoles.BO.AgenteBO { Nombre = "ACME", Documento_Numero = "30-1", Mails = "a@b.c", Id_CondIVA = 1 };
            var incompleto = new Alpha.AgentesRoles.BO.AgenteBO { Nombre = "ACME", Documento_Numero = "", Mails = "", Id_CondIVA = 0 };

            Assert.True(ClientesBO.esValidoParaCrearCarpeta(completo));
            Assert.False(ClientesBO.esValidoParaCrearCarpeta(incompleto));
            Assert.Contains("Cuit", ClientesBO.getMsgNoValidoCarpeta(incompleto));
            // Sending mail only needs a client, so the incomplete one passes and null fails.
            Assert.True(ClientesBO.esValidoSendMail(incompleto));
            Assert.False(ClientesBO.esValidoSendMail(null));
            Assert.StartsWith("Debe seleccionar un cliente", ClientesBO.getMsgNoValidoSendMail(null));
        }

        [Fact]
        public void ASettingIsSavedOncePerUserScreenAndKey()
        {
            // A screen name of its own. The second setSetting on the same key replaces the value,
            // and a key never set gives null and false.
            string pantalla = unico("frm");
            SettingsBO.setSetting(pantalla, "txtCliente", "ACME");
            SettingsBO.setSetting(pantalla, "txtCliente", "ACME SA");

            Assert.Equal("ACME SA", SettingsBO.getSetting(pantalla, "txtCliente").Value);
            Assert.True(SettingsBO.existSetting(pantalla, "txtCliente"));
            Assert.False(SettingsBO.existSetting(pantalla, "txtCarpeta"));
            Assert.Null(SettingsBO.getSetting(pantalla, "txtCarpeta"));
        }
    }
}
