/*
 * Tests the report screens by opening them as the menu does and driving them the way a user would.
 * Private click handlers are called through invoke, private designer fields are read through
 * field, and modal dialogs are answered inside ListDriver.WithDialog callbacks. folder and
 * caratula set up a tracking folder and a ProcesoRet declaration whose IDENTIFICADOR_PROPIO is the
 * folder number, so reports that join the two find them. Each test closes or disposes its windows
 * in finally, which keeps later tests from seeing forms left open.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Generica.Dao;
using Alpha.Seguimiento;
using Alpha.Util.Crud;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The reports screens of the menu (MenuAccess #region Reportes) against the SQL Server
    /// stand-in, each opened as MenuAccess opens it.
    /// </summary>
    public class ReportesTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the admin login runs before each one. A
        /// failed login stops the test before any screen opens.
        /// </summary>
        public ReportesTests()
        {
            Assert.NotNull(Factory.getLoginByUsuario("admin", "admin"));
        }

        /// <summary>
        /// Finds the first method, public or not, with this name and this many parameters.
        /// invoke(list, "bbiNueno_ItemClick", null, null) passes two nulls and matches a
        /// two-parameter handler; invoke(picker, "DropDownMonthCalendar") passes an empty array and
        /// matches a method with no parameters.
        /// </summary>
        private static object invoke(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .First(x => x.Name == method && x.GetParameters().Length == args.Length);
            return m.Invoke(target, args);
        }

        /// <summary>
        /// Reads a non-public instance field such as a designer control. The field has to be
        /// declared on the object's own class, because private fields of a base class are not found
        /// this way.
        /// </summary>
        private static T field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// Converts the first column of the first row, such as a COUNT(*) or a Visible flag, to
        /// int.
        /// </summary>
        private static int scalar(string sql, params object[] parameters)
        {
            return Convert.ToInt32(DbMap.Scalar(sql, parameters));
        }

        /// <summary>
        /// A folder of the Importaciones service; with a despacho, registered (stage 4) under it.
        /// </summary>
        private static int folder(string carpeta, string despacho)
        {
            // The folder belongs to the service named Importaciones, the same service the tests
            // pick in the list's combo.
            int idServicio = scalar("SELECT ID FROM Servicios WHERE Nombre = 'Importaciones'");
            int id = DbMap.Insert("INSERT INTO SeguimientoEstado1 (Carpeta, CarpetaBase, IdServicio, IdSubRegimen, FechaCreacion) VALUES (@c, @c, @s, 'IC04', @f)",
                "@c", carpeta, "@s", idServicio, "@f", DateTime.Now);
            // The stage 4 row shares the folder's Id. With an empty despacho, EstadoOficializacion
            // is 0 and no number is recorded, which is the case the unassociated-dispatch report
            // looks for.
            DbMap.Execute("INSERT INTO SeguimientoEstado4 (Id, NumeroOficializacion, FechaOficializacion, EstadoOficializacion) VALUES (@id, @d, @f, @e)",
                "@id", id, "@d", despacho, "@f", DateTime.Now, "@e", despacho == "" ? 0 : 1);
            return id;
        }

        /// <summary>
        /// The declaration's IDENTIFICADOR_PROPIO is the folder number, and the seller goes into
        /// VENDEDOR_COMPRADOR, the column the first report lists.
        /// </summary>
        private static void caratula(string despacho, string carpeta, string vendedor)
        {
            TestDb.exec(Configuracion.ConnectionStringProcesoRet,
                "INSERT INTO CARATULA_CARATULA (DESPACHO, IDENTIFICADOR_PROPIO, DESTINACION, TIPO_IMPO_EXPO, FECHA_OFICIALIZACION, CUIT_DESPACHANTE, VENDEDOR_COMPRADOR) " +
                "VALUES (@d, @c, 'IC04', 'I', @f, '20111111112', @v)", "@d", despacho, "@c", carpeta, "@f", DateTime.Now, "@v", vendedor);
        }

        [Fact]
        public void AReportIsDefinedShownInTheGridAndWrittenToXls()
        {
            // Every name is unique per run, so the grid rows and file names found below belong to
            // this test.
            string carpeta = TestDb.unique("R"), despacho = TestDb.unique("26001IC04"), vendedor = TestDb.unique("Proveedor");
            folder(carpeta, despacho);
            caratula(despacho, carpeta, vendedor);
            string nombre = TestDb.unique("Reporte");

            // As under Application.Run, the report worker's end comes back on the window's thread.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // MenuAccess.btnReportes_Click without an MDI window.
            frmListReportes list = new frmListReportes();
            // Opened in ABM mode with an Opener parent and shown non-modal; it is closed in
            // finally.
            list.setFormParent(new Opener(), CRUD.ABM);
            list.Show();
            try
            {
                // The value is taken from the combo's own items, so it is the same Servicios
                // object the list offers rather than a new one.
                DevExpress.XtraBars.BarEditItem servicios = field<DevExpress.XtraBars.BarEditItem>(list, "bEServicios");
                servicios.EditValue = field<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(list, "repositoryServicios")
                    .Items.Cast<Servicios>().First(s => s.Nombre == "Importaciones");

                // Nuevo: the report takes the ProcesoXml seller column.
                ListDriver.WithDialog<frmReportes>(() => invoke(list, "bbiNueno_ItemClick", null, null), dialog =>
                {
                    // The new report is named, its system is picked by Id, the VENDEDOR_COMPRADOR
                    // row is selected by its tag, Add moves it into the report and frmEnter saves
                    // the definition.
                    ListDriver.SetText(dialog, "txtNombre", nombre);
                    DevExpress.XtraEditors.ComboBoxEdit sistemas = (DevExpress.XtraEditors.ComboBoxEdit)ListDriver.Control(dialog, "cboSistemasTareas");
                    sistemas.SelectedItem = sistemas.Properties.Items.Cast<CamposTareas>().First(c => c.Id == 3);
                    DataGridView campos = (DataGridView)ListDriver.Control(dialog, "dgvCampos");
                    campos.Rows.Cast<DataGridViewRow>().Select(r => (ReporteSistemasColumna)r.Tag)
                        .First(c => c.NombreCampo == "VENDEDOR_COMPRADOR").Selected = true;
                    invoke(dialog, "btnAdd_Click", null, EventArgs.Empty);
                    dialog.frmEnter();
                });
                // The list's report combo is read again to get the stored report with its Id;
                // FirstOrDefault followed by NotNull makes a failed save fail on a clear
                // assertion.
                Reportes reporte = field<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(list, "repositoryItemComboBox1")
                    .Items.Cast<Reportes>().FirstOrDefault(r => r.Nombre == nombre);
                Assert.NotNull(reporte);
                // Exactly one column of type 2 must be stored for the new report.
                Assert.Equal(1, scalar("SELECT COUNT(*) FROM ReporteColumnas WHERE IdReporte = @id AND IdTipoColumna = 2", "@id", reporte.Id));

                // Consultar with the filter as it opens: the grid shows the folder with its seller.
                field<DevExpress.XtraBars.BarEditItem>(list, "bEiReporte").EditValue = reporte;
                // The filter dialog is accepted as it opens, with no filter changed.
                ListDriver.WithDialog<frmFiltroReportes>(() => invoke(list, "bbiConsultar_ItemClick_1", null, null),
                    dialog => invoke(dialog, "cmdAceptar_Click_1", null, EventArgs.Empty));
                // The grid's DataSource holds the query result: column 0 is the folder number and
                // column 1 is the seller.
                DataTable dt = (DataTable)field<DevExpress.XtraGrid.GridControl>(list, "gridControl1").DataSource;
                DataRow row = dt.Rows.Cast<DataRow>().Single(r => Convert.ToString(r[0]) == carpeta);
                Assert.Equal(vendedor, Convert.ToString(row[1]));

                // The traditional report: the .xls GenerarReportes writes on frmGenerarReporte's worker.
                string path = Path.Combine(Path.GetTempPath(), nombre + ".xls");
                FiltroReporte filtro = new FiltroReporte();
                filtro.IdReporte = reporte.Id;
                filtro.OperacionId = -1;
                filtro.AgenteId = -1;
                filtro.GrupoId = -1;
                // ChooseFile answers the save dialog that frmPrint opens with this path.
                ListDriver.ChooseFile(() => list.frmPrint(filtro), path);
                Assert.True(File.Exists(path), path + " not written");
                // The folder number is searched for as plain ASCII among the workbook's bytes.
                Assert.Contains(carpeta, System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(path)));
                File.Delete(path);
            }
            finally
            {
                // Closing the list in finally keeps a failed assertion from leaving the window
                // open for the next test.
                list.Close();
            }
        }
            /// <summary>
            /// Adds a reportable task and a finished SeguimientoTareas row for it on the folder at
            /// the given time, and returns the task's Id.
            /// </summary>
            private static int finishedTask(int idSeguimiento, string tarea, DateTime finalizado)
        {
            int id = DbMap.Insert("INSERT INTO Tareas (Nombre, Reportar) VALUES (@n, 1)", "@n", tarea);
            DbMap.Execute("INSERT INTO SeguimientoTareas (IdSeguimiento, IdSeguimientoTareas, Nombre, Finalizado, FechaFinalizado) VALUES (@s, @t, @n, 1, @f)",
                "@s", idSeguimiento, "@t", id, "@n", tarea, "@f", finalizado);
            return id;
        }

        /// <summary>
        /// Picks day in a date box's drop-down calendar as a click on it does under Mono: the calendar's
        /// date is set (the picker's value takes it with its own time of day), then DateSelected closes it;
        /// with no day, the calendar moves a month back (its arrow) and is closed as a click outside it does.
        /// </summary>
        private static void pickInCalendar(Form dialog, string name, DateTime? day)
        {
            // DropDownMonthCalendar, month_calendar and HideMonthCalendar are private members of
            // Mono's DateTimePicker. Focus first, as a click would give it.
            DateTimePicker picker = (DateTimePicker)ListDriver.Control(dialog, name);
            picker.Focus();
            invoke(picker, "DropDownMonthCalendar");
            MonthCalendar calendar = (MonthCalendar)typeof(DateTimePicker).GetField("month_calendar", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(picker);
            if (day.HasValue)
            {
                calendar.SetDate(day.Value);
                invoke(calendar, "OnDateSelected", new DateRangeEventArgs(day.Value, day.Value));
            }
            else
            {
                // The calendar is moved one month back without picking a day, then hidden.
                calendar.SetDate(calendar.SelectionStart.AddMonths(-1));
                invoke(picker, "HideMonthCalendar");
            }
            // Lets the queued window messages from the pick or close run before the next step.
            Application.DoEvents();
        }

        [Fact]
        public void TheFiltersCreationDatesAreReadOnceTheDialogClosed()
        {
            // frmListReportes.frmObtenerFiltros reads getFiltroReporte after the dialog has closed. The
            // dates are picked in the calendar: today on the empty start box (the day already under it),
            // and the end, whose picked value carries the time of day; each counts from 00:00. A calendar
            // closed with no day picked leaves its box empty.
            DateTime desde = DateTime.Today, hasta = DateTime.Today.AddDays(3);
            // The filter dialog is opened through frmObtenerFiltros itself, which returns the
            // filter after the dialog has closed.
            frmListReportes list = new frmListReportes();
            list.setFormParent(new Opener(), CRUD.ABM);
            list.Show();
            try
            {
                FiltroReporte filtro = null;
                ListDriver.WithDialog<frmFiltroReportes>(() => filtro = list.frmObtenerFiltros(), dialog =>
                {
                    pickInCalendar(dialog, "dtpFechaInicio", desde);
                    pickInCalendar(dialog, "dtpFechaFin", hasta);
                    pickInCalendar(dialog, "dtpOficIni", null);
                    invoke(dialog, "cmdAceptar_Click_1", null, EventArgs.Empty);
                });
                // The start box was empty; picking today gives today at 00:00.
                Assert.Equal(desde, filtro.FechaCreacionIni);
                // The end was picked with the time of day, but the filter holds the date three
                // days on at 00:00.
                Assert.Equal(hasta, filtro.FechaCreacionFin);
                // The box whose calendar closed with no day picked stays empty, so the filter
                // field is null.
                Assert.Null(filtro.FechaOficIni);
            }
            finally
            {
                list.Close();
            }
        }

        [Fact]
        public void AFormulaColumnCountsTheDaysBetweenTwoTasks()
        {
            // A report whose only column is a formula made in frmReporteFormula: calendar days from
            // the finishing of one task to the finishing of the other.
            string carpeta = TestDb.unique("F"), nombre = TestDb.unique("Formula");
            int id = folder(carpeta, TestDb.unique("26001IC04"));
            // The second task finishes exactly 3 days after the first, both at 10:00, so the
            // formula must give 3.
            DateTime dia = new DateTime(2026, 3, 2, 10, 0, 0);
            string desde = TestDb.unique("Arribo"), hasta = TestDb.unique("Retiro");
            finishedTask(id, desde, dia);
            finishedTask(id, hasta, dia.AddDays(3));

            frmListReportes list = new frmListReportes();
            list.setFormParent(new Opener(), CRUD.ABM);
            list.Show();
            try
            {
                field<DevExpress.XtraBars.BarEditItem>(list, "bEServicios").EditValue = field<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(list, "repositoryServicios")
                    .Items.Cast<Servicios>().First(s => s.Nombre == "Importaciones");
                ListDriver.WithDialog<frmReportes>(() => invoke(list, "bbiNueno_ItemClick", null, null), dialog =>
                {
                    ListDriver.SetText(dialog, "txtNombre", nombre);
                    ListDriver.WithDialog<frmReporteFormula>(() => invoke(dialog, "btnNuevaFormula_Click", null, EventArgs.Empty), formula =>
                    {
                        ListDriver.SetText(formula, "txtNombre", "Dias " + nombre);
                        // The formula type is chosen by its displayed text; the two task combos
                        // are chosen by the unique task names.
                        choose(formula, "cboTipo", o => o.ToString() == "Dias corridos entre fechas");
                        choose(formula, "cboTarea1", t => ((Tareas)t).Nombre == desde);
                        choose(formula, "cboTarea2", t => ((Tareas)t).Nombre == hasta);
                        invoke(formula, "btnAceptar_Click", null, EventArgs.Empty);
                    });
                    // Saves the report with the formula as its only column.
                    dialog.frmEnter();
                });
                Reportes reporte = field<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(list, "repositoryItemComboBox1")
                    .Items.Cast<Reportes>().First(r => r.Nombre == nombre);
                field<DevExpress.XtraBars.BarEditItem>(list, "bEiReporte").EditValue = reporte;
                ListDriver.WithDialog<frmFiltroReportes>(() => invoke(list, "bbiConsultar_ItemClick_1", null, null),
                    dialog => invoke(dialog, "cmdAceptar_Click_1", null, EventArgs.Empty));
                DataTable dt = (DataTable)field<DevExpress.XtraGrid.GridControl>(list, "gridControl1").DataSource;
                DataRow row = dt.Rows.Cast<DataRow>().Single(r => Convert.ToString(r[0]) == carpeta);
                // The formula column is named after the formula, and its value for this folder is
                // 3.
                Assert.Equal("Dias " + nombre, dt.Columns[1].ColumnName);
                Assert.Equal(3, Convert.ToInt32(row[1]));
            }
            finally
            {
                list.Close();
            }
        }

        [Fact]
        public void TheDeleteKeyInAReportOpenedForEditingLeavesTheReportStored()
        {
            // frmReportes reads its keys first (KeyPreview): Delete pressed while editing the name
            // is the text box's, the report stays.
            Reportes reporte = new Reportes { Nombre = TestDb.unique("Tecla"), Descripcion = "", CacheSql = "", IdServicio = 1 };
            // The insert fills reporte.Id, which the list then holds as the report to edit.
            Assert.True(Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getReportesDA().insert(reporte) > 0);
            frmListReportes list = new frmListReportes();
            list.setIndex(reporte.Id);
            frmReportes form = new frmReportes();
            // The form opens in UPDATE mode under that list, so it is editing the stored report.
            form.setFormParent(list, CRUD.UPDATE);
            form.Show();
            try
            {
                // The Delete key goes through the form's KeyDown handler, as KeyPreview routes it.
                invoke(form, "frmReportes_KeyDown", form, new KeyEventArgs(Keys.Delete));
                Assert.NotNull(Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getReportesDA().selectById(reporte.Id));
            }
            finally
            {
                form.Close();
                // The list was never shown, so it is disposed rather than closed.
                list.Dispose();
            }
        }

        /// <summary>
        /// First throws when no item matches, which fails the test at the missing choice.
        /// </summary>
        private static void choose(Form form, string combo, Func<object, bool> which)
        {
            ComboBox box = (ComboBox)ListDriver.Control(form, combo);
            box.SelectedItem = box.Items.Cast<object>().First(which);
        }

        /// <summary>
        /// Gives null when no row of the grid carries that field name; the tests use this to assert
        /// that a field is absent.
        /// </summary>
        private static ReporteSistemasColumna rowOf(Form form, string grid, string nombreCampo)
        {
            return ((DataGridView)ListDriver.Control(form, grid)).Rows.Cast<DataGridViewRow>()
                .Select(r => (ReporteSistemasColumna)r.Tag).FirstOrDefault(c => c.NombreCampo == nombreCampo);
        }

        [Fact]
        public void AFieldOfASystemTableIsStoredForReports()
        {
            // MenuAccess.ReportesCamposDeLasTablas: the accounting invoices table lists the fields
            // not stored yet (Total is seeded); one is added.
            frmReportesCamposAListarEnReporte form = new frmReportesCamposAListarEnReporte();
            form.Show();
            try
            {
                // System 5 and the table Factura_Carpeta list the fields not yet stored for
                // reports in dgvCamposNoVisisbles.
                choose(form, "cboSistema", c => ((CamposTareas)c).Id == 5);
                choose(form, "cboTablas", t => ((ReportesTablas)t).Tabla == "Factura_Carpeta");
                // Total is already stored, so it must not be offered again.
                Assert.Null(rowOf(form, "dgvCamposNoVisisbles", "Total"));
                rowOf(form, "dgvCamposNoVisisbles", "ComprobanteNombre").Selected = true;
                invoke(form, "btnAdd_Click", null, EventArgs.Empty);
                // Once added, the field leaves the not-stored list.
                Assert.Null(rowOf(form, "dgvCamposNoVisisbles", "ComprobanteNombre"));
                // The field is stored once, under system 5 and table 4 in the AlphaContable
                // database.
                Assert.Equal(1, scalar("SELECT COUNT(*) FROM ReporteSistemasColumna WHERE IdSistema = 5 AND IdTabla = 4 AND NombreCampo = 'ComprobanteNombre' AND BaseDatos = 'AlphaContable'"));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AFieldAddedForReportsIsListedWhenTheTableIsReadAgain()
        {
            // An added field is stored as shown for reports, so choosing the table again lists it
            // among the table's fields for reports.
            frmReportesCamposAListarEnReporte form = new frmReportesCamposAListarEnReporte();
            form.Show();
            try
            {
                choose(form, "cboSistema", c => ((CamposTareas)c).Id == 5);
                choose(form, "cboTablas", t => ((ReportesTablas)t).Tabla == "Factura_Carpeta");
                rowOf(form, "dgvCamposNoVisisbles", "N_Comprobante").Selected = true;
                invoke(form, "btnAdd_Click", null, EventArgs.Empty);
                // Runs the table combo's change handler again, so both grids are reread from the
                // database.
                invoke(form, "cboTablas_SelectedIndexChanged", null, EventArgs.Empty);
                // The added field now appears among the visible fields.
                Assert.NotNull(rowOf(form, "dgvCamposVisibles", "N_Comprobante"));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AStoredFieldIsHiddenFromReportDefinitions()
        {
            // MenuAccess.ReportesCampos_Click: the seeded ProcesoXml date column moves to the hidden
            // list and Actualizar stores it so.
            frmReportesCampos form = new frmReportesCampos();
            form.Show();
            try
            {
                // System 3 and table CARATULA_CARATULA list the stored ProcesoRet columns in
                // dgvCamposVisibles.
                choose(form, "cboSistema", c => ((CamposTareas)c).Id == 3);
                choose(form, "cboTablas", t => ((ReportesTablas)t).Tabla == "CARATULA_CARATULA");
                rowOf(form, "dgvCamposVisibles", "FECHA_OFICIALIZACION").Selected = true;
                // Remove moves the selected column to the hidden grid; nothing is stored until
                // frmUpdate.
                invoke(form, "btnRemove_Click", null, EventArgs.Empty);
                Assert.NotNull(rowOf(form, "dgvCamposNoVisisbles", "FECHA_OFICIALIZACION"));
                form.frmUpdate();
                // After frmUpdate the column is stored with Visible 0 and is no longer returned
                // among the visible columns.
                Assert.Equal(0, scalar("SELECT Visible FROM ReporteSistemasColumna WHERE NombreCampo = 'FECHA_OFICIALIZACION'"));
                Assert.DoesNotContain(ReporteSistemasColumnaDA.SelectByVisible(1), c => c.NombreCampo == "FECHA_OFICIALIZACION");
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void DispatchesOfficializedButNotInTheirFolderAreListed()
        {
            // MenuAccess.ReporteDespachosNoAsociados: the RET process registered a dispatch for a
            // folder that has none yet; a folder that has it is not listed.
            string carpeta = TestDb.unique("N"), despacho = TestDb.unique("26001IC04");
            string asociada = TestDb.unique("A"), despachoAsociado = TestDb.unique("26001IC04");
            // This folder has no dispatch on its stage 4 row, but a declaration points at it.
            folder(carpeta, "");
            caratula(despacho, carpeta, "x");
            // This folder already has its dispatch number, so the report must leave it out.
            folder(asociada, despachoAsociado);
            caratula(despachoAsociado, asociada, "x");
            frmReporteOperacionesNoAsociadas form = new frmReporteOperacionesNoAsociadas();
            form.Show();
            try
            {
                DataGridView grid = (DataGridView)ListDriver.Control(form, "dgvDespachos");
                // Column 0 holds the folder number and column 2 holds the dispatch that is missing
                // from it; Single fails if the folder is listed twice.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[0].Value) == carpeta);
                Assert.Equal(despacho, row.Cells[2].Value);
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[0].Value) == asociada);
            }
            finally
            {
                // Closing in finally keeps a failed assertion from leaving the form open.
                form.Close();
            }
        }
    }
}
