/*
 * Checks the auto-archive side: the state icons from Helper, and the queue reads and writes DA
 * makes against the database ConfiguracionAutoArchivo names. seedOperacion writes an F3101
 * operation and its FamiliasXF3101 rows directly and returns the family ids. The tests pass those
 * ids to DA.getF3101ById or wrap them in Operacion and ItemFamilia objects. CustomsTests seeds its
 * queue through the same helper.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using Alpha.Autoarchivo;
using Xunit;

namespace Alpha.Tests
{
    public class AutoarchivoTests
    {
        [Fact]
        public void EveryQueueStateHasAnIconFromTheResources()
        {
            // Each listed state must map to a bitmap 16 pixels wide.
            foreach (int estado in new[] { 0, 5, 7, 8, 10, 15, 19, 20, 21, 25, 26, 99 })
            {
                Bitmap image = Alpha.Autoarchivo.Helper.getImageFromEstado(estado);
                Assert.NotNull(image);
                Assert.Equal(16, image.Width);
            }
        }

        // Puts an operation with its families in the queue database that Parametros names; gives
        // the families' ids.
        internal static List<int> seedOperacion(string nroOperacion, int estado, params string[] familias)
        {
            var ids = new List<int>();
            using (var cn = new SqlConnection(ConfiguracionAutoArchivo.ConnectionString))
            {
                cn.Open();
                // The operation and all its families get the same state. The root path and
                // TipoDocumentacion '000' are fixed.
                new SqlCommand("INSERT INTO F3101 (NroOperacion, FechaCreacion, Raiz, Estado, TipoDocumentacion) " +
                    "VALUES ('" + nroOperacion + "', GetDate(), 'C:\\Legajos', " + estado + ", '000')", cn).ExecuteNonQuery();
                // @@IDENTITY gives the last identity value made on this connection, so it is read
                // right after each insert. The family ids are collected in the order of familias,
                // and the list is empty when no family is given.
                int idF3101 = Convert.ToInt32(new SqlCommand("SELECT @@IDENTITY", cn).ExecuteScalar());
                foreach (string familia in familias)
                {
                    new SqlCommand("INSERT INTO FamiliasXF3101 (IdF3101, Familia, Path, Estado, EsFinal, SizeFile) " +
                        "VALUES (" + idF3101 + ", '" + familia + "', 'C:\\Legajos\\" + familia + ".pdf', " + estado + ", 0, 100)", cn).ExecuteNonQuery();
                    ids.Add(Convert.ToInt32(new SqlCommand("SELECT @@IDENTITY", cn).ExecuteScalar()));
                }
            }
            return ids;
        }

        [Fact]
        public void TheFolderScreenFindsTheQueuedOperationByPartOfItsNumber()
        {
            // Tick digits from index 8 plus "X", e.g. "19001IC04" + "5678901234" + "X", 20
            // characters in all.
            string nro = "19001IC04" + DateTime.Now.Ticks.ToString().Substring(8) + "X";
            seedOperacion(nro, 0, "FACTURA", "CONOCIMIENTO");
            // A second operation whose number extends the first, in state 99. It also contains the
            // searched text, so the count of 2 shows that it is left out.
            seedOperacion(nro + "B", 99, "OTRO");

            // As frmSeguimientoDocumentacion.llenarGrillaF3101 asks: "contains" the number.
            List<F3101> lista = DA.getActivasF3101(nro.Substring(3, nro.Length - 4), false, false, false, true);

            // Substring(3, Length - 4) drops the first three characters and the last one: the
            // 20-character number above yields "01IC045678901234". The two rows are the first
            // operation's two families.
            Assert.Equal(2, lista.Count);
            Assert.All(lista, f => Assert.Equal(nro, f.NroOperacion));
            // CONOCIMIENTO is expected first, although FACTURA was seeded first. The seeded '000'
            // must read as "Leg. Completo" and the additional ticket as "--".
            Assert.Equal("CONOCIMIENTO", lista[0].Familia);
            Assert.Equal("Leg. Completo", lista[0].TipoDocumentacion);
            Assert.Equal("--", lista[0].NroTicketEntregaAdicional);
        }

        [Fact]
        public void AFamilyShowsItsTicketAndItsLastLoggedError()
        {
            string nro = "19001IC06" + DateTime.Now.Ticks.ToString().Substring(8);
            // Seeded in state 2; getF3101ById takes a family id and gives back its operation's
            // IdF3101.
            int idFamilia = seedOperacion(nro, 2, "FACTURA")[0];
            var operacion = new Operacion { IdOperacion = DA.getF3101ById(idFamilia).IdF3101 };
            var familia = new ItemFamilia { Id = idFamilia, parent = operacion };
            operacion.add(familia);

            // The error is logged against the operation, then the ticket against the family.
            // Reading the family back must show state 15, the ticket path, and the error's code
            // and text.
            DA.InsertError(12, "Ticket no disponible", operacion);
            DA.updateTicket(familia, "C:\\Tickets\\" + nro + ".pdf");
            F3101 leida = DA.getF3101ById(idFamilia);

            Assert.Equal(15, leida.Estado);
            Assert.Equal("C:\\Tickets\\" + nro + ".pdf", leida.Ticket);
            Assert.Equal(12, leida.CodError);
            Assert.Equal("Ticket no disponible", leida.DescError);
            // An id with no family gives null.
            Assert.Null(DA.getF3101ById(-1));
        }

        [Fact]
        public void ATicketedFamilyReadsAsProcessed()
        {
            string nro = "19001IC07" + DateTime.Now.Ticks.ToString().Substring(8);
            int idFamilia = seedOperacion(nro, 15, "FACTURA")[0];
            F3101 familia = DA.getF3101ById(idFamilia);
            var operacion = new Operacion { IdOperacion = familia.IdF3101 };

            // A family seeded in state 15 counts as processed for isProccess15 and isProccess, but
            // not for isProccess10.
            Assert.True(DA.isProccess15(familia));
            Assert.False(DA.isProccess10(familia));
            Assert.True(DA.isProccess(new ItemFamilia { Id = idFamilia, parent = operacion }));
        }
    }
}
