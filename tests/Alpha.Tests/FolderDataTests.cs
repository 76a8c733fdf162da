/*
 * Tests a folder's shared data through its data-access classes and its small list and dialog
 * screens. carpeta inserts a header and makes a folder from it, optionally under a parent folder.
 * Carpeta acts as the folder screen that pickers and dialogs report to, keeping the returned id,
 * the cancel flag and the selected object. Numbers and texts carry Marca plus a letter per test,
 * so tests and runs do not collide. Configuration rows, field values and the temporary sheet file
 * are removed in finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Generica.Dao;
using Alpha.Seguimiento;
using Alpha.Seguimiento.Forms;
using Alpha.Util.Crud;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The folder's shared data and its small screens against the SQL Server stand-in: a folder
    /// opened from a header under another one, a reference added from the catalog, a value of a
    /// configurable field added and picked from the folder header's list.
    /// </summary>
    public class FolderDataTests
    {
        /// <summary>
        /// Computed once and shared by every test in the class. Ticks now run to 18 digits, so
        /// Substring(8) keeps the last ten: 638500000012345678 gives 0012345678.
        /// </summary>
        private static readonly string Marca = DateTime.Now.Ticks.ToString().Substring(8);

        /// <summary>
        /// xUnit builds the class for each test, so every test starts logged in as admin and stops
        /// at once if the login fails.
        /// </summary>
        public FolderDataTests()
        {
            Assert.NotNull(Factory.getLoginByUsuario("admin", "admin"));
        }

        /// <summary>The folder screen as parent: getID is the folder, getID2 what the picker gave.</summary>
        private class Carpeta : ICRUD, IParameters
        {
            /// <summary>
            /// getID always gives the id passed in; setRet stores the value that getID2 and getRet
            /// give back, -1 until set. setCancel and cancel write the same flag, and
            /// setSelectedObject keeps what a list screen hands back.
            /// </summary>
            private readonly int _id;
            private int _ret = -1;
            private bool _cancel;
            private object _selected;
            private Parameters _param;
            public Carpeta(int id) { _id = id; }
            public int getID() { return _id; }
            public int getID2() { return _ret; }
            public void setRet(int ret) { _ret = ret; }
            public int getRet() { return _ret; }
            public bool getCancel() { return _cancel; }
            public void setCancel(bool cancel) { _cancel = cancel; }
            public void setIndex(int value) { }
            public void setFormParent(ICRUD f, CRUD modo) { }
            public void cancel(bool value) { _cancel = value; }
            public void setParameters(Parameters value) { _param = value; }
            public Parameters getParameters() { return _param; }
            public void setSelectedObject(object value) { _selected = value; }
            public object getSelectedObject() { return _selected; }
            public void setParent(IParameters parent, CRUD paramMode) { }
        }

        /// <summary>
        /// The header's reference is V plus the number and its transport data MAEU plus the number;
        /// a folder made under a parent gets B plus Marca as its base folder, otherwise none. For
        /// number H0012345678 the transport reads MAEU H0012345678. Returns the Id that
        /// CreateCarpeta gives.
        /// </summary>
        private static int carpeta(string numero, int? parentId)
        {
            HeaderCarpeta header = new HeaderCarpeta { VuestraReferencia = "V" + numero, Cliente = "Cliente " + Marca, Cuit = "30-71000000-1", IdServicio = 1, IdOperacion = 1,
                IdSubRegimen = "IC04", CodigoEstablecimiento = 1, Aduana = "001", DatosTranporte = "MAEU " + numero, GrupoId = 1, ParentId = parentId };
            Assert.True(SeguimientoPresupuestoDA.SeguimientoPresupuestoInsert(header) > 0);
            return SeguimientoDA.CreateCarpeta(numero, header.Id, 1, 1, parentId, null, parentId == null ? null : "B" + Marca);
        }

        [Fact]
        public void AFolderOpenedFromAHeaderUnderAnotherHangsFromItAndKeepsItsHistory()
        {
            int padre = carpeta("P" + Marca, null);
            int hijo = carpeta("H" + Marca, padre);
            // The relation row and the history entry are written here, not by CreateCarpeta, and
            // the assertions below read them back.
            SqlFactoryDA.getSeguimientoRelacionesDA().create(padre, hijo);
            SeguimientoDA.InsertHistory(hijo);

            SeguimientoEstado1 creada = SeguimientoEstado1DA.SeguimientoEstado1SelectById(hijo);
            Assert.Equal(padre, creada.ParentId);
            Assert.Equal("B" + Marca, creada.CarpetaBase);
            Assert.Equal("MAEU H" + Marca, creada.DatosTransporte);
            Assert.Equal(creada.Id, SeguimientoEstado1DA.SelectByDatosTransporte("MAEU H" + Marca).Id);
            // The child is the only folder under the parent at this point.
            Assert.Equal(new[] { hijo }, SeguimientoEstado1DA.SelectByParentId(padre).ConvertAll(s => s.Id).ToArray());
            Assert.Equal(padre, SqlFactoryDA.getSeguimientoRelacionesDA().selectFirstByIdSeguimiento(hijo).ParentId);
            // Exactly one history row with action ALTA for the child.
            Assert.Equal(1, Convert.ToInt32(DbMap.Scalar("SELECT COUNT(*) FROM SeguimientoEstado1History WHERE IdSeguimiento = @Id AND Accion = 'ALTA'", "@Id", hijo)));
            // A second folder from the parent takes the parent's number and the next suffix.
            int otra = SeguimientoDA.CreateCarpetaFromParentId(padre, 1, 1);
            // With Marca 0012345678 the parent is P0012345678, so the new folder is
            // P0012345678-01; the parent now has two children, hijo and otra.
            Assert.Equal("P" + Marca + "-01", SeguimientoEstado1DA.SeguimientoEstado1SelectById(otra).Carpeta);
            Assert.Equal(2, SeguimientoEstado1DA.SelectByParentId(padre).Count);
        }

        [Fact]
        public void FinishingATaskAddsTheTasksItFiresForTheFolderSubRegimeInTheirStages()
        {
            int id = carpeta("T" + Marca, null);
            // Inserts a task of type 3 and returns its new Id; Marca keeps the names unique.
            Func<string, int> tarea = nombre => DbMap.Insert("INSERT INTO Tareas (Nombre, IdTipoTarea) VALUES (@Nombre, 3)", "@Nombre", nombre + Marca);
            int origen = tarea("Origen "), disparada = tarea("Disparada "), otroRegimen = tarea("Otro regimen ");
            // Both actions fire from the origin task into stage 5; only the IC04 one matches the
            // sub-regime carpeta gives the folder.
            DbMap.Execute("INSERT INTO TareasAcciones (IdTarea, IdTipoAccion, IdAccion, IdSubRegimen, IdEstado) VALUES (@O, 1, @D, 'IC04', 5)", "@O", origen, "@D", disparada);
            DbMap.Execute("INSERT INTO TareasAcciones (IdTarea, IdTipoAccion, IdAccion, IdSubRegimen, IdEstado) VALUES (@O, 1, @D, 'EC01', 5)", "@O", origen, "@D", otroRegimen);

            Assert.Equal(0, SeguimientoDA.SetTareasAcciones(0, "T" + Marca, id, origen, 1, 1));

            // The lookup uses the stage 5 and type 3 set above; only the IC04 task may come back,
            // so the EC01 one must be left out.
            var tareas = SeguimientoTareasDA.SelectBy(id, 5, 3, 1m);
            Assert.Equal(new[] { "Disparada " + Marca }, tareas.ConvertAll(t => t.Nombre).ToArray());
        }

        [Fact]
        public void AReferencePickedFromTheCatalogIsAddedToTheFolder()
        {
            Carpeta folder = new Carpeta(carpeta("R" + Marca, null));
            frmListReferencias picker = new frmListReferencias();
            picker.setFormParent(folder, CRUD.INSERT);
            picker.Show();
            int row = ListDriver.RowWith(picker, "BL");
            Assert.True(row >= 0, "BL not in the catalog");
            ListDriver.SelectRow(picker, row);
            // The flag is set first, so seeing it false afterwards shows that frmSelect cleared
            // it.
            folder.setCancel(true);
            picker.frmSelect();
            picker.Dispose();
            Assert.False(folder.getCancel());

            // The dialog gets the same parent the picker reported to and is expected to start with
            // BL in its reference box.
            frmSeguimientoReferencias dialog = new frmSeguimientoReferencias();
            dialog.setFormParent(folder, CRUD.INSERT);
            dialog.Show();
            try
            {
                Assert.Equal("BL", ListDriver.Control(dialog, "txtReferencia").Text);
                ListDriver.SetText(dialog, "txtDescripcion", "MAEU" + Marca);
                dialog.frmEnter();
            }
            finally
            {
                dialog.Dispose();
            }
            // Only one reference was added, so the first row is that one.
            SeguimientoReferencias guardada = SeguimientoReferenciasDA.SelectByIdSeguimiento(folder.getID())[0];
            Assert.Equal("BL", guardada.Referencia);
            Assert.Equal("MAEU" + Marca, guardada.Descripcion);
        }

        [Fact]
        public void AValueAddedToAConfigurableFieldIsListedAndPickedForTheFolderHeader()
        {
            // Leftover rows from an earlier run are deleted before the inserts, which turn on
            // configurable field 1 and give it a caption.
            TestDb.exec(Configuracion.ConnectionString, "DELETE FROM ParametrosConfiguracion WHERE Clave IN ('chkCampo1', 'txtCampo1')");
            TestDb.exec(Configuracion.ConnectionString, "INSERT INTO ParametrosConfiguracion (Clave, Valor) VALUES ('chkCampo1', '1')");
            TestDb.exec(Configuracion.ConnectionString, "INSERT INTO ParametrosConfiguracion (Clave, Valor) VALUES ('txtCampo1', 'Deposito')");
            // Id 0, since only the selected object of this parent is read.
            Carpeta header = new Carpeta(0);
            frmListCamposValores list = new frmListCamposValores();
            Parameters param = new Parameters();
            // codigoCampo 1 makes the list show the values of field 1.
            param.addParam("codigoCampo", 1);
            list.setParameters(param);
            list.setParent(header, CRUD.GetById);
            list.Show();
            try
            {
                ListDriver.WithDialog<frmCamposValores>(() => list.frmInsert(), dialog =>
                {
                    ListDriver.SetText(dialog, "txtCodigo", "D" + Marca);
                    ListDriver.SetText(dialog, "txtDescripcion", "Deposito " + Marca);
                    dialog.frmEnter();
                });
                int row = ListDriver.RowWith(list, "D" + Marca);
                Assert.True(row >= 0, "the new value is not in the list");
                ListDriver.SelectRow(list, row);
                // frmSelect hands the chosen CamposValores to the parent through
                // setSelectedObject.
                list.frmSelect();
                CamposValores elegido = (CamposValores)header.getSelectedObject();
                Assert.Equal(1, elegido.IdCampo);
                Assert.Equal("Deposito " + Marca, elegido.Descripcion);
            }
            finally
            {
                list.Dispose();
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM ParametrosConfiguracion WHERE Clave IN ('chkCampo1', 'txtCampo1')");
            }
        }
    

        /// <summary>
        /// A field value opened in select mode, whose hint offers to save the changes, is changed
        /// by F11 and by Enter, not stored again as a new row.
        /// </summary>
        [Theory]
        [InlineData(Keys.F11)]
        [InlineData(Keys.Return)]
        public void AFieldValueSavedInSelectModeIsChangedNotAdded(Keys key)
        {
            CamposValoresDA da = SqlFactoryDA.getCamposValoresDA();
            // The key's name begins the code, as in F11 or Return followed by Marca, so the two
            // runs use different rows.
            string codigo = key + Marca;
            CamposValores valor = new CamposValores { IdCampo = 2, Codigo = codigo, Descripcion = "Elegido " + Marca };
            da.insert(valor);
            Carpeta header = new Carpeta(0);
            header.setSelectedObject(valor);
            frmCamposValores dialog = new frmCamposValores();
            // Select mode, with the stored value as the selected object, as the header screen
            // opens it.
            dialog.setParent(header, CRUD.SELECT);
            try
            {
                // Any message shown while opening is dismissed instead of blocking the test.
                ListDriver.ClosingMessages(() => dialog.Show());
                ListDriver.SetText(dialog, "txtCodigo", codigo);
                ListDriver.SetText(dialog, "txtDescripcion", "Cambiado " + Marca);
                Ui.Handler(dialog, "frmCamposValores_KeyDown", new KeyEventArgs(key));
                // A new row would be stored again instead of changing this one; field 0 must hold
                // no row with the code, and Single fails unless field 2 holds exactly one, now
                // with the new description.
                Assert.DoesNotContain(da.selectByIdCampo(0), v => v.Codigo == codigo);
                Assert.Equal("Cambiado " + Marca, da.selectByIdCampo(2).Single(v => v.Codigo == codigo).Descripcion);
            }
            finally
            {
                dialog.Dispose();
                // The value is deleted even when an assertion fails, so the next run starts
                // without it.
                da.deleteById(valor.Id);
            }
        }

        [Fact]
        public void ASheetImportWritesTheConfigurableFieldsOfTheFoldersWithItsReferences()
        {
            int id = carpeta("X" + Marca, null);
            string archivo = Path.Combine(Path.GetTempPath(), "campos" + Marca + ".xls");
            XLSExportDemo.ExcelDocument hoja = new XLSExportDemo.ExcelDocument();
            string[] titulos = { "Referencia", "Campo1", "Campo2", "Campo3", "Campo4", "Campo5", "Campo6", "Campo7" };
            for (int c = 0; c < titulos.Length; c++)
            {
                hoja[0, c].Value = titulos[c];
                // Row 1's reference is VX plus Marca, the reference carpeta gave this folder's
                // header, and columns 1 to 7 carry valor1 to valor7.
                hoja[1, c].Value = c == 0 ? "VX" + Marca : "valor" + c;
            }
            using (FileStream fs = File.Create(archivo))
                hoja.Save(fs);
            frmImportarExcel form = new frmImportarExcel();
            form.Show();
            string mensajes = "";
            // The import shows message boxes that would block the test; every 100 ms this timer
            // reads the string fields of each visible message box by reflection into mensajes and
            // closes it.
            Timer cerrar = new Timer { Interval = 100 };
            cerrar.Tick += delegate
            {
                foreach (Form abierto in Application.OpenForms.Cast<Form>().ToList())
                    if (abierto.Visible && abierto.GetType().Name.Contains("MessageBox"))
                    {
                        foreach (var campo in abierto.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))
                            if (campo.FieldType == typeof(string)) mensajes += campo.GetValue(abierto) + " ";
                        abierto.Close();
                    }
            };
            try
            {
                // ChooseFile supplies the sheet's path to the file dialog that the Seleccionar
                // button opens.
                ListDriver.ChooseFile(() => click(form, "Seleccionar [ENTER]"), archivo);
                // Started only after the file is chosen, so it catches the import's messages.
                cerrar.Start();
                click(form, "Importar");
            }
            finally
            {
                cerrar.Stop();
                cerrar.Dispose();
                form.Dispose();
                File.Delete(archivo);
            }
            // The import's summary must report a count of 1.
            Assert.Contains("actualizados es 1", mensajes);
            SeguimientoEstado1 actualizada = SeguimientoEstado1DA.SeguimientoEstado1SelectById(id);
            Assert.Equal("valor1", actualizada.Campo1);
            Assert.Equal("valor7", actualizada.Campo7);
            // Columns 1 to 7 come from the sheet; Campo8 is expected to read SI, and Campo9 is
            // left null.
            Assert.Equal("SI", actualizada.Campo8);
            Assert.Null(actualizada.Campo9);
        }

        // Clicks the ribbon or toolbar button captioned caption.
        private static void click(Control parent, string caption)
        {
            // Takes the first item, in any ToolStrip at any depth under parent, whose Text equals
            // caption exactly, and fails with the caption if none matches.
            ToolStripItem item = todos(parent).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).FirstOrDefault(i => i.Text == caption);
            Assert.True(item != null, caption + " not found");
            item.PerformClick();
        }

        /// <summary>
        /// Walks the tree depth-first, yielding each child before its own descendants; the control
        /// passed in is not yielded.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> todos(Control c)
        {
            foreach (Control h in c.Controls)
            {
                yield return h;
                foreach (Control n in todos(h))
                    yield return n;
            }
        }
    }
}
