/*
 * Opens a folder for each of two seeded operations through the new-folder form, picking only
 * seeded services, operations, sub-regimes, routes and transports. It then opens the folder's
 * budget list and stage form to check that they load. It also checks that each task page lists the
 * seeded task of its own kind and not the other kind. The client is created first as an Agentes
 * row, so the form can find it by name.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.AgentesRoles;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Generica.Dao;
using Alpha.Seguimiento;
using Alpha.Util.Crud;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// What db/ seeds for a new user: a folder of each operation type is opened through the
    /// new-folder screen with only the seeded operations and sub-regimes, its budget opens from
    /// its budget tab, and its task pages offer the seeded tasks of their own kind.
    /// </summary>
    [Collection("db")]
    public partial class CrearCarpetaTests
    {
        /// <summary>
        /// Opens the task list the stage form offers for the given kind. It reads each row's
        /// columns 1 and 3 as "name (kind)", joins them with ", ", closes the list and returns the
        /// text. The result stays null if the callback is never reached.
        /// </summary>
        private static string tareasOfrecidas(frmSeguimientoEstado3 etapa, TIPOS_TAREAS tipo)
        {
            string ofrecidas = null;
            ListDriver.WithDialog<frmListTareas>(() => etapa.AgregarSeguimientoTareas(tipo), list =>
            {
                DataGridView grid = ListDriver.Grid(list);
                List<string> filas = new List<string>();
                foreach (DataGridViewRow row in grid.Rows)
                    filas.Add(row.Cells[1].Value + " (" + row.Cells[3].Value + ")");
                ofrecidas = string.Join(", ", filas);
                list.Close();
            });
            return ofrecidas;
        }

        /// <summary>
        /// Each row gives an operation id, which is used for both the service and operation combos,
        /// plus the sub-regime code and description to pick.
        /// </summary>
        [Theory]
        [InlineData(1, "IC04", "Importacion a consumo")]
        [InlineData(2, "EC01", "Exportacion a consumo")]
        public void ASeededOperationOpensAFolderWhoseBudgetAndTaskPagesWork(int operacion, string subRegimen, string descripcion)
        {
            // Substring(2) throws if the mark is shorter than two characters.
            string marca = TestDb.unique("SE");
            string cliente = "Cliente " + marca;
            // Unlike the contacts test, the login result is not checked here.
            Factory.getLoginByUsuario("admin", "admin");
            AgentesDA.AgentesInsert(new Agentes { Nombre = cliente, Documento_Numero = "30" + marca.Substring(2), Id_CondIVA = 1 }, 0);

            MyForm frm = (MyForm)Carpeta.getNewFrmCrearCarpeta();
            ((IParameters)frm).setParent(new ParamOpener(), CRUD._SELECT);
            // Gets the form, client, a reference built from the mark, an empty list and a callback
            // that sets the combos; it returns the created folder.
            SeguimientoEstado1 carpeta = abrirCarpeta(frm, cliente, "VR" + marca, new List<string>(), () =>
            {
                select((ComboBox)ListDriver.Control(frm, "cboServicios"), s => ((Servicios)s).ID == operacion);
                select((DevExpress.XtraEditors.ComboBoxEdit)ListDriver.Control(frm, "cboIdOperacion"), o => ((Operaciones)o).Id == operacion);
                // Matches on both the code shown by ToString and the Descripcion.
                select((ComboBox)ListDriver.Control(frm, "cboSubRegimen"), s => s.ToString() == subRegimen && ((TemplateSubRegimenEx)s).Descripcion == descripcion);
                select((ComboBox)ListDriver.Control(frm, "cboVia"), v => ((Vias)v).ID == "1");
                select((ComboBox)ListDriver.Control(frm, "cboMedioTransporte"), m => ((MedioTransporte)m).Descripcion == "Buque");
                ListDriver.SetText(frm, "txtDespachante", "Despachante " + marca);
            });
            Assert.Equal(subRegimen, carpeta.IdSubRegimen);

            // Origin and customs office left empty: the budget view finds their "none" rows.
            frmSeguimientoListPresupuesto presupuestos = new frmSeguimientoListPresupuesto();
            // FolderTests.Lista acts as the opener, carrying only the new folder's Id.
            presupuestos.setFormParent(new FolderTests.Lista { Id = carpeta.Id }, CRUD.modificacion);
            presupuestos.Show();
            frmSeguimientoEstado3 etapa = new frmSeguimientoEstado3();
            Form tabs = new Form();
            try
            {
                presupuestos.frmLoad();
                // Opening and at once closing the budget dialog is enough to show the budget loads
                // for this folder.
                ListDriver.WithDialog<frmSeguimientoPresupuesto>(() => presupuestos.frmUpdate(), d => d.Close());

                etapa.setFormParent(new FolderTests.Lista { Id = carpeta.Id }, CRUD.modificacion);
                // Docking in tabs needs a host form, so a blank Form is supplied; it is closed in
                // finally.
                etapa.setDockInTabs(true);
                etapa.FrmTabs = tabs;
                etapa.Show();
                etapa.frmLoad();
                TabControl paginas = (TabControl)ListDriver.Control(etapa, "tabTareas");
                // The page is selected before each request, so the check covers which kind each
                // page offers.
                paginas.SelectedIndex = 2;
                string tareas = tareasOfrecidas(etapa, TIPOS_TAREAS.TAREA);
                Assert.Contains("Pedir documentacion al cliente (Tarea)", tareas);
                // A task of the other kind must not leak into this page's list.
                Assert.DoesNotContain("Intervencion de organismo", tareas);
                paginas.SelectedIndex = 1;
                Assert.Contains("Intervencion de organismo (Intervencion)", tareasOfrecidas(etapa, TIPOS_TAREAS.INTERVENCION));
            }
            finally
            {
                presupuestos.Close();
                etapa.Close();
                tabs.Close();
            }
        }
    }
}
