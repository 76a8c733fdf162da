/*
 * Drives the agenda screens through their own Windows Forms controls against the shared test
 * database and then checks both what the screens show and the rows stored. Each test makes its own
 * folder (SeguimientoEstado1) and tasks with unique names through the DA classes, so rows left by
 * other tests in the "db" collection never match its filters. It then opens a form the way the
 * program opens it and acts on it by toolbar text, ribbon caption or control name.
 * ListDriver.WithDialog gets one action that opens a dialog and another that works on the dialog
 * it opened. The list forms are closed in finally blocks, so a failing assertion does not leave
 * them open for the next test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.Generica.Dao;
using Alpha.Seguimiento;
using Alpha.Util.Crud;
using Calendar;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The task agenda against the SQL Server stand-in: the global agenda of the menu, the agenda
    /// of one folder docked as frmTabs docks it, the task dialog (frmAgenda) and the finishing
    /// dialog (frmAgendaFinalizar) opened as the stage screens open them, and the agenda report.
    /// </summary>
    [Collection("db")]
    public class AgendaTests
    {
        /// <summary>
        /// A screen that opens the agenda dialogs: its getID()/getID2() are what the callers
        /// pass, and it keeps the cancel flag the dialogs set.
        /// </summary>
        private class Opener : Form, ICRUD
        {
            /// <summary>
            /// What the dialogs read through getID()/getID2(). Each test sets them to a folder id,
            /// a task id or a catalog task id, depending on how the screen it mimics calls the
            /// dialog; both start at -1.
            /// </summary>
            public int Id = -1;
            public int Id2 = -1;
            /// <summary>
            /// Only setCancel writes this, so after the dialog closes the test can read whether it
            /// reported a cancel. The other ICRUD members here do nothing or return -1.
            /// </summary>
            public bool Cancel = false;
            public int getID() { return Id; }
            public int getID2() { return Id2; }
            public void setRet(int ret) { }
            public int getRet() { return -1; }
            public bool getCancel() { return Cancel; }
            public void setCancel(bool cancel) { Cancel = cancel; }
            public void setIndex(int value) { }
            public void setFormParent(ICRUD f, CRUD modo) { }
        }

        /// <summary>
        /// Logs in as admin and sets Grupoid to 1 on the user returned, the same group that the
        /// folders and tasks below are created with.
        /// </summary>
        private static void signIn()
        {
            Usuarios admin = Factory.getLoginByUsuario("admin", "admin");
            Assert.NotNull(admin);
            admin.Grupoid = 1;
        }

        /// <summary>
        /// The folder name comes from TestDb.unique, so searches by folder match only this test's
        /// rows. The insert must return a positive value, or the test stops here.
        /// </summary>
        private static SeguimientoEstado1 nuevaCarpeta()
        {
            SeguimientoEstado1 s = new SeguimientoEstado1
            {
                Carpeta = TestDb.unique("AG"), Cliente = "Cliente Agenda", GrupoId = 1, IdServicio = 1, IdOperacion = 1, CodigoEstablecimiento = 1
            };
            Assert.True(SeguimientoEstado1DA.SeguimientoEstado1Insert(s) > 0);
            return s;
        }

        /// <summary>
        /// The task hangs off the folder through IdSeguimiento and takes the folder's service and
        /// group. It is of type 3 and has a due date. Created on the 10th, it runs from the 10th at
        /// 09:00 to the 12th at 18:00.
        /// </summary>
        private static SeguimientoTareas nuevaTarea(SeguimientoEstado1 carpeta, string nombre)
        {
            SeguimientoTareas t = new SeguimientoTareas
            {
                IdSeguimiento = carpeta.Id, IdServicio = carpeta.IdServicio, GrupoId = carpeta.GrupoId, IDTipoTarea = 3, Nombre = nombre,
                ConVencimiento = 1, FechaInicio = DateTime.Today.AddHours(9), FechaFin = DateTime.Today.AddDays(2).AddHours(18)
            };
            Assert.True(SeguimientoTareasDA.SeguimientoTareasInsert(t) > 0);
            return t;
        }

        /// <summary>
        /// Controls.Find with true searches every descendant. Exactly one match is required, so a
        /// missing or duplicated name fails with that name in the message instead of a cast error.
        /// </summary>
        private static T find<T>(Control parent, string name) where T : Control
        {
            Control[] found = parent.Controls.Find(name, true);
            Assert.True(found.Length == 1, name + " not found in " + parent.Name);
            return (T)found[0];
        }

        /// <summary>
        /// Single requires exactly one top-level ToolStrip on the form. Only Available items are
        /// listed, so hidden buttons drop out of the ordered list that the tests compare.
        /// </summary>
        private static List<string> toolbarButtons(Form form)
        {
            ToolStrip bar = form.Controls.OfType<ToolStrip>().Single();
            return bar.Items.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Text).ToList();
        }

        /// <summary>
        /// The button must be both Available and unique by its text. PerformClick runs its handler
        /// synchronously, so any dialog it opens is handled inside WithDialog.
        /// </summary>
        private static void click(Form form, string button)
        {
            ToolStrip bar = form.Controls.OfType<ToolStrip>().Single();
            bar.Items.Cast<ToolStripItem>().Single(i => i.Available && i.Text == button).PerformClick();
        }

        /// <summary>Clicks the ribbon command shown with that caption.</summary>
        private static void ribbon(Control parent, string caption)
        {
            Assert.True(clickIn(parent, caption), caption + " not found");
        }

        /// <summary>
        /// Depth-first: for each child it first tries the child's own top-level ToolStrip items
        /// (exact text, first match) and only then descends into it. It returns true on the first
        /// click. Drop-down items are not searched.
        /// </summary>
        private static bool clickIn(Control parent, string caption)
        {
            foreach (Control c in parent.Controls)
            {
                ToolStrip strip = c as ToolStrip;
                ToolStripItem item = strip == null ? null : strip.Items.Cast<ToolStripItem>().FirstOrDefault(i => i.Text == caption);
                if (item != null)
                {
                    item.PerformClick();
                    return true;
                }
                if (clickIn(c, caption))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Every appointment's Tag is cast to AgendaBO, so the calendar must tag each appointment
        /// with its task row.
        /// </summary>
        private static bool hasAppointment(frmListAgenda2 agenda, int idTarea)
        {
            return agenda.Appointments.Any(a => ((AgendaBO)a.Tag).Id == idTarea);
        }

        [Fact]
        public void TheGlobalAgendaAddsATaskInTheCalendarFinishesItAndDeletesAnother()
        {
            signIn();
            SeguimientoEstado1 carpeta = nuevaCarpeta();
            string nombre = TestDb.unique("Llamar cliente ");
            string otra = TestDb.unique("Pedir documentos ");

            // as MenuAccess.agendaTareasGlobal_Click, inside the main window
            Form main = new Form { IsMdiContainer = true, Size = new System.Drawing.Size(1300, 900) };
            main.Show();
            // With docking off, the agenda keeps its own toolbar as an MDI child, and the button
            // checks below depend on that toolbar. The docked folder agenda has none.
            frmListaAgendaGlobal agenda = (frmListaAgendaGlobal)frmListaAgendaGlobal.newForm();
            agenda.MdiParent = main;
            agenda.setDockInTabs(false);
            agenda.Show();
            try
            {
                // The comparison is ordered, so it fixes both the set of visible buttons and their
                // order.
                Assert.Equal(new[] { "Agregar Item", "Modificar Item", "Borrar Item", "Imprimir", "Salir" }, toolbarButtons(agenda));

                // A new task takes the time range selected in the day planner (three days from today).
                DayView dayView = find<DayView>(agenda, "dayView1");
                // If today is the 10th, the selection runs from the 11th at 10:00 to 11:00. The
                // dialog's start picker must show that start, and the saved task must keep both
                // ends.
                DateTime desde = DateTime.Today.AddDays(1).AddHours(10);
                dayView.SelectionStart = desde;
                dayView.SelectionEnd = desde.AddHours(1);
                ListDriver.WithDialog<frmAgenda>(() => click(agenda, "Agregar Item"), dialog =>
                {
                    Assert.Equal("", find<TextBox>(dialog, "txtCarpeta").Text);
                    Assert.Equal(desde, find<DateTimePicker>(dialog, "dtpFechaInicio").Value);
                    find<TextBox>(dialog, "txtCarpeta").Text = carpeta.Carpeta;
                    find<TextBox>(dialog, "txtNombre").Text = nombre;
                    dialog.frmEnter();
                });
                // The folder is new, so Single proves that exactly one task was written for it.
                AgendaBO nueva = AgendaAdapter.AgendaSelectBySearch(new AgendaSearchBO { Carpeta = carpeta.Carpeta }).Single();
                Assert.Equal(nombre, nueva.Nombre);
                Assert.Equal(desde, nueva.FechaInicio);
                Assert.Equal(desde.AddHours(1), nueva.FechaFin);
                Assert.True(hasAppointment(agenda, nueva.Id), "the calendar does not show the new task");

                // The list view shows it; finishing it there takes it off the agenda.
                ribbon(agenda, "Linea de Tiempo");
                Assert.True(ListDriver.Grid(agenda).Visible);
                int row = ListDriver.RowWith(agenda, nombre);
                Assert.True(row >= 0, "the new task is not in the list");
                Assert.Equal(carpeta.Carpeta, ListDriver.Grid(agenda)[0, row].Value);
                Assert.Equal("Pendiente", ListDriver.Grid(agenda)[6, row].Value);
                // The row must be selected before Modificar Item, so that the dialog opens on this
                // task.
                ListDriver.SelectRow(agenda, row);
                ListDriver.WithDialog<frmAgenda>(() => click(agenda, "Modificar Item"), dialog =>
                {
                    Assert.Equal(nombre, find<TextBox>(dialog, "txtNombre").Text);
                    find<CheckBox>(dialog, "chkFinalizado").Checked = true;
                    dialog.frmEnter();
                });
                // A finished task leaves both the list and the calendar, while its row stays with
                // Finalizado set to 1.
                Assert.Equal(-1, ListDriver.RowWith(agenda, nombre));
                Assert.False(hasAppointment(agenda, nueva.Id));
                Assert.Equal(1, SeguimientoTareasDA.SeguimientoTareasSelectById(nueva.Id).Finalizado);

                // This task is inserted straight into the database, so the agenda only shows it
                // after frmRefresh.
                SeguimientoTareas borrar = nuevaTarea(carpeta, otra);
                agenda.frmRefresh();
                row = ListDriver.RowWith(agenda, otra);
                Assert.True(row >= 0);
                ListDriver.SelectRow(agenda, row);
                // Delete opens the same dialog with the name disabled. Confirming it marks the row
                // with Baja = 1 instead of removing it, which is why SelectById still finds it.
                ListDriver.WithDialog<frmAgenda>(() => click(agenda, "Borrar Item"), dialog =>
                {
                    Assert.Equal(otra, find<TextBox>(dialog, "txtNombre").Text);
                    Assert.False(find<TextBox>(dialog, "txtNombre").Enabled);
                    dialog.frmEnter();
                });
                Assert.Equal(-1, ListDriver.RowWith(agenda, otra));
                Assert.Equal(1, SeguimientoTareasDA.SeguimientoTareasSelectById(borrar.Id).Baja);

                click(agenda, "Salir");
                Assert.True(agenda.IsDisposed);
            }
            finally
            {
                agenda.Close();
                main.Close();
            }
        }

        /// <summary>
        /// Clicks down the first day's column of the planner, as the user does, until an
        /// appointment is selected; gives it (null when none).
        /// </summary>
        private static Appointment clickAppointment(DayView dayView)
        {
            // Refresh and DoEvents let the planner lay out and paint before the hit tests.
            // OnMouseDown and OnMouseUp are protected, so they are invoked through reflection with
            // made-up arguments at x = 70.
            dayView.Refresh();
            Application.DoEvents();
            System.Reflection.MethodInfo down = typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            System.Reflection.MethodInfo up = typeof(Control).GetMethod("OnMouseUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // The probe runs down the column every 6 pixels. For a height of 600 that is 96 probes
            // (y = 24, 30, … 594), and it stops at the first one that selects an appointment.
            for (int y = 24; y < dayView.Height; y += 6)
            {
                MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, 70, y, 0);
                down.Invoke(dayView, new object[] { e });
                up.Invoke(dayView, new object[] { e });
                if (dayView.SelectedAppointment != null)
                    return dayView.SelectedAppointment;
            }
            return null;
        }

        [Fact]
        public void ATaskPickedInTheDayPlannerIsChangedAndDeletedThere()
        {
            signIn();
            SeguimientoEstado1 carpeta = nuevaCarpeta();
            string nombre = TestDb.unique("Revisar ");
            // a day of its own, months ahead, so that no other task shares the planner's column
            DateTime dia = DateTime.Today.AddDays(200 + new Random().Next(300));
            SeguimientoTareas tarea = nuevaTarea(carpeta, nombre);
            tarea.FechaInicio = dia.AddHours(13);
            tarea.FechaFin = dia.AddHours(15);
            // Moves the task to 13:00–15:00 on that day, so the planner has a block to hit.
            SeguimientoTareasDA.SeguimientoTareasUpDate(tarea);

            frmListaAgendaGlobal agenda = (frmListaAgendaGlobal)frmListaAgendaGlobal.newForm();
            agenda.setDockInTabs(false);
            // The probe loop is bounded by the planner's height, so maximizing gives it more rows
            // to cover.
            agenda.WindowState = FormWindowState.Maximized;
            agenda.Show();
            try
            {
                ribbon(agenda, "Día");
                // Picking the date in the month calendar must move the day planner's StartDate to
                // that day, as the next assertion checks.
                find<MonthCalendar>(agenda, "calendar").SetDate(dia);
                DayView dayView = find<DayView>(agenda, "dayView1");
                Assert.Equal(dia, dayView.StartDate);
                Appointment picked = clickAppointment(dayView);
                Assert.NotNull(picked);
                Assert.Equal(tarea.Id, ((AgendaBO)picked.Tag).Id);

                // One hour past the stored 15:00. The appointment's EndDate must follow after the
                // dialog closes, with no refresh called by the test.
                DateTime hasta = dia.AddHours(16);
                ListDriver.WithDialog<frmAgenda>(() => click(agenda, "Modificar Item"), dialog =>
                {
                    Assert.Equal(nombre, find<TextBox>(dialog, "txtNombre").Text);
                    find<DateTimePicker>(dialog, "dtpFechaFin").Value = hasta;
                    dialog.frmEnter();
                });
                Assert.Equal(hasta, agenda.Appointments.Single(a => ((AgendaBO)a.Tag).Id == tarea.Id).EndDate);

                // The delete acts on the appointment picked in the planner; no grid row is
                // selected.
                ListDriver.WithDialog<frmAgenda>(() => click(agenda, "Borrar Item"), dialog => dialog.frmEnter());
                Assert.False(hasAppointment(agenda, tarea.Id));
                Assert.Equal(1, SeguimientoTareasDA.SeguimientoTareasSelectById(tarea.Id).Baja);
            }
            finally
            {
                agenda.Close();
            }
        }

        [Fact]
        public void TheGlobalAgendaListsWhatItsFiltersAskFor()
        {
            signIn();
            SeguimientoEstado1 carpeta = nuevaCarpeta();
            SeguimientoEstado1 otraCarpeta = nuevaCarpeta();
            string nombre = TestDb.unique("Enviar factura ");
            // Two tasks on this folder and one on another, so the folder filter must give exactly
            // 2 rows.
            nuevaTarea(carpeta, nombre);
            nuevaTarea(carpeta, TestDb.unique("Otra tarea "));
            nuevaTarea(otraCarpeta, TestDb.unique("De otra carpeta "));

            frmListaAgendaGlobal agenda = (frmListaAgendaGlobal)frmListaAgendaGlobal.newForm();
            agenda.setDockInTabs(false);
            agenda.Show();
            try
            {
                ribbon(agenda, "Linea de Tiempo");
                find<Control>(agenda, "txtCarpeta").Text = carpeta.Carpeta;
                agenda.frmSearch();
                DataGridView grid = ListDriver.Grid(agenda);
                Assert.Equal(2, grid.Rows.Count);
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(carpeta.Carpeta, r.Cells[0].Value));

                // The folder filter stays set, so both filters apply together. Dropping the last
                // three characters means the search must match part of the name; the other task of
                // the folder has a different start and drops out.
                find<Control>(agenda, "txtBuscar").Text = nombre.Substring(0, nombre.Length - 3);
                agenda.frmSearch();
                Assert.Equal(nombre, Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells[1].Value);
            }
            finally
            {
                agenda.Close();
            }
        }

        [Fact]
        public void TheMonthViewShowsTheCalendarAndAddsTasksLikeTheOtherCalendarViews()
        {
            signIn();
            frmListaAgendaGlobal agenda = (frmListaAgendaGlobal)frmListaAgendaGlobal.newForm();
            agenda.setDockInTabs(false);
            agenda.Show();
            try
            {
                ribbon(agenda, "Linea de Tiempo");
                ribbon(agenda, "Mes");
                // Month view must bring back the planner and hide the grid that the list view
                // showed. Closing the dialog without Enter adds nothing.
                Assert.True(find<DayView>(agenda, "dayView1").Visible);
                Assert.False(ListDriver.Grid(agenda).Visible);
                ListDriver.WithDialog<frmAgenda>(() => click(agenda, "Agregar Item"), dialog => dialog.Close());
            }
            finally
            {
                agenda.Close();
            }
        }

        [Fact]
        public void WithoutTheAddRightTheAgendaGreysItsAddButton()
        {
            string login = TestDb.unique("agenda");
            // A random id from 800000 to 899999 keeps clear of the users that other tests create.
            int usuarioId = 800000 + new Random().Next(100000);
            TestDb.exec(Configuracion.ConnectionStringGenerica, "INSERT INTO Usuarios (Usuarioid, NivelId, Grupoid, UsuarioNombre, UsuarioSmartID, UsuarioPassord) " +
                "VALUES (@Id, 3, 1, @Login, @Login, 'clave')", "@Id", usuarioId, "@Login", login);
            // For module 102 this user has Alta '0' but Modificacion and Baja '1'. The login must
            // succeed before newForm, so the form reads this user's rights, and only the add
            // button is disabled.
            TestDb.exec(Configuracion.ConnectionStringGenerica, "INSERT INTO AccesosPerfiles (ModuloID, ModuloAcceso, Alta, Modificacion, Baja, Consulta, Autorizacion, Usuarioid) " +
                "VALUES (102, '1', '0', '1', '1', '1', '1', @Id)", "@Id", usuarioId);
            Assert.NotNull(Factory.getLoginByUsuario(login, "clave"));
            frmListaAgendaGlobal agenda = (frmListaAgendaGlobal)frmListaAgendaGlobal.newForm();
            agenda.setDockInTabs(false);
            try
            {
                agenda.Show();
                ToolStrip bar = agenda.Controls.OfType<ToolStrip>().Single();
                Assert.False(bar.Items.Cast<ToolStripItem>().Single(i => i.Text == "Agregar Item").Enabled);
                Assert.True(bar.Items.Cast<ToolStripItem>().Single(i => i.Text == "Borrar Item").Enabled);
            }
            finally
            {
                agenda.Close();
                // Signs back in as admin, so tests that run after this one do not keep the
                // restricted user's rights.
                signIn();
            }
        }

        [Fact]
        public void TheAgendaPrintsThePendingTasksFolderByFolderToPdf()
        {
            signIn();
            SeguimientoEstado1 carpeta = nuevaCarpeta();
            string nombre = TestDb.unique("Presentar poder ");
            nuevaTarea(carpeta, nombre);
            SeguimientoTareas finalizada = nuevaTarea(carpeta, TestDb.unique("Terminada "));
            // A finished task on the same folder must stay out of the report, as the last
            // assertion checks.
            finalizada.Finalizado = 1;
            SeguimientoTareasDA.SeguimientoTareasUpDate(finalizada);

            frmListaAgendaGlobal agenda = (frmListaAgendaGlobal)frmListaAgendaGlobal.newForm();
            agenda.setDockInTabs(false);
            agenda.Show();
            frmAgendaPrinter printer = null;
            try
            {
                click(agenda, "Imprimir");
                // Imprimir opens frmAgendaPrinter without blocking, so it is picked up from
                // OpenForms. Single fails if none or more than one is open.
                printer = Application.OpenForms.OfType<frmAgendaPrinter>().Single();
                ReportDocument report = (ReportDocument)printer.MyReporte.ReportSource;
                string pdf = Path.Combine(Path.GetTempPath(), TestDb.unique("agenda") + ".pdf");
                report.ExportToDisk(ExportFormatType.PortableDocFormat, pdf);
                // The checks search the raw file bytes read as ASCII, so they pass only if the
                // strings appear literally in the exported PDF.
                string text = Encoding.ASCII.GetString(File.ReadAllBytes(pdf));
                File.Delete(pdf);
                Assert.StartsWith("%PDF", text);
                Assert.Contains("Agenda de Tareas", text);
                Assert.Contains(carpeta.Carpeta, text);
                Assert.Contains(nombre, text);
                Assert.DoesNotContain(finalizada.Nombre, text);
            }
            finally
            {
                if (printer != null) printer.Close();
                agenda.Close();
            }
        }

        [Fact]
        public void TheFolderAgendaDockedAsFrmTabsDoesListsOnlyItsFolderAndAddsToIt()
        {
            signIn();
            SeguimientoEstado1 carpeta = nuevaCarpeta();
            SeguimientoEstado1 otraCarpeta = nuevaCarpeta();
            string deOtra = TestDb.unique("De otra carpeta ");
            nuevaTarea(otraCarpeta, deOtra);
            string nombre = TestDb.unique("Coordinar retiro ");

            // as frmTabs.load: the folder list is the parent, frmTabs the host of the tab
            Opener lista = new Opener { Id = carpeta.Id, Size = new System.Drawing.Size(1200, 800) };
            Form tabs = new Form();
            frmListAgenda2 agenda = new frmListAgenda2();
            agenda.Visible = false;
            agenda.setFormParent(lista, CRUD.modificacion);
            // The agenda must report that it can be attached as a tab before it is docked.
            Assert.True(agenda.solapaAdjuntable());
            agenda.setDockInTabs(true);
            agenda.FrmTabs = tabs;
            agenda.FormBorderStyle = FormBorderStyle.None;
            agenda.StartPosition = FormStartPosition.Manual;
            agenda.Show();
            agenda.frmResize();
            try
            {
                // Docked, the agenda has no toolbar of its own, and getCarpeta gives the name of
                // the folder behind the parent's id.
                Assert.Empty(agenda.Controls.OfType<ToolStrip>());
                Assert.Equal(lista.Width, agenda.Width);
                Assert.Equal(carpeta.Carpeta, agenda.getCarpeta());

                ribbon(agenda, "Linea de Tiempo");
                Assert.True(ListDriver.Grid(agenda).Visible);
                // A task of another folder must not appear in this folder's list.
                Assert.Equal(-1, ListDriver.RowWith(agenda, deOtra));

                // frmTabs hands its Insert (F5) to the docked agenda
                ListDriver.WithDialog<frmAgenda>(() => agenda.frmInsert(), dialog =>
                {
                    // The new task's folder is filled in from the parent and made read-only, so it
                    // cannot point at another folder.
                    Assert.Equal(carpeta.Carpeta, find<TextBox>(dialog, "txtCarpeta").Text);
                    Assert.True(find<TextBox>(dialog, "txtCarpeta").ReadOnly);
                    find<TextBox>(dialog, "txtNombre").Text = nombre;
                    dialog.frmEnter();
                });
                int row = ListDriver.RowWith(agenda, nombre);
                Assert.True(row >= 0, "the new task is not in the folder's agenda");
                Assert.Equal(carpeta.Carpeta, ListDriver.Grid(agenda)[0, row].Value);
                // Each grid row carries its AgendaBO in Tag. The stored task must be linked to the
                // folder's id, not just show its name.
                Assert.Equal(carpeta.Id, SeguimientoTareasDA.SeguimientoTareasSelectById(((AgendaBO)ListDriver.Grid(agenda).Rows[row].Tag).Id).IdSeguimiento);
            }
            finally
            {
                agenda.Close();
                tabs.Close();
                lista.Close();
            }
        }

        [Fact]
        public void ATaskOfTheCatalogIsAddedToAStageAsTheLnaStageAddsIt()
        {
            signIn();
            SeguimientoEstado1 carpeta = nuevaCarpeta();
            string nombre = TestDb.unique("Solicitar licencia ");
            // A catalog task of type 2, service 1, due in 5 days, starting at 10:30, with mail
            // turned on. DbMap.Insert returns its id.
            int idTarea = DbMap.Insert("INSERT INTO Tareas (Nombre, Descripcion, IdTipoTarea, IdServicio, PlazoDias, HoraInicio, ConVencimiento, EnviaMail) " +
                "VALUES (@Nombre, 'Pedir la LNA', 2, 1, 5, '10:30', 1, 1)", "@Nombre", nombre);

            // as frmSeguimientoEstadoLNA.AgregarSeguimientoTareas, once the task is picked in frmListTareas
            Opener etapa = new Opener { Id = carpeta.Id, Id2 = idTarea };
            frmAgenda frmTareas = new frmAgenda();
            frmTareas.Carpeta = carpeta.Carpeta;
            frmTareas.Level = 15;
            frmTareas.TipoTarea = 2;
            frmTareas.ModuloId = 121;
            frmTareas.setFormParent(etapa, CRUD.CREAR_AGENDA_BY_TAREA);
            ListDriver.WithDialog<frmAgenda>(() => frmTareas.ShowDialog(), dialog =>
            {
                Assert.Equal(nombre, find<TextBox>(dialog, "txtNombre").Text);
                Assert.True(find<CheckBox>(dialog, "chkEnviaMail").Checked);
                dialog.frmEnter();
            });
            Assert.False(etapa.Cancel);

            // getRet gives the id of the new SeguimientoTareas row. Level becomes IdEstado, and
            // the type comes from TipoTarea.
            SeguimientoTareas t = SeguimientoTareasDA.SeguimientoTareasSelectById(frmTareas.getRet());
            Assert.Equal(carpeta.Id, t.IdSeguimiento);
            Assert.Equal(idTarea, t.IdSeguimientoTareas);
            Assert.Equal(15, t.IdEstado);
            Assert.Equal(2, t.IDTipoTarea);
            Assert.Equal("Pedir la LNA", t.Descripcion);
            // PlazoDias 5 and HoraInicio 10:30 give, for a task created on the 10th, a start on
            // the 10th at 10:30 and an end on the 15th at 10:30.
            Assert.Equal(DateTime.Today.AddHours(10).AddMinutes(30), t.FechaInicio);
            Assert.Equal(DateTime.Today.AddDays(5).AddHours(10).AddMinutes(30), t.FechaFin);
        }

        [Fact]
        public void FinishingATaskAsTheStageScreensDoKeepsTheDateAndResultEntered()
        {
            signIn();
            SeguimientoEstado1 carpeta = nuevaCarpeta();
            SeguimientoTareas tarea = nuevaTarea(carpeta, TestDb.unique("Verificar canal "));
            // Both flags are set on the task before the dialog opens; the dialog is then expected
            // to show the yes/no result and the finish date.
            DbMap.Execute("UPDATE SeguimientoTareas SET Booleana = 1, IngresarFechaFinalizado = 1 WHERE Id = @Id", "@Id", tarea.Id);
            DateTime fecha = DateTime.Today.AddDays(-1).AddHours(16);

            // as frmAbstractTareas.ModificarSeguimientoTareas on the selected task
            Opener etapa = new Opener { Id = tarea.Id };
            frmAgendaFinalizar ff = new frmAgendaFinalizar();
            ff.Carpeta = carpeta.Carpeta;
            ff.ModuloId = 111;
            ff.setFormParent(etapa, CRUD.EDIT);
            ListDriver.WithDialog<frmAgendaFinalizar>(() => ff.ShowDialog(), dialog =>
            {
                Assert.Equal(carpeta.Carpeta, find<TextBox>(dialog, "txtCarpeta").Text);
                Assert.True(find<RadioButton>(dialog, "rbSi").Visible);
                find<DateTimePicker>(dialog, "dtpFechaFinalizado").Value = fecha;
                find<RadioButton>(dialog, "rbSi").Checked = true;
                find<TextBox>(dialog, "txtReferencia").Text = "canal verde";
                dialog.frmEnter();
            });
            Assert.False(etapa.Cancel);

            SeguimientoTareas t = SeguimientoTareasDA.SeguimientoTareasSelectById(tarea.Id);
            Assert.Equal(1, t.Finalizado);
            // The finish date entered, yesterday at 16:00, is stored as given. rbSi is stored as
            // ResultadoBoolean 1, together with the reference typed in.
            Assert.Equal(fecha, t.FechaFinalizado);
            Assert.Equal(1, t.ResultadoBoolean);
            Assert.Equal("canal verde", t.Referencia);
        }

        [Fact]
        public void ATaskForAFolderThatDoesNotExistIsNotAddedAndTheAgendaIsToldItWasCancelled()
        {
            signIn();
            // No parent id, and a folder name that matches no folder.
            Opener agenda = new Opener { Id = -1 };
            string nombre = TestDb.unique("Sin carpeta ");
            frmAgenda f = new frmAgenda();
            f.setFormParent(agenda, CRUD.ALTA);
            List<string> mensajes = null;
            ListDriver.WithDialog<frmAgenda>(() => f.ShowDialog(), dialog =>
            {
                find<TextBox>(dialog, "txtCarpeta").Text = "NO-EXISTE-" + nombre;
                find<TextBox>(dialog, "txtNombre").Text = nombre;
                // Collects the messages shown while frmEnter runs. Exactly one is expected, and
                // the dialog must stay open, so the test closes it itself.
                mensajes = ListDriver.ClosingMessages(() => dialog.frmEnter());
                Assert.True(dialog.Visible, "the dialog closed on an unknown folder");
                dialog.Close();
            });
            Assert.Single(mensajes);
            // The dialog tells the opener it was cancelled, and no task with this name is stored.
            Assert.True(agenda.Cancel);
            Assert.Equal(0, Convert.ToInt32(DbMap.Scalar("SELECT COUNT(*) FROM SeguimientoTareas WHERE Nombre = @N", "@N", nombre)));
        }
    }
}
