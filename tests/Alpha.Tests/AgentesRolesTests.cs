/*
 * Drives the list screens of agents, roles, countries, provinces, VAT conditions, identity
 * document types, sellers, brokers, carriers, operatives and sub-regimes against the database, and
 * checks what they store and show. A list is either handed an Opener through setFormParent and
 * shown, or opened by its entry class (CRUDVendedores, CRUDDespachantes and the like), and
 * ListDriver then adds, changes and deletes a row through the list's actions and edit dialog, or
 * picks a row. Other tests build a dialog directly on a list that is never shown but whose
 * setIndex names the row. They then call the dialog's key handler through Ui.Handler to see what
 * it saves. Names come from unique, so rows left by earlier runs do not clash.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Alpha.AgentesRoles;
using Alpha.AgentesRoles.BO;
using Alpha.AgentesRoles.Frm;
using Alpha.Generica.Dao;
using Alpha.Generica.Dao.DTO;
using Alpha.Users.DTO;
using Alpha.Util.Crud;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The lists of part 005 against the SQL Server stand-in: each is opened the way its caller
    /// does, then a row is added, changed, deleted and picked through the list's own actions and
    /// edit dialog, with the grid reloaded after each.
    /// </summary>
    public class AgentesRolesTests
    {
        /// <summary>
        /// The name keeps the digits of DateTime.Now.Ticks from the eleventh on, so names made at
        /// different moments differ. Two calls within the same clock tick give the same text.
        /// </summary>
        private static string unique(string text)
        {
            return text + " " + DateTime.Now.Ticks.ToString().Substring(10);
        }

        /// <summary>
        /// Shared body of the simple list tests. The Opener stands as the list's parent so that a
        /// picked row has somewhere to go. field names the text box of TDialog that takes one name
        /// on add and another on change. fill is passed on to AddChangeDelete for any other field
        /// the dialog needs. The list is disposed even when a step fails.
        /// </summary>
        private static void addChangeDeletePick<TDialog>(System.Windows.Forms.Form list, CRUD mode, string field, Action<TDialog> fill = null) where TDialog : System.Windows.Forms.Form
        {
            Opener opener = new Opener();
            // setFormParent is reached by reflection because the list arrives typed as Form. It
            // must run before Show, as in every other test here.
            list.GetType().GetMethod("setFormParent").Invoke(list, new object[] { opener, mode });
            list.Show();
            try
            {
                ListDriver.AddChangeDelete(list, field, unique("Nuevo"), unique("Cambiado"), fill);
                ListDriver.PicksFirstRow(list, opener);
            }
            finally
            {
                list.Dispose();
            }
        }

        [Fact]
        public void CountriesList()
        {
            addChangeDeletePick<frmPaises>(new frmListPaises(), CRUD.LIST, "txtPais");
        }

        [Fact]
        public void ProvincesList()
        {
            addChangeDeletePick<frmProvincias>(new frmListProvincias(), CRUD.LIST, "txtProvincia");
        }

        [Fact]
        public void ProvinceChangedOnItsScreenKeepsTheTimeOfItsDates()
        {
            // The stored dates carry a time of day (10:30). A save that kept only the date part
            // would store midnight, and the two asserts below would fail.
            DateTime creado = new DateTime(2020, 3, 4, 10, 30, 0);
            string nombre = unique("Provincia");
            // The row is inserted through the DA with both dates set. The save done on screen is
            // then the only thing that could change them.
            ProvinciasDA.ProvinciasInsert(new Provincias { Creadopor = 1, Creadoel = creado, Modificadopor = 1, Modificadoel = creado, Provincia = nombre });
            frmListProvincias list = new frmListProvincias();
            list.setFormParent(new Opener(), CRUD.LIST);
            list.Show();
            try
            {
                // RowWith finds the grid row that holds the name. That row is selected so that
                // frmUpdate opens the dialog on this province and not on another.
                ListDriver.SelectRow(list, ListDriver.RowWith(list, nombre));
                // WithDialog runs frmUpdate, which opens the edit dialog, and hands that dialog to
                // the lambda. frmEnter then saves the new name.
                ListDriver.WithDialog<frmProvincias>(() => list.frmUpdate(), dialog =>
                {
                    ListDriver.SetText(dialog, "txtProvincia", nombre + "1");
                    dialog.frmEnter();
                });
            }
            finally
            {
                list.Dispose();
            }
            // The row is looked up by its new name. Single fails if no row, or more than one,
            // carries it.
            Provincias saved = ProvinciasDA.SelectBy(null).Single(p => p.Provincia == nombre + "1");
            Assert.Equal(creado, saved.Creadoel);
            Assert.Equal(creado, saved.Modificadoel);
        }

        [Fact]
        public void RolesList()
        {
            addChangeDeletePick<frmRoles>(new frmListRoles(), CRUD.LIST, "txtRol");
        }

        /// <summary>
        /// A role opened in search mode, titled as modifying the selected one, is changed by F11,
        /// not stored again as a new row.
        /// </summary>
        [Fact]
        public void RoleSavedWithF11InSearchModeIsChangedNotAdded()
        {
            // The old name must be gone and the new name present exactly once, so the test can
            // tell an update from an insert.
            string nombre = unique("Rol"), cambiado = unique("Rol2");
            Roles rol = new Roles { Creadoel = DateTime.Now, Modificadoel = DateTime.Now, Rol = nombre };
            // The test reads rol.Generadorid right after RolesInsert, so the insert has to fill it
            // in.
            RolesDA.RolesInsert(rol);
            frmListRoles list = new frmListRoles();
            // The list is never shown. It only serves as the dialog's parent and carries the
            // selected row's id, which the dialog's save refers to.
            list.setIndex((int)rol.Generadorid);
            frmRoles dialog = new frmRoles();
            try
            {
                dialog.setFormParent(list, CRUD.SEARCH);
                dialog.Show();
                ListDriver.SetText(dialog, "txtRol", cambiado);
                // The key handler is called directly with F11, as a key press would call it. The
                // dialog is in SEARCH mode, and the asserts check that the row was renamed and no
                // copy was added.
                Ui.Handler(dialog, "frmRoles_KeyDown", new KeyEventArgs(Keys.F11));
                Assert.DoesNotContain(RolesDA.SelectBy(null), r => r.Rol == nombre);
                Assert.Single(RolesDA.SelectBy(null), r => r.Rol == cambiado);
            }
            finally
            {
                dialog.Dispose();
                list.Dispose();
                // The row is removed whatever the asserts found, so a rerun does not meet it.
                RolesDA.RolesDeleteById(rol.Generadorid);
            }
        }

        [Fact]
        public void RolesListTakesAClickOnAColumnHeader()
        {
            // Nothing is asserted here. The test passes as long as the handler does not throw on
            // the header row index of -1.
            frmListRoles list = new frmListRoles();
            list.setFormParent(new Opener(), CRUD.LIST);
            list.Show();
            try
            {
                // The grid reports a click on a column header with row index -1. The designer does
                // not wire dgv_CellMouseClick, so the event is handed to it as the grid would.
                Ui.Handler(list, "dgv_CellMouseClick", new DataGridViewCellMouseEventArgs(0, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)), ListDriver.Grid(list));
            }
            finally
            {
                list.Dispose();
            }
        }

        [Fact]
        public void AgentRolesList()
        {
            // A numeric agent id built from the clock, prefixed with 7 so it never starts with a
            // zero.
            string agente = "7" + DateTime.Now.Ticks.ToString().Substring(10);
            // This extra row keeps the list non-empty after the test's own row is deleted, so
            // PicksFirstRow has something to pick.
            Roles_AutorizadosDA.Roles_AutorizadosInsert(new Roles_Autorizados { Id_Agente = 1, Id_Rol = 2 });
            Opener opener = new Opener();
            frmListRoles_Autorizados list = new frmListRoles_Autorizados();
            list.setFormParent(opener, CRUD.SELECT);
            list.Show();
            try
            {
                // The agent field takes agente on add and agente + "1" on change. The role field
                // is set to 2 on each save.
                ListDriver.AddChangeDelete<frmRoles_Autorizados>(list, "txtId_Agente", agente, agente + "1",
                    dialog => ListDriver.SetText(dialog, "txtId_Rol", "2"));
                ListDriver.PicksFirstRow(list, opener);
            }
            finally
            {
                list.Dispose();
            }
        }

        /// <summary>
        /// An agent-role link opened in modified mode, titled as modifying the selected one, is
        /// changed by F11, not stored again as a new row.
        /// </summary>
        [Fact]
        public void AgentRoleSavedWithF11InModifiedModeIsChangedNotAdded()
        {
            // The id is built as a decimal because Id_Agente is compared as a decimal below.
            decimal agente = decimal.Parse("7" + DateTime.Now.Ticks.ToString().Substring(10));
            Roles_Autorizados fila = new Roles_Autorizados { Id_Agente = 1, Id_Rol = 2 };
            Roles_AutorizadosDA.Roles_AutorizadosInsert(fila);
            frmListRoles_Autorizados list = new frmListRoles_Autorizados();
            list.setIndex((int)fila.Generadorid);
            frmRoles_Autorizados dialog = new frmRoles_Autorizados();
            try
            {
                // In eModified mode, with setIndex naming the inserted row, F11 must update that
                // row. The asserts check that the same Generadorid now holds the new agent and
                // role 3.
                dialog.setFormParent(list, CRUD.eModified);
                dialog.Show();
                ListDriver.SetText(dialog, "txtId_Agente", agente.ToString());
                ListDriver.SetText(dialog, "txtId_Rol", "3");
                Ui.Handler(dialog, "frmRoles_Autorizados_KeyDown", new KeyEventArgs(Keys.F11));
                // Single on the new agent fails if F11 added a second row or saved nothing.
                Roles_Autorizados saved = Assert.Single(Roles_AutorizadosDA.SelectBy(null), r => r.Id_Agente == agente);
                Assert.Equal(fila.Generadorid, saved.Generadorid);
                Assert.Equal(3, saved.Id_Rol);
            }
            finally
            {
                dialog.Dispose();
                list.Dispose();
                Roles_AutorizadosDA.Roles_AutorizadosDeleteById(fila.Generadorid);
            }
        }

        [Fact]
        public void IdentityDocumentTypesList()
        {
            // The identity document dialog also needs a code in txtCodigoFE before it saves, which
            // the fill action gives it.
            addChangeDeletePick<frmTiposDocumentosdeIdentidad>(new frmListTiposDocumentosdeIdentidad(), CRUD.LIST, "txtDocumentoNombre",
                dialog => ListDriver.SetText(dialog, "txtCodigoFE", "99"));
        }

        [Fact]
        public void VatConditionsList()
        {
            addChangeDeletePick<frmIVACondiciones>(new frmListIVACondiciones(), CRUD.LIST, "txtCondicion");
        }

        [Fact]
        public void SellersListThroughItsEntryClass()
        {
            // This seller stays in the table, so the second opening below has a row to pick.
            VendedorDA.VendedorInsert(new Vendedor { Codigo = "V1", Nombre = unique("Vendedor") });
            CRUDVendedores crud = new CRUDVendedores();
            VendedorBO picked = null;
            // vendedorSeleccionar opens the list and returns what was picked, while WithDialog
            // drives the list as it stands open. Closing it with frmClose picks nothing, so picked
            // must stay null.
            ListDriver.WithDialog<frmListVendedor>(() => picked = crud.vendedorSeleccionar(), list =>
            {
                ListDriver.AddChangeDelete<frmVendedor>(list, "txtNombre", unique("Nuevo"), unique("Cambiado"),
                    dialog => ListDriver.SetText(dialog, "txtCodigo", "V2"));
                list.frmClose();
            });
            Assert.Null(picked);

            ListDriver.WithDialog<frmListVendedor>(() => picked = crud.vendedorSeleccionar(), list =>
            {
                // The second opening picks grid row 0. The assert compares it with element 0 of
                // SelectBy(null), so the grid must list sellers in that query's order.
                ListDriver.SelectRow(list, 0);
                list.frmSelect();
            });
            Assert.NotNull(picked);
            Assert.Equal(VendedorDA.SelectBy(null)[0].Nombre, picked.Nombre);
        }

        /// <summary>
        /// The list an entry class has just shown (not modally), as a menu entry shows it.
        /// </summary>
        private static T opened<T>() where T : Form
        {
            // Single fails if the entry class left no such list open, or if another one is still
            // open from an earlier test that did not close it.
            return Application.OpenForms.OfType<T>().Single();
        }

        [Fact]
        public void BrokersListThroughItsEntryClass()
        {
            // Logs in as admin first, because the brokers list builds its actions from the
            // logged-in user's rights, as the next test shows.
            Factory.getLoginByUsuario("admin", "admin");
            CRUDDespachantes crud = new CRUDDespachantes();
            crud.despachanteABM();
            frmListDespadu list = opened<frmListDespadu>();
            try
            {
                // The broker dialog also needs a tax number in txtCuit before it saves.
                ListDriver.AddChangeDelete<frmDespadu>(list, "txtNombre", unique("Nuevo"), unique("Cambiado"),
                    dialog => ListDriver.SetText(dialog, "txtCuit", "20111111112"));
            }
            finally
            {
                list.Close();
            }

            // This broker remains after the test row is deleted, so the pick below has a row to
            // choose.
            DespaduDA.DespaduInsert(new Despadu { Cuit = "20222222223", Nombre = unique("Despachante") });
            DespachanteBO picked = null;
            ListDriver.WithDialog<frmListDespadu>(() => picked = crud.seleccionarDespachante(), pick =>
            {
                ListDriver.SelectRow(pick, 0);
                pick.frmSelect();
            });
            Assert.NotNull(picked);
            Assert.Equal(DespaduDA.SelectBy(null)[0].Nombre, picked.Nombre);
        }

        [Fact]
        public void BrokersListWithoutClientRightsOffersNothing()
        {
            // A user of its own, with no spaces in its smart id. Only the two rights rows inserted
            // below are given to it: module 116 can be opened but has every action off, and module
            // 102 has every action on.
            Usuarios usuario = new Usuarios { UsuarioNombre = "sin clientes", UsuarioSmartID = unique("t").Replace(" ", ""), UsuarioPassord = "clave", NivelId = 3, Grupoid = 1 };
            UsuariosDA.UsuariosInsert(usuario);
            AccesosPerfilesDA.AccesosPerfilesInsert(new AccesosPerfiles { Usuarioid = usuario.Usuarioid, ModuloID = 116, ModuloAcceso = "1",
                Autorizacion = "0", Consulta = "0", Alta = "0", Modificacion = "0", Baja = "0" });
            AccesosPerfilesDA.AccesosPerfilesInsert(new AccesosPerfiles { Usuarioid = usuario.Usuarioid, ModuloID = 102, ModuloAcceso = "1",
                Autorizacion = "1", Consulta = "1", Alta = "1", Modificacion = "1", Baja = "1" });
            // Logging in as this user makes the list opened next take its rights.
            Factory.getLoginByUsuario(usuario.UsuarioSmartID, "clave");
            new CRUDDespachantes().despachanteABM();
            frmListDespadu list = opened<frmListDespadu>();
            try
            {
                ToolStrip bar = (ToolStrip)ListDriver.Control(list, "toolStripMenu");
                foreach (string button in new[] { "strBtnInsert", "strBtnOpen", "strBtnDelete", "strBtnSelect" })
                    Assert.Null(bar.Items[button]);
                // frmInsert is called directly, past the missing button. It still must not open
                // the broker dialog, so the right is checked in the action itself as well.
                list.frmInsert();
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frmDespadu);
            }
            finally
            {
                list.Close();
                // Logs back in as admin before removing the user's rights rows and the user, so
                // later tests run as admin.
                Factory.getLoginByUsuario("admin", "admin");
                foreach (AccesosPerfiles acceso in AccesosPerfilesDA.SelectByUsuarioid(usuario.Usuarioid))
                    AccesosPerfilesDA.AccesosPerfilesDeleteById(acceso.Generadorid);
                UsuariosDA.UsuariosDeleteById(usuario.Generadorid);
            }
        }

        [Fact]
        public void CarriersListThroughItsEntryClass()
        {
            CRUDTransporte crud = new CRUDTransporte();
            crud.transporteABM();
            frmListTransporte list = opened<frmListTransporte>();
            try
            {
                ToolStrip bar = (ToolStrip)ListDriver.Control(list, "toolStripMenu");
                // Opened from its menu entry, the carriers list offers no Select button. Picking a
                // carrier goes through seleccionarTransporte instead.
                Assert.Null(bar.Items["strBtnSelect"]);
                ListDriver.AddChangeDelete<frmTransporte>(list, "txtNombre", unique("Nuevo"), unique("Cambiado"),
                    dialog => ListDriver.SetText(dialog, "txtCuit", "30111111118"));
            }
            finally
            {
                list.Close();
            }

            // This carrier remains after the test row is deleted, so the pick below has a row to
            // choose.
            TransporteDA.TransporteInsert(new Transporte { Cuit = "30222222229", Nombre = unique("Transporte") });
            TransporteBO picked = null;
            ListDriver.WithDialog<frmListTransporte>(() => picked = crud.seleccionarTransporte(), pick =>
            {
                ListDriver.SelectRow(pick, 0);
                pick.frmSelect();
            });
            Assert.NotNull(picked);
            Assert.Equal(TransporteDA.SelectBy(null)[0].Nombre, picked.Nombre);
        }

        [Fact]
        public void OperativesListThroughItsEntryClass()
        {
            CRUDOperativos crud = new CRUDOperativos();
            crud.operativosABM();
            frmListOperativos list = opened<frmListOperativos>();
            try
            {
                ListDriver.AddChangeDelete<frmOperativos>(list, "txtNombre", unique("Nuevo"), unique("Cambiado"));
            }
            finally
            {
                list.Close();
            }

            // This operative remains after the test row is deleted, so the pick below has a row to
            // choose.
            OperativosDA.OperativosInsert(new Operativos { Nombre = unique("Operativo") });
            OperativosBO picked = null;
            ListDriver.WithDialog<frmListOperativos>(() => picked = crud.seleccionar(), pick =>
            {
                ListDriver.SelectRow(pick, 0);
                pick.frmSelect();
            });
            Assert.NotNull(picked);
            Assert.Equal(OperativosDA.SelectBy(null)[0].Nombre, picked.Nombre);
        }

        /// <summary>
        /// The operatives dialog opened to change a row offers the Update button, and opened to
        /// delete one offers the Delete button; each does what it shows.
        /// </summary>
        [Fact]
        public void OperativeDialogOffersTheButtonOfItsMode()
        {
            string nombre = unique("Operativo");
            OperativosDA.OperativosInsert(new Operativos { Nombre = nombre });
            new CRUDOperativos().operativosABM();
            frmListOperativos list = opened<frmListOperativos>();
            try
            {
                ListDriver.SelectRow(list, ListDriver.RowWith(list, nombre));
                ListDriver.WithDialog<frmOperativos>(() => list.frmUpdate(), dialog =>
                {
                    // A dialog opened to update must not show the Delete button. Clicking Update
                    // with the new name must then rename the row, which the grid check after the
                    // dialog confirms.
                    ToolStrip bar = (ToolStrip)ListDriver.Control(dialog, "toolStripMenu");
                    Assert.Null(bar.Items["strBtnDelete"]);
                    ListDriver.SetText(dialog, "txtNombre", nombre + "1");
                    bar.Items["strBtnUpdate"].PerformClick();
                });
                Assert.True(ListDriver.RowWith(list, nombre + "1") >= 0, "the changed operative is not in the grid");

                ListDriver.SelectRow(list, ListDriver.RowWith(list, nombre + "1"));
                ListDriver.WithDialog<frmOperativos>(() => list.frmDelete(), dialog =>
                {
                    ToolStrip bar = (ToolStrip)ListDriver.Control(dialog, "toolStripMenu");
                    // A dialog opened to delete must not show the Update button. Clicking Delete
                    // must remove the row, so RowWith then returns -1.
                    Assert.Null(bar.Items["strBtnUpdate"]);
                    bar.Items["strBtnDelete"].PerformClick();
                });
                Assert.Equal(-1, ListDriver.RowWith(list, nombre + "1"));
            }
            finally
            {
                list.Close();
            }
        }

        /// <summary>
        /// Enter pressed in the dialog that adds an operative (as after typing its name) leaves
        /// the operative the list last opened as it was.
        /// </summary>
        [Fact]
        public void EnterWhileAddingAnOperativeLeavesTheOthersAlone()
        {
            string nombre = unique("Operativo");
            OperativosDA.OperativosInsert(new Operativos { Nombre = nombre });
            new CRUDOperativos().operativosABM();
            frmListOperativos list = opened<frmListOperativos>();
            try
            {
                ListDriver.SelectRow(list, ListDriver.RowWith(list, nombre));
                // The update dialog is opened and closed without saving. This leaves the list
                // holding this operative as the last one it opened for change.
                ListDriver.WithDialog<frmOperativos>(() => list.frmUpdate(), dialog => dialog.frmClose());
                ListDriver.WithDialog<frmOperativos>(() => list.frmInsert(), dialog =>
                {
                    ListDriver.SetText(dialog, "txtNombre", nombre + "N");
                    // Return goes through the dialog's key handler first, then frmEnter saves.
                    // Neither step may rename the operative opened before, and the new one must
                    // still be added.
                    Ui.Handler(dialog, "frmOperativos_KeyDown", new KeyEventArgs(Keys.Return));
                    dialog.frmEnter();
                });
                Assert.True(ListDriver.RowWith(list, nombre) >= 0, nombre + " was renamed");
                Assert.True(ListDriver.RowWith(list, nombre + "N") >= 0, "the new operative is not in the grid");
            }
            finally
            {
                list.Close();
            }
        }

        /// <summary>
        /// F11 in the operatives dialog opened in view mode, titled as modifying the shown
        /// operative, changes it instead of adding a new one; Enter in delete mode leaves it as it
        /// was.
        /// </summary>
        [Theory]
        [InlineData(CRUD.VIEW, Keys.F11, true)]
        [InlineData(CRUD.DELETE, Keys.Return, false)]
        public void OperativeKeySavesTheNameOnlyWhereTheTitleSaysItIsModified(CRUD mode, Keys key, bool saves)
        {
            string nombre = unique("Operativo"), cambiado = unique("Operativo2");
            Operativos operativo = new Operativos { Nombre = nombre };
            OperativosDA.OperativosInsert(operativo);
            frmListOperativos list = new frmListOperativos();
            // The list is never shown. setIndex gives it the operative's Id, which is the row the
            // dialog treats as the shown one.
            list.setIndex((int)operativo.Id);
            frmOperativos dialog = new frmOperativos();
            try
            {
                dialog.setFormParent(list, mode);
                ListDriver.ClosingMessages(dialog.Show);
                ListDriver.SetText(dialog, "txtNombre", cambiado);
                Ui.Handler(dialog, "frmOperativos_KeyDown", new KeyEventArgs(key));
                // With VIEW and F11 the name must change, and with DELETE and Return it must stay.
                // Either way Single checks that no second row holds either name.
                Assert.Equal(saves ? cambiado : nombre, OperativosDA.OperativosSelectById(operativo.Id).Nombre);
                Assert.Single(OperativosDA.SelectBy(null), o => o.Nombre == nombre || o.Nombre == cambiado);
            }
            finally
            {
                dialog.Dispose();
                list.Dispose();
                OperativosDA.OperativosDeleteById(operativo.Id);
            }
        }

        /// <summary>
        /// An operative or a role deleted with F11 or the Delete key tells the list it was
        /// deleted, not cancelled.
        /// </summary>
        [Theory]
        [InlineData(false, Keys.F11)]
        [InlineData(false, Keys.Delete)]
        [InlineData(true, Keys.F11)]
        [InlineData(true, Keys.Delete)]
        public void ARowDeletedWithAKeyIsNotReportedCancelled(bool rol, Keys key)
        {
            string nombre = unique(rol ? "Rol" : "Operativo");
            Form list;
            if (rol)
            {
                RolesDA.RolesInsert(new Roles { Creadoel = DateTime.Now, Modificadoel = DateTime.Now, Rol = nombre });
                list = new frmListRoles();
                ((frmListRoles)list).setFormParent(new Opener(), CRUD.LIST);
                list.Show();
            }
            else
            {
                OperativosDA.OperativosInsert(new Operativos { Nombre = nombre });
                new CRUDOperativos().operativosABM();
                list = opened<frmListOperativos>();
            }
            // Each dialog's key handler is named after its type (frmRoles_KeyDown,
            // frmOperativos_KeyDown), so one lambda serves both cases.
            Action<Form> pressKey = dialog => Ui.Handler(dialog, dialog.GetType().Name + "_KeyDown", new KeyEventArgs(key));
            try
            {
                ListDriver.SelectRow(list, ListDriver.RowWith(list, nombre));
                // list is typed as Form, so frmDelete is invoked by name. The dialog it opens in
                // delete mode then gets the key.
                if (rol)
                    ListDriver.WithDialog<frmRoles>(() => ListDriver.Call(list, "frmDelete"), pressKey);
                else
                    ListDriver.WithDialog<frmOperativos>(() => ListDriver.Call(list, "frmDelete"), pressKey);
                Assert.Equal(-1, ListDriver.RowWith(list, nombre));
                // getCancel must be false after a delete done with a key. The row has already been
                // checked to be gone from the grid.
                Assert.False(((ICRUD)list).getCancel(), "a delete done with " + key + " was reported cancelled");
            }
            finally
            {
                list.Close();
            }
        }

        [Fact]
        public void SubRegimesListThroughItsEntryClass()
        {
            // Substring(14) keeps only the last few digits of Ticks. The result is a short id
            // starting with Z, used as the test row's key.
            string id = "Z" + DateTime.Now.Ticks.ToString().Substring(14);
            CRUDsubregimenes crud = new CRUDsubregimenes();
            crud.listSubRegimen();
            frmListsubregimen list = opened<frmListsubregimen>();
            try
            {
                ToolStrip bar = (ToolStrip)ListDriver.Control(list, "toolStripMenu");
                Assert.Null(bar.Items["strBtnSelect"]);
                ListDriver.AddChangeDelete<frmsubregimen>(list, "txtdescripcion", unique("Nuevo"), unique("Cambiado"),
                    dialog => ListDriver.SetText(dialog, "txtid", id));
                // After add, change and delete, the test row's id must no longer be found.
                Assert.Null(subregimenDA.subregimenSelectById(id));
            }
            finally
            {
                list.Close();
            }

            subregimen picked = null;
            ListDriver.WithDialog<frmListsubregimen>(() => picked = crud.seleccionarSubRegimern(), pick =>
            {
                // Picks grid row 1 and compares it with element 1 of SelectAll. The grid must
                // therefore hold at least two sub-regimes, listed in SelectAll's order.
                ListDriver.SelectRow(pick, 1);
                pick.frmSelect();
            });
            Assert.NotNull(picked);
            Assert.Equal(subregimenDA.SelectAll()[1].id, picked.id);
        }
    }
}
