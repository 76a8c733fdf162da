/*
 * Drives two WinForms screens whose DevExpress editors get a date as text or a value object, then
 * reads the results back from the database. The first test searches on the active-operations list,
 * closes it and opens a new instance, which must show the start date that the search stored in
 * Settings. The second inserts a guarantee with its kind, state and insurer, then opens and saves
 * its detail dialog twice, checking the combos each time. Both tests delete what they created in
 * finally blocks, so a failed assertion still leaves the tables as before.
 */
using System;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.Generica.Dao;
using Alpha.Seguimiento;
using Alpha.Util.Crud;
using DevExpress.XtraEditors;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// Screens that give the DevExpress editors a date as text or a value object: the operations
    /// list reopened after a search, a guarantee detail reopened and saved.
    /// </summary>
    [Collection("db")]
    public class DevExpressEditorsTests
    {
        /// <summary>
        /// Buscar saves the start date as the editor's text; the list opened again (as MenuAccess
        /// opens it without the MDI window) shows that date.
        /// </summary>
        [Fact]
        public void OperationsListOpenedAgainAfterASearchShowsTheSavedStartDate()
        {
            // Signs in as admin before any screen is created.
            Factory.getLoginByUsuario("admin", "admin");
            DateTime desde = DateTime.Today.AddDays(-20);
            frmListSeguimientoEstado1 list = new frmListSeguimientoEstado1 { Estado = SEGUIMIENTO_TIPO_ESTADOS.ACTIVO };
            list.Show();
            ((DateEdit)ListDriver.Control(list, "dtpFechaCreacionIni")).DateTime = desde;
            ((Button)ListDriver.Control(list, "btnBuscar")).PerformClick();
            // The first instance is closed before the second is built, so the date seen later can
            // only come from what Buscar stored, not from a live editor.
            list.Close();

            list = new frmListSeguimientoEstado1 { Estado = SEGUIMIENTO_TIPO_ESTADOS.ACTIVO };
            try
            {
                list.Show();
                Assert.Equal(desde, ((DateEdit)ListDriver.Control(list, "dtpFechaCreacionIni")).DateTime);
            }
            finally
            {
                list.Close();
                // Removes every saved start-date setting of this screen, so later runs open the
                // list without a stored date.
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM Settings WHERE FormName = 'frmListSeguimientoEstado1' AND [Key] = 'dtpFechaCreacionIni'");
            }
        }

        /// <summary>
        /// A detail saved with a kind, state and insurer comes back with them shown, and saved again
        /// untouched keeps them.
        /// </summary>
        [Fact]
        public void GuaranteeDetailReopenedAndSavedKeepsItsKindStateAndInsurer()
        {
            // A unique dispatch number links every row inserted below, so cleanup and row lookup
            // match only this test's data.
            string despacho = TestDb.unique("GK");
            // The kind, state and insurer are named after the dispatch, so each combo's text can
            // be compared with a known string.
            int tipo = DbMap.Insert("INSERT INTO TipoGarantia (Nombre, Descripcion) VALUES (@n, '')", "@n", despacho + " tipo");
            int estado = DbMap.Insert("INSERT INTO EstadoGarantia (Nombre, Descripcion, EstadoAfip) VALUES (@n, '', '')", "@n", despacho + " estado");
            int compania = DbMap.Insert("INSERT INTO CompaniaAseguradora (Compania) VALUES (@n)", "@n", despacho + " compania");
            TestDb.exec(Configuracion.ConnectionString, "INSERT INTO SeguimientoGarantias (Carpeta, NRO_LINEA, NRO_GARANTIA, MONTO_AFECTADO, IDN_DESPACHO)"
                + " VALUES ('C4', '1', 'G-2', '10', @D)", "@D", despacho);
            // The detail row points at the three lookup ids just inserted, under the same dispatch
            // and line as the guarantee row.
            TestDb.exec(Configuracion.ConnectionString, "INSERT INTO SeguimientoGarantiasDatos (Despacho, NRO_LINEA, IdTipoGarantia, IdEstadoGarantia, IdCompania)"
                + " VALUES (@D, '1', @T, @E, @C)", "@D", despacho, "@T", tipo, "@E", estado, "@C", compania);
            frmListSeguimientoGarantiasDetalles list = new frmListSeguimientoGarantiasDetalles();
            list.setParent(null, CRUD.ABM);
            list.Show();
            try
            {
                // The second pass reopens the detail after the first save, so it fails if saving
                // an untouched dialog dropped the kind, state or insurer.
                for (int vez = 0; vez < 2; vez++)
                {
                    ListDriver.SelectRow(list, ListDriver.RowWith(list, despacho));
                    ListDriver.WithDialog<frmSeguimientoGarantiasDatos>(() => list.frmUpdate(), dialog =>
                    {
                        Assert.Equal(despacho + " tipo", ListDriver.Control(dialog, "cboIdTipoGarantia").Text);
                        Assert.Equal(despacho + " estado", ListDriver.Control(dialog, "cboIdEstadoGarantia").Text);
                        Assert.Equal(despacho + " compania", ListDriver.Control(dialog, "cboIdCompania").Text);
                        dialog.frmEnter();
                    });
                }
                // After both saves the stored kind id must still be the one inserted.
                Assert.Equal(tipo, Convert.ToInt32(DbMap.Scalar("SELECT IdTipoGarantia FROM SeguimientoGarantiasDatos WHERE Despacho = @D", "@D", despacho)));
            }
            finally
            {
                list.Dispose();
                // Deletes run child rows first: details, then the guarantee, then the three lookup
                // rows they referred to.
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM SeguimientoGarantiasDatos WHERE Despacho = @D", "@D", despacho);
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM SeguimientoGarantias WHERE IDN_DESPACHO = @D", "@D", despacho);
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM TipoGarantia WHERE ID = @T; DELETE FROM EstadoGarantia WHERE ID = @E; DELETE FROM CompaniaAseguradora WHERE Id = @C",
                    "@T", tipo, "@E", estado, "@C", compania);
            }
        }
    }
}
