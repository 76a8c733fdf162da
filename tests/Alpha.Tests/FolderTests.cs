/*
 * Holds the shared helpers of FolderTests and the references and billing tab tests. Lista acts as
 * the folder list each tab form gets as its parent, and find fetches one uniquely named control.
 * nuevaCarpeta inserts a fresh folder whose fixed figures the cover sheet assertions rely on. The
 * Collection("db") attribute puts these tests in one xUnit collection, so they run one after
 * another instead of in parallel with each other.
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
    /// The folder's cover sheet (frmSeguimientoEstado1) and its references and billing tabs, opened as
    /// frmTabs opens its tab forms (setFormParent with the folder list as parent, then "refresh" =
    /// frmLoad).
    /// </summary>
    [Collection("db")]
    public partial class FolderTests
    {
        /// <summary>The folder list: its getID() is the selected operation.</summary>
        internal class Lista : Form, ICRUD
        {
            /// <summary>
            /// Stays -1 until a test sets the folder id.
            /// </summary>
            public int Id = -1;
            /// <summary>
            /// Starts as true and changes only through setCancel, so reading false shows that the
            /// form under test reported success.
            /// </summary>
            public bool Cancel = true;
            public int getID() { return Id; }
            /// <summary>
            /// The remaining members return fixed values or ignore their input; only getID,
            /// getCancel and setCancel carry state.
            /// </summary>
            public int getID2() { return -1; }
            public void setRet(int ret) { }
            public int getRet() { return -1; }
            public bool getCancel() { return Cancel; }
            public void setCancel(bool cancel) { Cancel = cancel; }
            public void setIndex(int value) { }
            public void setFormParent(ICRUD f, CRUD modo) { }
        }

        private static T find<T>(Control parent, string name) where T : Control
        {
            // Passing true searches nested containers as well. Exactly one match is required, so a
            // missing or duplicated name fails with that name in the message, and a wrong T fails
            // at the cast.
            Control[] found = parent.Controls.Find(name, true);
            Assert.True(found.Length == 1, name + " not found");
            return (T)found[0];
        }

        private static SeguimientoEstado1 nuevaCarpeta()
        {
            // The admin login must succeed before the folder is inserted; a null result stops the
            // test here.
            Usuarios admin = Factory.getLoginByUsuario("admin", "admin");
            Assert.NotNull(admin);
            // The unique Carpeta keeps folders from different runs apart. The cost, insurance and
            // freight figures feed the 1170 expected on the cover sheet.
            SeguimientoEstado1 s = new SeguimientoEstado1
            {
                Carpeta = TestDb.unique("CA"), Cliente = "Cliente Caratula", Cuit = "20222222223", Despachante = "Despachante Caratula",
                Mercaderia = "Tornillos", GrupoId = 1, IdServicio = 1, IdOperacion = 1, CodigoEstablecimiento = 1,
                TipoDeCambio = 100, Costos = 1000, PaseDolarCostos = 1, Seguro = 20, PaseDolarSeguro = 1, Flete = 150, PaseDolarFlete = 1,
                IdDivisasCostos = "-1", IdDivisasSeguro = "-1", IdDivisaFlete = "-1", OrigenDestino = "-1", Aduana = "-1", IdCondicionVenta = -1
            };
            // The tests use s.Id afterwards as the folder key for references, budgets and lock
            // counts.
            Assert.True(SeguimientoEstado1DA.SeguimientoEstado1Insert(s) > 0);
            return s;
        }

        /// <summary>
        /// References tab: the operation's references are listed and one is deleted through its dialog.
        /// </summary>
        [Fact]
        public void ReferencesTabListsAndDeletesAReference()
        {
            SeguimientoEstado1 s = nuevaCarpeta();
            SeguimientoReferenciasDA.SeguimientoReferenciasInsert(new SeguimientoReferencias { IdSeguimiento = s.Id, Referencia = "PO", Descripcion = "4500123", FechaCreacion = DateTime.Now, FechaModificacion = DateTime.Now, GrupoId = 1 });
            frmSeguimientoEstado13Referencias tab = new frmSeguimientoEstado13Referencias();
            tab.setFormParent(new Lista { Id = s.Id }, CRUD.modificacion);
            tab.Show();
            try
            {
                tab.frmLoad();
                DataGridView grilla = find<DataGridView>(tab, "dgvReferencias");
                Assert.Equal(1, grilla.Rows.Count);
                Assert.Equal("4500123", grilla.Rows[0].Cells[1].Value);
                // Setting CurrentCell selects the row that ReferenciasEliminar acts on.
                grilla.CurrentCell = grilla.Rows[0].Cells[0];
                // The delete dialog's frmEnter confirms the deletion.
                ListDriver.WithDialog<frmSeguimientoReferencias>(() => tab.ReferenciasEliminar(), d => d.frmEnter());
                Assert.Equal(0, grilla.Rows.Count);
                // A null result from SelectByIdSeguimiento is treated as an empty list, so both an
                // empty and a null answer pass.
                Assert.Empty(SeguimientoReferenciasDA.SelectByIdSeguimiento(s.Id) ?? new List<SeguimientoReferencias>());
            }
            finally
            {
                tab.Close();
                tab.Dispose();
            }
        }

        /// <summary>
        /// Billing tab: the selected row of a filled grid gives back the record its Tag holds.
        /// </summary>
        [Fact]
        public void BillingTabGivesTheRecordOfTheSelectedInvoice()
        {
            SeguimientoEstado1 s = nuevaCarpeta();
            // The invoice goes into the accounting database with Carpeta set to the folder number,
            // which is what links it to this folder. It has no folder id, so it is deleted
            // separately in the finally block.
            TestDb.exec(Configuracion.ConnectionStringContable, "INSERT INTO Factura_Carpeta (Carpeta, ComprobanteNombre, N_Comprobante_Letra, N_Comprobante_Sucursal, N_Comprobante,"
                + " F_Comprobante, Total) VALUES (@C, 'Factura', 'A', 1, 1234, @F, 12100)", "@C", s.Carpeta, "@F", new DateTime(2021, 3, 5));
            frmFacturacion tab = new frmFacturacion();
            tab.setFormParent(new Lista { Id = s.Id }, CRUD.modificacion);
            tab.Show();
            try
            {
                tab.frmLoad();
                DataGridView grilla = find<DataGridView>(tab, "dgvFactura_Carpeta");
                Assert.Equal(1, grilla.Rows.Count);
                grilla.CurrentCell = grilla.Rows[0].Cells[0];
                // getTagFromSelectedRow is not public, so it is reached by reflection with the
                // grid as its only argument.
                object tag = typeof(frmFacturacion).GetMethod("getTagFromSelectedRow", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(tab, new object[] { grilla });
                // IsType fails unless the tag is exactly a Factura_Carpeta; the number 1234 is the
                // one inserted above.
                Assert.Equal(1234, Assert.IsType<Alpha.DAO.Contable.Factura_Carpeta>(tag).N_Comprobante);
            }
            finally
            {
                tab.Close();
                tab.Dispose();
                TestDb.exec(Configuracion.ConnectionStringContable, "DELETE FROM Factura_Carpeta WHERE Carpeta = @C", "@C", s.Carpeta);
            }
        }
    }
}
