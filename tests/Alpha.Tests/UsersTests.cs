/*
 * Exercises the user administration screens and Factory's sign-in end to end: each test signs in,
 * builds a list screen with setFormParent and Show, drives its modal edit forms through Ui, and
 * then checks the stored rows with the DA classes. Factory holds the signed-in user, and the
 * rights checks read that user. A test that signs in as a new user therefore signs admin back in
 * before it uses the admin screens again. Names made by a test carry a random Suffix so that runs
 * don't collide. Finally blocks close the screens and delete the users made with NewUser and
 * Grant.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Alpha.Generica.Dao;
using Alpha.Users;
using Alpha.Users.DTO;
using Alpha.Users.Frm;
using Alpha.Util.Crud;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// Part 004 (users, groups, modules, levels, access profiles, password change) and the sign-in
    /// of Alpha.Generica.Dao.Factory, run against the SQL Server stand-in with the rows of
    /// db/AlphaGenerica/10_usuarios.sql. The screens are opened the way their menu entry opens them.
    /// </summary>
    public class UsersTests
    {
        [Fact]
        public void SignInAcceptsTheRightPasswordAndRefusesAWrongOne()
        {
            // A wrong password for a known login and an unknown login both give null instead of
            // throwing.
            Assert.Null(Factory.getLoginByUsuario("admin", "wrong"));
            Assert.Null(Factory.getLoginByUsuario("nobody", "admin"));

            Usuarios usuario = Factory.getLoginByUsuario("admin", "admin");

            Assert.NotNull(usuario);
            // A successful sign-in also becomes the current user that getUsuarios returns, and it
            // is the same object, not an equal one.
            Assert.Same(usuario, Factory.getUsuarios());
            Assert.True(usuario.esAdmin());
            // Rights are read per module for the signed-in user and are stored as the strings "1"
            // and "0"; admin is expected to hold Alta on module 101.
            Assert.Equal("1", Factory.getAccesosPerfilesPorModulo(101).Alta);
        }

        [Fact]
        public void UserListAddsEditsAndDeletesAUser()
        {
            // Runs first, so that a validation walk that never returns fails this test at once
            // instead of blocking inside frmEnter below.
            AssertFormValidationReturns();
            SignInAsAdmin();
            // The random suffix keeps this run's login and name from matching rows left by earlier
            // runs or by other tests.
            string login = "u" + Suffix();
            frmListUsuarios list = new frmListUsuarios();
            list.setFormParent(new CRUDUsuarios(), CRUD.List);
            list.Show();
            try
            {
                // frmInsert shows frmUsuarios modally; the action fills the fields a new user
                // needs, and frmEnter saves and closes the form, which lets frmInsert return.
                Ui.Dialog<frmUsuarios>(() => list.frmInsert(), f =>
                {
                    Ui.Text(f, "txtUsuarioNombre", "Usuario " + login);
                    Ui.Text(f, "txtEmail", login + "@alpha.local");
                    Ui.Text(f, "txtUsuarioSmartID", login);
                    Ui.Text(f, "txtUsuarioPassord", "clave1");
                    Ui.Pick(f, "cboNivelId", "Operador");
                    Ui.Pick(f, "cboGrupoid", "Administracion");
                    Ui.Text(f, "txtUsuarioSmtp", login);
                    Ui.Text(f, "txtPasswordSmtp", "smtp");
                    f.frmEnter();
                });
                Usuarios nuevo = UsuariosDA.SelectByUsuarioSmartID(login);
                // Picking "Operador" in cboNivelId stores NivelId 3, the same level that NewUser
                // sets directly.
                Assert.Equal(3, nuevo.NivelId);
                Assert.Equal(nuevo.Generadorid, nuevo.Usuarioid);
                // Saving a new user creates one access profile row per module, so the two counts
                // match.
                Assert.Equal(ModulosDA.SelectAll().Count, AccesosPerfilesDA.SelectByUsuarioid(nuevo.Usuarioid).Count);
                // Signing in as the new user replaces Factory's current user, so the next line
                // signs admin back in before the list is used again.
                Assert.NotNull(Factory.getLoginByUsuario(login, "clave1"));
                SignInAsAdmin();

                // Rows are found by the text they show, and frmUpdate then edits the current row.
                Ui.SelectRow(list, "Usuario " + login);
                Ui.Dialog<frmUsuarios>(() => list.frmUpdate(), f =>
                {
                    // The update dialog is loaded from the selected row, so the login typed at
                    // insert comes back unchanged.
                    Assert.Equal(login, Ui.Get(f, "txtUsuarioSmartID"));
                    Ui.Text(f, "txtUsuarioNombre", "Editado " + login);
                    f.frmEnter();
                });
                // Column 0 of the user list shows UsuarioNombre, so the new name shows there once
                // the dialog closes.
                Assert.Contains("Editado " + login, Ui.Column(list, 0));

                Ui.SelectRow(list, "Editado " + login);
                Ui.Dialog<frmUsuarios>(() => list.frmDelete(), f => f.frmEnter());
                Assert.DoesNotContain("Editado " + login, Ui.Column(list, 0));
                Assert.Null(UsuariosDA.SelectByUsuarioSmartID(login));
                // Deleting the user also removed its access profile rows, since the query by its
                // old id comes back empty.
                Assert.Empty(AccesosPerfilesDA.SelectByUsuarioid(nuevo.Usuarioid));
            }
            finally
            {
                // Closing the list in finally keeps a failed step from leaving it open for the
                // tests that follow.
                list.Close();
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void UserScreenGrantsAModuleFromThePickerAndTogglesItsRights(bool f11)
        {
            AssertFormValidationReturns();
            SignInAsAdmin();
            Usuarios usuario = NewUser("permisos " + Suffix());
            frmListUsuarios list = new frmListUsuarios();
            list.setFormParent(new CRUDUsuarios(), CRUD.List);
            list.Show();
            try
            {
                Ui.SelectRow(list, usuario.UsuarioNombre);
                // One frmUpdate call opens three nested modal forms: the user screen, then the
                // module picker from its Insert key, then the rights dialog for the picked module.
                // Each Step answers one of them, in that order.
                Ui.Dialogs(() => list.frmUpdate(),
                    Ui.Step<frmUsuarios>(f =>
                    {
                        Ui.Text(f, "txtUsuarioSmtp", "smtp");
                        Ui.Text(f, "txtPasswordSmtp", "smtp");
                        DataGridView permisos = (DataGridView)f.Controls.Find("dgvAccesosPerfiles", true)[0];
                        // Insert is sent to the form's KeyDown handler and not to the grid, so the
                        // grid is focused and the focus is checked first.
                        permisos.Focus();
                        Assert.True(permisos.Focused);
                        // The picker and the rights dialog open inside this call and are answered
                        // by the timer that Dialogs started just before this action. The action
                        // goes on only after both have closed.
                        Ui.Handler(f, "frmUsuarios_KeyDown", new KeyEventArgs(Keys.Insert));

                        // Once the picker and the rights dialog have closed, the newly granted
                        // module is the first row of the grid.
                        Assert.Equal("Clientes", Convert.ToString(permisos.Rows[0].Cells[0].Value));
                        // The current cell and the event's cell both point at row 0, column 5, so
                        // the handler sees one consistent cell.
                        permisos.CurrentCell = permisos.Rows[0].Cells[5];
                        Ui.Handler(f, "dgvAccesosPerfiles_CellClick", new DataGridViewCellEventArgs(5, 0), permisos);
                        f.frmEnter();
                    }),
                    Ui.Step<frmListModulos>(f =>
                    {
                        Ui.SelectRow(f, "Clientes");
                        f.frmSelect();
                    }),
                    Ui.Step<frmAccesosPerfiles>(f =>
                    {
                        Assert.Equal("Clientes", Ui.Get(f, "cboModuloID"));
                        ((CheckBox)f.Controls.Find("chkAutorizacion", true)[0]).Checked = true;
                        ((CheckBox)f.Controls.Find("chkConsulta", true)[0]).Checked = true;
                        ((CheckBox)f.Controls.Find("chkAlta", true)[0]).Checked = true;
                        if (f11)
                            Ui.Handler(f, "frmAccesosPerfiles_KeyDown", new KeyEventArgs(Keys.F11));
                        else
                            ((ToolStrip)f.Controls.Find("toolStripMenu", true)[0]).Items["strBtnSelect"].PerformClick();
                    }));

                // Signing in as the user loads its saved rights, and getAccesosPerfilesPorModulo
                // then reads them for module 116.
                Assert.NotNull(Factory.getLoginByUsuario(usuario.UsuarioSmartID, "clave"));
                AccesosPerfiles clientes = Factory.getAccesosPerfilesPorModulo(116);
                // Autorizacion, Consulta and Alta match the three boxes ticked in the dialog.
                // Modificacion "0" and Baja "1" are what the grid click and the dialog leave.
                Assert.Equal(new[] { "1", "1", "1", "0", "1" }, new[] { clientes.Autorizacion, clientes.Consulta, clientes.Alta, clientes.Modificacion, clientes.Baja });
            }
            finally
            {
                list.Close();
                // Admin is signed back in before the delete, because the signed-in user is still
                // the test user.
                SignInAsAdmin();
                DeleteUser(usuario);
            }
        }

        /// <summary>
        /// A module right changed with F11 in its dialog while a user is being added is saved with
        /// the user.
        /// </summary>
        [Fact]
        public void RightChangedWithF11WhileAddingAUserIsSaved()
        {
            AssertFormValidationReturns();
            SignInAsAdmin();
            string login = "u" + Suffix();
            frmListUsuarios list = new frmListUsuarios();
            list.setFormParent(new CRUDUsuarios(), CRUD.List);
            list.Show();
            // Stays null until the user has been read back, so the finally block deletes only a
            // user that was actually saved.
            Usuarios nuevo = null;
            try
            {
                Ui.Dialogs(() => list.frmInsert(),
                    Ui.Step<frmUsuarios>(f =>
                    {
                        Ui.Text(f, "txtUsuarioNombre", "Usuario " + login);
                        Ui.Text(f, "txtEmail", login + "@alpha.local");
                        Ui.Text(f, "txtUsuarioSmartID", login);
                        Ui.Text(f, "txtUsuarioPassord", "clave1");
                        Ui.Pick(f, "cboNivelId", "Operador");
                        Ui.Pick(f, "cboGrupoid", "Administracion");
                        Ui.Text(f, "txtUsuarioSmtp", login);
                        Ui.Text(f, "txtPasswordSmtp", "smtp");
                        DataGridView permisos = (DataGridView)f.Controls.Find("dgvAccesosPerfiles", true)[0];
                        // The Clientes row is made current by its first cell, and
                        // btnModificarAccesosPerfiles_Click then opens the rights dialog for that
                        // row.
                        permisos.CurrentCell = permisos.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[0].Value) == "Clientes").Cells[0];
                        Ui.Handler(f, "btnModificarAccesosPerfiles_Click", EventArgs.Empty);
                        // The rights dialog is modal, so this frmEnter runs only after the second
                        // step has closed that dialog with F11.
                        f.frmEnter();
                    }),
                    Ui.Step<frmAccesosPerfiles>(f =>
                    {
                        Assert.Equal("Clientes", Ui.Get(f, "cboModuloID"));
                        ((CheckBox)f.Controls.Find("chkBaja", true)[0]).Checked = false;
                        Ui.Handler(f, "frmAccesosPerfiles_KeyDown", new KeyEventArgs(Keys.F11));
                    }));
                nuevo = UsuariosDA.SelectByUsuarioSmartID(login);
                // The unticked chkBaja from the dialog opened while adding is saved with the new
                // user, so the stored right for module 116 reads "0".
                Assert.Equal("0", AccesosPerfilesDA.SelectByUsuarioidModulo(nuevo.Usuarioid, 116).Baja);
            }
            finally
            {
                list.Close();
                SignInAsAdmin();
                if (nuevo != null)
                    DeleteUser(nuevo);
            }
        }

        [Fact]
        public void UserScreenStaysOpenWhenTheSaveFails()
        {
            AssertFormValidationReturns();
            SignInAsAdmin();
            Usuarios usuario = NewUser("puerto " + Suffix());
            frmListUsuarios list = new frmListUsuarios();
            // setIndex points the list at the user's id without showing it. setFormParent with
            // CRUD.Update then makes the form edit that user.
            list.setIndex((int)usuario.Usuarioid);
            frmUsuarios form = new frmUsuarios();
            form.setFormParent(list, CRUD.Update);
            form.Show();
            try
            {
                Ui.Text(form, "txtUsuarioSmtp", "smtp");
                Ui.Text(form, "txtPasswordSmtp", "smtp");
                // A port containing a letter is invalid; the save must show exactly one message
                // and leave the screen open.
                Ui.Text(form, "txtSmtpPuerto", "25a");

                // Messages closes each message box as it comes up, so frmEnter returns and the
                // boxes can be counted.
                Assert.Single(Ui.Messages(() => form.frmEnter()));
                Assert.True(form.Visible);
            }
            finally
            {
                form.Close();
                DeleteUser(usuario);
            }
        }

        [Fact]
        public void UserListWithoutAddAndDeleteRightsOffersNeither()
        {
            // NewUser and Grant write through the DA classes without a sign-in; the sign-in as the
            // new user follows right after.
            Usuarios usuario = NewUser("solo consulta");
            // In the argument order Autorizacion, Consulta, Alta, Modificacion, Baja, this sets
            // Alta and Baja to "0" on module 100 and keeps Modificacion at "1".
            Grant(usuario, 100, "1", "1", "0", "1", "0");
            Assert.NotNull(Factory.getLoginByUsuario(usuario.UsuarioSmartID, "clave"));
            frmListUsuarios list = new frmListUsuarios();
            list.setFormParent(new CRUDUsuarios(), CRUD.List);
            list.Show();
            try
            {
                ToolStrip bar = (ToolStrip)list.Controls.Find("toolStripMenu", true)[0];
                // Buttons for missing rights are absent from the toolbar, so the lookup by name
                // gives null, while the open button stays.
                Assert.Null(bar.Items["strBtnInsert"]);
                Assert.Null(bar.Items["strBtnDelete"]);
                Assert.NotNull(bar.Items["strBtnOpen"]);

                // Calling frmInsert directly, without the toolbar, must still not open the user
                // screen.
                list.frmInsert();
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frmUsuarios);
            }
            finally
            {
                list.Close();
                SignInAsAdmin();
                DeleteUser(usuario);
            }
        }

        [Fact]
        public void TestMailOfTheUserScreenReachesTheSmtpSink()
        {
            SignInAsAdmin();
            // The system picks the port, which is then handed to the mail sink.
            int port = FreePort();
            // Python's smtpd DebuggingServer prints every message it receives to standard output.
            // -u unbuffers that output, -n skips the setuid step, and stdout is redirected so the
            // test can read it.
            Process sink = Process.Start(new ProcessStartInfo("python3", "-u -m smtpd -n -c DebuggingServer 127.0.0.1:" + port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            frmListUsuarios list = new frmListUsuarios();
            list.setFormParent(new CRUDUsuarios(), CRUD.List);
            frmUsuarios form = new frmUsuarios();
            // The form is shown while its list is not; Insert mode gives an empty screen to fill.
            form.setFormParent(list, CRUD.Insert);
            form.Show();
            try
            {
                // The sink takes time to start listening, so the test waits until a connection
                // succeeds before sending.
                WaitForPort(port);
                Ui.Text(form, "txtUsuarioNombre", "Prueba Mail");
                Ui.Text(form, "txtEmail", "prueba@alpha.local");
                Ui.Text(form, "txtSmtpServer", "127.0.0.1");
                Ui.Text(form, "txtSmtpPuerto", port.ToString());
                Ui.Text(form, "txtUsuarioSmtp", "prueba");
                Ui.Text(form, "txtPasswordSmtp", "prueba");

                // The test mail button reports its result in a message box, and exactly one
                // success text, trailing space included, is expected.
                List<string> messages = Ui.Messages(() => ((Button)form.Controls.Find("btnTestMail", true)[0]).PerformClick());

                Assert.Equal(new[] { "Se pudo enviar el mail. " }, messages);
                // ReadToEnd returns only when the stream ends, so the sink is killed first to end
                // its output.
                sink.Kill();
                string received = sink.StandardOutput.ReadToEnd();
                Assert.Contains("Subject: Test mail usuario: Prueba Mail", received);
                Assert.Contains("To: prueba@alpha.local", received);
            }
            finally
            {
                form.Close();
                // The sink may already have been killed in the try block, so it is killed here
                // only if it is still running.
                if (!sink.HasExited)
                    sink.Kill();
            }
        }

        [Fact]
        public void GroupListAddsEditsAndDeletesAGroup()
        {
            SignInAsAdmin();
            string nombre = "Grupo " + Suffix();
            frmListGrupos list = new frmListGrupos();
            list.setFormParent(new CRUDGrupos(), CRUD.List);
            list.Show();
            try
            {
                Ui.Dialog<frmGrupos>(() => list.frmInsert(), f =>
                {
                    Ui.Text(f, "txtGrupoNombre", nombre);
                    f.frmEnter();
                });
                Grupos grupo = GruposDA.SelectAll().Single(g => g.GrupoNombre == nombre);
                // Group rows also get a generated key equal to their id, and Creadopor records the
                // signed-in user who saved them.
                Assert.Equal(grupo.GeneradorID, grupo.Grupoid);
                Assert.Equal(Factory.getUsuarios().Usuarioid, grupo.Creadopor);

                Ui.SelectRow(list, nombre);
                Ui.Dialog<frmGrupos>(() => list.frmUpdate(), f =>
                {
                    Assert.Equal(nombre, Ui.Get(f, "txtGrupoNombre"));
                    Ui.Text(f, "txtGrupoNombre", nombre + " bis");
                    f.frmEnter();
                });
                Assert.Equal(nombre + " bis", GruposDA.GruposSelectById(grupo.Grupoid).GrupoNombre);

                Ui.SelectRow(list, nombre + " bis");
                Ui.Dialog<frmGrupos>(() => list.frmDelete(), f => f.frmEnter());
                Assert.Null(GruposDA.GruposSelectById(grupo.Grupoid));
                // In the group list the name is in column 1, while the user list shows it in
                // column 0.
                Assert.DoesNotContain(nombre + " bis", Ui.Column(list, 1));
            }
            finally
            {
                list.Close();
            }
        }

        [Fact]
        public void PasswordChangeNeedsTheCurrentPasswordAndThenSignsInWithTheNewOne()
        {
            Usuarios usuario = NewUser("cambio de clave");
            Assert.NotNull(Factory.getLoginByUsuario(usuario.UsuarioSmartID, "clave"));
            try
            {
                // CambiarClave shows frmCambiarClave modally and changes the password of the
                // signed-in user, who is the new user after the sign-in above.
                Ui.Dialog<frmCambiarClave>(() => new CRUDCambioDeClave().CambiarClave(), f =>
                {
                    Ui.Text(f, "txtClaveActual", "otra");
                    Ui.Text(f, "txtClaveNueva", "nueva");
                    Ui.Text(f, "txtClaveRepetir", "nueva");
                    ((Button)f.Controls.Find("btnAceptar", true)[0]).PerformClick();
                    // A wrong current password keeps the dialog open and writes to lblMensaje
                    // instead of showing a message box, so Dialogs records no error.
                    Assert.True(f.Visible);
                    Assert.Equal("La clave actual no es correcta.", Ui.Get(f, "lblMensaje"));

                    // Only the current password is corrected; the new and repeated passwords typed
                    // before are kept.
                    Ui.Text(f, "txtClaveActual", "clave");
                    ((Button)f.Controls.Find("btnAceptar", true)[0]).PerformClick();
                });

                Assert.Null(Factory.getLoginByUsuario(usuario.UsuarioSmartID, "clave"));
                Assert.NotNull(Factory.getLoginByUsuario(usuario.UsuarioSmartID, "nueva"));
            }
            finally
            {
                SignInAsAdmin();
                DeleteUser(usuario);
            }
        }

        [Fact]
        public void ModuleListAddsEditsAndDeletesAModule()
        {
            SignInAsAdmin();
            string nombre = "Modulo " + Suffix();
            frmListModulos list = new frmListModulos();
            list.setFormParent(new CRUDModulos(), CRUD.List);
            list.Show();
            try
            {
                Ui.Dialog<frmModulos>(() => list.frmInsert(), f =>
                {
                    Ui.Text(f, "txtModulo", nombre);
                    f.frmEnter();
                });
                Modulos modulo = ModulosDA.SelectAll().Single(m => m.Modulo == nombre);
                // A module's generated key equals Id_Modulo, and ModulosSelectById is later
                // queried by that key.
                Assert.Equal(modulo.Generadorid, modulo.Id_Modulo);

                Ui.SelectRow(list, nombre);
                Ui.Dialog<frmModulos>(() => list.frmUpdate(), f =>
                {
                    Assert.Equal(nombre, Ui.Get(f, "txtModulo"));
                    Ui.Text(f, "txtModulo", nombre + " bis");
                    f.frmEnter();
                });
                Assert.Equal(nombre + " bis", ModulosDA.ModulosSelectById(modulo.Generadorid).Modulo);

                Ui.SelectRow(list, nombre + " bis");
                Ui.Dialog<frmModulos>(() => list.frmDelete(), f => f.frmEnter());
                Assert.Null(ModulosDA.ModulosSelectById(modulo.Generadorid));
            }
            finally
            {
                list.Close();
            }
        }

        [Fact]
        public void DeleteKeyInTheModuleScreenDoesNotSave()
        {
            SignInAsAdmin();
            string nombre = "Modulo " + Suffix();
            frmListModulos list = new frmListModulos();
            list.setFormParent(new CRUDModulos(), CRUD.List);
            frmModulos form = new frmModulos();
            form.setFormParent(list, CRUD.Insert);
            form.Show();
            try
            {
                Ui.Text(form, "txtModulo", nombre);
                // Delete in the module screen must neither save the typed module nor close the
                // screen.
                Ui.Handler(form, "frmModulos_KeyDown", new KeyEventArgs(Keys.Delete));

                Assert.True(form.Visible);
                Assert.DoesNotContain(ModulosDA.SelectAll(), m => m.Modulo == nombre);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void AccessProfileListEditsAndDeletesARight()
        {
            SignInAsAdmin();
            Usuarios usuario = NewUser("perfil");
            AccesosPerfiles acceso = Grant(usuario, 116, "1", "1", "0", "0", "0");
            frmListAccesosPerfiles list = new frmListAccesosPerfiles();
            // The profile list is given a CRUDUsuarios parent, and so is the level list below.
            list.setFormParent(new CRUDUsuarios(), CRUD.List);
            list.Show();
            try
            {
                // Access profile rows are found by the key held in each row's Tag, not by their
                // text.
                Ui.SelectTag(list, acceso.Generadorid);
                Ui.Dialog<frmAccesosPerfiles>(() => list.frmUpdate(), f =>
                {
                    Assert.Equal("Clientes", Ui.Get(f, "cboModuloID"));
                    ((CheckBox)f.Controls.Find("chkAlta", true)[0]).Checked = true;
                    f.frmEnter();
                });
                Assert.NotNull(Factory.getLoginByUsuario(usuario.UsuarioSmartID, "clave"));
                Assert.Equal("1", Factory.getAccesosPerfilesPorModulo(116).Alta);
                // Only Alta was ticked, so Baja keeps the "0" that Grant stored.
                Assert.Equal("0", Factory.getAccesosPerfilesPorModulo(116).Baja);
                SignInAsAdmin();

                Ui.SelectTag(list, acceso.Generadorid);
                Ui.Dialog<frmAccesosPerfiles>(() => list.frmDelete(), f => f.frmEnter());
                Assert.Null(AccesosPerfilesDA.AccesosPerfilesSelectById(acceso.Generadorid));
            }
            finally
            {
                list.Close();
                SignInAsAdmin();
                DeleteUser(usuario);
            }
        }

        [Fact]
        public void AccessProfileListIgnoresAClickOnAColumnHeader()
        {
            SignInAsAdmin();
            Usuarios usuario = NewUser("encabezado");
            AccesosPerfiles acceso = Grant(usuario, 116, "1", "1", "0", "0", "0");
            frmListAccesosPerfiles list = new frmListAccesosPerfiles();
            list.setFormParent(new CRUDUsuarios(), CRUD.List);
            list.Show();
            try
            {
                DataGridView dgv = Ui.Grid(list);
                int fila = dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToDecimal(r.Tag) == acceso.Generadorid).Index;
                // The arguments are column 0, row fila, local point (1, 1) and a left click; this
                // click on a data row selects the profile, as getID shows.
                Ui.Handler(list, "dgv_CellMouseClick", new DataGridViewCellMouseEventArgs(0, fila, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)), dgv);
                Assert.Equal((int)acceso.Generadorid, list.getID());

                // Row -1 is the column header; neither a left nor a right click there may change
                // the selected id or close the list.
                Ui.Handler(list, "dgv_CellMouseClick", new DataGridViewCellMouseEventArgs(0, -1, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)), dgv);
                Ui.Handler(list, "dgv_CellMouseClick", new DataGridViewCellMouseEventArgs(0, -1, 1, 1, new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0)), dgv);

                Assert.True(list.Visible);
                Assert.Equal((int)acceso.Generadorid, list.getID());
            }
            finally
            {
                list.Close();
                DeleteUser(usuario);
            }
        }

        [Fact]
        public void UserLevelListAddsEditsAndDeletesALevel()
        {
            SignInAsAdmin();
            string nombre = "Nivel " + Suffix();
            frmListNivelUsuario list = new frmListNivelUsuario();
            list.setFormParent(new CRUDUsuarios(), CRUD.List);
            list.Show();
            try
            {
                Ui.Dialog<frmNivelUsuario>(() => list.frmInsert(), f =>
                {
                    // Level "9" with a unique description; the row is read back by that
                    // description.
                    Ui.Text(f, "txtNivel", "9");
                    Ui.Text(f, "txtDescripcion", nombre);
                    f.frmEnter();
                });
                NivelUsuario nivel = NivelUsuarioDA.SelectAll().Single(n => n.Descripcion == nombre);

                Ui.SelectRow(list, nombre);
                Ui.Dialog<frmNivelUsuario>(() => list.frmUpdate(), f =>
                {
                    Assert.Equal("9", Ui.Get(f, "txtNivel"));
                    Ui.Text(f, "txtDescripcion", nombre + " bis");
                    f.frmEnter();
                });
                Assert.Equal(nombre + " bis", NivelUsuarioDA.NivelUsuarioSelectById(nivel.ID).Descripcion);

                Ui.SelectRow(list, nombre + " bis");
                Ui.Dialog<frmNivelUsuario>(() => list.frmDelete(), f => f.frmEnter());
                Assert.Null(NivelUsuarioDA.NivelUsuarioSelectById(nivel.ID));
            }
            finally
            {
                list.Close();
            }
        }

        /// <summary>
        /// The user screen saves only after Alpha.Util.Validation.isValidForm; fails at once,
        /// instead of hanging the run, when that walk does not come back.
        /// </summary>
        private static void AssertFormValidationReturns()
        {
            // The controls are made on the tests' own thread: under Mono, WinForms posts a background
            // worker's end to the thread that first made a control, which must not be the probe.
            Panel panel = new Panel();
            // A single TextBox is enough for isValidForm to walk a collection and query the
            // ErrorProvider for a control.
            panel.Controls.Add(new TextBox());
            ErrorProvider errores = new ErrorProvider();
            System.Threading.Thread probe = new System.Threading.Thread(delegate ()
            {
                Alpha.Util.Validation.isValidForm(panel.Controls, errores);
            });
            // A background thread doesn't keep the process alive, so a probe that never returns
            // can be left behind.
            probe.IsBackground = true;
            probe.Start();
            // Join waits up to ten seconds; false means the walk is still running, and the test
            // fails with the cause named in the message.
            Assert.True(probe.Join(10000), "Alpha.Util.Validation.isValidForm does not return: under Mono ErrorProvider.GetError adds a control to the collection being walked");
        }

        private static void SignInAsAdmin()
        {
            // Leaves admin as Factory's current user, which every later rights check reads.
            Assert.NotNull(Factory.getLoginByUsuario("admin", "admin"));
        }

        private static string Suffix()
        {
            // Eight hex digits of a new Guid, e.g. "3f2a9c01", enough to keep names from clashing
            // between runs.
            return Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// An operator of the first group whose password is "clave", with no rights.
        /// </summary>
        private static Usuarios NewUser(string nombre)
        {
            Usuarios usuario = new Usuarios();
            usuario.UsuarioNombre = nombre;
            usuario.UsuarioSmartID = "t" + Suffix();
            usuario.UsuarioPassord = "clave";
            usuario.Email = usuario.UsuarioSmartID + "@alpha.local";
            // NivelId 3 is the level the user screen stores when "Operador" is picked.
            usuario.NivelId = 3;
            usuario.Grupoid = 1;
            UsuariosDA.UsuariosInsert(usuario);
            return usuario;
        }

        private static AccesosPerfiles Grant(Usuarios usuario, int modulo, string autorizacion, string consulta, string alta, string modificacion, string baja)
        {
            AccesosPerfiles acceso = new AccesosPerfiles();
            acceso.Usuarioid = usuario.Usuarioid;
            acceso.ModuloID = modulo;
            // ModuloAcceso is always "1", so the module itself is granted and only the five rights
            // vary.
            acceso.ModuloAcceso = "1";
            acceso.Autorizacion = autorizacion;
            acceso.Consulta = consulta;
            acceso.Alta = alta;
            acceso.Modificacion = modificacion;
            acceso.Baja = baja;
            AccesosPerfilesDA.AccesosPerfilesInsert(acceso);
            return acceso;
        }

        private static void DeleteUser(Usuarios usuario)
        {
            // The user's profiles are removed one by one by their own keys, and only then the
            // user.
            foreach (AccesosPerfiles acceso in AccesosPerfilesDA.SelectByUsuarioid(usuario.Usuarioid))
                AccesosPerfilesDA.AccesosPerfilesDeleteById(acceso.Generadorid);
            UsuariosDA.UsuariosDeleteById(usuario.Generadorid);
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick a free port, and the listener is stopped at once so that
            // the sink can bind it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static void WaitForPort(int port)
        {
            // Up to 100 attempts 100 ms apart, so about ten seconds; the first connection that
            // succeeds returns at once, and if none succeeds the method just returns.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (TcpClient client = new TcpClient("127.0.0.1", port))
                        return;
                }
                catch (SocketException)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
        }
    }

    /// <summary>
    /// Drives the screens: fills controls by name, picks grid rows and answers the modal dialogs
    /// and message boxes a call opens, from a timer that runs inside their modal loop.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// Runs open (which shows a T modally) and, once the T is shown, act on it. A T that act
        /// leaves open is closed and reported; a message box that comes up is closed and reported.
        /// </summary>
        public static void Dialog<T>(Action open, Action<T> act) where T : Form
        {
            // Dialog is Dialogs with a single step.
            Dialogs(open, Step(act));
        }

        public static KeyValuePair<Type, Action<Form>> Step<T>(Action<T> act) where T : Form
        {
            // The key is matched with IsInstanceOfType, so a subclass of T also matches; the cast
            // turns the typed action into one on Form.
            return new KeyValuePair<Type, Action<Form>>(typeof(T), f => act((T)f));
        }

        /// <summary>
        /// As Dialog, for a call that shows several modal forms one after another (or one inside
        /// another): each step acts on the next form of its type to be shown.
        /// </summary>
        public static void Dialogs(Action open, params KeyValuePair<Type, Action<Form>>[] steps)
        {
            // Only the first error is kept, so the earliest failure is the one reported.
            Exception error = null;
            int next = 0;
            // A step's form stays open while it is handled and can still be visible on later
            // ticks, so it is remembered and not acted on twice.
            List<Form> handled = new List<Form>();
            // Every timer made is kept, so that all of them are stopped and disposed after open
            // returns.
            List<Timer> timers = new List<Timer>();
            EventHandler tick = null;
            // A timer does not tick again while its handler runs, so each step starts a new timer
            // first: that one answers the dialogs the step itself opens.
            Action startTimer = delegate
            {
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += tick;
                timers.Add(timer);
                timer.Start();
            };
            tick = delegate
            {
                // A copy made with ToList is walked, since closing forms changes
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (IsMessageBox(f))
                    {
                        // Any message box during a step sequence counts as a failure; it is closed
                        // so that the modal call can go on.
                        error = error ?? new Exception("Unexpected message: " + MessageText(f));
                        f.Close();
                    }
                    else if (next < steps.Length && steps[next].Key.IsInstanceOfType(f) && f.Visible && !handled.Contains(f))
                    {
                        handled.Add(f);
                        Action<Form> act = steps[next++].Value;
                        // The new timer starts before act, because this timer does not tick again
                        // until act returns, and act may itself open the next modal form.
                        startTimer();
                        try
                        {
                            act(f);
                        }
                        catch (Exception ex)
                        {
                            error = error ?? ex;
                        }
                        // A form the step left open would keep open() from returning, so it is
                        // closed and reported.
                        if (f.Visible && !f.IsDisposed)
                        {
                            error = error ?? new Exception(f.GetType().Name + " stayed open");
                            f.Close();
                        }
                    }
                }
            };
            startTimer();
            try
            {
                // open enters the modal loop of the first form, and the timers tick inside it and
                // inside any nested loop.
                open();
            }
            finally
            {
                foreach (Timer timer in timers)
                {
                    timer.Stop();
                    timer.Dispose();
                }
            }
            if (error != null)
                throw new Exception(error.Message, error);
            // Fails when open returned before every form appeared, e.g. "1 of 3" when the picker
            // never opened.
            Assert.True(next == steps.Length, "Not every dialog was shown: " + next + " of " + steps.Length);
        }

        /// <summary>
        /// Runs call and returns the text of each message box it shows, closing them.
        /// </summary>
        public static List<string> Messages(Action call)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (IsMessageBox(f))
                    {
                        texts.Add(MessageText(f));
                        f.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                // If call shows no message box the list is empty; each box is read and closed so
                // that call can return.
                call();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        private static bool IsMessageBox(Form f)
        {
            // Message boxes are recognised by the name of their form's type.
            return f.GetType().Name.Contains("MessageBox");
        }

        private static string MessageText(Form f)
        {
            System.Reflection.FieldInfo field = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // Reads the text from a private msgbox_text field when the form type has one, and
            // otherwise falls back to the form's Text.
            return field != null ? Convert.ToString(field.GetValue(f)) : f.Text;
        }

        /// <summary>
        /// Calls the form's event handler as the control (the form when none is given) raising the
        /// event would.
        /// </summary>
        public static void Handler(Form f, string handler, EventArgs e, object sender = null)
        {
            // Only non-public instance methods are searched; an unknown name leaves GetMethod
            // returning null, and an exception from the handler arrives wrapped in
            // TargetInvocationException.
            f.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(f, new object[] { sender ?? f, e });
        }

        public static void Text(Form f, string name, string value)
        {
            // Find also searches nested controls and the first match is used; a missing name
            // throws IndexOutOfRangeException.
            f.Controls.Find(name, true)[0].Text = value;
        }

        public static string Get(Form f, string name)
        {
            return f.Controls.Find(name, true)[0].Text;
        }

        public static void Pick(Form f, string name, string item)
        {
            ComboBox combo = (ComboBox)f.Controls.Find(name, true)[0];
            // FindStringExact gives -1 for a missing item, which clears the selection, and the
            // assert then names the item and the combo.
            combo.SelectedIndex = combo.FindStringExact(item);
            Assert.True(combo.SelectedIndex >= 0, item + " is not in " + name);
        }

        public static DataGridView Grid(Form f)
        {
            return (DataGridView)f.Controls.Find("dgv", true)[0];
        }

        /// <summary>
        /// Makes current the first grid row that has a cell showing text.
        /// </summary>
        public static void SelectRow(Form f, string text)
        {
            DataGridView dgv = Grid(f);
            // Rows are scanned top to bottom and their cells left to right, comparing the shown
            // text exactly; e.g. "Clientes" matches a row that has that text in any column.
            foreach (DataGridViewRow row in dgv.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (Convert.ToString(cell.Value) == text)
                    {
                        // Column 0 of the matching row becomes current, whichever column matched.
                        dgv.CurrentCell = row.Cells[0];
                        return;
                    }
                }
            }
            throw new Exception("No row shows " + text);
        }

        /// <summary>
        /// Makes current the grid row whose Tag holds the id.
        /// </summary>
        public static void SelectTag(Form f, decimal id)
        {
            DataGridView dgv = Grid(f);
            // A null Tag converts to 0, and First throws InvalidOperationException when no row
            // carries the id.
            DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToDecimal(r.Tag) == id);
            dgv.CurrentCell = row.Cells[0];
        }

        public static List<string> Column(Form f, int column)
        {
            // Null cell values come back as empty strings, so membership checks work on every row.
            return Grid(f).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }
    }
}
