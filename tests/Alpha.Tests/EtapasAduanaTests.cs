/*
 * Drives the customs stage tab forms against the database. Each test makes a folder with
 * nuevaCarpeta and gives a tab form a Lista parent whose getID is that folder. The form is docked
 * in a fresh Form, shown, and loaded with frmLoad before any edit or frmUpdate. Results are
 * checked by reading rows back through the data-access classes. Message boxes raised while loading
 * or saving are gathered by ListDriver.ClosingMessages and asserted empty where no error is
 * expected. Each form is closed in a finally block, so a failed assertion does not leave it open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Generica.Dao;
using Alpha.Seguimiento;
using Alpha.Util.Crud;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The customs stage tabs on frmAbstractTareas, each opened as frmTabs opens it: parented to
    /// the folder list, docked in a tabs window, then loaded.
    /// </summary>
    public class EtapasAduanaTests
    {
        /// <summary>
        /// Minimal parent for a tab: getID hands the tab the folder Id to load, getCancel and
        /// setCancel keep a flag, getID2 and getRet always give -1, and the other setters ignore
        /// their input.
        /// </summary>
        private class Lista : ICRUD
        {
            public int Id;
            public bool Cancel;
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
        /// Logs in as admin, failing the test at once if the login returns null, then inserts a
        /// stage-1 folder and returns its Id.
        /// </summary>
        private static int nuevaCarpeta()
        {
            Usuarios admin = Factory.getLoginByUsuario("admin", "admin");
            Assert.NotNull(admin);
            // The user object from the login gets group 1, the same GrupoId the new folder is
            // given below.
            admin.Grupoid = 1;
            // TestDb.unique("EA") gives the folder number; IdSubRegimen IC06 and Estado 10 are the
            // values the stage tabs are tested against.
            SeguimientoEstado1 s = new SeguimientoEstado1
            {
                Carpeta = TestDb.unique("EA"), Cliente = "Cliente Aduana", GrupoId = 1, IdServicio = 1, IdOperacion = 1, CodigoEstablecimiento = 1, Estado = 10, IdSubRegimen = "IC06"
            };
            // s.Id is read after this insert, so the insert is relied on to fill it in; the check
            // stops the test before the procedure runs on a failed insert.
            Assert.True(SeguimientoEstado1DA.SeguimientoEstado1Insert(s) > 0);
            // The tests below update or delete SeguimientoEstado10, SeguimientoEstadoDjai and
            // SeguimientoEstado4 rows keyed by this same Id, so they depend on this call having
            // made them.
            DbMap.Execute("EXEC BO_SeguimientoCrearEtapas @Id, @Carpeta, 1, 1", "@Id", s.Id, "@Carpeta", s.Carpeta);
            return s.Id;
        }

        /// <summary>tpEstado10: the stage's remark is saved.</summary>
        [Fact]
        public void Stage10SavesItsRemark()
        {
            int id = nuevaCarpeta();
            frmSeguimientoEstado10 f = new frmSeguimientoEstado10();
            // Modification mode, with the new folder as the record to open.
            f.setFormParent(new Lista { Id = id }, CRUD.modificacion);
            f.setDockInTabs(true);
            // A bare Form serves as the tabs window the tab is docked in.
            f.FrmTabs = new Form();
            f.Show();
            try
            {
                f.frmLoad();
                ListDriver.SetText(f, "txtDescripcion", "Factura enviada");
                // Saves the edited remark; the row is then read back by the same Id to confirm the
                // save.
                f.frmUpdate();
                Assert.Equal("Factura enviada", SeguimientoEstado10DA.SeguimientoEstado10SelectById(id).Descripcion);
            }
            finally
            {
                f.Close();
            }
        }

        /// <summary>tpEstado10: a folder whose stage-10 row is missing loads without an error.</summary>
        [Fact]
        public void Stage10LoadsAFolderWithoutItsRecord()
        {
            int id = nuevaCarpeta();
            // The stage-10 row is removed before the form exists, so frmLoad meets a folder that
            // has no record for this stage.
            DbMap.Execute("DELETE FROM SeguimientoEstado10 WHERE Id = @Id", "@Id", id);
            frmSeguimientoEstado10 f = new frmSeguimientoEstado10();
            f.setFormParent(new Lista { Id = id }, CRUD.modificacion);
            f.setDockInTabs(true);
            f.FrmTabs = new Form();
            f.Show();
            try
            {
                // Any message box shown while loading counts as an error; the assertion's text
                // joins them so a failure shows what appeared.
                List<string> mensajes = ListDriver.ClosingMessages(() => f.frmLoad());
                Assert.True(mensajes.Count == 0, string.Join(" | ", mensajes));
            }
            finally
            {
                f.Close();
            }
        }

        /// <summary>tpDemora: the folder's delays are listed and one is deleted through its dialog.</summary>
        [Fact]
        public void DelayTabListsAndDeletesADelay()
        {
            int id = nuevaCarpeta();
            // One delay row is tied to the folder through IdSeguimiento, so the grid should list
            // exactly one row.
            SqlFactoryDA.getSeguimientoDemorasDA().insert(new SeguimientoDemoras
            {
                IdSeguimiento = id, Demoras = "DOC", Descripcion = "Documentacion incompleta", Observacion = "Falta factura",
                FechaCreacion = DateTime.Now, FechaModificacion = DateTime.Now
            });
            frmSeguimientoEstadoDemora f = new frmSeguimientoEstadoDemora();
            f.setFormParent(new Lista { Id = id }, CRUD.modificacion);
            f.setDockInTabs(true);
            f.FrmTabs = new Form();
            f.Show();
            try
            {
                // No frmLoad call here: the grid is expected to be filled by Show alone.
                DataGridView grid = (DataGridView)ListDriver.Control(f, "dgvSeguimientoDemoras");
                Assert.Equal(1, grid.RowCount);
                // Making row 0 current is what picks the delay that DemorasEliminar removes.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                // WithDialog expects a frmSeguimientoDemoras to open during DemorasEliminar and
                // confirms it with frmEnter.
                ListDriver.WithDialog<frmSeguimientoDemoras>(() => f.DemorasEliminar(), d => d.frmEnter());
                // Both the grid and the database must be empty afterwards, so the row went from
                // the table and not only from the screen.
                Assert.Equal(0, grid.RowCount);
                Assert.Empty(SqlFactoryDA.getSeguimientoDemorasDA().selectByIdSeguimiento(id));
            }
            finally
            {
                f.Close();
            }
        }

        /// <summary>tpDJAI: the DJAI's remark is saved; the certificates, IDA4 and IC06 tabs load.</summary>
        [Fact]
        public void DjaiTabSavesItsRemarkAndTheDispatchTabsLoad()
        {
            int id = nuevaCarpeta();
            // The declaration was created by another user long ago.
            DateTime creada = new DateTime(2020, 1, 2, 3, 4, 5);
            // A fixed creator and creation date are written first, so the assertions after the
            // save can show that frmUpdate kept them.
            DbMap.Execute("UPDATE SeguimientoEstadoDjai SET UsuarioIdCreacion = 987654, FechaCreacion = @F WHERE Id = @Id", "@F", creada, "@Id", id);
            frmSeguimientoEstadoDJAI f = new frmSeguimientoEstadoDJAI();
            f.setFormParent(new Lista { Id = id }, CRUD.modificacion);
            f.setDockInTabs(true);
            f.FrmTabs = new Form();
            f.Show();
            try
            {
                // Load and save run inside one ClosingMessages call, so a message box from either
                // one fails the test.
                List<string> mensajes = ListDriver.ClosingMessages(() =>
                {
                    f.frmLoad();
                    ListDriver.SetText(f, "txtDescripcion", "SIMI presentada");
                    f.frmUpdate();
                });
                Assert.True(mensajes.Count == 0, string.Join(" | ", mensajes));
                SeguimientoEstadoDjai guardada = SqlFactoryDA.getSeguimientoEstadoDjaiDA().selectById(id);
                Assert.Equal("SIMI presentada", guardada.Descripcion);
                // UsuarioIdCreacion is read as a decimal, hence the 987654m literal.
                Assert.Equal(987654m, guardada.UsuarioIdCreacion);
                Assert.Equal(creada, guardada.FechaCreacion);
                // Only the modification user is expected to change, to the user
                // Factory.getUsuarios returns.
                Assert.Equal(Factory.getUsuarios().Usuarioid, guardada.UsuarioIdModificacion);
            }
            finally
            {
                f.Close();
            }

            // Each of the three tabs is reached through the ICRUD and IFormTab casts, and frmLoad
            // is called by name through ListDriver.Call.
            Form[] tabs = { new frmSeguimientoEstadoDespachos(), new frmSeguimientoEstadoIDA4(), new frmSeguimientoEstadoIC06() };
            foreach (Form tab in tabs)
            {
                ((ICRUD)tab).setFormParent(new Lista { Id = id }, CRUD.modificacion);
                ((Alpha.DAO.Seguimiento.IFormTab)tab).setDockInTabs(true);
                ((Alpha.DAO.Seguimiento.IFormTab)tab).FrmTabs = new Form();
                List<string> mensajes = ListDriver.ClosingMessages(() =>
                {
                    // Show sits inside ClosingMessages, so messages raised while showing are
                    // counted as well as those from loading.
                    tab.Show();
                    ListDriver.Call(tab, "frmLoad");
                });
                // The tab is closed before the assertion, so a failing tab does not stay open; its
                // name prefixes the failure text.
                tab.Close();
                Assert.True(mensajes.Count == 0, tab.Name + ": " + string.Join(" | ", mensajes));
            }
        }

        /// <summary>
        /// tpDJAI: a tax base that is not a number stops the save of the cover values with the
        /// pending-errors message, and none of them is changed.
        /// </summary>
        [Fact]
        public void DjaiTabKeepsTheCoverValuesWhenATaxBaseIsNotANumber()
        {
            int id = nuevaCarpeta();
            List<string> mensajes = djaiTab(id, f =>
            {
                // Freight 123 with a dollar rate of 1, beside a tax base of abc, which is not a
                // number.
                ListDriver.SetText(f, "txtFlete", "123");
                ListDriver.SetText(f, "txtPaseDolarFlete", "1");
                ListDriver.SetText(f, "txtBaseImponible", "abc");
                f.frmUpdate();
            });
            Assert.Contains("Hay errores pendientes, complete el formulario.", mensajes);
            // nuevaCarpeta sets no Flete, so reading 0 shows the 123 was not stored along with the
            // bad tax base.
            Assert.Equal(0m, SeguimientoEstado1DA.SeguimientoEstado1SelectById(id).Flete);
        }

        /// <summary>
        /// tpDJAI: an unknown currency code of the cover values, once cleared, no longer blocks
        /// their save.
        /// </summary>
        [Fact]
        public void DjaiTabSavesTheCoverValuesOnceAnUnknownCurrencyIsCleared()
        {
            int id = nuevaCarpeta();
            // The messages are not checked here; the first save is expected to be refused, and
            // only the stored freight is asserted.
            djaiTab(id, f =>
            {
                ListDriver.SetText(f, "txtDivisasCostosID", "ZZZ");
                f.frmUpdate();
                // The currency box is emptied and the cover values are set before the second save,
                // which must then store the freight.
                ListDriver.SetText(f, "txtDivisasCostosID", "");
                ListDriver.SetText(f, "txtFlete", "123");
                ListDriver.SetText(f, "txtPaseDolarFlete", "1");
                f.frmUpdate();
            });
            Assert.Equal(123m, SeguimientoEstado1DA.SeguimientoEstado1SelectById(id).Flete);
        }

        /// <summary>
        /// tpDJAI: moving from a declaration with expiry dates to one with no declaration record
        /// leaves the expiry boxes empty.
        /// </summary>
        [Fact]
        public void DjaiTabClearsTheExpiryDatesOfADeclarationWithoutThem()
        {
            // A root folder and two folders under it.
            int raiz = nuevaCarpeta();
            int primera = nuevaCarpeta();
            int segunda = nuevaCarpeta();
            DbMap.Execute("UPDATE SeguimientoEstado1 SET ParentId = @Raiz WHERE Id IN (@A, @B)", "@Raiz", raiz, "@A", primera, "@B", segunda);
            // Each child's DJAI number carries its own Id, so each one can match only its own
            // Declaracion row.
            DbMap.Execute("UPDATE SeguimientoEstadoDjai SET DJAI = @Djai WHERE Id = @Id", "@Djai", "26001SIMI" + primera, "@Id", primera);
            DbMap.Execute("UPDATE SeguimientoEstadoDjai SET DJAI = @Djai WHERE Id = @Id", "@Djai", "26001SIMI" + segunda, "@Id", segunda);
            // Only the first declaration gets a Declaracion row with an expiry date; the second
            // has none.
            DbMap.Execute("INSERT INTO Declaracion (NroDespacho, FechaVencimiento) VALUES (@Djai, @Fecha)", "@Djai", "26001SIMI" + primera, "@Fecha", new DateTime(2026, 6, 30));
            List<string> mensajes = djaiTab(primera, f =>
            {
                // The expiry box shows the first declaration's date in day/month/year form, so the
                // tab opened on the first declaration.
                Assert.Equal("30/06/2026", ListDriver.Control(f, "txtFechaVencimientoSIMI").Text);
                // Ui.Handler calls the grid's click handler directly; row 1 is expected to select
                // the declaration without a Declaracion row.
                Ui.Handler(f, "dgvDJAIs_CellClick", new DataGridViewCellEventArgs(0, 1));
                Assert.Equal("", ListDriver.Control(f, "txtFechaVencimientoSIMI").Text);
                Assert.Equal("", ListDriver.Control(f, "txtFechaVencimientoCritica").Text);
            });
            Assert.True(mensajes.Count == 0, string.Join(" | ", mensajes));
        }

        /// <summary>
        /// tpDespachos: moving from an officialized dispatch to one with no officialization record
        /// leaves the officialization box unticked.
        /// </summary>
        [Fact]
        public void DispatchTabUnticksTheOfficializationOfADispatchWithoutIt()
        {
            // The folders form a chain: raiz, then djai under it, then two dispatches under djai.
            int raiz = nuevaCarpeta();
            int djai = nuevaCarpeta();
            int primero = nuevaCarpeta();
            int segundo = nuevaCarpeta();
            DbMap.Execute("UPDATE SeguimientoEstado1 SET ParentId = @Raiz WHERE Id = @Djai", "@Raiz", raiz, "@Djai", djai);
            DbMap.Execute("UPDATE SeguimientoEstado1 SET ParentId = @Djai WHERE Id IN (@A, @B)", "@Djai", djai, "@A", primero, "@B", segundo);
            // Only the first dispatch is marked officialized.
            DbMap.Execute("UPDATE SeguimientoEstado4 SET EstadoOficializacion = 1 WHERE Id = @Id", "@Id", primero);
            frmSeguimientoEstadoDespachos f = new frmSeguimientoEstadoDespachos();
            // The tab is opened on the root, two levels above the dispatches it lists.
            f.setFormParent(new Lista { Id = raiz }, CRUD.modificacion);
            f.FrmTabs = new Form();
            f.Show();
            try
            {
                CheckBox oficializado = (CheckBox)ListDriver.Control(f, "chkEstadoOficializacion");
                // Calls the grid's click handler for column 0 of the given row.
                Action<int> clic = fila => Ui.Handler(f, "dgvDespachos_CellClick", new DataGridViewCellEventArgs(0, fila));
                List<string> mensajes = ListDriver.ClosingMessages(() =>
                {
                    f.frmLoad();
                    // The second dispatch loses its officialization record once the grid is filled.
                    DbMap.Execute("DELETE FROM SeguimientoEstado4 WHERE Id = @Id", "@Id", segundo);
                    clic(0);
                    // The box must first be ticked by the first dispatch, so the later untick
                    // shows a real change.
                    Assert.True(oficializado.Checked);
                    clic(1);
                });
                Assert.True(mensajes.Count == 0, string.Join(" | ", mensajes));
                Assert.False(oficializado.Checked);
            }
            finally
            {
                f.Close();
            }
        }

        /// <summary>
        /// Opens the folder's DJAI tab, loads it, runs edit and closes it; gives the messages shown.
        /// </summary>
        private static List<string> djaiTab(int id, Action<frmSeguimientoEstadoDJAI> edit)
        {
            // Sets up the DJAI tab in the same order as the other tests. Messages from both the
            // load and the edit are collected. Assertions inside edit throw out of this call, and
            // the finally block still closes the form.
            frmSeguimientoEstadoDJAI f = new frmSeguimientoEstadoDJAI();
            f.setFormParent(new Lista { Id = id }, CRUD.modificacion);
            f.setDockInTabs(true);
            f.FrmTabs = new Form();
            f.Show();
            try
            {
                return ListDriver.ClosingMessages(() =>
                {
                    f.frmLoad();
                    edit(f);
                });
            }
            finally
            {
                f.Close();
            }
        }
    }
}
