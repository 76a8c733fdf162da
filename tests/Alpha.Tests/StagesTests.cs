/*
 * Holds the fixtures that StagesTests shares and the tests of screens opened outside a tab. Opener
 * plays the folder list given to a stage screen as its parent, signIn and nuevaCarpeta log in and
 * create the folder that each test keys its rows on, find and set reach controls and private
 * fields by name, and Receptor is a one-request HTTP server that records what a send posted. The
 * "db" collection keeps xUnit from running these tests in parallel with the other tests of that
 * collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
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
    /// The stage screens of a folder (frmSeguimientoEstado2/4/5/6/7, the service tabs, the send-files
    /// tab) opened as frmTabs opens them, and the global upload screen, against the SQL Server
    /// stand-in.
    /// </summary>
    [Collection("db")]
    public partial class StagesTests
    {
        /// <summary>The folder list that opens a stage: getID() is the folder's Id.</summary>
        private class Opener : Form, ICRUD
        {
            /// <summary>
            /// getID() returns this Id, and the stage screens load the folder with it. Cancel
            /// starts true, so a save that clears it through setCancel shows up afterwards, as the
            /// Estado2 test checks; the other members return -1 or do nothing.
            /// </summary>
            public int Id = -1;
            public bool Cancel = true;
            public int getID() { return Id; }
            public int getID2() { return -1; }
            public void setRet(int ret) { }
            public int getRet() { return -1; }
            public bool getCancel() { return Cancel; }
            public void setCancel(bool cancel) { Cancel = cancel; }
            public void setIndex(int value) { }
            public void setFormParent(ICRUD f, CRUD modo) { }
        }

        private static void signIn()
        {
            // Logs in the admin account and sets its group to 1, the GrupoId that every row in
            // these tests uses; a failed login stops the test here.
            Usuarios admin = Factory.getLoginByUsuario("admin", "admin");
            Assert.NotNull(admin);
            admin.Grupoid = 1;
        }

        private static SeguimientoEstado1 nuevaCarpeta()
        {
            // TestDb.unique gives each folder its own Carpeta name across runs, and the tests key
            // their stage rows on the Id of this entity after the insert.
            SeguimientoEstado1 s = new SeguimientoEstado1
            {
                Carpeta = TestDb.unique("ST"), Cliente = "Cliente Etapas", GrupoId = 1, IdServicio = 1, IdOperacion = 1, CodigoEstablecimiento = 1
            };
            Assert.True(SeguimientoEstado1DA.SeguimientoEstado1Insert(s) > 0);
            return s;
        }

        private static T find<T>(Control parent, string name) where T : Control
        {
            // Searches every nested control; exactly one match is required, and the cast throws if
            // that control is of another type.
            Control[] found = parent.Controls.Find(name, true);
            Assert.True(found.Length == 1, name + " not found in " + parent.Name);
            return (T)found[0];
        }


        /// <summary>
        /// The reception server on a free local port: answers "ok" to the first POST and keeps its body.
        /// </summary>
        private class Receptor
        {
            public string Url;
            private HttpListener listener = new HttpListener();
            private Thread server;
            private string body;

            public Receptor()
            {
                // The port is picked at random between 20000 and 39999.
                Url = "http://127.0.0.1:" + (20000 + new Random().Next(20000)) + "/recepcion/";
                listener.Prefixes.Add(Url);
                listener.Start();
                // The thread serves a single request: it reads the whole body as UTF-8, answers
                // "ok" and ends, so any later request gets no answer.
                server = new Thread(() =>
                {
                    HttpListenerContext ctx = listener.GetContext();
                    using (StreamReader reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                        body = reader.ReadToEnd();
                    byte[] ok = Encoding.UTF8.GetBytes("ok");
                    ctx.Response.OutputStream.Write(ok, 0, ok.Length);
                    ctx.Response.Close();
                });
                // As a background thread, it does not keep the test process alive if it is still
                // waiting for a request.
                server.IsBackground = true;
                server.Start();
            }

            public string Body()
            {
                // Waits up to five seconds for that request; body stays null if none arrived.
                server.Join(5000);
                return body;
            }

            public void Close()
            {
                listener.Close();
            }
        }

        private static void set(object form, string field, object value)
        {
            // Sets a private instance field declared on the form's runtime type, such as a value
            // the screen would otherwise get from a dialog.
            form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
        }

        [Fact]
        public void Estado2ShowsAndSavesTheTransportOrderAndReferenceOfTheFolder()
        {
            signIn();
            SeguimientoEstado1 carpeta = nuevaCarpeta();
            Assert.Equal(1, SeguimientoEstado2DA.SeguimientoEstado2Insert(new SeguimientoEstado2
            {
                Id = carpeta.Id, Carpeta = carpeta.Carpeta, GrupoId = 1, NroDocTransporte = "BL-1", NroReferencia = "REF-1"
            }));
            Opener opener = new Opener { Id = carpeta.Id };
            frmSeguimientoEstado2 form = new frmSeguimientoEstado2();
            // This screen is opened on its own, not docked; the values of the existing row must
            // already be on screen after Show, with no frmLoad call.
            form.setFormParent(opener, CRUD.UPDATE);
            form.Show();
            try
            {
                Assert.Equal("BL-1", find<TextBox>(form, "txtNroDocTransporte").Text);
                Assert.Equal("REF-1", find<TextBox>(form, "txtNroReferencia").Text);
                find<TextBox>(form, "txtNombreTransporte").Text = "Transportes del Sur";
                find<TextBox>(form, "txtNroOrdenCompra").Text = "OC-77";
                form.frmUpdate();
            }
            finally
            {
                form.Close();
            }
            SeguimientoEstado2 saved = SeguimientoEstado2DA.SeguimientoEstado2SelectById(carpeta.Id);
            Assert.Equal("Transportes del Sur", saved.NombreTransporte);
            Assert.Equal("OC-77", saved.NroOrdenCompra);
            Assert.Equal("BL-1", saved.NroDocTransporte);
            // The save must keep NroDocTransporte as it was and clear the opener's Cancel flag.
            Assert.False(opener.Cancel);
        }

        [Fact]
        public void UploadSendsThePdfToTheReceptionUrlAndListsItInTheHistory()
        {
            signIn();
            // The folder and the file name are unique for each run; the name without ".pdf" is
            // what the posted body and the history row are matched on.
            string dir = Path.Combine(Path.GetTempPath(), TestDb.unique("up"));
            Directory.CreateDirectory(dir);
            string nombre = TestDb.unique("19001IC04");
            string pdf = Path.Combine(dir, nombre + ".pdf");
            File.WriteAllText(pdf, "%PDF-1.4 prueba");

            Receptor receptor = new Receptor();
            Parametros parametros = ParametrosDA.Parametro;
            string urlAnterior = parametros.UrlEnviarArchivos;
            // Points the upload at the local receptor; the previous URL is put back in finally.
            parametros.UrlEnviarArchivos = receptor.Url;
            frmSeguimientoUpload form = new frmSeguimientoUpload();
            form.Show();
            List<string> mensajes;
            try
            {
                // The file comes from an open-file dialog; the test sets the pick it leaves.
                set(form, "_FilePath", pdf);
                find<Control>(form, "txtComentario").Text = "Despacho de prueba";
                mensajes = ListDriver.ClosingMessages(() => find<Button>(form, "cmdEnviar").PerformClick());
            }
            finally
            {
                parametros.UrlEnviarArchivos = urlAnterior;
                receptor.Close();
                form.Close();
            }
            Assert.Single(mensajes);
            // Body is read after Close because the server thread already holds the posted text,
            // which must contain both the file's content and its name.
            Assert.Contains("%PDF-1.4 prueba", receptor.Body());
            Assert.Contains(nombre, receptor.Body());
            // The history row is found by FileName, which is the file name without ".pdf", and
            // must carry the typed comment as Observacion.
            SeguimientoUploadFile fila = SqlFactoryDA.getSeguimientoUploadFileDA().selectAll().FirstOrDefault(u => u.FileName == nombre);
            Assert.NotNull(fila);
            Assert.Equal("Despacho de prueba", fila.Observacion);
        }
    }
}
