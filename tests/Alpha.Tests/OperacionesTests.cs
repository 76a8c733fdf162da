using System;
using System.Reflection;
using System.Windows.Forms;
using System.Data;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.DA;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Seguimiento;
using Alpha.Util.Crud;
using SeguimientoProcesoRet;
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

        /// <summary>
        /// llenarGrillaSearchAlls2: the list's search (deleted folders left out, as the list
        /// searches by default) gives the client's folders newest first; the global text narrows
        /// them to the folder whose reference holds it.
        /// </summary>
        [Fact]
        public void OperationsSearchFindsTheClientsFolders()
        {
            string cliente = TestDb.unique("Cliente ");
            SeguimientoEstado1 activa = new SeguimientoEstado1 { Carpeta = TestDb.unique("A"), Cliente = cliente, Estado = 1, VuestraReferencia = "PO-111" };
            SeguimientoEstado1 eliminada = new SeguimientoEstado1 { Carpeta = TestDb.unique("E"), Cliente = cliente, Estado = 4, VuestraReferencia = "PO-222" };
            SeguimientoEstado1 otra = new SeguimientoEstado1 { Carpeta = TestDb.unique("B"), Cliente = cliente, Estado = 1, VuestraReferencia = "PO-333" };
            foreach (SeguimientoEstado1 s in new[] { activa, eliminada, otra })
                Assert.True(SeguimientoEstado1DA.SeguimientoEstado1Insert(s) > 0);

            Search search = new Search { listaoperaciones = 4, cliente = cliente };
            DataTable tabla = SqlFactoryDA.getSeguimientoOperacionesDA().SearchBy2(search);
            Assert.Equal(new[] { otra.Carpeta, activa.Carpeta }, new[] { (string)tabla.Rows[0]["Carpeta"], (string)tabla.Rows[1]["Carpeta"] });
            Assert.Equal(2, tabla.Rows.Count);

            search.search = "O-33";
            tabla = SqlFactoryDA.getSeguimientoOperacionesDA().SearchBy2(search);
            Assert.Equal(1, tabla.Rows.Count);
            Assert.Equal(otra.Carpeta, (string)tabla.Rows[0]["Carpeta"]);
        }

        /// <summary>
        /// verificarOficializado: the sub-regime's rule decides which cover sheets are offered
        /// (Accion 1 definitive, 2 IC06); one with no rule falls to the catch-all branch.
        /// </summary>
        [Fact]
        public void SubRegimeRulesTellDefinitiveFromIC06()
        {
            string definitiva = TestDb.unique("D").Substring(0, 8), ic06 = TestDb.unique("I").Substring(0, 8), sinRegla = TestDb.unique("N").Substring(0, 8);
            DbMap.Insert("INSERT INTO SubRegimenAccion (IdSubregimen, Accion) VALUES (@Id, 1)", "@Id", definitiva);
            DbMap.Insert("INSERT INTO SubRegimenAccion (IdSubregimen, Accion) VALUES (@Id, 2)", "@Id", ic06);
            SubRegimenAccionDA da = SqlFactoryDA.getSubRegimenAccionDA();
            Assert.True(da.esUnaDestinacionDefinitiva(definitiva));
            Assert.False(da.esUnaDestinacionIC06(definitiva));
            Assert.True(da.esUnaDestinacionIC06(ic06));
            Assert.False(da.ExistInSubRegimenAccion(sinRegla));
        }

        /// <summary>
        /// verificarOficializado, definitive destination: the cover-sheet picker lists the
        /// folder's declarations of that destination and hands the one picked to the list.
        /// </summary>
        [Fact]
        public void CoverSheetPickerHandsBackTheDeclarationPicked()
        {
            string interno = TestDb.unique("K");
            string destino = TestDb.unique("X").Substring(0, 6);
            DbMap.Insert("INSERT INTO SubRegimenAccion (IdSubregimen, Accion) VALUES (@Id, 1)", "@Id", destino);
            foreach (string despacho in new[] { interno + "A", interno + "B" })
                TestDb.exec(Configuracion.ConnectionStringProcesoRet, "INSERT INTO CARATULA_CARATULA (DESPACHO, IDENTIFICADOR_PROPIO, DESTINACION, TIPO_IMPO_EXPO, FECHA_OFICIALIZACION)"
                    + " VALUES (@D, @I, @Dest, 'I', @F)", "@D", despacho, "@I", interno, "@Dest", destino, "@F", DateTime.Today);

            ParamOpener lista = new ParamOpener();
            ListDriver.WithDialog<frmListCARATULA_CARATULA>(() =>
            {
                frmListCARATULA_CARATULA picker = new frmListCARATULA_CARATULA();
                Parameters p = new Parameters();
                p.addParam("Interno", interno);
                p.addParam("Destinacion", destino);
                picker.setParameters(p);
                picker.setParent(lista, CRUD._SELECT);
                picker.ShowDialog();
            }, picker =>
            {
                Assert.Equal(2, ListDriver.Grid(picker).RowCount);
                ListDriver.SelectRow(picker, 1);
                picker.frmSelect();
            });
            Assert.False(lista.Cancelled);
            Assert.Equal(interno + "B", ((Caratula)lista.Selected).Despacho);
        }

        /// <summary>
        /// frmTabs.Block / a stage's isBlock: the stage a user has open is read-only to another
        /// user, not to its holder, until the holder leaves it.
        /// </summary>
        [Fact]
        public void StageLockedByOneUserIsReadOnlyToAnother()
        {
            Alpha.Generica.Dao.Usuarios yo = Alpha.Generica.Dao.Factory.getLoginByUsuario("admin", "admin");
            decimal miId = yo.Usuarioid;
            SeguimientoEstado1 carpeta = new SeguimientoEstado1 { Carpeta = TestDb.unique("L"), Estado = 1 };
            SeguimientoEstado1DA.SeguimientoEstado1Insert(carpeta);

            GestorOperaciones.Block(carpeta.Id, miId, 3);
            Assert.False(GestorOperaciones.isBlock(carpeta.Id, 3));
            try
            {
                yo.Usuarioid = miId + 1000;
                Assert.True(GestorOperaciones.isBlock(carpeta.Id, 3));
                Assert.False(GestorOperaciones.isBlock(carpeta.Id, 4));
                yo.Usuarioid = miId;
                GestorOperaciones.unBlock(carpeta.Id, miId, 3);
                yo.Usuarioid = miId + 1000;
                Assert.False(GestorOperaciones.isBlock(carpeta.Id, 3));
            }
            finally
            {
                yo.Usuarioid = miId;
            }
        }
    }
}
