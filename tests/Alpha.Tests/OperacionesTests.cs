using System;
using System.Reflection;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.Seguimiento;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The pieces of the operations list (frmListSeguimientoEstado1) that already run on their
    /// own: its saved column layouts and its cancel-folder dialog, driven as the list drives them.
    /// </summary>
    public class OperacionesTests
    {
        /// <summary>Runs a form's private click handler, as its button does.</summary>
        private static void handler(Form form, string name)
        {
            form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>
        /// recuperarColumnasFavorito: the user's layouts saved for the grid are listed by name and
        /// the one picked is handed back; another user's layout is not listed.
        /// </summary>
        [Fact]
        public void SavedColumnLayoutIsListedAndRecovered()
        {
            string usuario = TestDb.unique("U");
            SeguimientoGridFavoritosDA.Insert(new SeguimientoGridFavoritos { NameComputer = usuario, FormName = "frmListSeguimientoEstado1", TipoVista = "Grilla", Nombre = "Despachos", Descripcion = "solo despachos", LayoutXml = "<XtraSerializer>D</XtraSerializer>" });
            SeguimientoGridFavoritosDA.Insert(new SeguimientoGridFavoritos { NameComputer = usuario, FormName = "frmListSeguimientoEstado1", TipoVista = "Grilla", Nombre = "Clientes", Descripcion = "", LayoutXml = "<XtraSerializer>C</XtraSerializer>" });
            SeguimientoGridFavoritosDA.Insert(new SeguimientoGridFavoritos { NameComputer = usuario + "x", FormName = "frmListSeguimientoEstado1", TipoVista = "Grilla", Nombre = "Ajeno", LayoutXml = "<XtraSerializer>A</XtraSerializer>" });

            frmRecuperarColumnasFavorito dialog = new frmRecuperarColumnasFavorito(usuario, "frmListSeguimientoEstado1", "Grilla");
            DialogResult result = DialogResult.None;
            ListDriver.WithDialog<frmRecuperarColumnasFavorito>(() => result = dialog.ShowDialog(), form =>
            {
                ListView lista = null;
                foreach (Control c in form.Controls)
                    if (c is ListView)
                        lista = (ListView)c;
                Assert.Equal(new[] { "Clientes", "Despachos" }, new[] { lista.Items[0].Text, lista.Items[1].Text });
                Assert.Equal(2, lista.Items.Count);
                lista.Items[1].Selected = true;
                handler(form, "btnRecuperar_Click");
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("<XtraSerializer>D</XtraSerializer>", dialog.LayoutXmlSeleccionado);
        }

        /// <summary>
        /// frmDelete: the cancel dialog gives the cancelled state picked and the comment, which
        /// the list saves on the folder.
        /// </summary>
        [Fact]
        public void CancellingAFolderSavesStateAndComment()
        {
            SeguimientoEstado1 carpeta = new SeguimientoEstado1 { Carpeta = TestDb.unique("C"), Estado = 1 };
            Assert.True(SeguimientoEstado1DA.SeguimientoEstado1Insert(carpeta) > 0);

            frmCancelarOperacion dialog = new frmCancelarOperacion();
            ListDriver.WithDialog<frmCancelarOperacion>(() => dialog.ShowDialog(), form =>
            {
                ((RadioButton)ListDriver.Control(form, "rbExternaNoOficializada")).Checked = true;
                ListDriver.SetText(form, "txtComentario", "El cliente desistio");
                handler(form, "cmdAceptar_Click");
            });
            Assert.False(dialog.getCancel());

            // What frmListSeguimientoEstado1.frmDelete does with the answer.
            SeguimientoEstado1 seg1 = SeguimientoEstado1DA.SeguimientoEstado1SelectById(carpeta.Id);
            seg1.Estado = dialog.getEstadoSeleccionado();
            seg1.ComentarioCancelacion = dialog.getComentarioIngresado();
            SeguimientoEstado1DA.SeguimientoEstado1UpDate(seg1);

            SeguimientoEstado1 leida = SeguimientoEstado1DA.SeguimientoEstado1SelectById(carpeta.Id);
            Assert.Equal(8, leida.Estado);
            Assert.Equal("El cliente desistio", leida.ComentarioCancelacion);
        }
    }
}
