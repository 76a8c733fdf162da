/*
 * Creates tracking folders and their stage rows, plus catalogue tasks, straight in the database.
 * It then opens each task tab form as frmTabs does and drives it. Every tab gets a Lista stub as
 * parent, which hands it the folder id. It is docked in a plain Form that plays the tabs window,
 * shown, and loaded with frmLoad. Tests then add, finish, change or delete tasks through the
 * catalogue list and agenda dialogs, or save and delete stage and service rows, reading the tables
 * back. The LNA tests also link folders through ParentId and add licences.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    /// The task tabs of the folder (frmAbstractTareas and the stage screens on it), each opened as
    /// frmTabs opens it: parented to the folder list, docked in a tabs window, then loaded.
    /// </summary>
    public class TareasEtapasTests
    {
        /// <summary>
        /// A minimal parent for the tab forms. getID returns the folder id the test sets, and
        /// getCancel and setCancel keep a flag. Every other member returns -1 or does nothing.
        /// </summary>
        private class Lista : ICRUD
        {
            public int Id;
            public bool Cancel;
            /// <summary>
            /// The id the tabs read for the folder being edited.
            /// </summary>
            public int getID() { return Id; }
            public int getID2() { return -1; }
            public void setRet(int ret) { }
            public int getRet() { return -1; }
            public bool getCancel() { return Cancel; }
            public void setCancel(bool cancel) { Cancel = cancel; }
            public void setIndex(int value) { }
            public void setFormParent(ICRUD f, CRUD modo) { }
        }

        /// <summary>
        /// Creates a folder and returns its id, the value each tab gets through Lista.getID.
        /// </summary>
        private static int nuevaCarpeta()
        {
            // Logs in as the administrator and changes the group of the user object returned to 1.
            // That is the same GrupoId as the folder created below.
            Usuarios admin = Factory.getLoginByUsuario("admin", "admin");
            Assert.NotNull(admin);
            admin.Grupoid = 1;
            SeguimientoEstado1 s = new SeguimientoEstado1
            {
                Carpeta = TestDb.unique("TE"), Cliente = "Cliente Tareas", GrupoId = 1, IdServicio = 1, IdOperacion = 1, CodigoEstablecimiento = 1, Estado = 10
            };
            // The insert must return a positive value, and s.Id is read afterwards, so the insert
            // is expected to fill it.
            Assert.True(SeguimientoEstado1DA.SeguimientoEstado1Insert(s) > 0);
            // The stored procedure creates the folder's stage and service rows. Later tests read
            // and delete those rows by this id, and nothing else here inserts them.
            DbMap.Execute("EXEC BO_SeguimientoCrearEtapas @Id, @Carpeta, 1, 1", "@Id", s.Id, "@Carpeta", s.Carpeta);
            return s.Id;
        }

        private static int nuevaTareaCatalogo(string nombre)
        {
            // Adds a catalogue task with the name used as description, task type 3 and service 0.
            // The result of DbMap.Insert is used as the task's id.
            return DbMap.Insert("INSERT INTO Tareas (Nombre, Descripcion, IdTipoTarea, IdServicio) VALUES (@Nombre, @Nombre, 3, 0)", "@Nombre", nombre);
        }

        /// <summary>
        /// tpGestion: the stage description is saved; a task picked from the catalogue is added to
        /// the folder in stage 3 and, once finished, adds the task TareasAcciones says it fires.
        /// </summary>
        [Fact]
        public void GestionTabSavesItsDescriptionAddsAndFinishesATask()
        {
            // Each run gets a new folder, two catalogue task names and a TareasAcciones link
            // between them.
            int id = nuevaCarpeta();
            string origen = TestDb.unique("Revisar ");
            string disparada = TestDb.unique("Avisar ");
            int idOrigen = nuevaTareaCatalogo(origen);
            int idDisparada = nuevaTareaCatalogo(disparada);
            // Links the origin task to the task it fires when finished. Both are created here, so
            // the link touches nothing else.
            DbMap.Insert("INSERT INTO TareasAcciones (IdTarea, IdTipoAccion, IdAccion, IdEstado) VALUES (@IdTarea, 3, @IdAccion, 3)",
                "@IdTarea", idOrigen, "@IdAccion", idDisparada);

            // The plain Form plays the tabs window the tab is docked in.
            Form tabs = new Form();
            frmSeguimientoEstado3 f = new frmSeguimientoEstado3();
            // Order matters: parent, docking and tabs window are set before Show, and frmLoad runs
            // after it.
            f.setFormParent(new Lista { Id = id }, CRUD.modificacion);
            f.setDockInTabs(true);
            f.FrmTabs = tabs;
            f.Show();
            try
            {
                // Loads the folder whose id Lista hands back.
                f.frmLoad();
                ListDriver.SetText(f, "txtDescripcion", "Gestion en curso");
                // Saves the tab. The stored stage 3 row must now carry the typed description.
                f.frmUpdate();
                Assert.Equal("Gestion en curso", SeguimientoEstado3DA.SeguimientoEstado3SelectById(id).Descripcion);

                ((TabControl)ListDriver.Control(f, "tabTareas")).SelectedIndex = 2;
                // The outer wait is for the agenda, the inner one for the catalogue list opened by
                // the add. Picking the task with frmSelect leads to the agenda, and frmEnter
                // confirms it.
                ListDriver.WithDialog<frmAgenda>(() =>
                    ListDriver.WithDialog<frmListTareas>(() => f.AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA), list =>
                    {
                        ListDriver.SelectRow(list, ListDriver.RowWith(list, origen));
                        list.frmSelect();
                    }), agenda => agenda.frmEnter());
                // The tab's grid for plain tasks holds the one task added.
                DataGridView grid = f.getGridTipoTarea(TIPOS_TAREAS.TAREA);
                Assert.Equal(1, grid.RowCount);
                // The tasks page caption carries the task count in brackets.
                Assert.Equal("Tareas (1)", f.getPage(TIPOS_TAREAS.TAREA).Text);

                // The current cell chooses the task that FinalizarSeguimientoTareas finishes.
                grid.CurrentCell = grid[0, 0];
                f.FinalizarSeguimientoTareas(TIPOS_TAREAS.TAREA);
                // Reads the folder's tasks with stage 3, type 3 and 1m as the remaining argument.
                var tareas = SeguimientoTareasDA.SelectBy(id, 3, 3, 1m).Cast<SeguimientoTareas>().ToList();
                // The origin task is marked finished.
                Assert.Equal(1, tareas.Single(t => t.Nombre == origen).Finalizado);
                // The fired task was added unfinished.
                Assert.Equal(0, tareas.Single(t => t.Nombre == disparada).Finalizado);
                // The grid shows both tasks, so it was reloaded after the finish.
                Assert.Equal(2, grid.RowCount);
            }
            finally
            {
                // The tab is closed before its tabs window.
                f.Close();
                tabs.Close();
            }
        }

        /// <summary>
        /// Maps a tab page name to its form. Any name not listed, here only "tpServicios5", gives
        /// frmSeguimientoServicio5.
        /// </summary>
        private static frmAbstractTareas solapa(string nombre)
        {
            switch (nombre)
            {
                case "tpEstado11": return new frmSeguimientoEstado11();
                case "tpEstado12": return new frmSeguimientoEstado12();
                case "tpServicios1": return new frmSeguimientoServicio1();
                case "tpServicios2": return new frmSeguimientoServicio2();
                case "tpServicios3": return new frmSeguimientoServicio3();
                case "tpServicios4": return new frmSeguimientoServicio4();
                case "tpCertificados": return new frmSeguimientoEstadoDespachos();
                default: return new frmSeguimientoServicio5();
            }
        }

        /// <summary>
        /// The tab form of the page, shown docked in tabs for folder id as frmTabs shows it.
        /// </summary>
        private static frmAbstractTareas abrirSolapa(string nombre, int id, Form tabs)
        {
            // The docking members are set through IFormTab, so every form solapa can return must
            // implement it, or the cast throws.
            frmAbstractTareas f = solapa(nombre);
            f.setFormParent(new Lista { Id = id }, CRUD.modificacion);
            ((IFormTab)f).setDockInTabs(true);
            ((IFormTab)f).FrmTabs = tabs;
            // Shown here, but not loaded. Callers run frmLoad themselves, some inside
            // ClosingMessages.
            f.Show();
            return f;
        }

        /// <summary>
        /// The other task tabs: each loads the folder and adds a catalogue task to the folder in
        /// its own stage, counted in the caption of its tasks page.
        /// </summary>
        [Theory]
        [InlineData("tpEstado11")]
        [InlineData("tpEstado12")]
        [InlineData("tpServicios3")]
        [InlineData("tpServicios4")]
        [InlineData("tpServicios5")]
        [InlineData("tpCertificados")]
        public void TaskTabAddsACatalogueTaskInItsStage(string nombre)
        {
            // One folder and one catalogue task per run.
            int id = nuevaCarpeta();
            string tarea = TestDb.unique("Controlar ");
            nuevaTareaCatalogo(tarea);

            Form tabs = new Form();
            frmAbstractTareas f = abrirSolapa(nombre, id, tabs);
            try
            {
                // frmLoad is called by name, since each tab is held as its frmAbstractTareas base.
                ListDriver.Call(f, "frmLoad");
                if (nombre != "tpCertificados") // the dispatch tab shows the folder in its header control
                    Assert.Equal(SeguimientoEstado1DA.SeguimientoEstado1SelectById(id).Carpeta, ListDriver.Control(f, "txtCarpeta").Text);
                TabPage page = f.getPage(TIPOS_TAREAS.TAREA);
                ((TabControl)page.Parent).SelectedTab = page;
                ListDriver.WithDialog<frmAgenda>(() =>
                    ListDriver.WithDialog<frmListTareas>(() => f.AgregarSeguimientoTareas(TIPOS_TAREAS.TAREA), list =>
                    {
                        ListDriver.SelectRow(list, ListDriver.RowWith(list, tarea));
                        list.frmSelect();
                    }), agenda => agenda.frmEnter());
                // The task is stored under the tab's own stage, as returned by getNivel, and
                // Single requires exactly one such task.
                Assert.Equal(tarea, SeguimientoTareasDA.SelectBy(id, f.getNivel(), 3, 1m).Single().Nombre);
                Assert.Equal(1, f.getGridTipoTarea(TIPOS_TAREAS.TAREA).RowCount);
                // The page caption counts the single task.
                Assert.Equal("Tareas (1)", page.Text);
            }
            finally
            {
                f.Close();
                tabs.Close();
            }
        }

        /// <summary>
        /// tpEstado12: delete and insert work on the folder's stage 12 row; its stage 3 row stays.
        /// </summary>
        [Fact]
        public void Estado12TabDeletesAndAddsItsOwnStageRow()
        {
            // Delete then insert on stage 12 of a new folder.
            int id = nuevaCarpeta();
            Form tabs = new Form();
            frmSeguimientoEstado12 f = new frmSeguimientoEstado12();
            f.setFormParent(new Lista { Id = id }, CRUD.modificacion);
            f.setDockInTabs(true);
            f.FrmTabs = tabs;
            f.Show();
            try
            {
                // The tab must be loaded before frmDelete and frmInsert work on the folder's row.
                f.frmLoad();
                // Deletes only the stage 12 row: the next two assertions check stage 12 is gone
                // while stage 3 is still there.
                f.frmDelete();
                Assert.Null(SeguimientoEstado12DA.SeguimientoEstado12SelectById(id));
                Assert.NotNull(SeguimientoEstado3DA.SeguimientoEstado3SelectById(id));
                // The insert result must not be negative, and the stage 12 row exists again.
                Assert.True(f.frmInsert() >= 0);
                Assert.NotNull(SeguimientoEstado12DA.SeguimientoEstado12SelectById(id));
            }
            finally
            {
                f.Close();
                tabs.Close();
            }
        }

        /// <summary>
        /// tpServicios3: saving the tab keeps the official number and date stored for the service.
        /// </summary>
        [Fact]
        public void Servicio3TabSaveKeepsTheStoredOfficialNumberAndDate()
        {
            // The stored number and date are written directly. The tab's load and save must leave
            // them unchanged.
            int id = nuevaCarpeta();
            string numero = TestDb.unique("26001IC04");
            DateTime fecha = new DateTime(2026, 3, 2);
            // Puts the values on the service 3 row that the stored procedure created for this
            // folder.
            DbMap.Execute("UPDATE SeguimientoServicio3 SET NumeroOficializacion = @N, FechaOficializacion = @F WHERE Id = @Id", "@N", numero, "@F", fecha, "@Id", id);

            Form tabs = new Form();
            frmSeguimientoServicio3 f = new frmSeguimientoServicio3();
            f.setFormParent(new Lista { Id = id }, CRUD.modificacion);
            f.setDockInTabs(true);
            f.FrmTabs = tabs;
            f.Show();
            try
            {
                f.frmLoad();
                // Saves whatever the load put into the tab's fields.
                f.frmUpdate();
                SeguimientoServicio3 guardado = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoServicio3DA().selectById(id);
                Assert.Equal(numero, guardado.NumeroOficializacion);
                // Only the date part is compared, so a time added on save does not fail the test.
                // A null stored date makes .Value throw.
                Assert.Equal(fecha, guardado.FechaOficializacion.Value.Date);
            }
            finally
            {
                f.Close();
                tabs.Close();
            }
        }

        /// <summary>
        /// tpServicios1 to 5: a folder without the service's row loads in insert mode,
        /// and the insert adds that row; its stage 6 row stays as it was.
        /// </summary>
        [Theory]
        [InlineData("tpServicios1", "SeguimientoServicio1")]
        [InlineData("tpServicios2", "SeguimientoServicio2")]
        [InlineData("tpServicios3", "SeguimientoServicio3")]
        [InlineData("tpServicios4", "SeguimientoServicio4")]
        [InlineData("tpServicios5", "SeguimientoServicio5")]
        public void ServiceTabInsertAddsItsOwnServiceRow(string nombre, string tabla)
        {
            // Runs for each of the five service tabs with its own table.
            int id = nuevaCarpeta();
            // Removes the service row, so the tab finds none on load and goes into insert mode.
            DbMap.Execute("DELETE FROM " + tabla + " WHERE Id = @Id", "@Id", id);
            string numero = TestDb.unique("26001IC04");
            // Gives stage 6 a known number, to check that the service insert does not touch it.
            DbMap.Execute("UPDATE SeguimientoEstado6 SET NumeroOficializacion = @N WHERE Id = @Id", "@N", numero, "@Id", id);

            Form tabs = new Form();
            frmAbstractTareas f = abrirSolapa(nombre, id, tabs);
            try
            {
                // Load and insert run inside ClosingMessages, which returns the texts of the
                // message windows raised.
                List<string> mensajes = ListDriver.ClosingMessages(() =>
                {
                    ListDriver.Call(f, "frmLoad");
                    Assert.True((int)ListDriver.Call(f, "frmInsert") >= 0);
                });
                // No message may appear. Any that do are joined into the failure text.
                Assert.True(mensajes.Count == 0, string.Join(" | ", mensajes));
                Assert.Equal(1, Convert.ToInt32(DbMap.Scalar("SELECT COUNT(*) FROM " + tabla + " WHERE Id = @Id", "@Id", id)));
                // The stage 6 number is still the one written above.
                Assert.Equal(numero, SeguimientoEstado6DA.SeguimientoEstado6SelectById(id).NumeroOficializacion);
            }
            finally
            {
                f.Close();
                tabs.Close();
            }
        }

        /// <summary>
        /// tpServicios2 to 5 (Servicio1's delete is empty): delete removes the folder's service row; its stage 6 row
        /// stays.
        /// </summary>
        [Theory]
        [InlineData("tpServicios2", "SeguimientoServicio2")]
        [InlineData("tpServicios3", "SeguimientoServicio3")]
        [InlineData("tpServicios4", "SeguimientoServicio4")]
        [InlineData("tpServicios5", "SeguimientoServicio5")]
        public void ServiceTabDeletesItsOwnServiceRow(string nombre, string tabla)
        {
            // Uses the service row created with the folder.
            int id = nuevaCarpeta();
            Form tabs = new Form();
            frmAbstractTareas f = abrirSolapa(nombre, id, tabs);
            try
            {
                List<string> mensajes = ListDriver.ClosingMessages(() =>
                {
                    ListDriver.Call(f, "frmLoad");
                    // frmDelete is reached by name, like frmLoad.
                    ListDriver.Call(f, "frmDelete");
                });
                Assert.True(mensajes.Count == 0, string.Join(" | ", mensajes));
                // The service row is gone.
                Assert.Equal(0, Convert.ToInt32(DbMap.Scalar("SELECT COUNT(*) FROM " + tabla + " WHERE Id = @Id", "@Id", id)));
                // The stage 6 row is still there.
                Assert.NotNull(SeguimientoEstado6DA.SeguimientoEstado6SelectById(id));
            }
            finally
            {
                f.Close();
                tabs.Close();
            }
        }

        /// <summary>
        /// tpLNA: the DJAI folders under the folder are listed, and a licence added to the first
        /// one through the licence dialog shows in its licence grid.
        /// </summary>
        [Fact]
        public void LnaTabListsTheDjaiFoldersAndAddsALicence()
        {
            // Two folders: the root whose tab is opened, and a DJAI folder placed under it.
            int raiz = nuevaCarpeta();
            int djai = nuevaCarpeta();
            // ParentId puts djai under raiz, so the root's LNA tab lists it.
            DbMap.Execute("UPDATE SeguimientoEstado1 SET ParentId = @Raiz WHERE Id = @Id", "@Raiz", raiz, "@Id", djai);
            // The folder id is appended to the DJAI number, so each run's number is distinct.
            DbMap.Execute("UPDATE SeguimientoEstadoDjai SET DJAI = @Djai WHERE Id = @Id", "@Djai", "16001DJAI" + djai, "@Id", djai);

            Form tabs = new Form();
            frmSeguimientoEstadoLNA f = new frmSeguimientoEstadoLNA();
            f.setFormParent(new Lista { Id = raiz }, CRUD.modificacion);
            f.setDockInTabs(true);
            f.FrmTabs = tabs;
            f.Show();
            try
            {
                f.frmLoad();
                DataGridView djais = (DataGridView)ListDriver.Control(f, "dgvDJAIs");
                // The only child folder is listed.
                Assert.Equal(1, djais.RowCount);
                // The new-licence button opens the licence dialog. A procedure number is typed and
                // confirmed.
                ListDriver.WithDialog<frmSeguimientoLNA>(() => ((Button)ListDriver.Control(f, "btnNewLna")).PerformClick(), dialog =>
                {
                    ListDriver.SetText(dialog, "txtNroDeTramite", "T-77");
                    dialog.frmEnter();
                });
                DataGridView lnas = (DataGridView)ListDriver.Control(f, "dgvLnas");
                Assert.Equal(1, lnas.RowCount);
                // The grid row's Tag is the stored licence, carrying the number typed in the
                // dialog.
                Assert.Equal("T-77", ((SeguimientoEstadoLna)lnas.Rows[0].Tag).NroTramite);
            }
            finally
            {
                f.Close();
                tabs.Close();
            }
        }

        /// <summary>
        /// Opens the LNA tab of folder raiz, whose DJAI folder djai has a licence, and loads it.
        /// </summary>
        private static frmSeguimientoEstadoLNA solapaLna(int raiz, int djai, Form tabs)
        {
            // Puts djai under raiz and gives it a DJAI number, as in the previous test.
            DbMap.Execute("UPDATE SeguimientoEstado1 SET ParentId = @Raiz WHERE Id = @Id", "@Raiz", raiz, "@Id", djai);
            DbMap.Execute("UPDATE SeguimientoEstadoDjai SET DJAI = @Djai WHERE Id = @Id", "@Djai", "16001DJAI" + djai, "@Id", djai);
            // The licence carries djai's folder number and procedure number T-5, with creation and
            // change stamps set to now.
            SeguimientoEstadoLna lna = new SeguimientoEstadoLna { IdSeguimiento = djai, Carpeta = SeguimientoEstado1DA.SeguimientoEstado1SelectById(djai).Carpeta, NroTramite = "T-5", FechaCreacion = DateTime.Now, FechaModificacion = DateTime.Now };
            Assert.True(Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoEstadoLnaDA().insert(lna) > 0);

            frmSeguimientoEstadoLNA f = new frmSeguimientoEstadoLNA();
            f.setFormParent(new Lista { Id = raiz }, CRUD.modificacion);
            f.setDockInTabs(true);
            f.FrmTabs = tabs;
            f.Show();
            // The tab is returned shown and loaded. The caller must close it and tabs.
            f.frmLoad();
            return f;
        }

        /// <summary>
        /// tpLNA: saving the tab keeps the licence's folder number, which its header shows.
        /// </summary>
        [Fact]
        public void LnaTabSaveKeepsTheLicenceFolderNumber()
        {
            int raiz = nuevaCarpeta();
            int djai = nuevaCarpeta();
            // The folder number is read before the tab is opened, and then compared twice.
            string carpeta = SeguimientoEstado1DA.SeguimientoEstado1SelectById(djai).Carpeta;

            Form tabs = new Form();
            frmSeguimientoEstadoLNA f = solapaLna(raiz, djai, tabs);
            try
            {
                // The header shows the licence's folder number after load.
                Assert.Equal(carpeta, ListDriver.Control(f, "txtCarpeta").Text);
                f.frmUpdate();
                // After the save, the first stored licence of djai still has that folder number.
                Assert.Equal(carpeta, Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoEstadoLnaDA().selectEstadoLnaByIdSeguimiento(djai)[0].Carpeta);
            }
            finally
            {
                f.Close();
                tabs.Close();
            }
        }

        /// <summary>
        /// tpLNA: after a licence with a submission date, a click on one without dates empties the
        /// date box, so saving the tab gives it no date.
        /// </summary>
        [Fact]
        public void LnaTabClickOnALicenceWithoutDatesSavesNoDate()
        {
            // Both folders are created here; solapaLna links them and adds a second licence.
            int raiz = nuevaCarpeta();
            int djai = nuevaCarpeta();
            // T-4 is inserted with a submission date and no folder number, before solapaLna adds
            // the dateless T-5.
            SeguimientoEstadoLna conFecha = new SeguimientoEstadoLna { IdSeguimiento = djai, NroTramite = "T-4", FechaPresentacion = new DateTime(2026, 2, 3), FechaCreacion = DateTime.Now, FechaModificacion = DateTime.Now };
            Assert.True(Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoEstadoLnaDA().insert(conFecha) > 0);

            Form tabs = new Form();
            frmSeguimientoEstadoLNA f = solapaLna(raiz, djai, tabs);
            try
            {
                Assert.Equal("T-4", ListDriver.Control(f, "txtNroDeTramite").Text);
                // Simulates a left click on column 0 of licence row 1, which is T-5.
                Ui.Handler(f, "dgvLnas_CellMouseClick", new DataGridViewCellMouseEventArgs(0, 1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.Equal("T-5", ListDriver.Control(f, "txtNroDeTramite").Text);
                // The date box is emptied, not left holding T-4's date.
                Assert.Equal("", ListDriver.Control(f, "deFechaPresentacion").Text);
                f.frmUpdate();
                // Index 1 is the dateless licence, matching the grid order the click used. After
                // the save it still has no submission date.
                Assert.Null(Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoEstadoLnaDA().selectEstadoLnaByIdSeguimiento(djai)[1].FechaPresentacion);
            }
            finally
            {
                f.Close();
                tabs.Close();
            }
        }

        /// <summary>
        /// tpLNA: after a DJAI folder with a licence, a click on one without licences empties the
        /// licence header, so saving the tab leaves the first folder's licence as it was.
        /// </summary>
        [Fact]
        public void LnaTabClickOnADjaiWithoutLicenceLeavesTheOtherLicence()
        {
            // Three folders: the root, one DJAI folder with a licence and one without.
            int raiz = nuevaCarpeta();
            int djai = nuevaCarpeta();
            // sinLna gets no licence and no DJAI number.
            int sinLna = nuevaCarpeta();
            // sinLna is linked here; djai is linked inside solapaLna.
            DbMap.Execute("UPDATE SeguimientoEstado1 SET ParentId = @Raiz WHERE Id = @Id", "@Raiz", raiz, "@Id", sinLna);

            Form tabs = new Form();
            frmSeguimientoEstadoLNA f = solapaLna(raiz, djai, tabs);
            try
            {
                // Clicks DJAI row 0, then row 1. The header ends up empty, so row 1 is the folder
                // without a licence.
                foreach (int fila in new[] { 0, 1 })
                    Ui.Handler(f, "dgvDJAIs_CellMouseClick", new DataGridViewCellMouseEventArgs(0, fila, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                // The licence header was cleared by the second click.
                Assert.Equal("", ListDriver.Control(f, "txtNroDeTramite").Text);
                ListDriver.SetText(f, "txtNroDeTramite", "T-9");
                f.frmUpdate();
                // T-9 typed after the clear did not reach djai's licence, which is still T-5.
                Assert.Equal("T-5", Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getSeguimientoEstadoLnaDA().selectEstadoLnaByIdSeguimiento(djai)[0].NroTramite);
            }
            finally
            {
                f.Close();
                tabs.Close();
            }
        }

        /// <summary>
        /// tpLNA: with a DJAI folder that has no licence, a catalogue task picked on the Tareas page
        /// is added to the folder typed in the agenda.
        /// </summary>
        [Fact]
        public void LnaTabAddsATaskToADjaiWithoutLicence()
        {
            // No licence is added for djai, so the tab is opened by hand instead of through
            // solapaLna.
            int raiz = nuevaCarpeta();
            int djai = nuevaCarpeta();
            // Links djai under raiz without setting a DJAI number.
            DbMap.Execute("UPDATE SeguimientoEstado1 SET ParentId = @Raiz WHERE Id = @Id", "@Raiz", raiz, "@Id", djai);
            string tarea = TestDb.unique("Pedir licencia ");
            nuevaTareaCatalogo(tarea);

            Form tabs = new Form();
            frmSeguimientoEstadoLNA f = new frmSeguimientoEstadoLNA();
            f.setFormParent(new Lista { Id = raiz }, CRUD.modificacion);
            f.setDockInTabs(true);
            f.FrmTabs = tabs;
            f.Show();
            try
            {
                f.frmLoad();
                ((TabControl)ListDriver.Control(f, "tabTareas")).SelectedIndex = 2;
                // The task is added with the Tareas page's new button rather than a direct call.
                ListDriver.WithDialog<frmAgenda>(() =>
                    ListDriver.WithDialog<frmListTareas>(() => ((Button)ListDriver.Control(f, "BtnTareaNuevo")).PerformClick(), list =>
                    {
                        ListDriver.SelectRow(list, ListDriver.RowWith(list, tarea));
                        list.frmSelect();
                    }), agenda =>
                    {
                        // The agenda is given djai's folder number, so the task goes to djai, not
                        // to raiz.
                        ListDriver.SetText(agenda, "txtCarpeta", SeguimientoEstado1DA.SeguimientoEstado1SelectById(djai).Carpeta);
                        agenda.frmEnter();
                    });
                // Exactly one task for djai, with 15 as the stage argument, the same value the
                // next test gives its task as IdEstado.
                Assert.Equal(tarea, SeguimientoTareasDA.SelectBy(djai, 15, 3, 1m).Single().Nombre);
                Assert.Equal(1, f.getGridTipoTarea(TIPOS_TAREAS.TAREA).RowCount);
            }
            finally
            {
                f.Close();
                tabs.Close();
            }
        }

        /// <summary>
        /// tpLNA: a task of the DJAI folder is changed and then deleted with the buttons of the
        /// Tareas page, each through the agenda dialog.
        /// </summary>
        [Fact]
        public void LnaTabChangesAndDeletesATaskOfTheDjai()
        {
            // The task is inserted straight into the table for the DJAI folder. Then the modify
            // and delete buttons of the Tareas page act on it through the agenda.
            int raiz = nuevaCarpeta();
            int djai = nuevaCarpeta();
            string nombre = TestDb.unique("Pedir licencia ");
            // The task is given IdEstado 15 and type 3, the values the SelectBy checks below use,
            // along with djai's folder number and group 1.
            SeguimientoTareas tarea = new SeguimientoTareas { IdSeguimiento = djai, IdEstado = 15, IDTipoTarea = 3, Nombre = nombre, Carpeta = SeguimientoEstado1DA.SeguimientoEstado1SelectById(djai).Carpeta, GrupoId = 1 };
            Assert.True(SeguimientoTareasDA.SeguimientoTareasInsert(tarea) > 0);

            Form tabs = new Form();
            frmSeguimientoEstadoLNA f = solapaLna(raiz, djai, tabs);
            try
            {
                ((TabControl)ListDriver.Control(f, "tabTareas")).SelectedIndex = 2;
                // The grid lists the one task once the Tareas page is current.
                DataGridView grid = f.getGridTipoTarea(TIPOS_TAREAS.TAREA);
                Assert.Equal(1, grid.RowCount);

                // The current cell chooses the task the modify button opens.
                grid.CurrentCell = grid[0, 0];
                ListDriver.WithDialog<frmAgenda>(() => ((Button)ListDriver.Control(f, "btnTareaModificar")).PerformClick(), agenda =>
                {
                    ListDriver.SetText(agenda, "txtNombre", nombre + " hecha");
                    agenda.frmEnter();
                });
                // The row's Tag now carries the changed name.
                Assert.Equal(nombre + " hecha", ((ITareas)grid.Rows[0].Tag).Nombre);

                grid.CurrentCell = grid[0, 0];
                ListDriver.WithDialog<frmAgenda>(() => ((Button)ListDriver.Control(f, "btnTareaBorrar")).PerformClick(), agenda => agenda.frmEnter());
                // The delete removed the task from the table.
                Assert.Empty(SeguimientoTareasDA.SelectBy(djai, 15, 3, 1m));
                Assert.Equal(0, grid.RowCount);
                // The caption count falls back to zero along with the grid.
                Assert.Equal("Tareas (0)", f.getPage(TIPOS_TAREAS.TAREA).Text);
            }
            finally
            {
                f.Close();
                tabs.Close();
            }
        }
    }
}
