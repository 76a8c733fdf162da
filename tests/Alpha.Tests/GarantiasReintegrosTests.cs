/*
 * Exercises the guarantee, refund, stamp and refund-state screens as the menu opens them: new
 * list, setParent(null, CRUD.ABM), Show. Rows are seeded with raw SQL using unique keys from
 * TestDb.unique. ListDriver finds rows by text, selects them and runs the dialog opened by
 * frmInsert, frmUpdate or frmDelete. Some tests open a dialog directly in view, update or query
 * mode and compare row counts before and after, showing that frmEnter changed the row instead of
 * adding one. Finally blocks dispose forms and delete seeded rows by their keys.
 */
using System;
using System.Linq;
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
    /// The guarantee and refund lists of the menu against the SQL Server stand-in, each opened as
    /// MenuAccess opens it (no MDI window: new, setParent(null, ABM), Show).
    /// </summary>
    public class GarantiasReintegrosTests
    {
        [Fact]
        public void GuaranteesListShowsTheTableAndOpensTheChosenOne()
        {
            // A unique guarantee number lets the row be found in a table that may already hold
            // other rows.
            string garantia = TestDb.unique("G");
            // The amount is stored as the text '150.5' and is expected back unchanged in the
            // dialog's box.
            TestDb.exec(Configuracion.ConnectionString, "INSERT INTO SeguimientoGarantias (Carpeta, NRO_LINEA, NRO_GARANTIA, CODIGO_MOTIVO, MONTO_AFECTADO, IDN_DESPACHO)"
                + " VALUES ('C1', '1', @G, 'M', '150.5', 'D1')", "@G", garantia);
            frmListSeguimientoGarantias list = new frmListSeguimientoGarantias();
            list.setParent(null, CRUD.ABM);
            list.Show();
            try
            {
                // RowWith returns a negative index when no row contains the text, which the
                // assertion turns into a named failure.
                int row = ListDriver.RowWith(list, garantia);
                Assert.True(row >= 0, garantia + " not in the grid");
                ListDriver.SelectRow(list, row);
                ListDriver.WithDialog<frmSeguimientoGarantias>(() => list.frmUpdate(), dialog =>
                {
                    Assert.Equal(garantia, ListDriver.Control(dialog, "txtNRO_GARANTIA").Text);
                    Assert.Equal("150.5", ListDriver.Control(dialog, "txtMONTO_AFECTADO").Text);
                    // frmClose leaves the dialog without saving.
                    dialog.frmClose();
                });
            }
            finally
            {
                list.Dispose();
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM SeguimientoGarantias WHERE NRO_GARANTIA = @G", "@G", garantia);
            }
        }
        [Fact]
        public void GuaranteeIsAddedChangedAndDeletedFromTheGuaranteesList()
        {
            // The screen edits the insurer (the line's boxes are disabled or hidden).
            string primera = TestDb.unique("Aseguradora"), segunda = TestDb.unique("Aseguradora");
            // Two insurers are created so the change can move the guarantee from the first to the
            // second.
            int idPrimera = CompaniaAseguradoraDA.CompaniaAseguradoraInsert(new CompaniaAseguradora { Compania = primera });
            int idSegunda = CompaniaAseguradoraDA.CompaniaAseguradoraInsert(new CompaniaAseguradora { Compania = segunda });
            frmListSeguimientoGarantias list = new frmListSeguimientoGarantias();
            list.setParent(null, CRUD.ABM);
            list.Show();
            // elegir selects the insurer by its exact text and saves with frmEnter.
            // FindStringExact gives -1 for a missing name, which leaves the combo with no
            // selection.
            Action<frmSeguimientoGarantias, string> elegir = (dialog, compania) =>
            {
                ComboBox combo = (ComboBox)ListDriver.Control(dialog, "cboIdCompania");
                combo.SelectedIndex = combo.FindStringExact(compania);
                dialog.frmEnter();
            };
            try
            {
                ListDriver.WithDialog<frmSeguimientoGarantias>(() => list.frmInsert(), dialog => elegir(dialog, primera));
                // Single throws unless exactly one grid row's Tag has the first insurer, so the
                // insert must have added exactly one guarantee.
                DataGridViewRow row = ListDriver.Grid(list).Rows.Cast<DataGridViewRow>().Single(r => ((SeguimientoGarantias)r.Tag).IdCompania == idPrimera);
                int id = ((SeguimientoGarantias)row.Tag).Id;
                ListDriver.SelectRow(list, row.Index);
                ListDriver.WithDialog<frmSeguimientoGarantias>(() => list.frmUpdate(), dialog => elegir(dialog, segunda));
                Assert.Equal(idSegunda, SqlFactoryDA.getSeguimientoGarantiasDA().selectById(id).IdCompania);
                Assert.False(list.getCancel(), "a change saved with F11 was reported cancelled");
                // The row is looked up again by id instead of reusing the earlier index.
                ListDriver.SelectRow(list, ListDriver.Grid(list).Rows.Cast<DataGridViewRow>().Single(r => ((SeguimientoGarantias)r.Tag).Id == id).Index);
                ListDriver.WithDialog<frmSeguimientoGarantias>(() => list.frmDelete(), dialog => dialog.frmEnter());
                // selectById returning null shows the row is gone from the table, not just from
                // the grid.
                Assert.Null(SqlFactoryDA.getSeguimientoGarantiasDA().selectById(id));
                Assert.False(list.getCancel(), "a delete done with F11 was reported cancelled");
            }
            finally
            {
                list.Dispose();
                // Cleanup by insurer id also removes the guarantee if the delete step failed.
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM SeguimientoGarantias WHERE IdCompania IN (@A, @B)", "@A", idPrimera, "@B", idSegunda);
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM CompaniaAseguradora WHERE Id IN (@A, @B)", "@A", idPrimera, "@B", idSegunda);
            }
        }
        /// <summary>
        /// A guarantee opened in view mode, titled as modifying it, and saved with F11 gets the
        /// chosen insurer, and no new guarantee is added.
        /// </summary>
        [Fact]
        public void GuaranteeSavedWithF11InViewModeIsChangedNotAdded()
        {
            string despacho = TestDb.unique("GV"), compania = TestDb.unique("Aseguradora");
            int idCompania = CompaniaAseguradoraDA.CompaniaAseguradoraInsert(new CompaniaAseguradora { Compania = compania });
            TestDb.exec(Configuracion.ConnectionString, "INSERT INTO SeguimientoGarantias (Carpeta, NRO_LINEA, NRO_GARANTIA, MONTO_AFECTADO, IDN_DESPACHO)"
                + " VALUES ('C4', '4', 'G-4', '10', @D)", "@D", despacho);
            // The row count before saving is the baseline that shows no guarantee is added.
            int lineas = SqlFactoryDA.getSeguimientoGarantiasDA().selectAll().Count;
            int id = SqlFactoryDA.getSeguimientoGarantiasDA().selectAll().Single(g => g.IDN_DESPACHO == despacho).Id;
            frmListSeguimientoGarantias list = new frmListSeguimientoGarantias();
            // The list is never shown; setIndex only passes the guarantee id to the dialog through
            // its parent.
            list.setIndex(id);
            frmSeguimientoGarantias dialog = new frmSeguimientoGarantias();
            // The dialog opens in view mode with the unshown list as its parent.
            dialog.setFormParent(list, CRUD.CONSULTAR);
            try
            {
                // View mode loads through frmLoadFrom, which only shows a message.
                ListDriver.ClosingMessages(() => dialog.Show());
                ComboBox combo = (ComboBox)ListDriver.Control(dialog, "cboIdCompania");
                combo.SelectedIndex = combo.FindStringExact(compania);
                dialog.frmEnter();
                // An unchanged count shows that saving in this mode did not insert a row.
                Assert.Equal(lineas, SqlFactoryDA.getSeguimientoGarantiasDA().selectAll().Count);
                Assert.Equal(idCompania, SqlFactoryDA.getSeguimientoGarantiasDA().selectById(id).IdCompania);
                Assert.False(list.getCancel());
            }
            finally
            {
                dialog.Dispose();
                list.Dispose();
                // Deletes by dispatch or by insurer, covering both the seeded row and any row
                // saved with the new insurer.
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM SeguimientoGarantias WHERE IDN_DESPACHO = @D OR IdCompania = @A", "@D", despacho, "@A", idCompania);
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM CompaniaAseguradora WHERE Id = @A", "@A", idCompania);
            }
        }
        [Fact]
        public void RefundStateIsSetFromTheRefundsList()
        {
            string despacho = TestDb.unique("D");
            // The refund starts with IdEstadoReintegro 1, which the grid check below expects to
            // read "Pendiente".
            TestDb.exec(Configuracion.ConnectionString, "INSERT INTO Reintegros (Carpeta, Cliente, FechaOficializacion, NumeroOficializacion, MONTO, IdEstadoReintegro)"
                + " VALUES ('C7', 'Cliente R', @F, @D, '99.9', 1)", "@F", new DateTime(2026, 3, 2), "@D", despacho);
            frmListReintegros list = new frmListReintegros();
            list.setParent(null, CRUD.ABM);
            list.Show();
            try
            {
                int row = ListDriver.RowWith(list, despacho);
                Assert.True(row >= 0, despacho + " not in the grid");
                // Column 6 of the refunds grid shows the state name.
                Assert.Equal("Pendiente", ListDriver.Grid(list)[6, row].Value);
                ListDriver.SelectRow(list, row);
                ListDriver.WithDialog<frmReintegros>(() => list.frmUpdate(), dialog =>
                {
                    Assert.Equal(despacho, ListDriver.Control(dialog, "txtNumeroOficializacion").Text);
                    ComboBox estado = (ComboBox)ListDriver.Control(dialog, "cboIdEstadoReintegro");
                    Assert.Equal("Pendiente", estado.Text);
                    // "Presentado" must already be one of the states, or the combo is left with no
                    // selection.
                    estado.SelectedIndex = estado.FindStringExact("Presentado");
                    ListDriver.SetText(dialog, "txtObservacionReintegro", "presentado en aduana");
                    dialog.frmEnter();
                });
                Assert.False(list.isCancel(), "a change saved with F11 was reported cancelled");
                // The row is looked up again because the grid is read after the save instead of
                // trusting the earlier index.
                row = ListDriver.RowWith(list, despacho);
                Assert.Equal("Presentado", ListDriver.Grid(list)[6, row].Value);
                // Column 7 shows the remark entered in the dialog.
                Assert.Equal("presentado en aduana", ListDriver.Grid(list)[7, row].Value);
            }
            finally
            {
                list.Dispose();
                // Remarks are kept in SeguimientoReintegroDatos by Despacho, so those rows are
                // deleted before the refund itself.
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM SeguimientoReintegroDatos WHERE Despacho = @D", "@D", despacho);
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM Reintegros WHERE NumeroOficializacion = @D", "@D", despacho);
            }
        }
        /// <summary>
        /// A refund opened for a change in Update mode (as the process detail list opens it) and
        /// saved with F11 gets the remark, and no new refund is added.
        /// </summary>
        [Fact]
        public void RefundSavedWithF11InUpdateModeIsChangedNotAdded()
        {
            string despacho = TestDb.unique("U");
            TestDb.exec(Configuracion.ConnectionString, "INSERT INTO Reintegros (Carpeta, Cliente, FechaOficializacion, NumeroOficializacion, MONTO, IdEstadoReintegro)"
                + " VALUES ('C6', 'Cliente U', @F, @D, '5', 1)", "@F", new DateTime(2026, 3, 3), "@D", despacho);
            int reintegros = SqlFactoryDA.getReintegrosDA().selectAll().Count;
            // ParamOpener acts as the caller. Selected holds the refund to edit, and Cancelled is
            // read afterwards to see what the dialog reported.
            ParamOpener caller = new ParamOpener { Selected = SqlFactoryDA.getReintegrosDA().selectAll().Single(r => r.NumeroOficializacion == despacho) };
            frmReintegros dialog = new frmReintegros();
            // CRUD.UPDATE is the mode used when the process detail list opens a refund.
            dialog.setParent(caller, CRUD.UPDATE);
            try
            {
                // Update mode loads through frmLoadFrom, which only shows a message.
                ListDriver.ClosingMessages(() => dialog.Show());
                ListDriver.SetText(dialog, "txtObservacionReintegro", "cambiada");
                dialog.frmEnter();
                Assert.Equal(reintegros, SqlFactoryDA.getReintegrosDA().selectAll().Count);
                // The remark is read straight from SeguimientoReintegroDatos by Despacho, which is
                // where the save puts it.
                Assert.Equal("cambiada", DbMap.Scalar("SELECT ObservacionReintegro FROM SeguimientoReintegroDatos WHERE Despacho = @D", "@D", despacho));
                Assert.False(caller.Cancelled);
            }
            finally
            {
                dialog.Dispose();
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM SeguimientoReintegroDatos WHERE Despacho = @D", "@D", despacho);
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM Reintegros WHERE NumeroOficializacion = @D", "@D", despacho);
            }
        }
        [Fact]
        public void RefundIsAddedThroughTheRibbonSaveOfANewOne()
        {
            string despacho = TestDb.unique("I");
            frmListReintegros list = new frmListReintegros();
            list.setParent(null, CRUD.ABM);
            list.Show();
            try
            {
                // The ribbon save handler is not public, so it is found by reflection and invoked
                // with a null sender and null event arguments.
                System.Reflection.MethodInfo guardar = typeof(frmReintegros).GetMethod("btiGuardar_ItemClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                ListDriver.WithDialog<frmReintegros>(() => list.frmInsert(), dialog =>
                {
                    ListDriver.SetText(dialog, "txtCarpeta", "C8");
                    ListDriver.SetText(dialog, "txtNumeroOficializacion", despacho);
                    guardar.Invoke(dialog, new object[] { null, null });
                });
                // Finding the new dispatch in the list shows both that the refund was saved and
                // that the list was refreshed after the dialog closed.
                Assert.True(ListDriver.RowWith(list, despacho) >= 0, despacho + " not in the grid after adding it");
            }
            finally
            {
                list.Dispose();
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM Reintegros WHERE NumeroOficializacion = @D", "@D", despacho);
            }
        }
        [Fact]
        public void StampReleaseDateGivesTheFinishDateThirtyWorkingDaysLater()
        {
            string despacho = TestDb.unique("E");
            TestDb.exec(Configuracion.ConnectionString, "INSERT INTO SeguimientoEstampillas (CARPETA, DESPACHO, CLIENTE) VALUES ('C9', @D, 'Cliente E')", "@D", despacho);
            // The holiday row uses the dispatch as its Descripcion, so cleanup can delete exactly
            // this holiday.
            TestDb.exec(Configuracion.ConnectionString, "INSERT INTO Feriados (Fecha, Descripcion) VALUES (@F, @D)", "@F", new DateTime(2031, 4, 10), "@D", despacho);
            frmListSeguimientoEstampillas list = new frmListSeguimientoEstampillas();
            list.setParent(null, CRUD.ABM);
            list.Show();
            try
            {
                int row = ListDriver.RowWith(list, despacho);
                Assert.True(row >= 0, despacho + " not in the grid");
                ListDriver.SelectRow(list, row);
                ListDriver.WithDialog<frmSeguimientoEstampillasDatos>(() => list.frmUpdate(), dialog =>
                {
                    Assert.Equal(despacho, ListDriver.Control(dialog, "txtNumeroDespacho").Text);
                    // Friday 7 March 2031 plus 30 working days, with Thursday 10 April a holiday.
                    ((DevExpress.XtraEditors.DateEdit)ListDriver.Control(dialog, "dtpFechaLiberacionPlaza")).DateTime = new DateTime(2031, 3, 7);
                    // The expected date holds only if weekends and the seeded holiday are both
                    // skipped. Counting from the Friday, four full working weeks give 20 days. The
                    // week with the holiday gives 4 more, making 24, and the next week gives 5,
                    // making 29. The following Monday is day 30.
                    Assert.Equal(new DateTime(2031, 4, 21), ((DevExpress.XtraEditors.DateEdit)ListDriver.Control(dialog, "dtpFechaDeFinalizacion")).DateTime);
                    dialog.frmEnter();
                });
                row = ListDriver.RowWith(list, despacho);
                // Columns 4 and 5 hold the release and finish dates as day/month/year text.
                Assert.Equal("07/03/2031", ListDriver.Grid(list)[4, row].Value);
                Assert.Equal("21/04/2031", ListDriver.Grid(list)[5, row].Value);
            }
            finally
            {
                list.Dispose();
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM Feriados WHERE Descripcion = @D", "@D", despacho);
                // Rows saved by the dialog go into SeguimientoEstampillasDatos and are removed
                // before the seeded stamp row.
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM SeguimientoEstampillasDatos WHERE Despacho = @D", "@D", despacho);
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM SeguimientoEstampillas WHERE DESPACHO = @D", "@D", despacho);
            }
        }
        [Fact]
        public void RefundStatesAreKeptFromTheirList()
        {
            // MenuAccess.listEstadosReintegros_Click shows it modally; here it is shown so that its
            // actions can be driven.
            frmListEstadoReintegro list = new frmListEstadoReintegro();
            list.setParent(null, CRUD.ABM);
            list.Show();
            try
            {
                // The assertion relies on the refund states already in the database, including
                // "Presentado".
                Assert.True(ListDriver.RowWith(list, "Presentado") >= 0, "the seeded states are not listed");
                // AddChangeDelete adds a state, renames it and deletes it through the list. The
                // unique names keep each run from clashing with existing states.
                ListDriver.AddChangeDelete<frmEstadoReintegro>(list, "txtNombre", TestDb.unique("Nuevo"), TestDb.unique("Cambiado"));
            }
            finally
            {
                list.Dispose();
            }
        }
        [Fact]
        public void GuaranteeFollowUpIsSavedFromTheDetailsList()
        {
            string despacho = TestDb.unique("GD");
            TestDb.exec(Configuracion.ConnectionString, "INSERT INTO SeguimientoGarantias (Carpeta, NRO_LINEA, NRO_GARANTIA, MONTO_AFECTADO, IDN_DESPACHO)"
                + " VALUES ('C3', '2', 'G-1', '10', @D)", "@D", despacho);
            frmListSeguimientoGarantiasDetalles list = new frmListSeguimientoGarantiasDetalles();
            list.setParent(null, CRUD.ABM);
            list.Show();
            try
            {
                // The row is selected by the dispatch seeded above before the follow-up dialog is
                // opened.
                ListDriver.SelectRow(list, ListDriver.RowWith(list, despacho));
                ListDriver.WithDialog<frmSeguimientoGarantiasDatos>(() => list.frmUpdate(), dialog =>
                {
                    Assert.Equal("G-1", ListDriver.Control(dialog, "txtNRO_GARANTIA").Text);
                    ((CheckBox)ListDriver.Control(dialog, "chkInstBancaria")).Checked = true;
                    ((DevExpress.XtraEditors.DateEdit)ListDriver.Control(dialog, "dtpFechaDeEntrega")).DateTime = new DateTime(2031, 5, 6);
                    // Saves the bank-institution flag and the delivery date as a follow-up for
                    // this guarantee line.
                    dialog.frmEnter();
                });
                Assert.False(list.isCancel(), "a follow-up saved with F11 was reported cancelled");
                int row = ListDriver.RowWith(list, despacho);
                // Column 6 of the details grid shows the delivery date as day/month/year text.
                Assert.Equal("06/05/2031", ListDriver.Grid(list)[6, row].Value);
                ListDriver.SelectRow(list, row);
                // Reopening the same row checks that the flag was stored and reloaded, not just
                // kept on screen.
                ListDriver.WithDialog<frmSeguimientoGarantiasDatos>(() => list.frmUpdate(), dialog =>
                {
                    Assert.True(((CheckBox)ListDriver.Control(dialog, "chkInstBancaria")).Checked);
                    dialog.frmClose();
                });
            }
            finally
            {
                list.Dispose();
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM SeguimientoGarantiasDatos WHERE Despacho = @D", "@D", despacho);
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM SeguimientoGarantias WHERE IDN_DESPACHO = @D", "@D", despacho);
            }
        }
        /// <summary>
        /// A guarantee line's follow-up opened in query mode, titled as a change, and saved with
        /// F11 is saved for that line, and no new line is added.
        /// </summary>
        [Fact]
        public void GuaranteeFollowUpSavedWithF11InQueryModeIsChangedNotAdded()
        {
            string despacho = TestDb.unique("GQ");
            TestDb.exec(Configuracion.ConnectionString, "INSERT INTO SeguimientoGarantias (Carpeta, NRO_LINEA, NRO_GARANTIA, MONTO_AFECTADO, IDN_DESPACHO)"
                + " VALUES ('C5', '3', 'G-3', '10', @D)", "@D", despacho);
            int lineas = SqlFactoryDA.getSeguimientoGarantiasDA().selectAll().Count;
            // The caller carries the guarantee line whose follow-up is edited.
            ParamOpener caller = new ParamOpener { Selected = SqlFactoryDA.getSeguimientoGarantiasDA().selectAll().Single(g => g.IDN_DESPACHO == despacho) };
            frmSeguimientoGarantiasDatos dialog = new frmSeguimientoGarantiasDatos();
            // CRUD_QUERY is the query mode this dialog is opened in here.
            dialog.setParent(caller, CRUD.CRUD_QUERY);
            try
            {
                // Query mode loads through frmLoadFrom, which only shows a message.
                ListDriver.ClosingMessages(() => dialog.Show());
                ((CheckBox)ListDriver.Control(dialog, "chkInstBancaria")).Checked = true;
                dialog.frmEnter();
                // An unchanged line count shows that saving in query mode did not add a guarantee
                // line.
                Assert.Equal(lineas, SqlFactoryDA.getSeguimientoGarantiasDA().selectAll().Count);
                // The checked box is expected to be stored as 1 in InstBancaria for this dispatch.
                Assert.Equal(1, Convert.ToInt32(DbMap.Scalar("SELECT InstBancaria FROM SeguimientoGarantiasDatos WHERE Despacho = @D", "@D", despacho)));
                Assert.False(caller.Cancelled);
            }
            finally
            {
                dialog.Dispose();
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM SeguimientoGarantiasDatos WHERE Despacho = @D", "@D", despacho);
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM SeguimientoGarantias WHERE IDN_DESPACHO = @D", "@D", despacho);
            }
        }
    }
}
