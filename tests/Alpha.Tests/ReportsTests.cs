/*
 * Exercises the client status report, both through its data-access call and through the
 * frmListStatusDRAVARIO screen, along with the contacts list and the parent-DJAI picker. Each test
 * seeds its own rows under names from TestDb.unique, so counts filtered by that client see only
 * the test's folders. A folder moves from open to registered when a SeguimientoEstado4 row
 * carrying its Id and Carpeta is inserted. The screen tests reach private controls and handlers by
 * reflection and change the global ParametrosDA.Parametro.NroCliente, which they restore in
 * finally, where the forms are also closed.
 */
using System;
using System.Collections.Generic;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Generica.Dao;
using Alpha.Seguimiento;
using Alpha.Util.Crud;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The status reports (frmListStatusDRAVARIO and its copies): folders counted per client, kept
    /// in the report cache until the cache is deleted.
    /// </summary>
    public class ReportsTests
    {
        /// <summary>
        /// Inserts a status-1 folder for the client, with the client string used as both Cliente
        /// and Cuit and a creation time of now, so it falls inside a today-to-today range. The
        /// assert stops the test at a failed insert rather than letting it surface later as a wrong
        /// count.
        /// </summary>
        private static SeguimientoEstado1 carpeta(string cliente)
        {
            SeguimientoEstado1 c = new SeguimientoEstado1 { Carpeta = TestDb.unique("C"), Estado = 1, Cliente = cliente, Cuit = cliente, CodigoEstablecimiento = 1, IdOperacion = 1, FechaCreacion = DateTime.Now };
            Assert.True(SeguimientoEstado1DA.SeguimientoEstado1Insert(c) > 0);
            return c;
        }

        /// <summary>
        /// One open folder and one registered import folder of a client count as 1 open and 1
        /// registered; a folder added later shows only after the cache is deleted.
        /// </summary>
        [Fact]
        public void StatusCountsFoldersAndKeepsThemUntilTheCacheIsDeleted()
        {
            string cliente = TestDb.unique("Cliente");
            carpeta(cliente);
            SeguimientoEstado1 oficializada = carpeta(cliente);
            // Only the second folder gets a registration row keyed by its own Id and Carpeta, so
            // one folder stays open and the other becomes registered.
            TestDb.exec(Configuracion.ConnectionString, "INSERT INTO SeguimientoEstado4 (Id, Carpeta, NumeroOficializacion, FechaOficializacion, EstadoOficializacion) VALUES (@Id, @Carpeta, '26001IC04000001A', @Fecha, 1)",
                "@Id", oficializada.Id, "@Carpeta", oficializada.Carpeta, "@Fecha", DateTime.Now);

            // Only the date range and the client are filtered; the other filters are null and the
            // last argument is 0. The unique client name yields exactly one row.
            List<CantidadCarpetasAbiertasOficializadas> rows = SqlFactoryDA.getReporteStatusCacheDA().selectStatusDravario_2(null, null, DateTime.Today, DateTime.Today, null, cliente, 0);
            Assert.Single(rows);
            // Worked case: two folders were inserted and one of them was registered. That gives 1
            // open (the registered folder is no longer counted as open), 1 registered, 1 import
            // registered and 0 export registered, in that order.
            Assert.Equal(new[] { 1, 1, 1, 0 }, new[] { rows[0].TotalAbiertas, rows[0].TotalOficializadas, rows[0].TotalImpoOficializadas, rows[0].TotalExpoOficializadas });

            // A third open folder now exists in the database.
            carpeta(cliente);
            rows = SqlFactoryDA.getReporteStatusCacheDA().selectStatusDravario_2(null, null, DateTime.Today, DateTime.Today, null, cliente, 0);
            // The count stays 1 because the repeated query is answered from the cache the first
            // call filled.
            Assert.Equal(1, rows[0].TotalAbiertas);

            // A positive result shows the earlier queries really wrote cache rows. After the
            // delete the same query recomputes and finds the first and third folders open.
            Assert.True(SqlFactoryDA.getReporteStatusCacheDA().deleteCacheDRAVARIO() > 0);
            rows = SqlFactoryDA.getReporteStatusCacheDA().selectStatusDravario_2(null, null, DateTime.Today, DateTime.Today, null, cliente, 0);
            Assert.Equal(2, rows[0].TotalAbiertas);
        }
    
        /// <summary>
        /// The contacts list (frmListPersonas) adds, changes and gives low a person through
        /// frmPersonas, the administrator signed in; the CUIT must be valid.
        /// </summary>
        [Fact]
        public void ContactsAreAddedChangedAndGivenLow()
        {
            // Signs in as admin before the form is built; the assert ends the test here if login
            // fails.
            Assert.NotNull(Factory.getLoginByUsuario("admin", "admin"));
            frmListPersonas list = new frmListPersonas();
            // The Opener takes whatever the list hands back; ABM mode enables add, change and low.
            list.setFormParent(new Opener(), CRUD.ABM);
            list.Show();
            try
            {
                // The two unique names are the values the name box gets when adding and when
                // changing. The callback fills the dialog's other fields each time it opens.
                ListDriver.AddChangeDelete<frmPersonas>(list, "txtNombre", TestDb.unique("Ana"), TestDb.unique("Beatriz"), dialog =>
                {
                    ListDriver.SetText(dialog, "txtApellido", "Perez");
                    ListDriver.SetText(dialog, "txtContacto", "Mesa de entradas");
                    ListDriver.SetText(dialog, "txtCuit", "20-12345678-6");
                    ((ComboBox)ListDriver.Control(dialog, "cboIdTipoPersona")).SelectedIndex = 0;
                });
            }
            finally
            {
                // Runs even after a failed assertion, so no list window outlives the test.
                list.Close();
            }
        }
    
        /// <summary>
        /// The DJAI tab's "assign parent DJAI" (frmListOperaciones with LIST_DJAI_PARENT) lists the
        /// group's top SIMI folders and hands the one picked back to the tab.
        /// </summary>
        [Fact]
        public void ParentDjaiIsPickedFromTheGroupsTopFolders()
        {
            // A random group id makes a clash with rows left by other runs unlikely.
            decimal grupo = new Random().Next(100000, 999999);
            // Both folders share the group, but only this one has sub-regime SIMI; the other is
            // IC04 and must not be listed.
            SeguimientoEstado1 padre = new SeguimientoEstado1 { Carpeta = TestDb.unique("P"), Estado = 1, GrupoId = grupo, IdSubRegimen = "SIMI", FechaCreacion = DateTime.Now };
            SeguimientoEstado1 otro = new SeguimientoEstado1 { Carpeta = TestDb.unique("X"), Estado = 1, GrupoId = grupo, IdSubRegimen = "IC04", FechaCreacion = DateTime.Now };
            Assert.True(SeguimientoEstado1DA.SeguimientoEstado1Insert(padre) > 0);
            Assert.True(SeguimientoEstado1DA.SeguimientoEstado1Insert(otro) > 0);

            ParamOpener tab = new ParamOpener();
            frmListOperaciones f = new frmListOperaciones();
            Parameters p0 = new Parameters();
            // LIST_DJAI_PARENT switches the list into parent mode. DESP_ACTUAL is a folder with
            // only GrupoId set, which gives the group to search.
            p0.addParam("LIST_DJAI_PARENT", "1");
            p0.addParam("DESP_ACTUAL", new SeguimientoEstado1 { GrupoId = grupo });
            f.setParameters(p0);
            // In SELECT mode the picked folder goes back through tab's setSelectedObject and
            // cancel flag.
            f.setParent(tab, CRUD.SELECT);
            // ShowDialog blocks, so the checks and the pick run in the callback while the list is
            // open.
            ListDriver.WithDialog<frmListOperaciones>(() => f.ShowDialog(), list =>
            {
                // RowWith gives -1 when no grid row holds the text, so this asserts the IC04
                // folder is absent.
                Assert.Equal(-1, ListDriver.RowWith(list, otro.Carpeta));
                ListDriver.SelectRow(list, ListDriver.RowWith(list, padre.Carpeta));
                list.frmSelect();
            });
            Assert.False(tab.Cancelled);
            Assert.Equal(padre.Id, ((SeguimientoEstado1)tab.Selected).Id);
        }
    
        /// <summary>
        /// Reads a private instance field of the form by name through reflection and casts it to T.
        /// A misspelled name makes GetField return null and the call throw NullReferenceException;
        /// a wrong T throws InvalidCastException.
        /// </summary>
        private static T field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// The status report screen (installation 7786) counts a client's import folders; a double click
        /// on the open-folders count shows that folder in frmListCantidadesDetalleCampos.
        /// </summary>
        [Fact]
        public void StatusScreenDrillsDownToTheOpenFolders()
        {
            // Keeps the current global value so finally can restore it; other tests share
            // ParametrosDA.Parametro.
            int nroCliente = ParametrosDA.Parametro.NroCliente;
            ParametrosDA.Parametro.NroCliente = 7786;
            string cliente = TestDb.unique("Status");
            SeguimientoEstado1 abierta = carpeta(cliente);
            SeguimientoEstado1 oficializada = carpeta(cliente);
            TestDb.exec(Configuracion.ConnectionString, "INSERT INTO SeguimientoEstado4 (Id, Carpeta, NumeroOficializacion, FechaOficializacion, EstadoOficializacion) VALUES (@Id, @Carpeta, '26001IC04000002B', @Fecha, 1)",
                "@Id", oficializada.Id, "@Carpeta", oficializada.Carpeta, "@Fecha", DateTime.Now);
            frmListStatusDRAVARIO f = new frmListStatusDRAVARIO();
            try
            {
                f.Show();
                // Types the client into the filter box, then invokes the private refresh handler
                // the way a button click would.
                field<Control>(f, "txtCliente").Text = cliente;
                f.GetType().GetMethod("sbActualizar_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
                GridControl grid = field<GridControl>(f, "gridControl1");
                // The grid's DataSource is the report's list itself; as in the data-access test,
                // it expects 1 open and 1 registered.
                List<CantidadCarpetasAbiertasOficializadas> rows = (List<CantidadCarpetasAbiertasOficializadas>)grid.DataSource;
                Assert.Single(rows);
                Assert.Equal(new[] { 1, 1 }, new[] { rows[0].TotalAbiertas, rows[0].TotalOficializadas });

                GridView view = field<GridView>(f, "gridView1");
                // The user clicks the open-folders count of the row.
                DataGridView cells = (DataGridView)typeof(GridControl).GetProperty("Grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
                foreach (DataGridViewColumn c in cells.Columns)
                    if (c.Tag == view.Columns["TotalAbiertas"])
                        cells.CurrentCell = cells.Rows[0].Cells[c.Index];
                Assert.Equal("TotalAbiertas", view.FocusedColumn.FieldName);
                // The double-click handler opens the detail list for the focused count. Its
                // DataTable must hold only the open folder, not the registered one.
                ListDriver.WithDialog<frmListCantidadesDetalleCampos>(
                    () => f.GetType().GetMethod("gridControl1_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty }),
                    detalle =>
                    {
                        DataTable carpetas = (DataTable)field<GridControl>(detalle, "gridControl1").DataSource;
                        Assert.Equal(1, carpetas.Rows.Count);
                        Assert.Equal(abierta.Carpeta, carpetas.Rows[0]["Carpeta"]);
                        // Closing the detail form lets the call that opened it return.
                        detalle.Close();
                    });
            }
            finally
            {
                f.Close();
                ParametrosDA.Parametro.NroCliente = nroCliente;
            }
        }

        /// <summary>
        /// The status report with the Hasta box emptied: no end to the range, the client's folder
        /// is counted.
        /// </summary>
        [Fact]
        public void StatusWithAnEmptyToDateCountsTheFolders()
        {
            // Same save-and-restore of the global value as in the drill-down test.
            int nroCliente = ParametrosDA.Parametro.NroCliente;
            ParametrosDA.Parametro.NroCliente = 7786;
            string cliente = TestDb.unique("Hasta");
            carpeta(cliente);
            frmListStatusDRAVARIO f = new frmListStatusDRAVARIO();
            try
            {
                f.Show();
                field<Control>(f, "txtCliente").Text = cliente;
                // Blanking the Hasta box must remove the upper date bound rather than exclude the
                // folder created just now.
                field<Control>(f, "dteHasta").Text = "";
                f.GetType().GetMethod("sbActualizar_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
                List<CantidadCarpetasAbiertasOficializadas> rows = (List<CantidadCarpetasAbiertasOficializadas>)field<GridControl>(f, "gridControl1").DataSource;
                Assert.Single(rows);
                Assert.Equal(1, rows[0].TotalAbiertas);
            }
            finally
            {
                f.Close();
                ParametrosDA.Parametro.NroCliente = nroCliente;
            }
        }
    }
}
