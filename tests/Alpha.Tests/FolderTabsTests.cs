/*
 * Drives the folder's cover sheet, its budget list and the tab window in the same order the tab
 * window uses. Each test creates a fresh folder with nuevaCarpeta and gives its id to a Lista
 * parent through setFormParent in modification mode. It then shows the form and calls frmLoad
 * before reading any control. Controls are looked up by name with find, and each result is checked
 * on screen and also by reading the database back through the data-access classes. Dialogs and
 * message boxes raised by an action are handled by ListDriver or a timer, and each form is
 * disposed in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.Generica.Dao;
using Alpha.Seguimiento;
using Alpha.Util.Crud;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The cover sheet (frmSeguimientoEstado1) and the budget tab, opened as frmTabs opens its tabs.
    /// </summary>
    public partial class FolderTests
    {
        /// <summary>
        /// Cover sheet tab: the operation and its references show, an edit is saved, the sheet prints.
        /// </summary>
        [Fact]
        public void CoverSheetShowsTheOperationAndSavesAnEdit()
        {
            // The reference is inserted before the form opens, so the references grid loaded by
            // frmLoad should hold exactly this one row.
            SeguimientoEstado1 s = nuevaCarpeta();
            SeguimientoReferenciasDA.SeguimientoReferenciasInsert(new SeguimientoReferencias { IdSeguimiento = s.Id, Referencia = "PO", Descripcion = "4500123", FechaCreacion = DateTime.Now, FechaModificacion = DateTime.Now, GrupoId = 1 });
            // Lista carries the folder id to the form; its Cancel starts as true, so the later
            // false shows that the update itself cleared it.
            Lista lista = new Lista { Id = s.Id };
            frmSeguimientoEstado1 frm = new frmSeguimientoEstado1();
            // Parent and mode are set first, then Show, then frmLoad, which is the order the tab
            // window uses for its tab forms.
            frm.setFormParent(lista, CRUD.modificacion);
            frm.Show();
            try
            {
                frm.frmLoad();
                Assert.Equal(s.Carpeta, find<TextBox>(frm, "txtCarpeta").Text);
                Assert.Equal("Cliente Caratula", find<TextBox>(frm, "txtCliente").Text);
                // nuevaCarpeta sets Costos 1000, Seguro 20 and Flete 150, and 1000 + 20 + 150 =
                // 1170. Splitting on both ',' and '.' keeps only the integer part, so "1170,00"
                // and "1170.00" both compare as "1170" whatever decimal separator the culture
                // uses.
                Assert.Equal("1170", find<TextBox>(frm, "txtCif").Text.Split(',', '.')[0]);
                DataGridView grilla = find<DataGridView>(frm, "dgvSeguimientoReferencias");
                Assert.Equal(1, grilla.Rows.Count);
                // Column 1 holds the reference's Descripcion, which is the value inserted above.
                Assert.Equal("4500123", grilla.Rows[0].Cells[1].Value);

                find<TextBox>(frm, "txtMercaderia").Text = "Bulones";
                // A zero return is treated as success; the read-back by id then proves the new
                // goods text reached the database.
                Assert.Equal(0, frm.frmUpdate());
                Assert.Equal("Bulones", SeguimientoEstado1DA.SeguimientoEstado1SelectById(s.Id).Mercaderia);
                Assert.False(lista.Cancel);

                frm.frmImprimir();
                frmCaratulaPrinter printer = null;
                // frmImprimir returns no reference to the printer window, so it is found by
                // scanning the open forms; if several are open, the last one in the loop is kept.
                foreach (Form o in Application.OpenForms) if (o is frmCaratulaPrinter) printer = (frmCaratulaPrinter)o;
                Assert.NotNull(printer);
                // A non-null ReportSource shows that a report was bound to the viewer, not just
                // that the window opened.
                Assert.NotNull(printer.MyReporte.ReportSource);
                // The printer window is closed here because the finally block only closes the
                // cover sheet.
                printer.Close();
            }
            finally
            {
                frm.Close();
                frm.Dispose();
            }
        }
    
        /// <summary>
        /// Cover sheet tab > import from SINTIA: the customs agent that the external cover sheet
        /// names, known here, is saved on the operation and shown (each question answered Yes).
        /// </summary>
        [Fact]
        public void CoverSheetImportFromSintiaKeepsTheCustomsAgent()
        {
            SeguimientoEstado1 s = nuevaCarpeta();
            // A unique CUIT and name keep this agent apart from any agent already stored, so the
            // assertions can only match the one inserted here.
            string cuit = TestDb.unique("20"), nombre = TestDb.unique("Despachante Sintia ");
            DespaduDA.DespaduInsert(new Despadu { Cuit = cuit, Nombre = nombre });
            // Writes the external cover sheet row keyed by the folder number, with the folder's
            // client CUIT and the new agent's CUIT; the finally block removes it from that
            // database.
            TestDb.exec(Configuracion.ConnectionStringSintia, "INSERT INTO caratula (interno, cuit_cliente, cuit_despachante) VALUES (@I, @C, @D)",
                "@I", s.Carpeta, "@C", s.Cuit, "@D", cuit);
            frmSeguimientoEstado1 frm = new frmSeguimientoEstado1();
            frm.setFormParent(new Lista { Id = s.Id }, CRUD.modificacion);
            frm.Show();
            // The import asks questions in modal message boxes that would block the test. The
            // modal loop keeps pumping messages, so this timer still ticks every 50 ms. On each
            // tick it finds a visible form whose type name contains MessageBox and clicks the
            // button reading "Yes" once the accelerator '&' is removed. If the box has no such
            // button, it closes the box.
            Timer respuesta = new Timer { Interval = 50 };
            respuesta.Tick += delegate
            {
                foreach (Form box in Application.OpenForms)
                    if (box.Visible && box.GetType().Name.Contains("MessageBox"))
                    {
                        foreach (Control b in box.Controls)
                            if (b is Button && b.Text.Replace("&", "") == "Yes") { ((Button)b).PerformClick(); return; }
                        box.Close();
                        return;
                    }
            };
            try
            {
                frm.frmLoad();
                // The timer starts after frmLoad, so only boxes raised by the import are answered.
                respuesta.Start();
                // Ui.Handler calls the private click handler by name, just as the button would.
                Ui.Handler(frm, "btnImportarDatosSintia_Click", EventArgs.Empty);
                // The agent's name, not the CUIT held in the external row, is expected, so the
                // import must turn the CUIT into the name stored with Despadu.
                Assert.Equal(nombre, SeguimientoEstado1DA.SeguimientoEstado1SelectById(s.Id).Despachante);
                Assert.Equal(nombre, find<TextBox>(frm, "txtDespachante").Text);
            }
            finally
            {
                // The timer is disposed before the forms close, so no tick fires against a closing
                // form.
                respuesta.Dispose();
                frm.Close();
                frm.Dispose();
                TestDb.exec(Configuracion.ConnectionStringSintia, "DELETE FROM caratula WHERE interno = @I", "@I", s.Carpeta);
            }
        }

        /// <summary>
        /// Budget tab: the budgets of the operation are listed and the selected one opens read-only.
        /// </summary>
        [Fact]
        public void BudgetTabListsAndShowsTheOperationsBudgets()
        {
            SeguimientoEstado1 s = nuevaCarpeta();
            // The budget's goods, "Tuercas", differ from the folder's "Tornillos", so the grid
            // check proves the budget row is shown, not the folder.
            SeguimientoPresupuesto p = new SeguimientoPresupuesto { IdSeguimiento = s.Id, Cliente = "Cliente Caratula", Mercaderia = "Tuercas", Estado = 15, Via = "1",
                OrigenDestino = "310", Aduana = "001", IdCondicionVenta = 1, CodigoEstablecimiento = 1, IdServicio = 1, IdOperacion = 1, TipoDeCambio = 1, TipoDeCambio2 = 1 };
            Assert.True(SeguimientoPresupuestoDA.SeguimientoPresupuestoInsert(p) > 0);
            frmSeguimientoListPresupuesto tab = new frmSeguimientoListPresupuesto();
            tab.setFormParent(new Lista { Id = s.Id }, CRUD.modificacion);
            tab.Show();
            try
            {
                tab.frmLoad();
                DataGridView grilla = find<DataGridView>(tab, "dgvPresupuestos");
                Assert.Equal(1, grilla.Rows.Count);
                // Column 3 of the budgets grid holds the goods text.
                Assert.Equal("Tuercas", grilla.Rows[0].Cells[3].Value);
                string cliente = null;
                // WithDialog runs frmUpdate and hands the opened budget dialog to the callback.
                // The callback copies the client text out and closes the dialog, and the assertion
                // runs only after the dialog is gone.
                ListDriver.WithDialog<frmSeguimientoPresupuesto>(() => tab.frmUpdate(), d => { cliente = find<TextBox>(d, "txtCliente").Text; d.Close(); });
                Assert.Equal("Cliente Caratula", cliente);
            }
            finally
            {
                tab.Close();
                tab.Dispose();
            }
        }

        /// <summary>
        /// Budget tab > Ver: the budget shows its number, its lines and the totals they make.
        /// </summary>
        [Fact]
        public void BudgetTabShowsTheBudgetsNumberLinesAndTotals()
        {
            SeguimientoEstado1 s = nuevaCarpeta();
            SeguimientoPresupuesto p = new SeguimientoPresupuesto { IdSeguimiento = s.Id, Cliente = "Cliente Caratula", Estado = 15, Via = "1",
                OrigenDestino = "310", Aduana = "001", IdCondicionVenta = 1, CodigoEstablecimiento = 1, IdServicio = 1, IdOperacion = 1, TipoDeCambio = 1, TipoDeCambio2 = 1,
                IdDivisasCostos = "-1", IdDivisasSeguro = "-1", IdDivisaFlete = "-1" };   // currencies left empty, as the budget screen stores them
            Assert.True(SeguimientoPresupuestoDA.SeguimientoPresupuestoInsert(p) > 0);
            // Only one concept line is added, with a net value of 45000 and a value of 54450.
            SeguimientoPresuConceptosDA.SeguimientoPresuConceptosInsert(new SeguimientoPresuConceptos { IdPresupuesto = p.Id, Conceptos = "Honorarios", ValorNetoP = 45000m, ValorP = 54450m, Visible = 1, IdTipoDeCambio = 1 });
            frmSeguimientoListPresupuesto tab = new frmSeguimientoListPresupuesto();
            tab.setFormParent(new Lista { Id = s.Id }, CRUD.modificacion);
            tab.Show();
            try
            {
                tab.frmLoad();
                ListDriver.WithDialog<frmSeguimientoPresupuesto>(() => tab.frmUpdate(), d =>
                {
                    Assert.Equal(p.Id.ToString(), find<TextBox>(d, "txtIdPresupuesto").Text);
                    Assert.Equal("Honorarios", find<DataGridView>(d, "dgvSeguimientoPresuConceptos").Rows[0].Cells[0].Value);
                    // With a single visible line, the expected subtotal is that line's ValorP of
                    // 54450, not its ValorNetoP of 45000.
                    Assert.Equal(54450m, decimal.Parse(find<Label>(d, "lblSubTotalPesos").Text));
                    d.Close();
                });
            }
            finally
            {
                tab.Close();
                tab.Dispose();
            }
        }

        /// <summary>
        /// frmTabs: the user holds the lock of the stage shown, the first one too, and leaving
        /// through save-and-exit releases it.
        /// </summary>
        [Fact]
        public void TabsWindowLocksTheShownStageAndSaveAndExitReleasesIt()
        {
            SeguimientoEstado1 s = nuevaCarpeta();
            // Counts the lock rows held for this folder.
            const string bloqueos = "SELECT COUNT(*) FROM SeguimientoBloqueos WHERE IdSeguimiento = @Id";
            frmTabs tabs = new frmTabs();
            tabs.setFormParent(new Lista { Id = s.Id }, CRUD.modificacion);
            // ClosingMessages dismisses any message boxes that appear while the window opens, so
            // Show returns.
            ListDriver.ClosingMessages(() => tabs.Show());
            try
            {
                // One row right after opening shows that the first stage is locked too, not only
                // stages reached by switching tabs.
                Assert.Equal(1, Convert.ToInt32(DbMap.Scalar(bloqueos, "@Id", s.Id)));
                TabControl pages = find<TabControl>(tabs, "tabControl");
                ListDriver.ClosingMessages(() => pages.SelectedIndex = 1);
                // The count stays at one after changing tab, so moving to another stage does not
                // leave a second lock.
                Assert.Equal(1, Convert.ToInt32(DbMap.Scalar(bloqueos, "@Id", s.Id)));
                ListDriver.ClosingMessages(() => tabs.frmEnter(eToolBar.guardarActualizarSalir));
                // Save-and-exit must remove every lock row for the folder.
                Assert.Equal(0, Convert.ToInt32(DbMap.Scalar(bloqueos, "@Id", s.Id)));
            }
            finally
            {
                tabs.Dispose();
            }
        }
    }
}
