/*
 * Seeds rows keyed by a unique folder number straight into the accounting database with
 * TestDb.exec. The tests then read those rows back through the Contable DA classes that the
 * folder's billing tab uses. borrar removes every row these tests write for a folder and runs in
 * finally, so the rows go even when an assertion fails.
 */
using System;
using Alpha.DAO.Contable;
using Alpha.DAO.Seguimiento;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The billing tab of a folder, read from the accounting database.
    /// </summary>
    public class ContableTests
    {
        private static string Cs { get { return Configuracion.ConnectionStringContable; } }

        private static void borrar(string carpeta)
        {
            // Receipts go first, because they are found through Factura_Carpeta ids that the loop
            // below deletes.
            TestDb.exec(Cs, "DELETE FROM Recibos_Cancelatorios WHERE IdFactura IN (SELECT Id FROM Factura_Carpeta WHERE Carpeta = @C)", "@C", carpeta);
            foreach (string tabla in new[] { "Factura_Carpeta", "Anticipos_Carpeta", "Facturacion_Gastos_Gravados" })
                TestDb.exec(Cs, "DELETE FROM " + tabla + " WHERE Carpeta = @C", "@C", carpeta);
            // Rendicion_Otros_Gastos keys the folder by Carpeta_Numero instead of Carpeta.
            TestDb.exec(Cs, "DELETE FROM Rendicion_Otros_Gastos WHERE Carpeta_Numero = @C", "@C", carpeta);
        }

        [Fact]
        public void TheBillingTabReadsAFoldersInvoicesLinesRenderingsAndTheReceiptsThatPaidThem()
        {
            string carpeta = TestDb.unique("C");
            // Invoice letter A, branch 1, number 1234, with a total of 12100: the 10000 subtotal
            // plus the 2100 VAT line seeded next.
            TestDb.exec(Cs, "INSERT INTO Factura_Carpeta (Carpeta, ComprobanteNombre, N_Comprobante_Letra, N_Comprobante_Sucursal, N_Comprobante,"
                + " F_Comprobante, Total) VALUES (@C, 'Factura', 'A', 1, 1234, @F, 12100)", "@C", carpeta, "@F", new DateTime(2021, 3, 5));
            TestDb.exec(Cs, "INSERT INTO Facturacion_Gastos_Gravados (Carpeta, ComprobanteNombre, N_Comprobante, Concepto, SubTotal, IVA_Gral_orig)"
                + " VALUES (@C, 'Factura', 1234, 'HONORARIOS', 10000, 2100)", "@C", carpeta);
            TestDb.exec(Cs, "INSERT INTO Rendicion_Otros_Gastos (Carpeta_Numero, Concepto, Total) VALUES (@C, 'ACARREO', 350.75)", "@C", carpeta);
            // The receipt is linked through the invoice's Id: receipt 77, for 20000, cancels the
            // full 12100.
            TestDb.exec(Cs, "INSERT INTO Recibos_Cancelatorios (IdFactura, ReciboNumero, TotalRecibo, ImporteCancelado)"
                + " SELECT Id, 77, 20000, 12100 FROM Factura_Carpeta WHERE Carpeta = @C", "@C", carpeta);
            try
            {
                Factura_Carpeta f = Assert.Single(Factura_CarpetaDA.SelectByCarpeta(carpeta));
                Assert.Equal("A", f.N_Comprobante_Letra);
                Assert.Equal(1, f.N_Comprobante_Sucursal);
                Assert.Equal(1234, f.N_Comprobante);
                Assert.Equal(12100m, f.Total);
                Assert.Equal(2100m, Assert.Single(Facturacion_Gastos_GravadosDA.SelectByCarpeta(carpeta)).IVA_Gral_orig);
                // Nothing was seeded into Facturacion_Otros_Gastos, so it must read empty.
                Assert.Empty(Facturacion_Otros_GastosDA.SelectByCarpeta(carpeta));
                Assert.Equal(350.75m, Assert.Single(Rendicion_Otros_GastosDA.SelectByCarpeta_Numero(carpeta)).Total);

                // The procedure must exist before the receipts are read; existSP reports whether
                // it does.
                Assert.True(ContableUtil.existSP("sp_Rep_Recibos_Cancelatorios_Facturas_Carpetas"));
                Facturacion_Recibos_Cancelatorios r = Assert.Single(Recibos_CancelatoriosDA.getPorCarpeta(carpeta));
                // The receipt row carries the type name and number of the invoice it was linked
                // to.
                Assert.Equal("Factura", r.TipoComprobante);
                Assert.Equal(1234, r.ComprobanteNumero);
                Assert.Equal(77, r.ReciboNumero);
                Assert.Equal(12100m, r.ImporteCancelado);
            }
            finally { borrar(carpeta); }
        }

        [Fact]
        public void AFolderWithAnAdvanceHasAccountingMovementsAndAnEmptyOneHasNone()
        {
            string carpeta = TestDb.unique("C");
            try
            {
                // With nothing seeded, the folder has no movements. A single advance is enough to
                // give it some.
                Assert.False(Factura_CarpetaDA.tieneMovimientoContables(carpeta));
                TestDb.exec(Cs, "INSERT INTO Anticipos_Carpeta (Carpeta, F_Comprobante, N_Comprobante, Total) VALUES (@C, @F, 9, 500)",
                    "@C", carpeta, "@F", new DateTime(2021, 3, 5));
                Assert.True(Factura_CarpetaDA.tieneMovimientoContables(carpeta));
                Assert.Equal(500m, Assert.Single(Anticipos_CarpetaDA.SelectByCarpeta(carpeta)).Total);
            }
            finally { borrar(carpeta); }
        }

        [Fact]
        public void AMissingProcedureIsReportedAsMissing()
        {
            // A procedure name made unique per run can't exist, so existSP must answer false.
            Assert.False(ContableUtil.existSP("sp_no_existe_" + TestDb.unique("P")));
        }
    }
}
