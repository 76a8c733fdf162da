/*
 * Opens the customs-related folder tabs and dialogs the way frmTabs does and drives them through
 * their own methods and buttons. The saved rows are then checked with DbMap or through the bound
 * grids. nuevaCarpeta inserts a fresh stage-1 folder and returns it wrapped in Carpeta, the ICRUD
 * parent the tabs get through setFormParent. Tab plays the IParameters parent for the delay
 * pickers. Tests that switch ParametrosDA.Parametro flags save them first and restore them in
 * finally.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.Generica.Dao;
using Alpha.Seguimiento;
using Alpha.Sintia.DAL.Entities;
using Alpha.Util.Crud;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The customs tabs of a folder and their dialogs, opened as frmTabs opens them.
    /// </summary>
    public class CustomsTests
    {
        /// <summary>
        /// Minimal ICRUD parent in which only the folder id and the cancel flag are real. The
        /// second id and the return value read -1, and every setter except setCancel does nothing.
        /// </summary>
        private class Carpeta : ICRUD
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

        private static Carpeta nuevaCarpeta(string prefijo)
        {
            // Logs in as admin, which must succeed, and sets group 1 on the returned user to match
            // the folder's GrupoId.
            Usuarios admin = Factory.getLoginByUsuario("admin", "admin");
            Assert.NotNull(admin);
            admin.Grupoid = 1;
            // A folder number made unique with the prefix, with ids of 1 for group, service,
            // operation and establishment.
            SeguimientoEstado1 s = new SeguimientoEstado1
            {
                Carpeta = TestDb.unique(prefijo), Cliente = "Cliente Aduana", GrupoId = 1, IdServicio = 1, IdOperacion = 1, CodigoEstablecimiento = 1
            };
            // The insert must return a positive value and fill s.Id, which becomes the parent's
            // id.
            Assert.True(SeguimientoEstado1DA.SeguimientoEstado1Insert(s) > 0);
            return new Carpeta { Id = s.Id };
        }

        /// <summary>
        /// tpContenedores: a container added through the dialog is saved with the folder when the
        /// tab saves, comes back on reload, and an edit replaces it.
        /// </summary>
        [Fact]
        public void ContainersOfAFolderAreAddedSavedAndEdited()
        {
            Carpeta carpeta = nuevaCarpeta("CT");
            frmSeguimientoContenedores tab = new frmSeguimientoContenedores();
            // The tab gets the folder as its parent, in modify mode, before it is shown.
            tab.setFormParent(carpeta, CRUD.modificacion);
            tab.Show();
            try
            {
                // After the dialog adds the container, frmUpdate writes it under the folder id,
                // and the count query checks the number and the pallets together.
                ListDriver.WithDialog<frmCrearEditarContenedor>(() => tab.frmInsert(), dialog =>
                {
                    ListDriver.SetText(dialog, "txtNroContenedor", "MSCU1234567");
                    ListDriver.SetText(dialog, "txtCantidadPallets", "12");
                    ListDriver.SetText(dialog, "txtPesoBruto", "1500");
                    ((Button)ListDriver.Control(dialog, "btnGuardar")).PerformClick();
                });
                tab.frmUpdate();
                Assert.Equal(1, Convert.ToInt32(DbMap.Scalar("SELECT COUNT(*) FROM DetalleSeguimientoContenedores WHERE Id = @Id AND NroContenedor = 'MSCU1234567' AND CantidadPallets = 12", "@Id", carpeta.Id)));

                // frmLoad reloads from the database, so a single entry in Contenedores shows the
                // saved row came back once.
                tab.frmLoad();
                Assert.Single(tab.Contenedores);
                // frmModify opens the dialog filled from the container. The seal number is added
                // and saved with a second frmUpdate.
                ListDriver.WithDialog<frmCrearEditarContenedor>(() => tab.frmModify(), dialog =>
                {
                    Assert.Equal("12", ListDriver.Control(dialog, "txtCantidadPallets").Text);
                    ListDriver.SetText(dialog, "txtNroPrecinto", "P-77");
                    ((Button)ListDriver.Control(dialog, "btnGuardar")).PerformClick();
                });
                tab.frmUpdate();
                // The scalar reads the folder's row. Since there is only one, this checks that the
                // edit replaced the container rather than adding another.
                Assert.Equal("P-77", Convert.ToString(DbMap.Scalar("SELECT NroPrecinto FROM DetalleSeguimientoContenedores WHERE Id = @Id", "@Id", carpeta.Id)));
            }
            finally
            {
                tab.Close();
            }
        }

        /// <summary>
        /// frmListAvisosTextos: a notice text added through frmDemoras shows in the list and is
        /// deleted through it.
        /// </summary>
        [Fact]
        public void NoticeTextsAreAddedAndDeleted()
        {
            string texto = TestDb.unique("Demora en puerto ");
            frmListAvisosTextos list = new frmListAvisosTextos();
            // Shown as a plain list with no parent.
            list.setParent(null, CRUD.LIST);
            list.Show();
            try
            {
                // frmInsert opens frmDemoras, where the text is typed and saved with frmEnter.
                ListDriver.WithDialog<frmDemoras>(() => list.frmInsert(), dialog =>
                {
                    ListDriver.SetText(dialog, "txtTexto", texto);
                    dialog.frmEnter();
                });
                DevExpress.XtraGrid.GridControl grid = (DevExpress.XtraGrid.GridControl)ListDriver.Control(list, "gridControl1");
                // The grid is bound to a List<AvisosTextos>. The new text's index in that list is
                // used as the focused row handle, which matches only while the view keeps the
                // list's order, unsorted and unfiltered.
                List<AvisosTextos> rows = (List<AvisosTextos>)grid.DataSource;
                int row = rows.FindIndex(t => t.Texto == texto);
                Assert.True(row >= 0);

                ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).FocusedRowHandle = row;
                // frmDelete opens frmDemoras for the focused text, and frmEnter confirms. The
                // count read on the Sintia connection must then be 0.
                ListDriver.WithDialog<frmDemoras>(() => list.frmDelete(), dialog => dialog.frmEnter());
                Assert.Equal(0, Convert.ToInt32(DbMap.SelectIn<AvisosTextos>(Configuracion.ConnectionStringSintia,
                    "SELECT * FROM AvisosTextos WHERE Texto = @Texto", "@Texto", texto).Count));
            }
            finally
            {
                list.Close();
            }
        }

        /// <summary>
        /// frmSeguimientoIntervenciones: a notice added through frmAvisosHistoricos is found by
        /// its invoice, and "borrar factura" deletes the invoice's notices.
        /// </summary>
        [Fact]
        public void InterventionNoticesAreAddedAndDeletedByInvoice()
        {
            string factura = TestDb.unique("F");
            frmSeguimientoIntervenciones form = new frmSeguimientoIntervenciones();
            form.Show();
            try
            {
                // The form's txtTexto gets the unique invoice number before the insert. Afterwards
                // the grid must hold exactly the notice added here.
                ListDriver.SetText(form, "txtTexto", factura);
                ListDriver.WithDialog<frmAvisosHistoricos>(() => form.frmInsert(), dialog =>
                {
                    ListDriver.SetText(dialog, "txtInterno", "INT-" + factura);
                    ListDriver.SetText(dialog, "cboAviso", "Verificacion documental");
                    ListDriver.SetText(dialog, "txtFactura", factura);
                    ((CheckBox)ListDriver.Control(dialog, "chkPresentada")).Checked = true;
                    dialog.frmEnter();
                });
                DevExpress.XtraGrid.GridControl grid = (DevExpress.XtraGrid.GridControl)ListDriver.Control(form, "gridControl1");
                List<AvisosHistoricos> rows = (List<AvisosHistoricos>)grid.DataSource;
                Assert.Single(rows);
                // The checked Presentada box is stored as 1.
                Assert.Equal(1, rows[0].Presentada);

                ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).FocusedRowHandle = 0;
                // With row 0 focused, frmBorrarFactura opens the delete dialog and frmEnter
                // confirms. The grid's list must then be empty.
                ListDriver.WithDialog<Alpha.Seguimiento.Intervenciones.frmAvisosHistoricoBorrar>(() => form.frmBorrarFactura(), dialog => dialog.frmEnter());
                Assert.Empty((List<AvisosHistoricos>)grid.DataSource);
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// The documents tab's "único PDF": frmConsolidarPdf, opened as the tab opens it, merges
        /// the PDFs in order into the chosen file.
        /// </summary>
        [Fact]
        public void PdfsAreMergedIntoOne()
        {
            // A uniquely named temp folder holds the two inputs and the output.
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), TestDb.unique("pdf"));
            System.IO.Directory.CreateDirectory(dir);
            List<string> pdfs = new List<string>();
            // doc1.pdf gets 1 page and doc2.pdf gets 2, so the merge must give 1 + 2 = 3 pages.
            for (int n = 1; n <= 2; n++)
            {
                string path = System.IO.Path.Combine(dir, "doc" + n + ".pdf");
                using (PdfSharp.Pdf.PdfDocument doc = new PdfSharp.Pdf.PdfDocument())
                {
                    for (int i = 0; i < n; i++)
                        doc.AddPage();
                    doc.Save(path);
                }
                pdfs.Add(path);
            }
            string salida = System.IO.Path.Combine(dir, "unico.pdf");
            // ShowDialog blocks until the form closes, so the form must merge and close by itself.
            // Exito reports the result, and Error, when set, becomes the assertion message.
            using (frmConsolidarPdf fPad = new frmConsolidarPdf())
            {
                fPad.PdfsAIncluir = pdfs;
                fPad.RutaSalida = salida;
                fPad.ShowDialog();
                Assert.True(fPad.Exito, fPad.Error == null ? "" : fPad.Error.ToString());
            }
            // Opened in import mode just to count the output's pages.
            using (PdfSharp.Pdf.PdfDocument merged = PdfSharp.Pdf.IO.PdfReader.Open(salida, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import))
                Assert.Equal(3, merged.PageCount);
        }

        /// <summary>
        /// IParameters parent that records the picked object and the cancel flag. Its other members
        /// ignore their input or return null.
        /// </summary>
        private class Tab : IParameters
        {
            public object Selected;
            public bool Cancelled;
            public void setSelectedObject(object value) { Selected = value; }
            public object getSelectedObject() { return Selected; }
            public void setParameters(Parameters value) { }
            public Parameters getParameters() { return null; }
            public void setParent(IParameters parent, CRUD paramMode) { }
            public IParameters getParent() { return null; }
            public bool isCancel() { return Cancelled; }
            public void cancel(bool value) { Cancelled = value; }
        }

        /// <summary>
        /// The delay tab's "add": a kind of delay picked in frmListDemoras, then frmSeguimientoDemoras
        /// with one of its preset observations picked in frmListDemorasObservaciones, saves the delay
        /// on the folder.
        /// </summary>
        [Fact]
        public void ADelayIsRecordedOnAFolder()
        {
            Carpeta carpeta = nuevaCarpeta("DM");
            Tab tab = new Tab();
            using (frmListDemoras list = new frmListDemoras())
            {
                // As a picker, the list hands its choice to the parent's selected object, which
                // the asserts below read.
                list.setParent(tab, CRUD.ACCION_SELECT);
                ListDriver.WithDialog<frmListDemoras>(() => list.ShowDialog(), l =>
                {
                    // A row showing DOC must already exist among the delay kinds; frmSelect passes
                    // it on to tab.Selected.
                    ListDriver.SelectRow(l, ListDriver.RowWith(l, "DOC"));
                    l.frmSelect();
                });
            }
            Assert.False(tab.Cancelled);
            Assert.Equal("DOC", ((Alpha.DAO.Seguimiento.Entities.Demoras)tab.Selected).Demora);

            using (frmSeguimientoDemoras dialog = new frmSeguimientoDemoras())
            {
                // The folder id travels as the IDSEGUIMIENTO parameter. The same Tab, still
                // holding the DOC delay, becomes the dialog's parent, and the saved row's Demoras
                // = 'DOC' shows it was used.
                Parameters param = new Parameters();
                param.addParam("IDSEGUIMIENTO", carpeta.Id);
                dialog.setParameters(param);
                dialog.setParent(tab, CRUD.ACCION_ADD);
                ListDriver.WithDialog<frmSeguimientoDemoras>(() => dialog.ShowDialog(), d =>
                {
                    // btnObservacionesDemora opens the observations picker nested inside the delay
                    // dialog. Picking a preset must copy its text into txtObservacion.
                    ListDriver.WithDialog<frmListDemorasObservaciones>(() => ((Button)ListDriver.Control(d, "btnObservacionesDemora")).PerformClick(), o =>
                    {
                        ListDriver.SelectRow(o, ListDriver.RowWith(o, "Falta certificado de origen"));
                        o.frmSelect();
                    });
                    Assert.Equal("Falta certificado de origen", ListDriver.Control(d, "txtObservacion").Text);
                    d.frmEnter();
                });
            }
            // Exactly one SeguimientoDemoras row must hold the folder id, the kind and the
            // observation together.
            Assert.Equal(1, Convert.ToInt32(DbMap.Scalar("SELECT COUNT(*) FROM SeguimientoDemoras WHERE IdSeguimiento = @Id AND Demoras = 'DOC' AND Observacion = 'Falta certificado de origen'", "@Id", carpeta.Id)));
        }

        /// <summary>
        /// tpDocumentacion: a file attached through frmSeguimientoDocumentos is copied into the
        /// folder's documents directory, recorded with the folder and listed in the tab; saved with
        /// no type picked (-1), it opens again and is modified.
        /// </summary>
        [Fact]
        public void ADocumentIsAttachedToAFolder()
        {
            Carpeta carpeta = nuevaCarpeta("DC");
            // Source file in the temp directory with a unique name. The attach step copies it, and
            // the checks read the copy.
            string origen = System.IO.Path.Combine(System.IO.Path.GetTempPath(), TestDb.unique("acta") + ".txt");
            System.IO.File.WriteAllText(origen, "acta de verificacion");
            frmSeguimientoDocumentacion tab = new frmSeguimientoDocumentacion();
            tab.setFormParent(carpeta, CRUD.modificacion);
            tab.Show();
            try
            {
                // frmLoad fills the tab before a document is added.
                tab.frmLoad();
                ListDriver.WithDialog<frmSeguimientoDocumentos>(() => tab.frmInsertDocumentos(), d =>
                {
                    ListDriver.ChooseFile(() => ((Button)ListDriver.Control(d, "btnSelect")).PerformClick(), origen);
                    ListDriver.SetText(d, "txtDescripcion", "Acta");
                    d.frmEnter();
                });
                // The saved FullPath tells where the copy went; the copy must exist and hold the
                // source text.
                string copia = Convert.ToString(DbMap.Scalar("SELECT FullPath FROM SeguimientoDocumentos WHERE IdSeguimiento = @Id AND Descripcion = 'Acta'", "@Id", carpeta.Id));
                Assert.True(System.IO.File.Exists(copia), copia);
                Assert.Equal("acta de verificacion", System.IO.File.ReadAllText(copia));
                Assert.Equal(1, ((DataGridView)ListDriver.Control(tab, "dgvSeguimientoDocumentos")).RowCount);
                // frmUpdateDocumentos opens the tab's one document, whose description is changed
                // and saved.
                ListDriver.WithDialog<frmSeguimientoDocumentos>(() => tab.frmUpdateDocumentos(), d =>
                {
                    Assert.Equal("Acta", ListDriver.Control(d, "txtDescripcion").Text);
                    ListDriver.SetText(d, "txtDescripcion", "Acta firmada");
                    d.frmEnter();
                });
                // The edited row keeps the copy's file name in Nombre.
                Assert.Equal(System.IO.Path.GetFileName(copia), Convert.ToString(DbMap.Scalar("SELECT Nombre FROM SeguimientoDocumentos WHERE IdSeguimiento = @Id AND Descripcion = 'Acta firmada'", "@Id", carpeta.Id)));
            }
            finally
            {
                tab.Close();
            }
        }

        /// <summary>
        /// tpDocumentacion with AutoArchivo on: the queue lists the folder's dispatch only.
        /// </summary>
        [Fact]
        public void TheAutoArchiveQueueOfAFolderListsItsDispatchOnly()
        {
            Carpeta carpeta = nuevaCarpeta("AA");
            // Dispatch number built from ticks with an "A" suffix. The second seeded operation
            // ends in "B", so only the first matches the folder's stage-4 row.
            string despacho = "26001IC04" + DateTime.Now.Ticks.ToString().Substring(9) + "A";
            // The stage-4 row ties the dispatch number to the folder; the insert must return 1.
            Assert.Equal(1, SeguimientoEstado4DA.SeguimientoEstado4Insert(new SeguimientoEstado4 { Id = carpeta.Id, NumeroOficializacion = despacho, GrupoId = 1 }));
            AutoarchivoTests.seedOperacion(despacho, 0, "FACTURA");
            AutoarchivoTests.seedOperacion("26001IC04" + DateTime.Now.Ticks.ToString().Substring(9) + "B", 0, "FACTURA");
            // The flag is saved here and restored in finally, because ParametrosDA.Parametro keeps
            // the change after the test.
            int autoArchivo = ParametrosDA.Parametro.AutoArchivoEnable;
            ParametrosDA.Parametro.AutoArchivoEnable = 1;
            frmSeguimientoDocumentacion tab = new frmSeguimientoDocumentacion();
            tab.setFormParent(carpeta, CRUD.modificacion);
            try
            {
                tab.Show();
                tab.frmLoad();
                // Of the two seeded operations, only the one with the folder's dispatch number may
                // be listed.
                Assert.Equal(1, ((DataGridView)ListDriver.Control(tab, "dgvAutoArchivo")).RowCount);
            }
            finally
            {
                ParametrosDA.Parametro.AutoArchivoEnable = autoArchivo;
                tab.Close();
            }
        }

        /// <summary>
        /// tpDocumentacion with Documentos off, the setting under which the Auto Archivo queue shows
        /// alone: the tab loads the folder with no error (its documents page is gone, no dispatch yet).
        /// </summary>
        [Fact]
        public void WithDocumentsOffTheDocumentsTabLoadsTheFolder()
        {
            Carpeta carpeta = nuevaCarpeta("DO");   // a new folder has no stage-4 row yet
            // Both flags are saved before being switched, and put back in finally.
            int documentos = ParametrosDA.Parametro.DocumentosEnable, autoArchivo = ParametrosDA.Parametro.AutoArchivoEnable;
            ParametrosDA.Parametro.DocumentosEnable = 0;
            ParametrosDA.Parametro.AutoArchivoEnable = 1;
            frmSeguimientoDocumentacion tab = new frmSeguimientoDocumentacion();
            tab.setFormParent(carpeta, CRUD.modificacion);
            try
            {
                tab.Show();
                // ClosingMessages runs frmLoad and gives back the messages raised meanwhile; none
                // may appear.
                Assert.Empty(ListDriver.ClosingMessages(() => tab.frmLoad()));
                // The folder seeded by nuevaCarpeta must read back with IMPO as its operation.
                Assert.Equal("IMPO", ListDriver.Control(tab, "txtOperacion").Text);
            }
            finally
            {
                ParametrosDA.Parametro.DocumentosEnable = documentos;
                ParametrosDA.Parametro.AutoArchivoEnable = autoArchivo;
                tab.Close();
            }
        }

        /// <summary>
        /// tpAnticipos: the folder's advances and expense renderings, read from the accounting
        /// database by the folder's number.
        /// </summary>
        [Fact]
        public void TheAdvancesTabShowsTheFoldersAdvancesAndRenderings()
        {
            Carpeta carpeta = nuevaCarpeta("AN");
            // The accounting rows are keyed by the folder's number, read back from the stage-1
            // row, not by its id.
            string numero = SeguimientoEstado1DA.SeguimientoEstado1SelectById(carpeta.Id).Carpeta;
            string cs = Configuracion.ConnectionStringContable;
            // One advance and one rendering are seeded, so each grid must show exactly one row.
            TestDb.exec(cs, "INSERT INTO Anticipos_Carpeta (Carpeta, F_Comprobante, N_Comprobante, Total) VALUES (@C, @F, 31, 800)", "@C", numero, "@F", new DateTime(2022, 4, 1));
            TestDb.exec(cs, "INSERT INTO Rendicion_Otros_Gastos (Carpeta_Numero, Concepto, Total) VALUES (@C, 'ESTIBAJE', 120)", "@C", numero);
            frmSeguimientoAnticipos tab = new frmSeguimientoAnticipos();
            tab.setFormParent(carpeta, CRUD.modificacion);
            tab.Show();
            try
            {
                tab.frmLoad();
                Assert.Equal(1, ((DataGridView)ListDriver.Control(tab, "dgvAnticipos_Carpeta")).RowCount);
                Assert.Equal(1, ((DataGridView)ListDriver.Control(tab, "dgvRendicion_Otros_Gastos")).RowCount);
            }
            finally
            {
                tab.Close();
            }
        }
    }
}
