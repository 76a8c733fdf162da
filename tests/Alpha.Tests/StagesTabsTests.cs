/*
 * Drives each docked stage screen through the same sequence frmTabs uses: seed a folder and its
 * stage row through the data-access classes, open the screen with docked, call frmLoad, edit
 * controls found by name, call frmUpdate, close the screen in finally, then read the row back from
 * the database. ListDriver.ClosingMessages gathers the messages raised while loading, saving or
 * sending, and the tests assert that there are none or exactly one. The send-files test points the
 * shared Parametros upload URL at a new local Receptor for each send and puts the old URL back
 * afterwards. The helpers signIn, nuevaCarpeta, find and set belong to the other part of
 * StagesTests.
 */
using System;
using System.Collections.Generic;
using System.IO;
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
    /// The stage tabs that frmTabs docks (frmSeguimientoEstado4/5/6/7, frmSeguimientoSendFilesServer),
    /// opened and driven as frmTabs drives them ("refresh" = frmLoad, "actualizar" = frmUpdate).
    /// Left out of the test build (Alpha.Tests.csproj) until frmTabs and these screens are in the
    /// program's build.
    /// </summary>
    public partial class StagesTests
    {
        /// <summary>
        /// Opens a stage screen as frmTabs does (hidden, parent and mode set, docked, shown) and fills
        /// it as frmTabs' "refresh" does.
        /// </summary>
        private static T docked<T>(T form, Opener opener) where T : Form
        {
            // The screen stays hidden while its parent, mode, docking flag and frmTabs reference
            // are set, so Show runs with all of them in place; frmResize then fits the screen as
            // it would be sized inside a tab.
            form.Visible = false;
            ((ICRUD)form).setFormParent(opener, CRUD.modificacion);
            ((IFormTab)form).setDockInTabs(true);
            ((IFormTab)form).FrmTabs = opener;
            form.Show();
            ((IFormTab)form).frmResize();
            return form;
        }

        [Fact]
        public void Estado4SavesTheOfficializationAndAsksForTheNumberOfAnOfficializedDeclaration()
        {
            signIn();
            SeguimientoEstado1 carpeta = nuevaCarpeta();
            // The stage row is keyed by the folder's Id, which the screen gets through the
            // opener's getID(); the insert must report one affected row.
            Assert.Equal(1, SeguimientoEstado4DA.SeguimientoEstado4Insert(new SeguimientoEstado4 { Id = carpeta.Id, Carpeta = carpeta.Carpeta, GrupoId = 1 }));
            Opener opener = new Opener { Id = carpeta.Id };
            frmSeguimientoEstado4 form = docked(new frmSeguimientoEstado4(), opener);
            try
            {
                form.frmLoad();
                Assert.Equal(carpeta.Carpeta, find<TextBox>(form, "txtCarpeta").Text);
                find<CheckBox>(form, "chkEstadoOficializacion").Checked = true;
                // With the officialization ticked but no number or date yet, validation has to
                // fail; it has to pass once both are filled in below.
                Assert.False(form.frmValidating());
                find<TextBox>(form, "txtNumeroOficializacion").Text = "26001IC04000123A";
                find<DateTimePicker>(form, "dtpFechaOficializacion").Value = new DateTime(2026, 3, 2);
                Assert.True(form.frmValidating());
                // frmUpdate writes the edited controls back; the row is read only after Close, so
                // the checks see what reached the database, including EstadoOficializacion stored
                // as 1 from the ticked box.
                form.frmUpdate();
            }
            finally
            {
                form.Close();
            }
            SeguimientoEstado4 saved = SeguimientoEstado4DA.SeguimientoEstado4SelectById(carpeta.Id);
            Assert.Equal("26001IC04000123A", saved.NumeroOficializacion);
            Assert.Equal(new DateTime(2026, 3, 2), saved.FechaOficializacion);
            Assert.Equal(1, saved.EstadoOficializacion);
        }

        [Fact]
        public void Estado5SavesTheReleaseOfAFolderWhoseReleaseDateIsStillEmpty()
        {
            signIn();
            SeguimientoEstado1 carpeta = nuevaCarpeta();
            Assert.Equal(1, SeguimientoEstado5DA.SeguimientoEstado5Insert(new SeguimientoEstado5 { Id = carpeta.Id, Carpeta = carpeta.Carpeta, GrupoId = 1 }));
            Opener opener = new Opener { Id = carpeta.Id };
            frmSeguimientoEstado5 form = docked(new frmSeguimientoEstado5(), opener);
            List<string> mensajes;
            try
            {
                // The stage 5 row was inserted without a release date, so loading it must raise no
                // message; messages from the load and the save are pooled and checked after Close.
                mensajes = ListDriver.ClosingMessages(() => form.frmLoad());
                find<TextBox>(form, "txtDeposito").Text = "Depósito Fiscal Norte";
                find<TextBox>(form, "txtCustoria").Text = "Custodia 24h";
                find<DateTimePicker>(form, "dtpFechaLiberacion").Value = new DateTime(2026, 4, 10);
                mensajes.AddRange(ListDriver.ClosingMessages(() => form.frmUpdate()));
            }
            finally
            {
                form.Close();
            }
            Assert.Empty(mensajes);
            SeguimientoEstado5 saved = SeguimientoEstado5DA.SeguimientoEstado5SelectById(carpeta.Id);
            Assert.Equal("Depósito Fiscal Norte", saved.Deposito);
            Assert.Equal("Custodia 24h", saved.Custoria);
            // Only the date part is compared, so any time part in the stored value does not
            // matter.
            Assert.Equal(new DateTime(2026, 4, 10), saved.FechaLiberacion.Date);
        }

        [Fact]
        public void Estado5ShowsTheOperatorStoredForTheRelease()
        {
            signIn();
            SeguimientoEstado1 carpeta = nuevaCarpeta();
            Alpha.Generica.Dao.Operativos operativo = new Alpha.Generica.Dao.Operativos { Nombre = "Operativo " + carpeta.Carpeta };
            int idOperativo = Alpha.Generica.Dao.OperativosDA.OperativosInsert(operativo);
            // If the new operator gets the same number as the folder's Id, a second operator is
            // inserted, so a screen that looked up the operator by the folder's Id instead of
            // IdOperativos would show another name and fail the check below.
            if (idOperativo == carpeta.Id)
                idOperativo = Alpha.Generica.Dao.OperativosDA.OperativosInsert(operativo = new Alpha.Generica.Dao.Operativos { Nombre = "Otro " + carpeta.Carpeta });
            Assert.Equal(1, SeguimientoEstado5DA.SeguimientoEstado5Insert(new SeguimientoEstado5 { Id = carpeta.Id, Carpeta = carpeta.Carpeta, GrupoId = 1, IdOperativos = idOperativo }));
            frmSeguimientoEstado5 form = docked(new frmSeguimientoEstado5(), new Opener { Id = carpeta.Id });
            try
            {
                Assert.Empty(ListDriver.ClosingMessages(() => form.frmLoad()));
                Assert.Equal(operativo.Nombre, find<TextBox>(form, "txtOperativos").Text);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void Estado6ShowsTheOfficializationOfStage4()
        {
            signIn();
            SeguimientoEstado1 carpeta = nuevaCarpeta();
            // The officialization is stored only on the stage 4 row, and stage 6 gets an empty row
            // of its own, so the values checked below can only come from stage 4.
            SeguimientoEstado4DA.SeguimientoEstado4Insert(new SeguimientoEstado4
            {
                Id = carpeta.Id, Carpeta = carpeta.Carpeta, GrupoId = 1, NumeroOficializacion = "26001IC04000777B", FechaOficializacion = new DateTime(2026, 5, 6), EstadoOficializacion = 1
            });
            SeguimientoEstado6DA.SeguimientoEstado6Insert(new SeguimientoEstado6 { Id = carpeta.Id, Carpeta = carpeta.Carpeta, GrupoId = 1 });
            frmSeguimientoEstado6 form = docked(new frmSeguimientoEstado6(), new Opener { Id = carpeta.Id });
            try
            {
                Assert.Empty(ListDriver.ClosingMessages(() => form.frmLoad()));
                Assert.Equal("26001IC04000777B", find<TextBox>(form, "txtNumeroOficializacion").Text);
                Assert.Equal(new DateTime(2026, 5, 6), find<DateTimePicker>(form, "dtpFechaOficializacion").Value.Date);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void Servicio1KeepsTheStoredOfficializationWhenSaved()
        {
            signIn();
            SeguimientoEstado1 carpeta = nuevaCarpeta();
            // The service row already holds an officialization; a load followed by a save with no
            // edits must write back the same number and date.
            Assert.Equal(1, SqlFactoryDA.getSeguimientoServicio1DA().insert(new SeguimientoServicio1
            {
                Id = carpeta.Id, Carpeta = carpeta.Carpeta, GrupoId = 1, NumeroOficializacion = "26001IC04000555D", FechaOficializacion = new DateTime(2026, 2, 3)
            }));
            frmSeguimientoServicio1 form = docked(new frmSeguimientoServicio1(), new Opener { Id = carpeta.Id });
            List<string> mensajes;
            try
            {
                mensajes = ListDriver.ClosingMessages(() => form.frmLoad());
                mensajes.AddRange(ListDriver.ClosingMessages(() => form.frmUpdate()));
            }
            finally
            {
                form.Close();
            }
            Assert.Empty(mensajes);
            SeguimientoServicio1 saved = SqlFactoryDA.getSeguimientoServicio1DA().selectById(carpeta.Id);
            Assert.Equal("26001IC04000555D", saved.NumeroOficializacion);
            // FechaOficializacion is nullable on this entity, hence the .Value before .Date.
            Assert.Equal(new DateTime(2026, 2, 3), saved.FechaOficializacion.Value.Date);
        }

        [Fact]
        public void Estado7SavesTheFollowUpDescription()
        {
            signIn();
            SeguimientoEstado1 carpeta = nuevaCarpeta();
            // An empty stage 7 row is created first; frmUpdate must fill its Descripcion from the
            // text box.
            Assert.Equal(1, SeguimientoEstado7DA.SeguimientoEstado7Insert(new SeguimientoEstado7 { Id = carpeta.Id, Carpeta = carpeta.Carpeta, GrupoId = 1 }));
            frmSeguimientoEstado7 form = docked(new frmSeguimientoEstado7(), new Opener { Id = carpeta.Id });
            try
            {
                form.frmLoad();
                find<TextBox>(form, "txtDescripcion").Text = "Mercadería entregada al cliente";
                form.frmUpdate();
            }
            finally
            {
                form.Close();
            }
            Assert.Equal("Mercadería entregada al cliente", SeguimientoEstado7DA.SeguimientoEstado7SelectById(carpeta.Id).Descripcion);
        }

        [Fact]
        public void SendFilesServerSendsTheDispatchPdfAndLogsItForTheFolder()
        {
            signIn();
            SeguimientoEstado1 carpeta = nuevaCarpeta();
            Assert.Equal(1, SqlFactoryDA.getSeguimientoServicio1DA().insert(new SeguimientoServicio1 { Id = carpeta.Id, Carpeta = carpeta.Carpeta, GrupoId = 1 }));
            // The random suffix gives each run its own PDF names in the temp folder; the A and B
            // endings make the two sends differ only in their last character.
            string despacho = "26001IC04" + new Random().Next(100000, 999999);
            // Changing UrlEnviarArchivos on this shared object points the send at the local
            // receptor; urlAnterior keeps the old value for the outer finally.
            Parametros parametros = ParametrosDA.Parametro;
            string urlAnterior = parametros.UrlEnviarArchivos;
            frmSeguimientoSendFilesServer form = docked(new frmSeguimientoSendFilesServer(), new Opener { Id = carpeta.Id });
            // Sends the PDF named after the dispatch (what the file dialog leaves) to a receptor;
            // gives its messages and what the receptor got.
            Func<string, string, List<string>> enviar = (nro, cuerpo) =>
            {
                string pdf = Path.Combine(Path.GetTempPath(), nro + ".pdf");
                File.WriteAllText(pdf, cuerpo);
                // Each send needs its own receptor, because a Receptor answers only one POST.
                Receptor receptor = new Receptor();
                parametros.UrlEnviarArchivos = receptor.Url;
                // The three private fields hold what the file pick would leave: the path, the
                // dispatch number, and the four characters that follow the first five, e.g. "IC04"
                // from "26001IC04…".
                try
                {
                    set(form, "_FilePath", pdf);
                    set(form, "_NroDespacho", nro);
                    set(form, "_SubRegimen", nro.Substring(5, 4));
                    List<string> mensajes = ListDriver.ClosingMessages(() => find<Button>(form, "cmdEnviar").PerformClick());
                    // Body waits for the receptor thread, so this checks that the POST really
                    // carried the file's text.
                    Assert.Contains(cuerpo, receptor.Body());
                    return mensajes;
                }
                finally
                {
                    // Closing the listener frees the port even when no request arrived.
                    receptor.Close();
                }
            };
            try
            {
                form.frmLoad();
                // Each send must raise exactly one message.
                Assert.Single(enviar(despacho + "A", "%PDF-1.4 despacho"));
                // A second send leaves the first one's dispatch as it was.
                Assert.Single(enviar(despacho + "B", "%PDF-1.4 otro"));
            }
            finally
            {
                parametros.UrlEnviarArchivos = urlAnterior;
                form.Close();
            }
            // Both sends are logged for the folder. There must be two rows, each with a FileName
            // equal to its own NroDespacho, so the B send did not rewrite the A row, and each with
            // SubRegimen "IC04" taken from the characters set above.
            List<SeguimientoUploadFile> filas = SqlFactoryDA.getSeguimientoUploadFileDA().selectByIdSeguimiento(carpeta.Id);
            Assert.Equal(2, filas.Count);
            Assert.All(filas, fila => Assert.Equal(fila.FileName, fila.NroDespacho));
            Assert.All(filas, fila => Assert.Equal("IC04", fila.SubRegimen));
        }

        [Fact]
        public void MovEstadosShowsTheOfficializationOfADeclarationWithNoCustomsMovementYet()
        {
            signIn();
            SeguimientoEstado1 carpeta = nuevaCarpeta();
            SeguimientoEstado4DA.SeguimientoEstado4Insert(new SeguimientoEstado4
            {
                Id = carpeta.Id, Carpeta = carpeta.Carpeta, GrupoId = 1, NumeroOficializacion = "26001IC04000888C", FechaOficializacion = new DateTime(2026, 6, 1), EstadoOficializacion = 1
            });
            frmSeguimientoMovEstados form = new frmSeguimientoMovEstados();
            // There is no frmLoad call here: the fields checked below are filled while docked sets
            // up and shows the screen, so the messages are collected around docked itself.
            List<string> mensajes = ListDriver.ClosingMessages(() => docked(form, new Opener { Id = carpeta.Id }));
            try
            {
                Assert.Empty(mensajes);
                Assert.Equal("26001IC04000888C", find<TextBox>(form, "txtNumeroOficializacion").Text);
                Assert.Equal(new DateTime(2026, 6, 1), find<DateTimePicker>(form, "dtpFechaOficializacion").Value.Date);
                // With no customs movement recorded, the automatic-state box must stay empty.
                Assert.Equal("", find<TextBox>(form, "txtEstadoAuto").Text);
            }
            finally
            {
                form.Close();
            }
        }
    }
}
