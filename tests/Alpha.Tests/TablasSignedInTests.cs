/*
 * Signs in as the administrator, then runs the branch and customs-channel list screens through
 * their own insert, update and delete actions, checking the grid and the tables after each step.
 * Each edit dialog is reached through ListDriver.WithDialog: the first lambda triggers the list
 * action, and the second fills the dialog and confirms it with frmEnter. Branch codes come from
 * random numbers and channel names from clock ticks, so a run does not hit rows that earlier runs
 * left behind. The branch tests also read back who created and who changed a row, so they rely on
 * the login made in the constructor.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Generica.Dao;
using Alpha.Seguimiento;
using Alpha.Util.Crud;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The master-data lists whose screens read the signed-in user (Alpha.Generica.Dao.Factory):
    /// branches, which record who saved them, and customs channels, whose print footer names the
    /// user. The administrator of db/AlphaGenerica signs in first, as the program's login does.
    /// </summary>
    public class TablasSignedInTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this login runs before each one. The
        /// branch screens stamp Creadopor and Modificadopor from the signed-in user, so they need
        /// it.
        /// </summary>
        public TablasSignedInTests()
        {
            Assert.NotNull(Factory.getLoginByUsuario("admin", "admin"));
        }

        /// <summary>
        /// Appends the clock ticks with their first ten digits dropped, keeping the fast-changing
        /// tail. For example, Ticks 638400000012345678 gives "Sucursal 12345678". The prefix keeps
        /// two names made in the same test apart.
        /// </summary>
        private static string unique(string text)
        {
            return text + " " + DateTime.Now.Ticks.ToString().Substring(10);
        }

        private static int rowsIn(string table, string column, object value)
        {
            return Convert.ToInt32(DbMap.Scalar("SELECT COUNT(*) FROM " + table + " WHERE " + column + " = @v", "@v", value));
        }

        /// <summary>
        /// Codes fall in 1500..9499, with nuevoCodigo one above, so it is at most 9500. For
        /// example, Next returning 1234 gives 1734 and 1735. This range stays below the
        /// 11000..18999 range of the next test, so the two tests never share a code.
        /// </summary>
        [Fact]
        public void BranchesFromTheMenuWithTheirCodeChanged()
        {
            // MenuAccess.establecimiento_Click: the menu window is the parent, in ABM mode.
            int codigo = 500 + new Random().Next(1000, 9000), nuevoCodigo = codigo + 1;
            string added = unique("Sucursal"), changed = unique("Cambiada");
            frmListEstablecimientos list = new frmListEstablecimientos();
            // Must run before Show, so the list knows its parent and opens in ABM mode, where the
            // add, change and delete actions are offered.
            list.setFormParent(new Opener(), CRUD.ABM);
            list.Show();
            try
            {
                // The list's insert action opens the dialog. The callback types the code and
                // company name, and frmEnter saves them.
                ListDriver.WithDialog<frmEstablecimientos>(() => list.frmInsert(), dialog =>
                {
                    ListDriver.SetText(dialog, "txtCodigo", codigo.ToString());
                    ListDriver.SetText(dialog, "txtRazon_Social", added);
                    dialog.frmEnter();
                });
                // RowWith gives the grid index of the row showing the text, or -1. A non-negative
                // result proves the list reloaded after the insert.
                int row = ListDriver.RowWith(list, added);
                Assert.True(row >= 0, added + " not in the grid after adding it");
                Establecimientos saved = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getEstablecimientosDA().selectById(codigo);
                Assert.Equal(added, saved.Razon_Social);
                // The signed-in user's id must be stored as the creator, which is why the
                // constructor's login is needed.
                Assert.Equal(Factory.getUsuarios().Usuarioid, saved.Creadopor);

                // A new code that no other branch uses is carried to the same row.
                ListDriver.SelectRow(list, row);
                // Runs on the row selected just above, so the dialog opens on the branch that was
                // added.
                ListDriver.WithDialog<frmEstablecimientos>(() => list.frmUpdate(), dialog =>
                {
                    // The update dialog must show the stored code before it is overwritten with
                    // nuevoCodigo.
                    Assert.Equal(codigo.ToString(), ListDriver.Control(dialog, "txtCodigo").Text);
                    ListDriver.SetText(dialog, "txtCodigo", nuevoCodigo.ToString());
                    ListDriver.SetText(dialog, "txtRazon_Social", changed);
                    dialog.frmEnter();
                });
                row = ListDriver.RowWith(list, changed);
                Assert.True(row >= 0, changed + " not in the grid after changing it");
                // Column 0 of the grid shows the branch code, which must now be the new one.
                Assert.Equal(nuevoCodigo, ListDriver.Grid(list)[0, row].Value);
                // No row is left under the old code: the key was changed in place, not copied to a
                // new row.
                Assert.Equal(0, rowsIn("Establecimientos", "Codigo", codigo));
                Assert.Equal(changed, Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getEstablecimientosDA().selectById(nuevoCodigo).Razon_Social);

                ListDriver.SelectRow(list, row);
                // Delete also goes through the dialog, and frmEnter confirms it. The table check
                // below proves the row is gone, not just hidden in the grid.
                ListDriver.WithDialog<frmEstablecimientos>(() => list.frmDelete(), dialog => dialog.frmEnter());
                Assert.Equal(-1, ListDriver.RowWith(list, changed));
                Assert.Equal(0, rowsIn("Establecimientos", "Codigo", nuevoCodigo));
            }
            finally
            {
                list.Dispose();
            }
        }

        /// <summary>
        /// Codes fall in 11000..18999, apart from the 1500..9500 range of the previous test.
        /// </summary>
        [Fact]
        public void BranchKeepsWhoCreatedItAndWhenAfterAnEdit()
        {
            // MenuAccess.establecimiento_Click; the branch was created by another user long ago.
            int codigo = 10000 + new Random().Next(1000, 9000);
            string added = unique("Sucursal"), changed = unique("Editada");
            DateTime creadoel = new DateTime(2020, 1, 2, 3, 4, 5);
            frmListEstablecimientos list = new frmListEstablecimientos();
            list.setFormParent(new Opener(), CRUD.ABM);
            list.Show();
            try
            {
                ListDriver.WithDialog<frmEstablecimientos>(() => list.frmInsert(), dialog =>
                {
                    ListDriver.SetText(dialog, "txtCodigo", codigo.ToString());
                    ListDriver.SetText(dialog, "txtRazon_Social", added);
                    dialog.frmEnter();
                });
                // Overwrites the creator and creation time behind the screen's back, as if another
                // user had created the branch. The edit below must leave both as written here.
                DbMap.Execute("UPDATE Establecimientos SET Creadopor = @p, Creadoel = @e WHERE Codigo = @c",
                    "@p", 987654m, "@e", creadoel, "@c", codigo);

                // The row is looked up by name again, since the direct UPDATE did not go through
                // the list.
                ListDriver.SelectRow(list, ListDriver.RowWith(list, added));
                ListDriver.WithDialog<frmEstablecimientos>(() => list.frmUpdate(), dialog =>
                {
                    ListDriver.SetText(dialog, "txtRazon_Social", changed);
                    dialog.frmEnter();
                });
                Establecimientos saved = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getEstablecimientosDA().selectById(codigo);
                Assert.Equal(changed, saved.Razon_Social);
                Assert.Equal(987654m, saved.Creadopor);
                Assert.Equal(creadoel, saved.Creadoel);
                // The editor, not the creator, is stamped as the signed-in user.
                Assert.Equal(Factory.getUsuarios().Usuarioid, saved.Modificadopor);

                // Deleting the branch at the end is this test's only cleanup of its row.
                ListDriver.SelectRow(list, ListDriver.RowWith(list, changed));
                ListDriver.WithDialog<frmEstablecimientos>(() => list.frmDelete(), dialog => dialog.frmEnter());
            }
            finally
            {
                list.Dispose();
            }
        }

        /// <summary>
        /// Channel codes are text here, so unique supplies them as well as the descriptions.
        /// </summary>
        [Fact]
        public void CustomsChannelsFromTheMenu()
        {
            // MenuAccess.seguimientoCanal_Click.
            string codigo = unique("C"), added = unique("Canal"), changed = unique("Cambiado");
            frmListCanal list = new frmListCanal();
            list.setParent(null, CRUD.ABM);
            list.Show();
            // The channel list's grid is a DevExpress GridView held in the private gridView1
            // field. Rows are searched through it here, and a wrong field name makes GetField
            // return null and this line throw.
            GridView view = (GridView)list.GetType().GetField("gridView1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
            // Walks row handles from 0 until GetRow gives null, taken as the end of the rows. It
            // returns the handle whose Canal has the description, or -1.
            Func<string, int> rowWith = text =>
            {
                for (int i = 0; view.GetRow(i) != null; i++)
                    if (((Canal)view.GetRow(i)).Descripcion == text)
                        return i;
                return -1;
            };
            try
            {
                // Adds a channel through the list's own insert dialog, with the unique code and
                // description.
                ListDriver.WithDialog<frmCanal>(() => list.frmInsert(), dialog =>
                {
                    ListDriver.SetText(dialog, "txtCodigo", codigo);
                    ListDriver.SetText(dialog, "txtDescripcion", added);
                    dialog.frmEnter();
                });
                Assert.True(rowWith(added) >= 0, added + " not in the grid after adding it");
                // Exactly one table row holds the description, so the insert stored it once.
                Assert.Equal(1, rowsIn("Canal", "Descripcion", added));

                // Focusing the row handle picks the channel the update action opens.
                view.FocusedRowHandle = rowWith(added);
                ListDriver.WithDialog<frmCanal>(() => list.frmUpdate(), dialog =>
                {
                    Assert.Equal(codigo, ListDriver.Control(dialog, "txtCodigo").Text);
                    ListDriver.SetText(dialog, "txtDescripcion", changed);
                    dialog.frmEnter();
                });
                // The old description is gone from the grid, so the list reloaded after the update
                // instead of appending a row.
                Assert.Equal(-1, rowWith(added));
                Assert.True(rowWith(changed) >= 0, changed + " not in the grid after changing it");
                Assert.Equal(1, rowsIn("Canal", "Descripcion", changed));

                view.FocusedRowHandle = rowWith(changed);
                ListDriver.WithDialog<frmCanal>(() => list.frmDelete(), dialog => dialog.frmEnter());
                Assert.Equal(-1, rowWith(changed));
                // The delete is checked by code, the channel's key, rather than by description.
                Assert.Equal(0, rowsIn("Canal", "Codigo", codigo));
            }
            finally
            {
                list.Dispose();
            }
        }

        /// <summary>
        /// The channel is put straight into the table, so only the edit path goes through the
        /// screen.
        /// </summary>
        [Fact]
        public void ChannelKeepsItsRecordWhenDeleteIsPressedInAFieldWhileEditing()
        {
            // KeyPreview hands the edit window the Delete key typed in a field; in update mode it
            // erases text there and deletes no channel.
            string codigo = unique("C"), descripcion = unique("Canal");
            // Inserted through the data-access object, bypassing the list's insert action.
            Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getCanalDA().insert(new Canal { Codigo = codigo, Descripcion = descripcion });
            frmListCanal list = new frmListCanal();
            list.setParent(null, CRUD.ABM);
            list.Show();
            GridView view = (GridView)list.GetType().GetField("gridView1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
            try
            {
                // There is no break, so the last matching row gets focus. The code is unique, so
                // at most one row can match.
                for (int i = 0; view.GetRow(i) != null; i++)
                    if (((Canal)view.GetRow(i)).Codigo == codigo)
                        view.FocusedRowHandle = i;
                ListDriver.WithDialog<frmCanal>(() => list.frmUpdate(), dialog =>
                {
                    Assert.Equal(codigo, ListDriver.Control(dialog, "txtCodigo").Text);
                    ListDriver.Control(dialog, "txtDescripcion").Focus();
                    // Calls the dialog's private KeyDown handler by name with the Delete key,
                    // while the description box has focus.
                    Ui.Handler(dialog, "frmCanal_KeyDown", new KeyEventArgs(Keys.Delete));
                    // The window must still be open after Delete. Confirming it afterwards proves
                    // the dialog still saves normally.
                    Assert.True(dialog.Visible, "the Delete key closed the window");
                    dialog.frmEnter();
                });
                // The channel is still stored once: Delete removed neither the row nor a copy of
                // it.
                Assert.Equal(1, rowsIn("Canal", "Codigo", codigo));
            }
            finally
            {
                // Removes the row directly, inside finally, so it runs whether or not an assertion
                // above failed.
                DbMap.Execute("DELETE FROM Canal WHERE Codigo = @c", "@c", codigo);
                list.Dispose();
            }
        }
    }
}
