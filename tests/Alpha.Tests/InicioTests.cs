/*
 * Runs the main menu's start-up jobs through the same data-access, update and form calls the menu
 * makes. The named settings those jobs read are pointed at temporary folders or a local HTTP port.
 * setting() writes a ParametrosConfiguracion row before a job runs, and each test removes it again
 * in finally. The two screen tests build real forms and give them an Opener or MainWindow as
 * parent. They then read back through getRet and getCancel what the form handed to that parent.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.Generica.Dao;
using Alpha.Seguimiento;
using Alpha.Util.Crud;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The start-up jobs of the main menu against the SQL Server stand-in: backup, update check
    /// (database scripts and program version), settings screen, list of folders created by other
    /// systems.
    /// </summary>
    public class InicioTests
    {
        /// <summary>
        /// Each call makes a new folder under the temp path, named by TestDb.unique("inicio"), so
        /// two tests never write into the same folder.
        /// </summary>
        private static string tempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), TestDb.unique("inicio"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        // Sets a named setting (ParametrosConfiguracion) for the length of a test.
        private static void setting(string clave, string valor)
        {
            // Deleting first means setting a key twice never leaves two rows. A null value only
            // deletes, which the finally blocks use to take the key away again.
            TestDb.exec(Configuracion.ConnectionString, "DELETE FROM ParametrosConfiguracion WHERE Clave = @C", "@C", clave);
            if (valor != null)
                TestDb.exec(Configuracion.ConnectionString, "INSERT INTO ParametrosConfiguracion (Clave, Valor) VALUES (@C, @V)", "@C", clave, "@V", valor);
        }

        /// <summary>
        /// Binding to port 0 lets the operating system pick an unused loopback port. The listener
        /// is stopped at once, so the number is free for the HttpListener or, in the no-answer
        /// test, has nobody listening on it.
        /// </summary>
        private static int freePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void BackupWritesACopyOfBothDatabases()
        {
            string folder = tempFolder();
            setting("PathBackup", folder);
            // The && in the try runs BackupDA.doBackup only when BkupGenericaDA.doBackup has
            // returned true.
            try
            {
                // as FormInicio.doBackup
                Assert.True(BkupGenericaDA.doBackup() && BackupDA.doBackup());

                // Each database must leave exactly one file named after the database, an
                // underscore and .bak. That file must not be empty.
                foreach (string database in new[] { "AlphaGenerica", "AlphaSeguimiento" })
                {
                    string file = Assert.Single(Directory.GetFiles(folder, database + "_*.bak"));
                    Assert.True(new FileInfo(file).Length > 0);
                }
            }
            finally
            {
                // The setting is removed before the folder is deleted, so no later backup is aimed
                // at a folder that no longer exists.
                setting("PathBackup", null);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void UpdateCheckFindsTheNewerVersionAndDownloadsItsInstaller()
        {
            int port = freePort();
            byte[] installer = Encoding.ASCII.GetBytes("instalador de prueba");
            HttpListener server = new HttpListener();
            // HttpListener prefixes must end in a slash. The same address and port are written
            // into UrlLiveUpdate below.
            server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.Start();
            Thread serving = new Thread(() =>
            {
                try
                {
                    while (server.IsListening)
                    {
                        // GetContext blocks until a request arrives. When server.Stop() runs in
                        // finally it throws, and the catch ends the thread.
                        HttpListenerContext context = server.GetContext();
                        string path = context.Request.Url.AbsolutePath;
                        byte[] body = path == "/Seguimiento/update.xml"
                            ? Encoding.UTF8.GetBytes("<update><version>99.1.0.0</version><url>setup.exe</url></update>")
                            : path == "/Seguimiento/setup.exe" ? installer : null;
                        context.Response.StatusCode = body == null ? 404 : 200;
                        if (body != null)
                            context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception)
                {
                    // listener stopped
                }
            });
            // As a background thread it does not keep the test process alive if it is still
            // blocked in GetContext when the test ends.
            serving.IsBackground = true;
            serving.Start();
            // UrlLiveUpdate is the base address the Update object reads. With Folder set to
            // Seguimiento, it asks for /Seguimiento/update.xml under that base.
            setting("UrlLiveUpdate", "http://127.0.0.1:" + port + "/");
            string downloaded = null;
            try
            {
                // as FormInicio.ValidateNewVersion
                LiveUpdate.Update update = new LiveUpdate.Update();
                update.Folder = "Seguimiento";
                update.loadXmlFromUrl();
                LiveUpdate.FileXmlUpdate file = update.parseXml();
                string currentversion = typeof(LiveUpdate.Update).Assembly.GetName().Version.ToString();

                Assert.NotNull(file);
                Assert.Equal("http://127.0.0.1:" + port + "/Seguimiento/setup.exe", file.Url);
                Assert.True(LiveUpdate.Helper.HasNewVersion(currentversion, file.Newversion));

                // Download returns a local path. The file keeps the name setup.exe and must hold
                // exactly the served bytes.
                downloaded = LiveUpdate.Helper.Download(file.Url);
                Assert.Equal("setup.exe", Path.GetFileName(downloaded));
                Assert.Equal(installer, File.ReadAllBytes(downloaded));
            }
            finally
            {
                setting("UrlLiveUpdate", null);
                server.Stop();
                // downloaded is still null if an assertion failed before the download. Only when
                // it is set is the whole folder holding the file deleted.
                if (downloaded != null)
                    Directory.Delete(Path.GetDirectoryName(downloaded), true);
            }
        }

        [Fact]
        public void NoUpdateIsOfferedWhenTheSiteDoesNotAnswerOrHasNoLaterVersion()
        {
            // A port that was just freed has no listener, so the request fails. loadXmlFromUrl
            // then reports false, and parseXml gives null instead of throwing.
            setting("UrlLiveUpdate", "http://127.0.0.1:" + freePort() + "/");
            try
            {
                LiveUpdate.Update update = new LiveUpdate.Update();
                update.Folder = "Seguimiento";
                Assert.False(update.loadXmlFromUrl());
                Assert.Null(update.parseXml());
            }
            finally
            {
                setting("UrlLiveUpdate", null);
            }
            Assert.False(LiveUpdate.Helper.HasNewVersion("1.2.0.0", "1.2"));
            Assert.False(LiveUpdate.Helper.HasNewVersion("1.10.0.0", "1.9.9.9"));
            Assert.False(LiveUpdate.Helper.HasNewVersion("1.0.0.0", "nueva"));
        }

        [Fact]
        public void DatabaseUpdateAppliesTheLaterScriptsAndStopsAtOneThatFails()
        {
            string folder = tempFolder();
            // The SQL update reads its Seguimiento scripts from this subfolder of the folder named
            // by PathLiveUpdateSql.
            Directory.CreateDirectory(Path.Combine(folder, "Seguimiento"));
            setting("PathLiveUpdateSql", folder);
            try
            {
                LiveUpdate.UpdateSql updateSqlDb = new LiveUpdate.UpdateSql();
                int version = updateSqlDb.getVersionSeguimiento();
                int versionGenerica = updateSqlDb.getVersionGenerica();
                Assert.True(version >= 1 && versionGenerica >= 1);
                string tabla = TestDb.unique("PruebaUpdate");
                // Script names start with the version in three digits: version 12 gives
                // 012_ya_aplicado.sql. The file at the current version holds no valid SQL. Running
                // it would fail, so a clean run shows only later versions are applied.
                File.WriteAllText(Path.Combine(folder, "Seguimiento", version.ToString("000") + "_ya_aplicado.sql"), "no es SQL");
                // The next version's script is two batches separated by GO lines: create a table
                // whose name is new to this run, then insert 7 into it.
                File.WriteAllText(Path.Combine(folder, "Seguimiento", (version + 1).ToString("000") + "_tabla.sql"),
                    "CREATE TABLE " + tabla + " (Id int NOT NULL)\nGO\nINSERT INTO " + tabla + " (Id) VALUES (7)\nGO\n");

                // getFrmUpdate returns false when no script failed. Afterwards the stored
                // Seguimiento version has moved up to the script's number, and the 7 can be read
                // back.
                Assert.False(updateSqlDb.getFrmUpdate(version, versionGenerica));
                Assert.Equal(version + 1, updateSqlDb.getVersionSeguimiento());
                Assert.Equal(7, Convert.ToInt32(DbMap.Scalar("SELECT Id FROM " + tabla)));

                // This script's first batch would succeed, but its second refers to a table that
                // does not exist.
                File.WriteAllText(Path.Combine(folder, "Seguimiento", (version + 2).ToString("000") + "_falla.sql"),
                    "INSERT INTO " + tabla + " (Id) VALUES (8)\nGO\nINSERT INTO TablaQueNoExiste (Id) VALUES (1)\nGO\n");
                // The failure makes getFrmUpdate return true, and the stored version stays at
                // version + 1. A count of 1 shows the insert of 8 from the first batch did not
                // remain either.
                Assert.True(updateSqlDb.getFrmUpdate(version + 1, versionGenerica));
                Assert.Equal(version + 1, updateSqlDb.getVersionSeguimiento());
                Assert.Equal(1, Convert.ToInt32(DbMap.Scalar("SELECT COUNT(*) FROM " + tabla)));
            }
            finally
            {
                // The setting is removed before its folder is deleted.
                setting("PathLiveUpdateSql", null);
                Directory.Delete(folder, true);
            }
        }

        /// <summary>The main window as parametros_Click uses it: setIndex(1), then getID().</summary>
        private class MainWindow : Opener, ICRUD
        {
            /// <summary>
            /// Listing ICRUD again on this class re-maps the interface to the new getID and
            /// setIndex. A form holding this parent as ICRUD therefore reads the index set here,
            /// not Opener's fixed -1.
            /// </summary>
            private int _index = -1;
            public new int getID() { return _index; }
            public new void setIndex(int value) { _index = value; }
        }

        [Fact]
        public void SettingsScreenSavesTheParametrosRow()
        {
            // Row 1 as it was before the test. It is used to compare the fields the screen must
            // not change and is written back in finally.
            Parametros anterior = ParametrosDA.ParametrosSelectById(1);
            MainWindow main = new MainWindow();
            main.setIndex(1);
            frmParametros form = new frmParametros();
            // EDIT mode with index 1 makes the form load row 1, which the first assertion checks
            // through the SMTP server box.
            form.setFormParent(main, CRUD.EDIT);
            form.Show();
            try
            {
                Assert.Equal(anterior.SmtpServer, ListDriver.Control(form, "txtSmtpServer").Text);
                ListDriver.SetText(form, "txtSmtpServer", "smtp.prueba.local");
                // The rate is typed in the current culture's format, for example 123,25 where the
                // decimal separator is a comma, so that parsing in that culture gives 123.25.
                ListDriver.SetText(form, "txtTipoDeCambio", 123.25m.ToString(CultureInfo.CurrentCulture));
                ((CheckBox)ListDriver.Control(form, "chkEnviarNotificaciones")).Checked = anterior.EnviarNotificaciones == 0;

                // A saved row makes frmUpdate return 1. It also hands 1 to the parent and clears
                // the parent's cancel flag.
                Assert.Equal(1, form.frmUpdate());

                Assert.False(main.getCancel());
                Assert.Equal(1, main.getRet());
                // The notification flag was flipped from its starting value, so the check holds
                // whichever value it started with. NroCliente and PathDocumentos, not touched on
                // screen, must come back unchanged.
                Parametros grabado = ParametrosDA.Parametro;
                Assert.Equal("smtp.prueba.local", grabado.SmtpServer);
                Assert.Equal(123.25m, grabado.TipoDeCambio);
                Assert.Equal(anterior.EnviarNotificaciones == 0 ? 1 : 0, grabado.EnviarNotificaciones);
                Assert.Equal(anterior.NroCliente, grabado.NroCliente);
                Assert.Equal(anterior.PathDocumentos, grabado.PathDocumentos);
            }
            finally
            {
                form.Dispose();
                // Writing the earlier row back keeps the original settings for the other tests.
                ParametrosDA.ParametrosUpDate(anterior);
            }
        }

        [Fact]
        public void FoldersCreatedByOtherSystemsListsTheOnesStillToOpenAndPicksOne()
        {
            // Two folder numbers new to this run: the first is inserted with Estado 1 and the
            // second with Estado 0.
            string abierta = TestDb.unique("A"), pendiente = TestDb.unique("P");
            TestDb.exec(Configuracion.ConnectionString, "INSERT INTO ListaNuevasCarpetas (NroCarpeta, Cuit, FechaCreacion, Estado) VALUES (@N, '30-11111111-1', @F, 1)",
                "@N", abierta, "@F", DateTime.Now);
            TestDb.exec(Configuracion.ConnectionString, "INSERT INTO ListaNuevasCarpetas (NroCarpeta, Cuit, FechaCreacion, Estado) VALUES (@N, '30-22222222-2', @F, 0)",
                "@N", pendiente, "@F", DateTime.Now);
            Opener main = new Opener();
            // as MenuAccess.listCarpetasCreadasPorOtrosSistemas_Click
            frmListListaNuevasCarpetas form = new frmListListaNuevasCarpetas();
            form.setFormParent(main, CRUD.ABM);
            form.Show();
            try
            {
                // Only the Estado 0 folder appears in the list. Column 2 of its row shows its tax
                // number.
                Assert.Equal(-1, ListDriver.RowWith(form, abierta));
                int row = ListDriver.RowWith(form, pendiente);
                Assert.True(row >= 0);
                Assert.Equal("30-22222222-2", ListDriver.Grid(form)[2, row].Value);

                ListDriver.SelectRow(form, row);
                // The click handler is private, so it is invoked by reflection with a left click
                // on column 1 of the chosen row. Afterwards the form's id must match the Id of the
                // ListaNuevasCarpetas kept in that row's Tag.
                typeof(frmListListaNuevasCarpetas).GetMethod("dgv_CellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form,
                    new object[] { ListDriver.Grid(form), new DataGridViewCellMouseEventArgs(1, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
                int id = ((ListaNuevasCarpetas)ListDriver.Grid(form).Rows[row].Tag).Id;
                Assert.Equal(id, form.getID());
                // Cancel is set to true first, so reading false after frmSelect shows the form
                // cleared it. The form must also hand the id to the parent and hide itself.
                main.setCancel(true);
                form.frmSelect();

                Assert.False(main.getCancel());
                Assert.Equal(id, main.getRet());
                Assert.False(form.Visible);
            }
            finally
            {
                form.Dispose();
                // Both rows are deleted by folder number, whatever the test got to.
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM ListaNuevasCarpetas WHERE NroCarpeta IN (@A, @P)", "@A", abierta, "@P", pendiente);
            }
        }
    }
}
