/*
 * UI-level xUnit tests that drive the folder-creation screens as a user would. Each test builds
 * its names from a mark given by TestDb.unique and seeds a client and an operation, then gets a
 * screen either from Carpeta.getNewFrmCrearCarpeta or from the folder list's Copiar handler. It
 * fills the screen's controls through ListDriver, runs a toolbar action, and reads the folder back
 * through SeguimientoEstado1DA by reference or transport data. Modal dialogs that block those
 * calls are handled by WinForms timers that poll Application.OpenForms every 50 ms, close what
 * they find and keep the message texts for failure reports. Global settings a test changes
 * (NroCliente, the NewCarpeta row, a saved list setting) are put back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Alpha.AgentesRoles;
using Alpha.AgentesRoles.Frm;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Generica.Dao;
using Alpha.Seguimiento;
using Alpha.Util.Crud;
using DevExpress.XtraEditors;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The folder-opening screen as the folder list opens it (Carpeta.getNewFrmCrearCarpeta, a new
    /// folder from scratch), filled in and opened with its toolbar, the folder read back.
    /// </summary>
    public partial class CrearCarpetaTests
    {
        /// <summary>
        /// Runs action; the message boxes it shows are answered with their default button and
        /// their texts returned, a group picker is closed.
        /// </summary>
        private static List<string> answeringMessages(Action action)
        {
            // Texts are added in the order the boxes were closed; the list stays empty when no box
            // appeared.
            List<string> texts = new List<string>();
            // A WinForms timer ticks on the UI thread through the message loop, and a modal box
            // runs its own loop, so Tick still fires while action is blocked inside ShowDialog.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // Each tick handles at most one form and returns, because closing a form changes
                // Application.OpenForms and continuing the enumeration after that would throw.
                foreach (Form form in Application.OpenForms)
                {
                    // Hidden forms are skipped so that only windows actually on screen are
                    // answered.
                    if (!form.Visible)
                        continue;
                    // Matching by type name needs no reference to the message box class and covers
                    // any form type whose name contains that text.
                    if (form.GetType().Name.Contains("MessageBox"))
                    {
                        // The private msgbox_text field is read by reflection; if the type has no
                        // such field, the window caption is recorded instead.
                        FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(field != null ? Convert.ToString(field.GetValue(form)) : form.Text);
                        form.Close();
                        return;
                    }
                    // The group picker is closed without a choice being made.
                    if (form is frmSelectGrupo)
                    {
                        form.Close();
                        return;
                    }
                }
            };
            timer.Start();
            // The timer is stopped and disposed even when action throws, so a failed test leaves
            // no poller that would close dialogs during later tests.
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>
        /// Takes the first item the predicate accepts. Setting SelectedItem raises the combo's
        /// selection events as a user pick would. When no item matches, the test fails with the
        /// combo's name.
        /// </summary>
        private static void select(ComboBox combo, Predicate<object> which)
        {
            foreach (object item in combo.Items)
                if (which(item))
                {
                    combo.SelectedItem = item;
                    return;
                }
            Assert.True(false, combo.Name + ": no such item");
        }

        /// <summary>
        /// The same search for a DevExpress ComboBoxEdit, whose items are held in Properties.Items.
        /// </summary>
        private static void select(ComboBoxEdit combo, Predicate<object> which)
        {
            foreach (object item in combo.Properties.Items)
                if (which(item))
                {
                    combo.SelectedItem = item;
                    return;
                }
            Assert.True(false, combo.Name + ": no such item");
        }

        /// <summary>
        /// A client with the data a folder needs, and an operation of service 1 whose only
        /// sub-regime is IC04; returns the operation's id.
        /// </summary>
        private static int clienteYOperacion(string marca, string cliente)
        {
            Factory.getLoginByUsuario("admin", "admin");
            // The document number is "30" followed by the mark without its first two characters;
            // for example, the mark "CC123" gives "30123".
            AgentesDA.AgentesInsert(new Agentes { Nombre = cliente, Documento_Numero = "30" + marca.Substring(2), Id_CondIVA = 1 }, 0);
            // The operation name "Op " plus the mark is the text the copy test expects to see in
            // cboIdOperacion.
            int operacion = DbMap.Insert("INSERT INTO Operaciones (IdServicio, Nombre, Descripcion, Enable) VALUES (1, @Nombre, 'IMPO', 1)", "@Nombre", "Op " + marca);
            // The operation's id is stored as IdTemplate and links exactly one sub-regime, IC04,
            // so the screens' sub-regime list holds only that item.
            DbMap.Execute("INSERT INTO TemplateSubRegimen (IdTemplate, IdSubRegimen, Descripcion) VALUES (@Op, 'IC04', 'Consumo')", "@Op", operacion);
            return operacion;
        }

        private static void elegirCliente(Form frm, string cliente)
        {
            // WithDialog runs the first action, which opens the client list, and then runs the
            // second one on that list. The second action selects the client's row and confirms it
            // with frmSelect.
            ListDriver.WithDialog<frmListAgentes>(() => ((Button)ListDriver.Control(frm, "btnSeleccionarCliente")).PerformClick(), pick =>
            {
                ListDriver.SelectRow(pick, ListDriver.RowWith(pick, cliente));
                pick.frmSelect();
            });
            // The chosen name must reach txtCliente, so a failed pick is reported here rather than
            // later as a missing folder.
            Assert.Equal(cliente, ListDriver.Control(frm, "txtCliente").Text);
        }

        /// <summary>
        /// Fills what a new folder of the operation needs besides the client and the references:
        /// establishment 1, service 1, the operation, the sea way, a broker when none came filled in,
        /// customs office 001.
        /// </summary>
        private static void completar(Form frm, int operacion, string marca)
        {
            // Each predicate casts items to the entity type shown; the way ID is compared as the
            // string "1".
            select((ComboBox)ListDriver.Control(frm, "cboEstablecimientos"), e => ((Establecimientos)e).Codigo == 1);
            select((ComboBox)ListDriver.Control(frm, "cboServicios"), s => ((Servicios)s).ID == 1);
            select((ComboBoxEdit)ListDriver.Control(frm, "cboIdOperacion"), o => ((Operaciones)o).Id == operacion);
            select((ComboBox)ListDriver.Control(frm, "cboVia"), v => ((Vias)v).ID == "1");
            select((ComboBox)ListDriver.Control(frm, "cboMedioTransporte"), m => ((MedioTransporte)m).Descripcion == "Buque");
            // A broker is typed only when the screen left the box empty, so one the screen filled
            // in itself is kept.
            if (ListDriver.Control(frm, "txtDespachante").Text == "")
                ListDriver.SetText(frm, "txtDespachante", "Despachante " + marca);
            ListDriver.SetText(frm, "txtAduanasID", "001");
        }

        /// <summary>
        /// Shows the new-folder screen, picks the client, fills the rest (completar) and the
        /// reference, opens the folder with F10 (IMPRIMIR); gives the folder found by that reference.
        /// </summary>
        private static SeguimientoEstado1 abrirCarpeta(MyForm frm, string cliente, string referencia, List<string> mensajes, Action completar)
        {
            // The finally block closes the screen even when a step throws, so no window of this
            // test stays open afterwards.
            try
            {
                // Showing is wrapped because the screen can raise message boxes or the group
                // picker while loading; their texts go into mensajes.
                mensajes.AddRange(answeringMessages(() => frm.Show()));
                elegirCliente(frm, cliente);
                completar();
                ListDriver.SetText(frm, "txtVuestraReferencia", referencia);
                // Messages raised while the folder is opened are recorded, including the success
                // text that the first test checks.
                mensajes.AddRange(answeringMessages(() => frm.frmEnter(eToolBar.IMPRIMIR)));
            }
            finally
            {
                // The screen may already have closed itself after opening the folder, so Close is
                // called only if it is not disposed.
                if (!frm.IsDisposed)
                    frm.Close();
            }
            // The reference is passed as both the folder number and the reference, and the lookup
            // runs after the screen has closed.
            SeguimientoEstado1 carpeta = SeguimientoEstado1DA.SelectByCarpetaOVuestraReferencia(referencia, referencia);
            // On failure, every recorded dialog text is shown, joined by " | ".
            Assert.True(carpeta != null, string.Join(" | ", mensajes));
            return carpeta;
        }

        [Fact]
        public void ANewFolderIsOpenedForTheChosenClientOperationAndSubRegime()
        {
            string marca = TestDb.unique("CC");
            string cliente = "Cliente " + marca;
            int operacion = clienteYOperacion(marca, cliente);

            // lista is given to the screen as its parent; its Cancelled flag is checked at the
            // end.
            ParamOpener lista = new ParamOpener();
            MyForm frm = (MyForm)Carpeta.getNewFrmCrearCarpeta();
            Assert.IsType<frmCrearCarpeta>(frm);
            ((IParameters)frm).setParent(lista, CRUD._SELECT);
            List<string> mensajes = new List<string>();
            SeguimientoEstado1 carpeta = abrirCarpeta(frm, cliente, "VR" + marca, mensajes, () =>
            {
                completar(frm, operacion, marca);
                // The folder number is typed after completar; the saved number only has to begin
                // with the mark.
                ListDriver.SetText(frm, "txtCarpeta", marca);
            });
            Assert.StartsWith(marca, carpeta.Carpeta);
            Assert.Equal(cliente, carpeta.Cliente);
            Assert.Equal(operacion, carpeta.IdOperacion);
            Assert.Equal("IC04", carpeta.IdSubRegimen);
            Assert.Equal("001", carpeta.Aduana);
            // The success message must name the very number that was saved.
            Assert.Contains("Se abrio la carpeta Nro: " + carpeta.Carpeta, mensajes);
            Assert.False(lista.Cancelled);
            // The screen reports the new folder's Id back through its parameters under "Id".
            Assert.Equal(carpeta.Id, ((IParameters)frm).getParameters().getInt32("Id"));
        }
        /// <summary>
        /// Copiar on the operations list, with the seeded NroCliente (frmCrearCarpeta) and with 7786
        /// (frmCrearCarpetaGeneral), screens with no copy code: the copy screen works as a new-folder
        /// screen (its client picker opens, the toolbar opens the folder, then the folder window
        /// shows the new folder; or Salir leaves it, and nothing is opened).
        /// </summary>
        [Theory]
        [InlineData(100, eToolBar.IMPRIMIR)]
        [InlineData(7786, eToolBar.ABRIRCARPETA)]
        [InlineData(100, eToolBar.SALIR)]
        public void CopiarOnTheListOpensANewFolderScreenThenTheNewFolder(int nroCliente, eToolBar abrir)
        {
            string marca = TestDb.unique("CP");
            string cliente = "Cliente " + marca;
            int operacion = clienteYOperacion(marca, cliente);
            // Source folder: number is the mark plus "O", state 10, sub-regime IC04, client
            // 'Origen'; its Id is used to find its row in the list.
            int origen = DbMap.Insert("INSERT INTO SeguimientoEstado1 (Carpeta, CarpetaBase, Estado, IdServicio, IdSubRegimen, GrupoId, CodigoEstablecimiento, Cliente, FechaCreacion)"
                + " VALUES (@c, @c, 10, 1, 'IC04', 1, 1, 'Origen', @f)",
                "@c", marca + "O", "@f", DateTime.Now);
            // NroCliente is a global parameter that decides which screen Copiar opens; it is saved
            // here and restored in finally.
            int guardado = ParametrosDA.Parametro.NroCliente;
            ParametrosDA.Parametro.NroCliente = nroCliente;
            frmListSeguimientoEstado1 list = new frmListSeguimientoEstado1 { Estado = SEGUIMIENTO_TIPO_ESTADOS.ACTIVO };
            List<string> mensajes = new List<string>();
            string fallo = null;
            string abierta = null;
            // Every screen and folder window met is kept here to be disposed at the end.
            List<Form> dialogos = new List<Form>();
            Timer pantallas = new Timer { Interval = 50 };
            // Unlike answeringMessages, this poller also fills the copy screen itself and records
            // the folder window that opens afterwards.
            pantallas.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                    if (form.Visible && form.GetType().Name.Contains("MessageBox"))
                    {
                        // The copy's question is answered OK; others with their default button.
                        mensajes.Add(form.Text);
                        // OK is clicked when the box has that button; the Close that follows
                        // handles boxes without one.
                        foreach (Control boton in form.Controls)
                            if (boton is Button && boton.Text == "OK")
                                ((Button)boton).PerformClick();
                        form.Close();
                        return;
                    }
                    else if (form.Visible && form is frmSelectGrupo)
                    {
                        form.Close();
                        return;
                    }
                    else if (form.Visible && form is frmTabs)
                    {
                        // frmTabs is the folder window; its title is recorded for the final
                        // StartsWith check.
                        abierta = form.Text;
                        dialogos.Add(form);
                        form.Close();
                        return;
                    }
                    else if (form.Visible && (form is frmCrearCarpeta || form is frmCrearCarpetaGeneral))
                    {
                        // The timer is stopped while the screen is filled, because the client list
                        // and the nested answeringMessages run their own message loops, and this
                        // handler would otherwise re-enter on the same screen.
                        pantallas.Stop();
                        dialogos.Add(form);
                        try
                        {
                            elegirCliente(form, cliente);
                            completar(form, operacion, marca);
                            ListDriver.SetText(form, "txtVuestraReferencia", "VR" + marca);
                            mensajes.AddRange(answeringMessages(() => ((MyForm)form).frmEnter(abrir)));
                        }
                        catch (Exception ex)
                        {
                            // The exception is kept in fallo and reported by the assertion after
                            // the list's handler returns.
                            fallo = ex.ToString();
                        }
                        // A screen still visible after the action counts as a failure; it is then
                        // closed, with any leave question answered.
                        if (form.Visible)
                        {
                            fallo = fallo ?? "the screen stayed open: " + string.Join(" | ", mensajes);
                            answeringMessages(() => form.Close());
                        }
                        // Restarted so that the folder window and any later boxes are still
                        // handled.
                        pantallas.Start();
                        return;
                    }
            };
            try
            {
                list.Show();
                // The list is searched by the source folder's number.
                ListDriver.SetText(list, "txtNroCarpeta", marca + "O");
                ((Button)ListDriver.Control(list, "btnBuscar")).PerformClick();
                // gridView1 is private and is read by reflection. The loop walks rows until
                // GetDataRow returns null and focuses the row whose Id is the source folder's.
                DevExpress.XtraGrid.Views.Grid.GridView vista = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(frmListSeguimientoEstado1)
                    .GetField("gridView1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
                for (int fila = 0; vista.GetDataRow(fila) != null; fila++)
                    if (Convert.ToInt32(vista.GetDataRow(fila)["Id"]) == origen)
                        vista.FocusedRowHandle = fila;
                pantallas.Start();
                // The Copiar click handler blocks while its screens are open, so everything it
                // shows is handled by the pantallas timer.
                Ui.Handler(list, "bbiCopiar_ItemClick", null);
            }
            finally
            {
                pantallas.Stop();
                pantallas.Dispose();
                ParametrosDA.Parametro.NroCliente = guardado;
                dialogos.ForEach(d => d.Dispose());
                list.Close();
                // The list's saved start-date setting is deleted so that later list tests begin
                // from its default.
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM Settings WHERE FormName = 'frmListSeguimientoEstado1' AND [Key] = 'dtpFechaCreacionIni'");
            }
            // fallo carries the full exception text when a step failed.
            Assert.True(fallo == null, fallo);
            SeguimientoEstado1 copia = SeguimientoEstado1DA.SelectByCarpetaOVuestraReferencia("VR" + marca, "VR" + marca);
            // With SALIR, neither a folder with that reference nor a folder window may exist.
            if (abrir == eToolBar.SALIR)
            {
                Assert.Null(copia);
                Assert.Null(abierta);
                return;
            }
            Assert.True(copia != null, string.Join(" | ", mensajes));
            Assert.Equal(cliente, copia.Cliente);
            // The folder window's title must start with "Operacion Nro: ", then the new number,
            // then a space.
            Assert.StartsWith("Operacion Nro: " + copia.Carpeta + " ", abierta);
        }
        /// <summary>
        /// With the NewCarpeta setting on, the folder list opens frmCrearCarpeta3, which also asks
        /// for the transport data and opens the folder from its toolbar's Open.
        /// </summary>
        [Fact]
        public void WithNewCarpetaSetTheNewFolderScreenOpensTheFolder()
        {
            string marca = TestDb.unique("CN");
            string cliente = "Cliente " + marca;
            int operacion = clienteYOperacion(marca, cliente);
            // The screen is chosen while the NewCarpeta row exists.
            frmCrearCarpeta3 pantalla = pantallaNewCarpeta();
            Form frm = pantalla;
            ParamOpener lista = new ParamOpener();
            pantalla.setParent(lista, CRUD._SELECT);
            List<string> mensajes = new List<string>();
            try
            {
                mensajes.AddRange(answeringMessages(() => frm.Show()));
                // The title shows that the screen is in new-folder mode.
                Assert.Equal("Crear Nueva Carpeta.", frm.Text);
                elegirCliente(frm, cliente);
                select((ComboBox)ListDriver.Control(frm, "cboEstablecimientos"), e => ((Establecimientos)e).Codigo == 1);
                // This screen uses cboServicios2 and agre (way ID "4", Avion) instead of
                // cboServicios and cboVia, so completar is not reused.
                select((ComboBoxEdit)ListDriver.Control(frm, "cboServicios2"), s => ((Servicios)s).ID == 1);
                select((ComboBoxEdit)ListDriver.Control(frm, "cboIdOperacion"), o => ((Operaciones)o).Id == operacion);
                select((ComboBox)ListDriver.Control(frm, "agre"), v => ((Vias)v).ID == "4");
                select((ComboBox)ListDriver.Control(frm, "cboMedioTransporte"), m => ((MedioTransporte)m).Descripcion == "Avion");
                if (ListDriver.Control(frm, "txtDespachante").Text == "")
                    ListDriver.SetText(frm, "txtDespachante", "Despachante " + marca);
                // The transport data is the key used to find the folder afterwards.
                ListDriver.SetText(frm, "txtDatosTransporte", "AWB " + marca);
                ListDriver.SetText(frm, "txtVuestraReferencia", "VR" + marca);
                ListDriver.SetText(frm, "txtAduanasID", "001");

                mensajes.AddRange(answeringMessages(() => pantalla.frmEnter(eToolBar.Open)));
            }
            finally
            {
                if (!frm.IsDisposed)
                    frm.Close();
            }

            // Looked up by transport data; the reference is then checked as a saved field.
            SeguimientoEstado1 carpeta = SeguimientoEstado1DA.SelectByDatosTransporte("AWB " + marca);
            Assert.True(carpeta != null, string.Join(" | ", mensajes));
            Assert.Equal(cliente, carpeta.Cliente);
            Assert.Equal(operacion, carpeta.IdOperacion);
            Assert.Equal("IC04", carpeta.IdSubRegimen);
            Assert.Equal("VR" + marca, carpeta.VuestraReferencia);
            Assert.False(lista.Cancelled);
        }
        /// <summary>
        /// The screen the folder list gets with the NewCarpeta setting on.
        /// </summary>
        private static frmCrearCarpeta3 pantallaNewCarpeta()
        {
            // The setting row exists only while the factory chooses the screen and is deleted by
            // its Id in finally, so other tests see the setting as unset.
            int clave = DbMap.Insert("INSERT INTO ParametrosConfiguracion (Clave, Valor) VALUES ('NewCarpeta', '1')");
            try
            {
                return Assert.IsType<frmCrearCarpeta3>(Carpeta.getNewFrmCrearCarpeta());
            }
            finally
            {
                DbMap.Execute("DELETE FROM ParametrosConfiguracion WHERE Id = @Id", "@Id", clave);
            }
        }

        /// <summary>
        /// The list's Copiar (CRUD._CLONE) opens the NewCarpeta screen as a new folder, with its
        /// title and F10 hint; the ribbon's Cerrar asks, and "No" leaves the screen.
        /// </summary>
        [Fact]
        public void WithNewCarpetaSetTheCopyIsANewFolderScreenThatCerrarLeaves()
        {
            frmCrearCarpeta3 frm = pantallaNewCarpeta();
            frm.setParent(new ParamOpener(), CRUD._CLONE);
            List<string> mensajes;
            bool abierta;
            try
            {
                // Messages shown while loading are answered and ignored.
                answeringMessages(() => frm.Show());
                Assert.Equal("Crear Nueva Carpeta.", frm.Text);
                Assert.Contains("[F10]", ListDriver.Control(frm, "lblShort").Text);
                // The private Cerrar handler is invoked by reflection with a null sender and null
                // event arguments; its question is answered by the timer.
                mensajes = answeringMessages(() => typeof(frmCrearCarpeta3).GetMethod("briCerrar_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(frm, new object[] { null, null }));
                // Visibility is read right after the handler returns, before finally closes the
                // screen.
                abierta = frm.Visible;
            }
            finally
            {
                // Closing a screen that is still open may ask again, so the close is wrapped as
                // well.
                if (!frm.IsDisposed)
                    answeringMessages(() => frm.Close());
            }
            Assert.Contains(mensajes, m => m.StartsWith("Esta por salir de la creación de carpeta."));
            Assert.False(abierta);
        }

        /// <summary>
        /// The NewCarpeta screen's origin list closed by its window's close box, with no row
        /// chosen, leaves the origin empty.
        /// </summary>
        [Fact]
        public void WithNewCarpetaSetAnOriginListClosedWithoutARowLeavesTheOriginEmpty()
        {
            Factory.getLoginByUsuario("admin", "admin");
            frmCrearCarpeta3 frm = pantallaNewCarpeta();
            frm.setParent(new ParamOpener(), CRUD._SELECT);
            try
            {
                answeringMessages(() => frm.Show());
                // The private doFindOrigenDestino opens the origin list, which is closed with no
                // row chosen.
                ListDriver.WithDialog<frmListOrigenDestino>(() => typeof(frmCrearCarpeta3).GetMethod("doFindOrigenDestino", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(frm, null), lista => lista.Close());
                // The origin box must stay empty once the list has closed without a choice.
                Assert.Equal("", ListDriver.Control(frm, "txtOrigenDestinoID").Text);
            }
            finally
            {
                if (!frm.IsDisposed)
                    answeringMessages(() => frm.Close());
            }
        }

        /// <summary>
        /// The same on the classic new-folder screen (frmCrearCarpeta, NewCarpeta not set).
        /// </summary>
        [Fact]
        public void AnOriginListClosedWithoutARowLeavesTheOriginEmpty()
        {
            Factory.getLoginByUsuario("admin", "admin");
            // With no NewCarpeta row present, the factory must give the classic screen.
            frmCrearCarpeta frm = Assert.IsType<frmCrearCarpeta>(Carpeta.getNewFrmCrearCarpeta());
            frm.setParent(new ParamOpener(), CRUD._SELECT);
            try
            {
                answeringMessages(() => frm.Show());
                ListDriver.WithDialog<frmListOrigenDestino>(() => typeof(frmCrearCarpeta).GetMethod("doFindOrigenDestino", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(frm, null), lista => lista.Close());
                Assert.Equal("", ListDriver.Control(frm, "txtOrigenDestinoID").Text);
            }
            finally
            {
                if (!frm.IsDisposed)
                    answeringMessages(() => frm.Close());
            }
        }

        /// <summary>
        /// For client 8633 the folder list (new folder from scratch, CRUD._SELECT) opens
        /// frmCrearCarpetaAlritro, which opens the folder from its toolbar's Abrir Carpeta.
        /// </summary>
        [Fact]
        public void ForClient8633TheListsNewFolderOpensTheFolderOnItsOwnScreen()
        {
            string marca = TestDb.unique("CA");
            string cliente = "Cliente " + marca;
            int operacion = clienteYOperacion(marca, cliente);
            int nroCliente = ParametrosDA.Parametro.NroCliente;
            // NroCliente 8633 is set before the factory call, because that value decides the
            // screen type.
            ParametrosDA.Parametro.NroCliente = 8633;
            MyForm frm = null;
            List<string> mensajes = new List<string>();
            try
            {
                frm = (MyForm)Carpeta.getNewFrmCrearCarpeta();
                Assert.IsType<frmCrearCarpetaAlritro>(frm);
                ((IParameters)frm).setParent(new ParamOpener(), CRUD._SELECT);
                mensajes.AddRange(answeringMessages(() => frm.Show()));
                elegirCliente(frm, cliente);
                completar(frm, operacion, marca);
                ListDriver.SetText(frm, "txtCarpeta", marca);
                ListDriver.SetText(frm, "txtVuestraReferencia", "VR" + marca);
                // tbbAbrirCarpeta is the toolbar action that opens the folder on this screen.
                mensajes.AddRange(answeringMessages(() => frm.frmEnter(eToolBar.tbbAbrirCarpeta)));
            }
            finally
            {
                // NroCliente is restored before the screen is closed, even when a step failed.
                ParametrosDA.Parametro.NroCliente = nroCliente;
                if (frm != null && !frm.IsDisposed)
                    frm.Close();
            }

            SeguimientoEstado1 carpeta = SeguimientoEstado1DA.SelectByCarpetaOVuestraReferencia("VR" + marca, "VR" + marca);
            Assert.True(carpeta != null, string.Join(" | ", mensajes));
            Assert.StartsWith(marca, carpeta.Carpeta);
            Assert.Equal(cliente, carpeta.Cliente);
            Assert.Equal("IC04", carpeta.IdSubRegimen);
        }

        /// <summary>
        /// For client 8633 the list's Copiar (IdClonar, CRUD._CLONE) opens frmCrearCarpetaAlritro
        /// with the source folder's operation, read afresh, selected as the list's item and its
        /// sub-regime selected.
        /// </summary>
        [Fact]
        public void ForClient8633TheCopyShowsTheSourceFoldersOperation()
        {
            string marca = TestDb.unique("CO");
            int operacion = clienteYOperacion(marca, "Cliente " + marca);
            // The source folder carries the seeded operation and IC04; its Id is the folder to
            // copy.
            int origen = DbMap.Insert("INSERT INTO SeguimientoEstado1 (Carpeta, CarpetaBase, IdServicio, IdOperacion, IdSubRegimen, FechaCreacion) VALUES (@c, @c, 1, @o, 'IC04', @f)",
                "@c", marca, "@o", operacion, "@f", DateTime.Now);
            int nroCliente = ParametrosDA.Parametro.NroCliente;
            ParametrosDA.Parametro.NroCliente = 8633;
            Form frm = null;
            try
            {
                IParameters copia = Carpeta.getNewFrmCrearCarpeta();
                frm = (Form)copia;
                Parameters p = new Parameters();
                // IdClonar names the source folder and EsClonada marks the screen as a copy; both
                // are set before setParent and Show.
                p.addParam("IdClonar", origen);
                p.addParam("EsClonada", 1);
                copia.setParameters(p);
                copia.setParent(new ParamOpener(), CRUD._CLONE);
                answeringMessages(() => frm.Show());
                ComboBoxEdit operaciones = (ComboBoxEdit)ListDriver.Control(frm, "cboIdOperacion");
                // Text, SelectedItem and SelectedIndex are checked separately. Matching text alone
                // would not prove that one of the list's own items is selected; an index of -1
                // would show that it is not.
                Assert.Equal("Op " + marca, operaciones.Text);
                Assert.Equal(operacion, ((Operaciones)operaciones.SelectedItem).Id);
                Assert.NotEqual(-1, operaciones.SelectedIndex);
                ComboBox subRegimenes = (ComboBox)ListDriver.Control(frm, "cboSubRegimen");
                // Only IC04 was linked to the operation, so the list holds exactly one item.
                Assert.Single(subRegimenes.Items);
                Assert.Equal("IC04", subRegimenes.Text);
            }
            finally
            {
                ParametrosDA.Parametro.NroCliente = nroCliente;
                if (frm != null && !frm.IsDisposed)
                    answeringMessages(() => frm.Close());
            }
        }
    }
}
