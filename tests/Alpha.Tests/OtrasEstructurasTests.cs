/*
 * Drives the image, means-of-transport, document-kind and origin/destination lists the way the
 * menu or the folder screen opens them. Each list is given a parent and shown without waiting.
 * ListDriver.WithDialog then runs a list action and hands the dialog it opens to a callback that
 * fills it and confirms it. Most tests check the result twice, once in the grid and once through
 * the data-access classes, so the screen and the stored row must agree. Private KeyDown handlers
 * are reached by reflection or Ui.Handler to test F11, Enter and Delete. Tick-based suffixes keep
 * names apart between runs, and finally blocks dispose the forms and remove rows a test inserted
 * itself.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.Seguimiento;
using Alpha.Util.Crud;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The menu's "Otras estructuras" lists against the SQL Server stand-in, each opened as
    /// MenuAccess opens it; rows are added, changed and deleted through the list's own actions
    /// and edit dialog, and a pick hands its id back to the menu.
    /// </summary>
    public class OtrasEstructurasTests
    {
        /// <summary>
        /// Builds a name that differs between runs by adding the tick count from its eleventh digit
        /// on. For an 18-digit count such as 638400000012345678, it appends "12345678". Two calls
        /// within the same tick give the same suffix, so callers that need two names use different
        /// prefixes.
        /// </summary>
        private static string unique(string text)
        {
            // Substring(10) assumes the tick count has more than ten digits. For the current clock
            // it does; a shorter count would throw.
            return text + " " + DateTime.Now.Ticks.ToString().Substring(10);
        }

        /// <summary>
        /// Gives real JPEG bytes for rows inserted straight through ImagenesDA, without going
        /// through the edit dialog.
        /// </summary>
        private static byte[] blankJpeg()
        {
            using (Bitmap bitmap = new Bitmap(8, 8))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Jpeg);
                // ToArray copies the encoded bytes before the using block disposes the stream.
                return stream.ToArray();
            }
        }

        [Fact]
        public void ImagesFromTheMenuKeepThePictureAsJpeg()
        {
            // MenuAccess.btnImagenes_Click, shown without waiting.
            Opener menu = new Opener();
            // CRUD.ABM is the add/change/delete mode. Show, unlike ShowDialog, returns at once, so
            // the test keeps control while the list stays open.
            frmListImagenes list = new frmListImagenes();
            list.setFormParent(menu, CRUD.ABM);
            list.Show();
            // The picture is written as PNG on purpose, so the JPEG check further down shows that
            // the form re-encodes what it stores.
            string archivo = Path.Combine(Path.GetTempPath(), "logo" + DateTime.Now.Ticks + ".png");
            using (Bitmap bitmap = new Bitmap(8, 8))
                bitmap.Save(archivo, ImageFormat.Png);
            try
            {
                string nombre = unique("Logo"), cambiado = unique("Sello");
                // WithDialog runs frmInsert and gives the callback the frmImagenes window it
                // opens. The values typed here are what the save reads.
                ListDriver.WithDialog<frmImagenes>(() => list.frmInsert(), dialog =>
                {
                    ListDriver.SetText(dialog, "txtTag", "Logo9");
                    ListDriver.SetText(dialog, "txtNombre", nombre);
                    ListDriver.SetText(dialog, "txtDescripcion", "Logo de la sucursal");
                    // What btnImagen does with the file picked (Mono's file dialog makes thumbnails of
                    // pictures on a thread that outlives a dialog closed this fast).
                    ((PictureBox)ListDriver.Control(dialog, "pctImagen")).Image = Image.FromFile(archivo);
                    // frmEnter confirms the dialog, the same as accepting it by hand.
                    dialog.frmEnter();
                });
                // RowWith returns -1 when no row shows the text, so a negative row means the
                // insert never reached the grid.
                int row = ListDriver.RowWith(list, nombre);
                Assert.True(row >= 0, nombre + " not in the grid after adding it");
                // The row's Tag holds the record id. That id is what ImagenesDA is queried with
                // here and again after the delete.
                int id = Convert.ToInt32(ListDriver.Grid(list).Rows[row].Tag);
                byte[] imagen = ImagenesDA.ImagenesSelectById(id).Imagen;
                // 0xFF 0xD8 is the JPEG start-of-image marker. The stored picture must begin with
                // it even though the file that was loaded was a PNG.
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, new[] { imagen[0], imagen[1] });

                ListDriver.SelectRow(list, row);
                ListDriver.WithDialog<frmImagenes>(() => list.frmUpdate(), dialog =>
                {
                    Assert.Equal(nombre, ListDriver.Control(dialog, "txtNombre").Text);
                    Assert.NotNull(((PictureBox)ListDriver.Control(dialog, "pctImagen")).Image);
                    ListDriver.SetText(dialog, "txtNombre", cambiado);
                    dialog.frmEnter();
                });
                // The old name must be gone and the new one present, so the change rewrote the row
                // rather than adding a second one.
                Assert.Equal(-1, ListDriver.RowWith(list, nombre));
                row = ListDriver.RowWith(list, cambiado);
                Assert.True(row >= 0, cambiado + " not in the grid after changing it");

                // A pick hands the id to the menu, which shows the image's description.
                ListDriver.SelectRow(list, row);
                // frmSelect hands the selected id to the parent. The menu's getRet then returns
                // it, and getCancel stays false.
                list.frmSelect();
                Assert.False(menu.getCancel());
                // The description was typed on insert and was not touched by the change, so
                // finding it proves getRet carried this image's id.
                Assert.Equal("Logo de la sucursal", ImagenesDA.ImagenesSelectById(menu.getRet()).Descripcion);

                // A pick hides the list, which is why a new list is created below before deleting.
                Assert.False(list.Visible);

                // The hidden list is disposed before list is reassigned. The finally block then
                // disposes the new one, so each of the two is disposed once.
                list.Dispose();
                list = new frmListImagenes();
                list.setFormParent(menu, CRUD.ABM);
                list.Show();
                ListDriver.SelectRow(list, ListDriver.RowWith(list, cambiado));
                // The delete dialog also has to be confirmed with frmEnter; opening it alone does
                // not remove the row.
                ListDriver.WithDialog<frmImagenes>(() => list.frmDelete(), dialog => dialog.frmEnter());
                Assert.Equal(-1, ListDriver.RowWith(list, cambiado));
                // Checks that the row is gone from the database as well as from the grid.
                Assert.Null(ImagenesDA.ImagenesSelectById(id));
            }
            finally
            {
                list.Dispose();
                // The temporary PNG is removed even when an assertion above fails.
                File.Delete(archivo);
            }
        }

        [Fact]
        public void TheDeleteKeyInAnImageOpenedForEditingLeavesTheImageStored()
        {
            // frmImagenes reads its keys first (KeyPreview): Delete pressed while editing the name
            // is the text box's, the image stays.
            byte[] jpeg = blankJpeg();
            // Inserted directly so this test depends on nothing but ImagenesDA. The returned id
            // must be positive for the rest to make sense.
            int id = ImagenesDA.ImagenesInsert(new Imagenes { Tag = "Tecla", Nombre = unique("Tecla"), Descripcion = "", Imagen = jpeg });
            Assert.True(id > 0);
            frmListImagenes list = new frmListImagenes();
            // The list's index is set to the new id before the form is attached to that list in
            // UPDATE mode.
            list.setIndex(id);
            frmImagenes form = new frmImagenes();
            form.setFormParent(list, CRUD.UPDATE);
            form.Show();
            try
            {
                // Ui.Handler calls the form's private KeyDown handler with Delete, as a key press
                // would, without a real keyboard event.
                Ui.Handler(form, "frmImagenes_KeyDown", new KeyEventArgs(Keys.Delete));
                // The row must still exist: Delete in this mode must not act as a record delete.
                Assert.NotNull(ImagenesDA.ImagenesSelectById(id));
            }
            finally
            {
                form.Close();
                list.Dispose();
                // The inserted row is removed here, whatever the assertions did.
                ImagenesDA.ImagenesDeleteById(id);
            }
        }

        /// <summary>
        /// An image changed, then deleted, with F11 tells the list it was saved, not cancelled.
        /// </summary>
        [Fact]
        public void AnImageSavedWithF11IsNotReportedCancelled()
        {
            byte[] jpeg = blankJpeg();
            string nombre = unique("Guardada"), cambiado = unique("Cambiada");
            int id = ImagenesDA.ImagenesInsert(new Imagenes { Tag = "F11", Nombre = nombre, Descripcion = "", Imagen = jpeg });
            Assert.True(id > 0);
            // MenuAccess.btnImagenes_Click, shown without waiting.
            Opener menu = new Opener();
            frmListImagenes list = new frmListImagenes();
            list.setFormParent(menu, CRUD.ABM);
            list.Show();
            // The private handler is looked up once and reused for both the change dialog and the
            // delete dialog.
            MethodInfo keyDown = typeof(frmImagenes).GetMethod("frmImagenes_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                ListDriver.SelectRow(list, ListDriver.RowWith(list, nombre));
                ListDriver.WithDialog<frmImagenes>(() => list.frmUpdate(), dialog =>
                {
                    ListDriver.SetText(dialog, "txtNombre", cambiado);
                    // F11 stands in for frmEnter, so the save and the closing of the dialog must
                    // both come from the key handler.
                    keyDown.Invoke(dialog, new object[] { dialog, new KeyEventArgs(Keys.F11) });
                });
                Assert.Equal(cambiado, ImagenesDA.ImagenesSelectById(id).Nombre);
                // getCancel on the list is what the menu would read. It must say saved, not
                // cancelled.
                Assert.False(list.getCancel(), "a change saved with F11 was reported cancelled");

                // The row is found again by its new name, because the grid now shows the changed
                // text.
                ListDriver.SelectRow(list, ListDriver.RowWith(list, cambiado));
                ListDriver.WithDialog<frmImagenes>(() => list.frmDelete(),
                    dialog => keyDown.Invoke(dialog, new object[] { dialog, new KeyEventArgs(Keys.F11) }));
                // The F11 delete must remove the row from the database.
                Assert.Null(ImagenesDA.ImagenesSelectById(id));
                Assert.False(list.getCancel(), "a delete done with F11 was reported cancelled");
            }
            finally
            {
                list.Dispose();
            }
        }

        /// <summary>
        /// Enter pressed while typing a new image, after another image was opened from the list,
        /// leaves that other image as it was.
        /// </summary>
        [Fact]
        public void EnterWhileAddingAnImageLeavesTheImageOpenedBefore()
        {
            byte[] jpeg = blankJpeg();
            string nombre = unique("Existente");
            int id = ImagenesDA.ImagenesInsert(new Imagenes { Tag = "Previa", Nombre = nombre, Descripcion = "", Imagen = jpeg });
            Assert.True(id > 0);
            Opener menu = new Opener();
            frmListImagenes list = new frmListImagenes();
            list.setFormParent(menu, CRUD.ABM);
            list.Show();
            MethodInfo keyDown = typeof(frmImagenes).GetMethod("frmImagenes_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                ListDriver.SelectRow(list, ListDriver.RowWith(list, nombre));
                // Opening the existing image for change and closing it unsaved leaves the list
                // pointing at that record when the insert dialog opens.
                ListDriver.WithDialog<frmImagenes>(() => list.frmUpdate(), dialog => dialog.frmClose());
                ListDriver.WithDialog<frmImagenes>(() => list.frmInsert(), dialog =>
                {
                    ((PictureBox)ListDriver.Control(dialog, "pctImagen")).Image = new Bitmap(8, 8);
                    ListDriver.SetText(dialog, "txtNombre", unique("Nueva"));
                    // Enter is sent to the insert dialog's handler while the name box has just
                    // been filled. frmClose then dismisses whatever remains.
                    keyDown.Invoke(dialog, new object[] { dialog, new KeyEventArgs(Keys.Enter) });
                    dialog.frmClose();
                });
                // The earlier image keeps its own name, so Enter did not write the new entry's
                // values over it.
                Assert.Equal(nombre, ImagenesDA.ImagenesSelectById(id).Nombre);
            }
            finally
            {
                list.Dispose();
                ImagenesDA.ImagenesDeleteById(id);
            }
        }

        [Fact]
        public void MeansOfTransportFromTheMenu()
        {
            // MenuAccess.btnMediosTransportes_Click, shown without waiting.
            Opener menu = new Opener();
            frmListMedioTransporte list = new frmListMedioTransporte();
            list.setFormParent(menu, CRUD.ABM);
            list.Show();
            try
            {
                string nombre = unique("Tren"), cambiado = unique("Ferrocarril");
                ListDriver.WithDialog<frmMedioTransporte>(() => list.frmInsert(), dialog =>
                {
                    // The description is the text later looked up in the grid. The code box and
                    // the combo both get "7".
                    ListDriver.SetText(dialog, "txtDescripcion", nombre);
                    ListDriver.SetText(dialog, "txtCodigoMaria", "7");
                    ((ComboBox)ListDriver.Control(dialog, "cboIdVia")).SelectedValue = "7";
                    dialog.frmEnter();
                });
                int row = ListDriver.RowWith(list, nombre);
                Assert.True(row >= 0, nombre + " not in the grid after adding it");
                // Column 3 of the grid must show the value chosen in cboIdVia, so the combo's
                // SelectedValue reached the stored row.
                Assert.Equal("7", ListDriver.Grid(list)[3, row].Value);

                ListDriver.SelectRow(list, row);
                ListDriver.WithDialog<frmMedioTransporte>(() => list.frmUpdate(), dialog =>
                {
                    Assert.Equal(nombre, ListDriver.Control(dialog, "txtDescripcion").Text);
                    // Reopening for change must load the same combo value back into the dialog.
                    Assert.Equal("7", ((ComboBox)ListDriver.Control(dialog, "cboIdVia")).SelectedValue);
                    ListDriver.SetText(dialog, "txtDescripcion", cambiado);
                    dialog.frmEnter();
                });
                Assert.Equal(-1, ListDriver.RowWith(list, nombre));
                row = ListDriver.RowWith(list, cambiado);
                Assert.True(row >= 0, cambiado + " not in the grid after changing it");
                // The id is read after the change, from the row that now shows the new name, so
                // the database check after the delete uses the right record.
                int id = Convert.ToInt32(ListDriver.Grid(list).Rows[row].Tag);

                ListDriver.SelectRow(list, row);
                ListDriver.WithDialog<frmMedioTransporte>(() => list.frmDelete(), dialog => dialog.frmEnter());
                Assert.Equal(-1, ListDriver.RowWith(list, cambiado));
                Assert.Null(MedioTransporteDA.MedioTransporteSelectById(id));

                // A pick hands the id to the menu, which shows the description.
                row = ListDriver.RowWith(list, "Avion");
                // This pick relies on a stored "Avion" row already being in the list.
                ListDriver.SelectRow(list, row);
                list.frmSelect();
                Assert.False(menu.getCancel());
                // The menu's id must resolve to the "Avion" row, showing that the pick returns the
                // selected row's id.
                Assert.Equal("Avion", MedioTransporteDA.MedioTransporteSelectById(menu.getRet()).Descripcion);
            }
            finally
            {
                list.Dispose();
            }
        }

        [Fact]
        public void DocumentKindsFromTheMenu()
        {
            // MenuAccess.btnDocumentos_Click, shown without waiting.
            Opener menu = new Opener();
            // The menu's index is set to -1 before the list is attached, matching how the menu
            // opens this list.
            menu.setIndex(-1);
            frmListTiposDocumentos list = new frmListTiposDocumentos();
            list.setFormParent(menu, CRUD.ABM);
            list.Show();
            try
            {
                // AddChangeDelete types the first name into txtDocumento, checks it in the grid,
                // changes it to the second name, then deletes the row.
                ListDriver.AddChangeDelete<frmTiposDocumentos>(list, "txtDocumento", unique("Factura"), unique("Remito"));
            }
            finally
            {
                list.Dispose();
            }
        }

        [Fact]
        public void DeleteKeyWhileChangingADocumentKindKeepsTheKind()
        {
            Opener menu = new Opener();
            menu.setIndex(-1);
            frmListTiposDocumentos list = new frmListTiposDocumentos();
            list.setFormParent(menu, CRUD.ABM);
            list.Show();
            string nombre = unique("Factura");
            try
            {
                ListDriver.WithDialog<frmTiposDocumentos>(() => list.frmInsert(), dialog =>
                {
                    ListDriver.SetText(dialog, "txtDocumento", nombre);
                    dialog.frmEnter();
                });
                ListDriver.SelectRow(list, ListDriver.RowWith(list, nombre));
                // Same private-handler lookup as in the other tests, written here with fully
                // qualified reflection names.
                System.Reflection.MethodInfo keyDown = typeof(frmTiposDocumentos).GetMethod("frmTiposDocumentos_KeyDown",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                ListDriver.WithDialog<frmTiposDocumentos>(() => list.frmUpdate(), dialog =>
                {
                    // Delete goes to the change dialog's handler. frmClose then closes the dialog
                    // without saving.
                    keyDown.Invoke(dialog, new object[] { dialog, new KeyEventArgs(Keys.Delete) });
                    dialog.frmClose();
                });
            }
            finally
            {
                list.Dispose();
            }
            // Asserted after the finally block, so the list is already disposed; the kind must
            // still be stored under its name.
            Assert.NotEmpty(TiposDocumentosDA.SelectByDocumento(nombre));
        }

        /// <summary>
        /// A document kind, an image and an origin opened in view mode, which is titled as
        /// modifying the shown record, are changed by F11, not stored again as new rows.
        /// </summary>
        [Fact]
        public void F11InViewModeChangesTheShownRecordInsteadOfAddingOne()
        {
            // codigo keeps the tick count from the thirteenth digit on, giving a short code that
            // is new for each run.
            string nombre = unique("Recibo"), cambiado = unique("Vale"), codigo = DateTime.Now.Ticks.ToString().Substring(12);
            int kindId = TiposDocumentosDA.TiposDocumentosInsert(new TiposDocumentos { Documento = nombre });
            int imageId = ImagenesDA.ImagenesInsert(new Imagenes { Tag = "Ver", Nombre = nombre, Descripcion = "", Imagen = blankJpeg() });
            OrigenDestinoDA.OrigenDestinoInsert(new OrigenDestino { ID = codigo, Descripcion = nombre });
            frmListTiposDocumentos kinds = new frmListTiposDocumentos();
            frmListImagenes images = new frmListImagenes();
            try
            {
                kinds.setIndex(kindId);
                frmTiposDocumentos kind = new frmTiposDocumentos();
                // The three forms take three different view-mode values: CONSULTA here, Consultar
                // and DATA_VIEW below.
                kind.setFormParent(kinds, CRUD.CONSULTA);
                viewThenF11(kind, () => ListDriver.SetText(kind, "txtDocumento", cambiado));
                // The old name is gone and exactly one row has the new name. That means F11
                // updated the shown kind and did not insert a copy.
                Assert.Empty(TiposDocumentosDA.SelectByDocumento(nombre));
                Assert.Single(TiposDocumentosDA.SelectByDocumento(cambiado));

                images.setIndex(imageId);
                frmImagenes image = new frmImagenes();
                image.setFormParent(images, CRUD.Consultar);
                viewThenF11(image, () =>
                {
                    ((PictureBox)ListDriver.Control(image, "pctImagen")).Image = new Bitmap(8, 8);
                    ListDriver.SetText(image, "txtNombre", cambiado);
                });
                Assert.Equal(cambiado, ImagenesDA.ImagenesSelectById(imageId).Nombre);

                frmOrigenDestino origin = new frmOrigenDestino();
                // The origin form takes a ParamOpener whose Selected is the stored row, instead of
                // a parent list with an index.
                origin.setParent(new ParamOpener { Selected = OrigenDestinoDA.OrigenDestinoSelectById(codigo) }, CRUD.DATA_VIEW);
                viewThenF11(origin, () =>
                {
                    // The code box gets the same code back, so the save targets the existing
                    // origin.
                    ListDriver.SetText(origin, "txtID", codigo);
                    ListDriver.SetText(origin, "txtDescripcion", cambiado);
                });
                Assert.Equal(cambiado, OrigenDestinoDA.OrigenDestinoSelectById(codigo).Descripcion);
            }
            finally
            {
                kinds.Dispose();
                images.Dispose();
                TiposDocumentosDA.TiposDocumentosDeleteById(kindId);
                ImagenesDA.ImagenesDeleteById(imageId);
                OrigenDestinoDA.OrigenDestinoDeleteById(codigo);
            }
        }

        /// <summary>
        /// Shows form (closing its view mode's notice), lets fill type in it, then presses F11.
        /// </summary>
        private static void viewThenF11(Form form, Action fill)
        {
            try
            {
                // ClosingMessages closes any message box raised while the action runs, such as the
                // view mode's notice on Show.
                ListDriver.ClosingMessages(() =>
                {
                    form.Show();
                    fill();
                    // The handler name is built from the form's type, for example
                    // frmImagenes_KeyDown. The same helper therefore serves all three forms.
                    Ui.Handler(form, form.GetType().Name + "_KeyDown", new KeyEventArgs(Keys.F11));
                });
            }
            finally
            {
                // The form is disposed even when the F11 save throws.
                form.Dispose();
            }
        }

        /// <summary>
        /// An origin changed, then deleted, with F11 tells the list it was saved, not cancelled.
        /// </summary>
        [Fact]
        public void AnOriginSavedWithF11IsNotReportedCancelled()
        {
            // id is a short tick-based code that the origins table uses as the record key.
            // cambiado is the description written later.
            string id = DateTime.Now.Ticks.ToString().Substring(12), cambiado = unique("Atlantida");
            OrigenDestinoDA.OrigenDestinoInsert(new OrigenDestino { ID = id, Descripcion = unique("Lemuria") });
            frmListOrigenDestino list = new frmListOrigenDestino();
            // Origin lists take a ParamOpener through setParent rather than an ICRUD through
            // setFormParent.
            list.setParent(new ParamOpener(), CRUD.ABM);
            list.Show();
            MethodInfo keyDown = typeof(frmOrigenDestino).GetMethod("frmOrigenDestino_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                // The row is found by its code, which the grid shows and which does not change.
                ListDriver.SelectRow(list, ListDriver.RowWith(list, id));
                ListDriver.WithDialog<frmOrigenDestino>(() => list.frmUpdate(), dialog =>
                {
                    ListDriver.SetText(dialog, "txtDescripcion", cambiado);
                    keyDown.Invoke(dialog, new object[] { dialog, new KeyEventArgs(Keys.F11) });
                });
                Assert.Equal(cambiado, OrigenDestinoDA.OrigenDestinoSelectById(id).Descripcion);
                // This list reports cancellation through isCancel, and it must read false after a
                // save.
                Assert.False(list.isCancel(), "a change saved with F11 was reported cancelled");

                // The row is selected again because the grid reloads after the change.
                ListDriver.SelectRow(list, ListDriver.RowWith(list, id));
                ListDriver.WithDialog<frmOrigenDestino>(() => list.frmDelete(),
                    dialog => keyDown.Invoke(dialog, new object[] { dialog, new KeyEventArgs(Keys.F11) }));
                Assert.Null(OrigenDestinoDA.OrigenDestinoSelectById(id));
                Assert.False(list.isCancel(), "a delete done with F11 was reported cancelled");
            }
            finally
            {
                list.Dispose();
            }
        }

        /// <summary>
        /// Enter pressed while adding an origin whose code is already stored leaves the stored
        /// description as it was.
        /// </summary>
        [Fact]
        public void EnterWhileAddingAnOriginLeavesTheStoredOne()
        {
            string id = DateTime.Now.Ticks.ToString().Substring(12), descripcion = unique("Lemuria");
            OrigenDestinoDA.OrigenDestinoInsert(new OrigenDestino { ID = id, Descripcion = descripcion });
            frmListOrigenDestino list = new frmListOrigenDestino();
            list.setParent(new ParamOpener(), CRUD.ABM);
            list.Show();
            MethodInfo keyDown = typeof(frmOrigenDestino).GetMethod("frmOrigenDestino_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                ListDriver.WithDialog<frmOrigenDestino>(() => list.frmInsert(), dialog =>
                {
                    ListDriver.SetText(dialog, "txtID", id);
                    ListDriver.SetText(dialog, "txtDescripcion", unique("Atlantida"));
                    // Keys.Return has the same value as Keys.Enter.
                    keyDown.Invoke(dialog, new object[] { dialog, new KeyEventArgs(Keys.Return) });
                    dialog.frmClose();
                });
                // The stored description must be the original one, so the duplicate entry did not
                // overwrite it.
                Assert.Equal(descripcion, OrigenDestinoDA.OrigenDestinoSelectById(id).Descripcion);
            }
            finally
            {
                list.Dispose();
                OrigenDestinoDA.OrigenDestinoDeleteById(id);
            }
        }

        [Fact]
        public void OriginsPickedByTheFolderScreenAndKeptUp()
        {
            // frmSeguimientoEstado1.doFindOrigenDestino: search, then pick with Enter.
            ParamOpener folder = new ParamOpener();
            frmListOrigenDestino list = new frmListOrigenDestino();
            // SEARCH is the mode in which the folder screen opens this list to pick an origin.
            list.setParent(folder, CRUD.SEARCH);
            list.Show();
            try
            {
                // Typing in txtBuscar filters the grid. The stored data must contain exactly one
                // origin matching "chi", and its code is 310.
                ListDriver.SetText(list, "txtBuscar", "chi");
                Assert.Equal(1, ListDriver.Grid(list).RowCount);
                ListDriver.SelectRow(list, 0);
                list.frmSelect();
                // The pick must reach the ParamOpener as not cancelled.
                Assert.False(folder.Cancelled);
                // The chosen record is read back from the list through getSelectedObject.
                Assert.Equal("310", ((OrigenDestino)list.getSelectedObject()).ID);
                Assert.False(list.Visible);
            }
            finally
            {
                list.Dispose();
            }

            // The same ParamOpener is reused, this time in ABM mode.
            list = new frmListOrigenDestino();
            list.setParent(folder, CRUD.ABM);
            list.Show();
            try
            {
                string id = DateTime.Now.Ticks.ToString().Substring(12);
                // The extra callback also fills txtID, because an origin needs its code as well as
                // the description.
                ListDriver.AddChangeDelete<frmOrigenDestino>(list, "txtDescripcion", unique("Narnia"), unique("Oz"),
                    dialog => ListDriver.SetText(dialog, "txtID", id));
                // The origin created under id must be gone after AddChangeDelete deletes it.
                Assert.Null(OrigenDestinoDA.OrigenDestinoSelectById(id));
            }
            finally
            {
                list.Dispose();
            }
        }
    }
}
