/*
 * Tests the startup steps of FormInicio, driven by keys in ParametrosConfiguracion: sign-in
 * through the login dialog, backup into a configured folder, the update check against a local
 * update.xml, and FormUtil's group picker. The helper setting rewrites or removes a configuration
 * key, and signIn fills and accepts frmLogin. refusingMessageBoxes runs a step while a timer
 * closes any message box it raises and collects that box's text. Each test removes its keys,
 * folders and group in finally and restores the signed-in user's group.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.Generica.Dao;
using Alpha.Seguimiento;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// FormInicio as the main window uses it: sign-in, backup, update check; FormUtil's group
    /// picker. Needs Alpha.Generica.Dao.Factory (sign-in) and GruposDA.
    /// </summary>
    public class FormInicioTests
    {
        private static void setting(string clave, string valor)
        {
            // Deleting before inserting keeps at most one row per key; a null value leaves the key
            // missing altogether.
            TestDb.exec(Configuracion.ConnectionString, "DELETE FROM ParametrosConfiguracion WHERE Clave = @C", "@C", clave);
            if (valor != null)
                TestDb.exec(Configuracion.ConnectionString, "INSERT INTO ParametrosConfiguracion (Clave, Valor) VALUES (@C, @V)", "@C", clave, "@V", valor);
        }

        private static void signIn(string usuario, string clave)
        {
            bool ok = false;
            // WithDialog runs checkLogin while the callback fills the dialog; ok carries
            // checkLogin's result out of the lambda.
            ListDriver.WithDialog<frmLogin>(() => ok = FormInicio.checkLogin(), login =>
            {
                ListDriver.SetText(login, "txtUsuario", usuario);
                ListDriver.SetText(login, "txtClave", clave);
                ((Button)ListDriver.Control(login, "btnAceptar")).PerformClick();
            });
            Assert.True(ok);
        }

        // Runs action, closing (not accepting) each message box it shows; gives their buttons and
        // titles (Mono draws the message itself).
        private static string refusingMessageBoxes(Func<bool> action, out bool result)
        {
            string texts = "";
            // A Windows Forms timer ticks on the UI thread, so it can find and close a message box
            // while the action waits on it.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // Only the first visible form whose type name contains "MessageBox" is handled per
                // tick. Its child controls' texts and then its title are appended, the box ends
                // with "|", and a later box is caught on a following tick.
                foreach (Form form in Application.OpenForms)
                    if (form.Visible && form.GetType().Name.Contains("MessageBox"))
                    {
                        foreach (Control control in form.Controls)
                            texts += control.Text + " ";
                        texts += form.Text + "|";
                        form.Close();
                        return;
                    }
            };
            timer.Start();
            try
            {
                result = action();
            }
            finally
            {
                // The timer is stopped and disposed even when the action throws, so it cannot
                // close boxes of a later test.
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        [Fact]
        public void SignInAcceptsTheAdministratorAndCancelEnds()
        {
            signIn("admin", "admin");
            // A successful sign-in leaves Factory holding admin as the current user.
            Assert.Equal("admin", Factory.getUsuarios().UsuarioSmartID);

            bool ok = true;
            // Cancelling the dialog must make checkLogin return false.
            ListDriver.WithDialog<frmLogin>(() => ok = FormInicio.checkLogin(), login => ((Button)ListDriver.Control(login, "btnCancelar")).PerformClick());
            Assert.False(ok);
        }

        [Fact]
        public void BackupOfBothDatabases()
        {
            // A fresh temporary folder, named via TestDb.unique, is set as PathBackup so the .bak
            // files counted below come only from this call.
            string folder = Path.Combine(Path.GetTempPath(), TestDb.unique("bk"));
            Directory.CreateDirectory(folder);
            setting("PathBackup", folder);
            try
            {
                Assert.True(FormInicio.doBackup());
                // Two .bak files are expected, one for each of the two databases.
                Assert.Equal(2, Directory.GetFiles(folder, "*.bak").Length);
            }
            finally
            {
                setting("PathBackup", null);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void UpdateCheckKeepsTheProgramRunningUnlessAnUpdateIsAccepted()
        {
            string site = Path.Combine(Path.GetTempPath(), TestDb.unique("site"));
            // The temporary folder acts as the update site; ValidateNewVersion is expected to look
            // for Seguimiento/update.xml under the file URI stored in UrlLiveUpdate.
            Directory.CreateDirectory(Path.Combine(site, "Seguimiento"));
            string xml = Path.Combine(site, "Seguimiento", "update.xml");
            setting("UrlLiveUpdate", new Uri(site).AbsoluteUri);
            try
            {
                bool seguir;
                // no update XML
                Assert.Equal("", refusingMessageBoxes(FormInicio.ValidateNewVersion, out seguir));
                Assert.True(seguir);

                // the running version
                File.WriteAllText(xml, "<update><version>" + typeof(FormInicio).Assembly.GetName().Version + "</version><url>setup.exe</url></update>");
                // An XML naming the running assembly's own version raises no message either.
                Assert.Equal("", refusingMessageBoxes(FormInicio.ValidateNewVersion, out seguir));
                Assert.True(seguir);

                // a later version, not accepted
                File.WriteAllText(xml, "<update><version>99.0.0.0</version><url>setup.exe</url></update>");
                // A higher version must raise a box titled or labelled "Update Seguimiento";
                // because the box is closed and not accepted, the program keeps running.
                Assert.Contains("Update Seguimiento", refusingMessageBoxes(FormInicio.ValidateNewVersion, out seguir));
                Assert.True(seguir);
            }
            finally
            {
                setting("UrlLiveUpdate", null);
                Directory.Delete(site, true);
            }
        }

        [Fact]
        public void GroupPickerSwitchesTheSignedInUsersGroup()
        {
            signIn("admin", "admin");
            // The current group is saved here and restored in finally, since the picker changes
            // the shared signed-in user.
            decimal grupoAnterior = Factory.getUsuarios().Grupoid;
            string nombre = TestDb.unique("Grupo");
            Grupos grupo = new Grupos { GrupoNombre = nombre, Creadoel = DateTime.Now, Modificadoel = DateTime.Now };
            // The id returned by the insert is stored on the group so the check and the delete use
            // it.
            grupo.Grupoid = GruposDA.GruposInsert(grupo);
            try
            {
                string caption = null;
                ListDriver.WithDialog<frmSelectGrupo>(() => caption = FormUtil.selectGrupo(), picker =>
                {
                    ComboBox grupos = (ComboBox)ListDriver.Control(picker, "cboGrupos");
                    grupos.SelectedIndex = grupos.FindStringExact(nombre);
                    ((Button)ListDriver.Control(picker, "btnAceptar")).PerformClick();
                });
                Assert.Equal(grupo.Grupoid, Factory.getUsuarios().Grupoid);
                // The picker's result is the user name followed by the new group name in
                // parentheses.
                Assert.Equal(Factory.getUsuarios().UsuarioNombre + " (" + nombre + ")", caption);
            }
            finally
            {
                Factory.getUsuarios().Grupoid = grupoAnterior;
                GruposDA.GruposDeleteById(grupo.Grupoid);
            }
        }
    }
}
