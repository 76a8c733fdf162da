/*
 * Drives the budget screen frmPresupuesto and its lists against the database. Most tests create a
 * budget with nuevo, open the screen with abrir under a stub ICRUD parent whose getID is that
 * budget, act on controls through ListDriver, and check the stored row through the DA classes. The
 * constructor signs in as admin, and xUnit builds a new instance for each test. sinMensajes wraps
 * any step that may raise a message box: a timer closes the box and the test fails with its text
 * plus any errorProvider1 errors. cerrar disposes the printer and preview windows the screen
 * leaves behind, along with the form. Marca tags names so one run's rows can be found in the
 * grids.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.Generica.Dao;
using Alpha.Seguimiento.Presupuesto;
using Alpha.Util.Crud;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The budget screen (001 frmPresupuesto, both halves) opened as its list opens it: a parent
    /// ICRUD whose getID is the budget, and the mode the screen's Load reads (Insert, Selected,
    /// Delete). The administrator of db/AlphaGenerica signs in first.
    /// </summary>
    [Collection("db")]
    public class PresupuestoTests
    {
        /// <summary>
        /// Static readonly, so it is computed once and shared by every test in a run. It keeps the
        /// tick count from the tenth digit on.
        /// </summary>
        private static readonly string Marca = DateTime.Now.Ticks.ToString().Substring(9);

        /// <summary>
        /// A null login would make every screen below run without a user. The creation test
        /// compares against this user's id.
        /// </summary>
        public PresupuestoTests()
        {
            Assert.NotNull(Factory.getLoginByUsuario("admin", "admin"));
        }

        /// <summary>The budget list as parent: getID is the budget it opens.</summary>
        private class ListaPresupuestos : ICRUD
        {
            /// <summary>
            /// The budget id that getID returns to the screen. The other getters return fixed
            /// values, and the setters other than setCancel do nothing.
            /// </summary>
            private readonly int _id;
            /// <summary>
            /// Holds whatever the screen passes to setCancel, so getCancel can return it.
            /// </summary>
            private bool _cancel;
            public ListaPresupuestos(int id) { _id = id; }
            public int getID() { return _id; }
            public int getID2() { return -1; }
            public void setRet(int ret) { }
            public int getRet() { return -1; }
            public bool getCancel() { return _cancel; }
            public void setCancel(bool cancel) { _cancel = cancel; }
            public void setIndex(int value) { }
            public void setFormParent(ICRUD f, CRUD modo) { }
        }

        /// <summary>
        /// Fills the fields the tests need for a stored budget, including two exchange rates: 100
        /// and 110.
        /// </summary>
        private static SeguimientoPresupuesto nuevo(string cliente)
        {
            var presupuesto = new SeguimientoPresupuesto { Cliente = cliente, Despachante = "Despachante " + Marca, Via = "1", MedioTransporte = "Buque", Cuit = "30-71000000-1", eMail = "cliente@example.com", CodigoEstablecimiento = 1,
                IdServicio = 1, IdOperacion = 1, Aduana = "001", IdDivisasCostos = "DOL", TipoDeCambio = 100m, TipoDeCambio2 = 110m, FechaCreacion = DateTime.Now };
            // The insert must return a positive value. Callers then use presupuesto.Id to open and
            // reread the budget.
            Assert.True(SeguimientoPresupuestoDA.SeguimientoPresupuestoInsert(presupuesto) > 0);
            return presupuesto;
        }

        private static frmPresupuesto abrir(int id, CRUD modo)
        {
            frmPresupuesto form = new frmPresupuesto();
            // The parent's getID is the budget the screen loads. abrir(-1, CRUD.Insert) passes -1
            // because there is no budget yet.
            form.setFormParent(new ListaPresupuestos(id), modo);
            // DoEvents runs the messages queued by Show, so a box raised during Load is seen by
            // the timer and fails the test.
            sinMensajes(() => { form.Show(); Application.DoEvents(); });
            return form;
        }

        /// <summary>
        /// Runs action; a message box it shows is closed and fails the test with its text.
        /// </summary>
        private static void sinMensajes(Action action)
        {
            string mensaje = null;
            // A System.Windows.Forms timer fires on the UI thread only while messages are pumped.
            // That happens inside a modal box's loop or during DoEvents.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // OpenForms is copied with ToList because closing a form changes the collection
                // during the loop.
                foreach (Form abierto in Application.OpenForms.Cast<Form>().ToList())
                    if (abierto.Visible && abierto.GetType().Name.Contains("MessageBox"))
                    {
                        // Several boxes are appended one after another into a single message.
                        mensaje = (mensaje ?? "") + abierto.Text + ": " + textos(abierto);
                        abierto.Close();
                    }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            // Only when a box appeared, every open form with a private errorProvider1 adds each
            // control's non-empty error as [name: error].
            if (mensaje != null)
                foreach (Form abierto in Application.OpenForms.Cast<Form>().ToList())
                {
                    var ep = abierto.GetType().GetField("errorProvider1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    if (ep != null) foreach (Control c in todos(abierto).ToList()) { string e = ((ErrorProvider)ep.GetValue(abierto)).GetError(c); if (e != "") mensaje += " [" + c.Name + ": " + e + "]"; }
                }
            // A null mensaje passes. Otherwise the collected text becomes the failure message.
            Assert.True(mensaje == null, mensaje);
        }
        /// <summary>
        /// Yields every descendant control, depth first, not just the direct children.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> todos(Control c) { foreach (Control h in c.Controls) { yield return h; foreach (Control n in todos(h)) yield return n; } }

        /// <summary>
        /// Gathers the text of all child controls recursively, plus every private string field, so
        /// message text kept in fields is reported too.
        /// </summary>
        private static string textos(Control control)
        {
            string texto = "";
            foreach (Control hijo in control.Controls)
                texto += hijo.Text + " " + textos(hijo);
            foreach (var campo in control.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))
                if (campo.FieldType == typeof(string)) texto += campo.GetValue(control) + " ";
            return texto;
        }

        private static void cerrar(Form form)
        {
            foreach (Form abierto in Application.OpenForms.Cast<Form>().ToList())
                if (abierto != form && (abierto is frmPresupuestoPrinter || abierto is frmPreviewPresupuesto)) abierto.Dispose();
            form.Dispose();
        }

        [Fact]
        public void ANewBudgetIsCreatedWhenTheScreenOpensInInsertMode()
        {
            // COALESCE gives 0 on an empty table, so the comparison below still works when no
            // budget exists yet.
            int antes = Convert.ToInt32(DbMap.Scalar("SELECT COALESCE(MAX(Id), 0) FROM SeguimientoPresupuesto"));
            frmPresupuesto form = abrir(-1, CRUD.Insert);
            try
            {
                SeguimientoPresupuesto creado = SeguimientoPresupuestoDA.SeguimientoPresupuestoSelectById(
                    Convert.ToInt32(DbMap.Scalar("SELECT MAX(Id) FROM SeguimientoPresupuesto")));
                Assert.True(creado.Id > antes);
                // The creator must be the user signed in by the constructor.
                Assert.Equal(Factory.getUsuarios().Usuarioid, creado.UsuarioIdCreacion);
            }
            finally { cerrar(form); }
        }

        [Fact]
        public void AnOpenedBudgetShowsItsDataAndSavesAnEditedField()
        {
            SeguimientoPresupuesto presupuesto = nuevo("Cliente " + Marca);
            frmPresupuesto form = abrir(presupuesto.Id, CRUD.Selected);
            try
            {
                Assert.Equal("Cliente " + Marca, ListDriver.Control(form, "txtCliente").Text);
                ListDriver.SetText(form, "txtMercaderia", "Repuestos " + Marca);
                // -9 is a marker value. If it stays, frmUpdate never returned.
                int guardado = -9;
                sinMensajes(() => guardado = form.frmUpdate());
                // The test expects frmUpdate to return 0 after a successful save.
                Assert.Equal(0, guardado);
                Assert.Equal("Repuestos " + Marca, SeguimientoPresupuestoDA.SeguimientoPresupuestoSelectById(presupuesto.Id).Mercaderia);
            }
            finally { cerrar(form); }
        }

        /// <summary>Reopening the client picker and cancelling it keeps the budget's client, so its mail still goes to the preview.</summary>
        [Fact]
        public void ACancelledClientPickerKeepsTheBudgetsClient()
        {
            var agente = new Agentes { Nombre = "Cliente Picker " + Marca, Documento_Numero = "30-" + Marca, Mails = "cliente@example.com" };
            AgentesDA.AgentesInsert(agente, 0);
            SeguimientoPresupuesto presupuesto = nuevo(agente.Nombre);
            presupuesto.IdCliente = (int)agente.Generadorid;
            SeguimientoPresupuestoDA.SeguimientoPresupuestoUpDate(presupuesto);
            frmPresupuesto form = abrir(presupuesto.Id, CRUD.Selected);
            try
            {
                // The client button opens frmListAgentes. Closing it without a pick must leave
                // txtCliente unchanged.
                ListDriver.WithDialog<Alpha.AgentesRoles.Frm.frmListAgentes>(() => ((Button)ListDriver.Control(form, "btnClienteCuit")).PerformClick(), pick => pick.Close());
                Assert.Equal(agente.Nombre, ListDriver.Control(form, "txtCliente").Text);
                // frmSendMail must reach the preview window, so the client's mail was still found
                // after the cancelled pick.
                ListDriver.WithDialog<frmPreviewPresupuesto>(() => form.frmSendMail(), vista => vista.Close());
            }
            finally { cerrar(form); }
        }

        /// <summary>A reopened budget shows its own sub-regime, the second one (IT01) its operation (IMPO) offers.</summary>
        [Fact]
        public void AReopenedBudgetShowsItsSubRegime()
        {
            SeguimientoPresupuesto presupuesto = nuevo("SubRegimen " + Marca);
            // The sub-regime is stored before the screen opens, so the combo has to pick it up on
            // Load.
            presupuesto.IdSubRegimen = "IT01";
            SeguimientoPresupuestoDA.SeguimientoPresupuestoUpDate(presupuesto);
            frmPresupuesto form = abrir(presupuesto.Id, CRUD.Selected);
            try
            {
                // A null SelectedItem gives null here, so the assertion fails with a clear value
                // instead of throwing.
                TemplateSubRegimenEx elegido = (TemplateSubRegimenEx)((ComboBox)ListDriver.Control(form, "cboSubRegimen")).SelectedItem;
                Assert.Equal("IT01", elegido == null ? null : elegido.IdSubRegimen);
            }
            finally { cerrar(form); }
        }

        /// <summary>Adds a Honorarios line (1000 pesos, 10 dollars net) through the toolbar's new-line dialog.</summary>
        private static void agregarHonorarios(frmPresupuesto form)
        {
            // The new-line button is found by name in the expenses toolbar. It must exist for the
            // rest of the test.
            ToolStripItem nuevoGasto = ((ToolStrip)ListDriver.Control(form, "toolStripGastos")).Items["strBtnGastosNuevo"];
            Assert.NotNull(nuevoGasto);
            // The buttons open frmListConceptos, and the pick from it opens
            // frmPresupuestoConceptos. The inner WithDialog handles the list and the outer one the
            // line dialog.
            ListDriver.WithDialog<frmPresupuestoConceptos>(() =>
                ListDriver.WithDialog<frmListConceptos>(() => nuevoGasto.PerformClick(), lista =>
                {
                    ListDriver.SelectRow(lista, ListDriver.RowWith(lista, "Honorarios"));
                    lista.frmSelect();
                }),
                dialogo =>
                {
                    Assert.Equal("Honorarios", ListDriver.Control(dialogo, "txtConcepto").Text);
                    ListDriver.SetText(dialogo, "txtValorNetoP", "1000");
                    // Net values: 1000 pesos and 10 dollars. The screen adds IVA to both.
                    ListDriver.SetText(dialogo, "txtValorNetoD", "10");
                    ((Button)ListDriver.Control(dialogo, "btnAceptar")).PerformClick();
                });
        }

        /// <summary>A new budget with a concept line and no reference or liquidation line builds its mail.</summary>
        [Fact]
        public void ANewBudgetsMailHtmlHasItsConceptLine()
        {
            frmPresupuesto form = abrir(-1, CRUD.Insert);
            try
            {
                agregarHonorarios(form);
                string html = null;
                // The mail HTML is built with no reference or liquidation line, and no message box
                // may appear.
                sinMensajes(() => html = form.getHmlPresupuesto());
                Assert.Contains("Honorarios", html);
            }
            finally { cerrar(form); }
        }

        [Fact]
        public void AConceptLineIsAddedThroughItsDialogAndTheTotalsFollow()
        {
            SeguimientoPresupuesto presupuesto = nuevo("Conceptos " + Marca);
            frmPresupuesto form = abrir(presupuesto.Id, CRUD.Selected);
            try
            {
                agregarHonorarios(form);
                // Single requires that exactly one concept line was stored for this budget.
                SeguimientoPresuConceptos linea = SeguimientoPresuConceptosDA.SelectByIdPresupuesto(presupuesto.Id, true).Single();
                Assert.Equal(1210m, linea.ValorP);   // 1000 + 21 % IVA
                // 10 dollars plus 21 % IVA gives 12.1.
                Assert.Equal(12.1m, linea.ValorD);
                DataGridView grilla = (DataGridView)ListDriver.Control(form, "dgvPresupuestoConceptos");
                Assert.Equal("Honorarios", Convert.ToString(grilla[0, 0].Value));

                // Totals: pesos 1210; dollars 12.1, which at the first rate (100) make 1210 + 1210.
                Assert.Equal(PresupuestoBO.GetSubTotalPesos(new[] { linea }.ToList()).ToString(), ListDriver.Control(form, "lblSubTotalPesos").Text);
                // The label is parsed and reformatted with the invariant culture so the check does
                // not depend on the decimal separator.
                Assert.Equal("2420.00", decimal.Parse(ListDriver.Control(form, "lblTotalPesos").Text).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                DataGridView totales = (DataGridView)ListDriver.Control(form, "dgvTotales");
                // Row 2 of dgvTotales is labelled "Total Pesos:" and must show the same value as
                // lblTotalPesos.
                Assert.Equal("Total Pesos:", Convert.ToString(totales[0, 2].Value));
                Assert.Equal(ListDriver.Control(form, "lblTotalPesos").Text, Convert.ToString(totales[1, 2].Value));
            }
            finally { cerrar(form); }
        }

        [Fact]
        public void ThePreviewShowsTheBudgetHtmlAsTheCommandLineRunsIt()
        {
            SeguimientoPresupuesto presupuesto = nuevo("Vista " + Marca);
            // The line is inserted directly with Visible set to 1, and the preview is expected to
            // include it.
            SeguimientoPresuConceptosDA.SeguimientoPresuConceptosInsert(new SeguimientoPresuConceptos { IdPresupuesto = presupuesto.Id, Conceptos = "Flete " + Marca,
                ValorNetoP = 500m, ValorP = 500m, Visible = 1, IdTipoDeCambio = 1 });
            // The command line (Program.showPresupuesto) signs nobody in.
            typeof(Factory).GetField("_usuario", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            frmPresupuesto frm = new frmPresupuesto();
            frmPreviewPresupuesto vista = null;
            try
            {
                // LoadSeguimientoPresupuesto and getFormPresupuesto run without showing the
                // screen, with no user signed in.
                sinMensajes(() => { frm.LoadSeguimientoPresupuesto(presupuesto.Id); vista = frm.getFormPresupuesto(); });
                Assert.NotNull(vista);
                Assert.Contains("Vista " + Marca, vista.HtmlString);
                Assert.Contains("Flete " + Marca, vista.HtmlString);
                // Cancel is expected to be true on the preview, since nothing in this test accepts
                // it.
                Assert.True(vista.Cancel);
            }
            finally { if (vista != null) vista.Dispose(); frm.Dispose(); Factory.getLoginByUsuario("admin", "admin"); }
        }

        /// <summary>
        /// Client numbers 709, 404 and 3872 have no renderer of their own: with a logo stored for the
        /// branch, the preview still shows the budget, built from the generic template, with the logo.
        /// </summary>
        [Fact]
        public void ThePreviewOfAClientWithNoRendererOfItsOwnShowsTheBudgetWithItsLogo()
        {
            SeguimientoPresupuesto presupuesto = nuevo("Logo " + Marca);
            presupuesto.CodigoEstablecimiento = 71;
            SeguimientoPresupuestoDA.SeguimientoPresupuestoUpDate(presupuesto);
            int imagen = ImagenesDA.ImagenesInsert(new Imagenes { Tag = "Logo71", Nombre = "logo" + Marca, Imagen = new byte[] { 1, 2, 3 } });
            Assert.True(imagen > 0);
            // The current client number is saved and restored in the finally block, because the
            // loop changes a shared parameter.
            int nroCliente = ParametrosDA.Parametro.NroCliente;
            try
            {
                foreach (int cliente in new[] { 709, 404, 3872 })
                {
                    ParametrosDA.Parametro.NroCliente = cliente;
                    frmPresupuesto frm = new frmPresupuesto();
                    frmPreviewPresupuesto vista = null;
                    try
                    {
                        sinMensajes(() => { frm.LoadSeguimientoPresupuesto(presupuesto.Id); vista = frm.getFormPresupuesto(); });
                        Assert.NotNull(vista);
                        Assert.Contains("Logo " + Marca, vista.HtmlString);
                        // The HTML must point to a temporary file named after the image's Nombre
                        // with a .jpg extension.
                        Assert.Contains(Path.Combine(Path.GetTempPath(), "logo" + Marca + ".jpg"), vista.HtmlString);
                    }
                    finally { if (vista != null) vista.Dispose(); frm.Dispose(); }
                }
            }
            finally { ParametrosDA.Parametro.NroCliente = nroCliente; ImagenesDA.ImagenesDeleteById(imagen); }
        }

        [Fact]
        public void ThePrintShowsTheBudgetReportWhichExportsToPdf()
        {
            SeguimientoPresupuesto presupuesto = nuevo("Impreso " + Marca);
            frmPresupuesto form = abrir(presupuesto.Id, CRUD.Selected);
            try
            {
                // The print button is hidden in the designer; shown, it prints as its handler does.
                Button imprimir = (Button)ListDriver.Control(form, "btnImprimir");
                // Visible is set in code so PerformClick reaches the handler.
                imprimir.Visible = true;
                sinMensajes(() => imprimir.PerformClick());
                // Exactly one printer window must be open after the click.
                frmPresupuestoPrinter visor = Application.OpenForms.OfType<frmPresupuestoPrinter>().Single();
                ReportDocument reporte = (ReportDocument)visor.MyReporte.ReportSource;
                string pdf = Path.Combine(Path.GetTempPath(), "presupuesto" + Marca + ".pdf");
                // Exporting proves the report source is a loaded ReportDocument that can be
                // rendered.
                reporte.ExportToDisk(ExportFormatType.PortableDocFormat, pdf);
                // "%PDF" is the header every PDF file begins with.
                Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(pdf), 0, 4));
                File.Delete(pdf);
            }
            finally { cerrar(form); }
        }

        [Fact]
        public void DeletingABudgetMarksItBorrado()
        {
            SeguimientoPresupuesto presupuesto = nuevo("Borrar " + Marca);
            // CRUD.Delete is the mode the list uses to open a budget for deletion.
            frmPresupuesto form = abrir(presupuesto.Id, CRUD.Delete);
            try
            {
                form.frmDelete();
                // Deletion marks the budget's Estado as Borrado; the row stays in the table.
                Assert.Equal((int)SeguimientoPresupuesto.Estados.Borrado, SeguimientoPresupuestoDA.SeguimientoPresupuestoSelectById(presupuesto.Id).Estado);
            }
            finally { cerrar(form); }
        }
    
        [Fact]
        public void TheToolbarsAgregarAndWordDeleteABudgetOpenedToDelete()
        {
            // The same checks run for both toolbar buttons, each on a budget of its own.
            foreach (eToolBar boton in new[] { eToolBar.Insert, eToolBar.toolBarBtnWord })
            {
                SeguimientoPresupuesto presupuesto = nuevo("Boton " + boton + Marca);
                frmPresupuesto form = abrir(presupuesto.Id, CRUD.Delete);
                try
                {
                    // Toolbar items are matched by their Tag against the eToolBar value. Single
                    // requires exactly one match.
                    ToolStripItem item = form.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => boton.Equals(i.Tag));
                    Assert.True(item.Visible);
                    sinMensajes(() => item.PerformClick());
                    Assert.Equal((int)SeguimientoPresupuesto.Estados.Borrado, SeguimientoPresupuestoDA.SeguimientoPresupuestoSelectById(presupuesto.Id).Estado);
                    // After the click the budget must be marked Borrado and the screen must be
                    // hidden.
                    Assert.False(form.Visible);
                }
                finally { cerrar(form); }
            }
        }

        /// <summary>The toolbar's Word on an opened budget saves it and closes the screen, as F11's "Si" does.</summary>
        [Fact]
        public void TheToolbarsWordSavesAnOpenedBudgetAndClosesIt()
        {
            SeguimientoPresupuesto presupuesto = nuevo("Word " + Marca);
            frmPresupuesto form = abrir(presupuesto.Id, CRUD.Selected);
            try
            {
                // The goods field is edited before Word is clicked, so the save can be seen in the
                // stored row.
                ListDriver.SetText(form, "txtMercaderia", "Word " + Marca);
                ToolStripItem word = form.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => eToolBar.toolBarBtnWord.Equals(i.Tag));
                sinMensajes(() => word.PerformClick());
                Assert.Equal("Word " + Marca, SeguimientoPresupuestoDA.SeguimientoPresupuestoSelectById(presupuesto.Id).Mercaderia);
                Assert.False(form.Visible);
            }
            finally { cerrar(form); }
        }

        /// <summary>The menu window: setIndex picks the list's state, read back through getID.</summary>
        private class Menu : ICRUD
        {
            /// <summary>
            /// Set by setIndex and returned by getID. The lists read it to choose which budgets to
            /// show.
            /// </summary>
            private int _index;
            public int getID() { return _index; }
            public int getID2() { return -1; }
            public void setRet(int ret) { }
            public int getRet() { return -1; }
            public bool getCancel() { return false; }
            public void setCancel(bool cancel) { }
            public void setIndex(int value) { _index = value; }
            public void setFormParent(ICRUD f, CRUD modo) { }
        }

        [Fact]
        public void ABudgetDeletedFromTheOpenListGoesToTheDeletedList()
        {
            SeguimientoPresupuesto presupuesto = nuevo("Lista " + Marca);
            Menu menu = new Menu();
            // Index 0 is the value used to open the list of new budgets.
            menu.setIndex(0);
            // newForm returns the list form, which is cast to reach its concrete members.
            frmListPresupuestoNuevo abiertos = (frmListPresupuestoNuevo)frmListPresupuestoNuevo.newForm();
            abiertos.setFormParent(menu, CRUD.ABM);
            abiertos.Show();
            try
            {
                int fila = ListDriver.RowWith(abiertos, "Lista " + Marca);
                Assert.True(fila >= 0);
                ListDriver.SelectRow(abiertos, fila);
                // The list's frmDelete opens frmPresupuesto. Its own frmDelete marks the budget,
                // and Close dismisses it.
                ListDriver.WithDialog<frmPresupuesto>(() => abiertos.frmDelete(), dialogo => { dialogo.frmDelete(); dialogo.Close(); });
                // The budget must drop out of the open list once deleted.
                Assert.Equal(-1, ListDriver.RowWith(abiertos, "Lista " + Marca));
            }
            finally { abiertos.Dispose(); }

            // Index 5 opens the list where the test expects the deleted budget to appear.
            menu.setIndex(5);
            frmListPresupuesto borrados = new frmListPresupuesto();
            borrados.setFormParent(menu, CRUD.ABM);
            borrados.Show();
            try { Assert.True(ListDriver.RowWith(borrados, "Lista " + Marca) >= 0); }
            finally { borrados.Dispose(); }
        }
    
        [Fact]
        public void AMailedBudgetIsListedAndShownReadOnly()
        {
            SeguimientoPresupuesto presupuesto = nuevo("Enviado " + Marca);
            // The mail view reads origin and sale terms without a null check: a mailed budget has them.
            presupuesto.OrigenDestino = "200";
            presupuesto.IdCondicionVenta = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getCondicionVentaDA().selectFirstByCodigo("FOB").Id;
            SeguimientoPresupuestoDA.SeguimientoPresupuestoUpDate(presupuesto);
            // The mail record stores this budget's HTML. A positive id means it was inserted.
            int idMail = MailPresupuestoDA.MailPresupuestoInsert(presupuesto.Id, "<html>" + Marca + "</html>", 1, 1, 1);
            Assert.True(idMail > 0);
            frmListMailPresupuesto lista = new frmListMailPresupuesto();
            // The mail list is shown with no parent.
            lista.Show();
            try
            {
                int fila = ListDriver.RowWith(lista, "Enviado " + Marca);
                Assert.True(fila >= 0);
                ListDriver.SelectRow(lista, fila);
                // Selecting a row opens frmMailPresupuesto. It must show the budget's client in
                // txtCliente.
                ListDriver.WithDialog<frmMailPresupuesto>(() => lista.frmSelect(), vista =>
                {
                    Assert.Equal("Enviado " + Marca, ListDriver.Control(vista, "txtCliente").Text);
                    vista.Close();
                });
            }
            finally { lista.Dispose(); }
        }
    }
}
