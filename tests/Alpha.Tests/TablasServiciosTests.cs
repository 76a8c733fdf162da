/*
 * Drives the services screens the way a user would, through ListDriver. frmListServicios is shown
 * with no caller, and each dialog it opens is answered inside ListDriver.WithDialog. After every
 * step the grid (row by text) and the Servicios table (rows counted by name) are both checked.
 * Private handlers such as dgvSolapas_CellClick and strBtnClone_Click are reached by reflection
 * through call, with the event arguments a click would bring. Two tests open frmServiciosV2
 * directly with a ParamOpener as caller, so they can read whether the dialog reported itself
 * cancelled.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Seguimiento;
using Alpha.Util.Crud;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The services list of the menu against the SQL Server stand-in: a service is added and
    /// changed through frmServiciosV2 (where a tab is linked to it and unlinked), cloned through
    /// the name box and the clone procedure, and deleted through frmServicios, with the grid and
    /// the table checked after each.
    /// </summary>
    public class TablasServiciosTests
    {
        private static string unique(string text)
        {
            // Appends DateTime.Now.Ticks from its eleventh digit on. For an 18-digit value such as
            // 637500000012345678, Substring(10) gives "12345678", so names made in different ticks
            // differ.
            return text + " " + DateTime.Now.Ticks.ToString().Substring(10);
        }

        private static int rowsIn(string nombre)
        {
            // Counts exact name matches: 0 means the name is gone (renamed or deleted), and 1
            // means it is stored once.
            return Convert.ToInt32(DbMap.Scalar("SELECT COUNT(*) FROM Servicios WHERE Nombre = @v", "@v", nombre));
        }

        private static void call(object target, string method, params object[] args)
        {
            // Finds a non-public instance method by name and invokes it. An unknown name leaves
            // GetMethod returning null, so the call throws. Exceptions thrown inside the method
            // arrive wrapped in TargetInvocationException.
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        [Fact]
        public void ServicesFromTheMenuAddedChangedClonedDeleted()
        {
            // MenuAccess.seguimientoServicios_Click.
            string added = unique("Servicio"), changed = unique("Cambiado"), cloned = unique("Clon");
            frmListServicios list = new frmListServicios();
            list.setParent(null, CRUD.ABM);
            list.Show();
            try
            {
                // frmInsert opens the add dialog; the action fills the name, type and prefix
                // boxes, and frmEnter saves.
                ListDriver.WithDialog<frmServiciosV2>(() => list.frmInsert(), dialog =>
                {
                    ListDriver.SetText(dialog, "txtNombre", added);
                    ListDriver.SetText(dialog, "txtTipo", "1");
                    ListDriver.SetText(dialog, "txtPrefijoCodigo", "Z");
                    dialog.frmEnter();
                });
                // RowWith gives -1 when no grid row shows the text.
                int row = ListDriver.RowWith(list, added);
                Assert.True(row >= 0, added + " not in the grid after adding it");
                Assert.Equal(1, rowsIn(added));

                ListDriver.SelectRow(list, row);
                // The row's Tag holds the Servicios record, whose ID the link lookups below need.
                Servicios servicio = (Servicios)ListDriver.Grid(list).Rows[row].Tag;
                ListDriver.WithDialog<frmServiciosV2>(() => list.frmUpdate(), dialog =>
                {
                    Assert.Equal(added, ListDriver.Control(dialog, "txtNombre").Text);
                    // The first tab is linked to the service by its check box, then unlinked.
                    DataGridView tabs = (DataGridView)ListDriver.Control(dialog, "dgvSolapas");
                    Assert.True(tabs.RowCount > 0, "no tabs to link");
                    SolapasNombresV2 tab = (SolapasNombresV2)tabs.Rows[0].Tag;
                    // The current cell is set to the same column and row as the event arguments,
                    // as a real click would leave it.
                    tabs.CurrentCell = tabs.Rows[0].Cells[4];
                    call(dialog, "dgvSolapas_CellClick", tabs, new DataGridViewCellEventArgs(4, 0));
                    // After the first click a link row exists for this tab and service.
                    Assert.NotNull(SqlFactoryDA.getSolapasServiciosDA().selectById(tab.SolapaSeguimiento, servicio.ID));
                    // The grid is looked up again before the second click, so the test clicks
                    // whatever grid the dialog shows after the first.
                    tabs = (DataGridView)ListDriver.Control(dialog, "dgvSolapas");
                    tabs.CurrentCell = tabs.Rows[0].Cells[4];
                    call(dialog, "dgvSolapas_CellClick", tabs, new DataGridViewCellEventArgs(4, 0));
                    // A second click on the same cell removes the link.
                    Assert.Null(SqlFactoryDA.getSolapasServiciosDA().selectById(tab.SolapaSeguimiento, servicio.ID));

                    // Renaming and saving must change the same row, so afterwards the old name
                    // counts 0 and the new one counts 1.
                    ListDriver.SetText(dialog, "txtNombre", changed);
                    dialog.frmEnter();
                });
                row = ListDriver.RowWith(list, changed);
                Assert.True(row >= 0, changed + " not in the grid after changing it");
                // isCancel reports whether the list's last dialog was cancelled; saving with
                // frmEnter must leave it false.
                Assert.False(list.isCancel(), "a change saved with F11 was reported cancelled");
                Assert.Equal(0, rowsIn(added));
                Assert.Equal(1, rowsIn(changed));

                // Clone: the name box is answered, and the copy shows up in the grid.
                ListDriver.SelectRow(list, row);
                list.Hide();
                // The clone handler is called directly with a null sender. Its name box is a plain
                // Form, recognised by its Name and confirmed through its AcceptButton.
                ListDriver.WithDialog<Form>(() => call(list, "strBtnClone_Click", null, EventArgs.Empty), box =>
                {
                    Assert.Equal("InputBox", box.Name);
                    ListDriver.SetText(box, "txtInput", cloned);
                    ((Button)box.AcceptButton).PerformClick();
                });
                list.Show();
                Assert.True(ListDriver.RowWith(list, cloned) >= 0, cloned + " not in the grid after cloning");
                Assert.Equal(1, rowsIn(cloned));

                // The clone goes first and the renamed service after it. Each is deleted through
                // frmServicios, confirmed with frmEnter, and must leave both the grid and the
                // table.
                foreach (string nombre in new[] { cloned, changed })
                {
                    ListDriver.SelectRow(list, ListDriver.RowWith(list, nombre));
                    ListDriver.WithDialog<frmServicios>(() => list.frmDelete(), dialog => dialog.frmEnter());
                    Assert.Equal(-1, ListDriver.RowWith(list, nombre));
                    Assert.Equal(0, rowsIn(nombre));
                }
            }
            finally
            {
                // Dispose runs even after a failed assertion, so the list window does not outlive
                // the test.
                list.Dispose();
            }
        }

        /// <summary>
        /// A service deleted with F11 from frmServiciosV2 opened in delete mode tells its caller
        /// it was done, not cancelled.
        /// </summary>
        [Fact]
        public void ServiceDeletedWithF11IsNotReportedCancelled()
        {
            string nombre = unique("Borrado");
            // insert returns the new ID, which is used to read back the full record handed to the
            // dialog as Selected.
            int id = SqlFactoryDA.getServiciosDA().insert(new Servicios { Nombre = nombre, TipoReporte = 1, PrefijoCodigo = "Z", SufijoCodigo = "" });
            ParamOpener caller = new ParamOpener { Selected = SqlFactoryDA.getServiciosDA().selectById(id) };
            ListDriver.WithDialog<frmServiciosV2>(() =>
            {
                frmServiciosV2 win = new frmServiciosV2();
                // The dialog is opened in delete mode. frmEnter in the answering action performs
                // the delete, and ParamOpener records whether the dialog reported itself
                // cancelled.
                win.setParent(caller, CRUD.DELETE);
                win.ShowDialog();
            }, dialog => dialog.frmEnter());
            // The row is gone, and Cancelled stays false.
            Assert.Equal(0, rowsIn(nombre));
            Assert.False(caller.Cancelled, "a delete done with F11 was reported cancelled");
        }

        /// <summary>
        /// A service opened in find mode, titled as modifying it, and saved with F11 is changed,
        /// not stored again as a new row.
        /// </summary>
        [Fact]
        public void ServiceSavedWithF11InFindModeIsChangedNotAdded()
        {
            string nombre = unique("Buscado"), cambiado = unique("Buscado2");
            int id = SqlFactoryDA.getServiciosDA().insert(new Servicios { Nombre = nombre, TipoReporte = 1, PrefijoCodigo = "Z", SufijoCodigo = "" });
            ParamOpener caller = new ParamOpener { Selected = SqlFactoryDA.getServiciosDA().selectById(id) };
            frmServiciosV2 dialog = new frmServiciosV2();
            // In find mode the dialog is loaded from the caller's Selected record. The title
            // treats it as modifying that record.
            dialog.setParent(caller, CRUD.FIND);
            try
            {
                // Find mode loads through frmLoadFrom, which only shows a message.
                ListDriver.ClosingMessages(() => dialog.Show());
                ListDriver.SetText(dialog, "txtNombre", cambiado);
                ListDriver.SetText(dialog, "txtTipo", "1");
                dialog.frmEnter();
                // The old name counts 0 and the new name 1, so the existing row was updated, not a
                // second row added.
                Assert.Equal(0, rowsIn(nombre));
                Assert.Equal(1, rowsIn(cambiado));
                Assert.False(caller.Cancelled);
            }
            finally
            {
                dialog.Dispose();
                // Both names are deleted whichever one the dialog left, so a failed run leaves no
                // row behind.
                DbMap.Execute("DELETE FROM Servicios WHERE Nombre IN (@v, @w)", "@v", nombre, "@w", cambiado);
            }
        }

        [Fact]
        public void ServiceTabsHeaderClickedLeavesTheLinksAlone()
        {
            // MenuAccess.seguimientoServicios_Click, then a seeded service opened for a change.
            frmListServicios list = new frmListServicios();
            list.setParent(null, CRUD.ABM);
            list.Show();
            try
            {
                // The seeded Importaciones service must exist; its row is selected so frmUpdate
                // opens it.
                ListDriver.SelectRow(list, ListDriver.RowWith(list, "Importaciones"));
                Servicios servicio = (Servicios)ListDriver.Grid(list).Rows[ListDriver.RowWith(list, "Importaciones")].Tag;
                ListDriver.WithDialog<frmServiciosV2>(() => list.frmUpdate(), dialog =>
                {
                    DataGridView tabs = (DataGridView)ListDriver.Control(dialog, "dgvSolapas");
                    Assert.True(tabs.RowCount > 0, "no tabs to link");
                    SolapasNombresV2 tab = (SolapasNombresV2)tabs.Rows[0].Tag;
                    // The link state is recorded before the header click, so the check below works
                    // whether the tab starts linked or not.
                    bool linked = SqlFactoryDA.getSolapasServiciosDA().selectById(tab.SolapaSeguimiento, servicio.ID) != null;
                    // The header of the check box column, the first row current: the grid gives row -1.
                    call(dialog, "dgvSolapas_CellClick", tabs, new DataGridViewCellEventArgs(4, -1));
                    // A click with row -1 must leave the link exactly as it was.
                    Assert.Equal(linked, SqlFactoryDA.getSolapasServiciosDA().selectById(tab.SolapaSeguimiento, servicio.ID) != null);
                    // frmClose shuts the dialog without saving, which ends the WithDialog action.
                    dialog.frmClose();
                });
            }
            finally
            {
                list.Dispose();
            }
        }
    }
}
