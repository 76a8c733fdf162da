/*
 * Drives the agents list, its edit screen and that screen's documents tab through their own
 * methods and buttons against the configured database, then checks the saved rows through
 * AgentesDA and Roles_AutorizadosDA. Each test opens the list with openList, which logs in and
 * calls the menu entry CRUDAgentes.AgentesABM_V2. Each test closes the list in a finally block,
 * because openList expects exactly one frmListAgentes to be open. Dialogs are driven inside
 * ListDriver.WithDialog callbacks, where values are typed and confirmed. Names and document
 * numbers come from the clock's ticks, so each run uses new values.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Alpha.AgentesRoles;
using Alpha.AgentesRoles.BO;
using Alpha.AgentesRoles.Frm;
using Alpha.DAO.Seguimiento;
using Alpha.Generica.Dao;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The agents (clients) list as the menu opens it (CRUDAgentes), its edit screen frmAgentesV2
    /// and that screen's documents tab, against the SQL Server stand-in.
    /// </summary>
    public class AgentesListTests
    {
        /// <summary>
        /// Appends the last digits of DateTime.Now.Ticks. With an 18-digit tick count such as
        /// 638412345678901234, Substring(10) keeps 78901234, giving "Nuevo 78901234".
        /// </summary>
        private static string unique(string text)
        {
            return text + " " + DateTime.Now.Ticks.ToString().Substring(10);
        }

        /// <summary>
        /// Builds an 11-digit number from "20" and the tick digits from index 9 on:
        /// 638412345678901234 gives "20" + "678901234".
        /// </summary>
        private static string cuit()
        {
            return "20" + DateTime.Now.Ticks.ToString().Substring(9);
        }

        /// <summary>
        /// Logs in as admin before the menu entry runs. The entry returns with the list still open,
        /// so the form is found in Application.OpenForms. Single() fails if none is open, or if a
        /// list from an earlier test was never closed.
        /// </summary>
        private static frmListAgentes openList()
        {
            Factory.getLoginByUsuario("admin", "admin");
            new CRUDAgentes().AgentesABM_V2();
            return Application.OpenForms.OfType<frmListAgentes>().Single();
        }

        /// <summary>
        /// Looks the button up by name through ListDriver.Control and runs its Click handlers as a
        /// user click would.
        /// </summary>
        private static void click(Form form, string button)
        {
            ((Button)ListDriver.Control(form, button)).PerformClick();
        }

        [Fact]
        public void AgentsListThroughItsEntryClass()
        {
            frmListAgentes list = openList();
            try
            {
                // Adds an agent under the first name, renames it to the second and deletes it
                // through the list. The callback types a fresh cuit() value into the dialog's
                // document-number box.
                ListDriver.AddChangeDelete<frmAgentesV2>(list, "txtNombre", unique("Nuevo"), unique("Cambiado"),
                    dialog => ListDriver.SetText(dialog, "txtDocumento_Numero", cuit()));
            }
            finally
            {
                // Closed in finally, so a failing step doesn't leave a list behind for the next
                // openList.
                list.Close();
            }

            // Inserts one agent so the picker below has at least one row to choose.
            AgentesDA.AgentesInsert(new Agentes { Nombre = unique("Cliente"), Documento_Numero = cuit() }, 0);
            AgenteBO picked = null;
            // seleccionarAgentes shows the list as a picker and hands back the chosen agent. The
            // callback picks row 0 and confirms with frmSelect.
            ListDriver.WithDialog<frmListAgentes>(() => picked = new CRUDAgentes().seleccionarAgentes(), pick =>
            {
                ListDriver.SelectRow(pick, 0);
                pick.frmSelect();
            });
            Assert.NotNull(picked);
            // Row 0 of the picker must be the first agent SelectBy(null) returns, so this holds
            // only while the list shows agents in SelectBy's order.
            Assert.Equal(AgentesDA.SelectBy(null)[0].Nombre, picked.Nombre);
        }

        [Fact]
        public void AnAgentAddedOnTheScreenIsAClient()
        {
            string nombre = unique("Cliente nuevo");
            frmListAgentes list = openList();
            try
            {
                // frmInsert opens frmAgentesV2 for a new agent; the name and document number are
                // typed, and frmEnter saves.
                ListDriver.WithDialog<frmAgentesV2>(() => list.frmInsert(), dialog =>
                {
                    ListDriver.SetText(dialog, "txtNombre", nombre);
                    ListDriver.SetText(dialog, "txtDocumento_Numero", cuit());
                    dialog.frmEnter();
                });
            }
            finally
            {
                list.Close();
            }
            // Single() also checks that the unique name was saved exactly once.
            Agentes agente = AgentesDA.SelectBy(null).Single(a => a.Nombre == nombre);
            // The test counts the agent as a client when a Roles_Autorizados row links its
            // Generadorid to role 2.
            Assert.Contains(Roles_AutorizadosDA.SelectBy(null), r => r.Id_Agente == agente.Generadorid && r.Id_Rol == 2);
            AgentesDA.DeleteByGeneradorId(agente.Generadorid);
        }

        [Fact]
        public void EscapeOnTheAgentsScreenLeavesWithoutSaving()
        {
            // Inserted with ids of 1 for province, country, document kind and VAT condition, as
            // the other update-path test in this file does.
            Agentes agente = new Agentes { Nombre = unique("Sin cambios"), Documento_Numero = cuit(),
                Id_Provincia = 1, Id_Pais = 1, Id_Documento = 1, Id_CondIVA = 1 };
            AgentesDA.AgentesInsert(agente, 0);
            frmListAgentes list = openList();
            try
            {
                // RowWith finds the grid row that shows the agent's name. Selecting that row is
                // what frmUpdate then opens.
                ListDriver.SelectRow(list, ListDriver.RowWith(list, agente.Nombre));
                ListDriver.WithDialog<frmAgentesV2>(() => list.frmUpdate(), screen =>
                {
                    ListDriver.SetText(screen, "txtNombre", unique("Cambiado"));
                    // OnKeyDown is protected on Control, so reflection raises the Escape key event
                    // on the screen directly. The changed name must not reach the database.
                    typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(screen, new object[] { new KeyEventArgs(Keys.Escape) });
                });
            }
            finally
            {
                list.Close();
            }
            // Reads the agent back by Generadorid; the name must still be the one inserted.
            Assert.Equal(agente.Nombre, AgentesDA.AgentesSelectById(agente.Generadorid).Nombre);
        }

        [Fact]
        public void AgentsDocumentsTabCopiesEditsAndDeletesADocument()
        {
            // The document number carries dashes, e.g. "30-20678901234-1". The folder the screen
            // copies into uses it with the dashes removed: "30206789012341".
            Agentes agente = new Agentes { Nombre = unique("Con documentos"), Documento_Numero = "30-" + cuit() + "-1",
                Id_Provincia = 1, Id_Pais = 1, Id_Documento = 1, Id_CondIVA = 1 };
            AgentesDA.AgentesInsert(agente, 0);
            string tipo = unique("Poder");
            // Adds a unique document type, so the dialog's type combo can be set to it by exact
            // text.
            TestDb.exec(Configuracion.ConnectionString, "INSERT INTO TiposDocumentos (Documento) VALUES (@Documento)", "@Documento", tipo);
            string origen = Path.Combine(Path.GetTempPath(), "poder" + DateTime.Now.Ticks + ".pdf");
            File.WriteAllText(origen, "poder del cliente");
            frmListAgentes list = openList();
            try
            {
                ListDriver.SelectRow(list, ListDriver.RowWith(list, agente.Nombre));
                ListDriver.WithDialog<frmAgentesV2>(() => list.frmUpdate(), screen =>
                {
                    ((TabControl)ListDriver.Control(screen, "tbGeneral")).SelectedTab = (TabPage)ListDriver.Control(screen, "tabPage4");
                    DataGridView documentos = ListDriver.Grid(screen);

                    ListDriver.WithDialog<frmAgentesDocumentos>(() => click(screen, "BtnIntervencionNuevo"), dialog =>
                    {
                        // Clicks btnSelect through ChooseFile, which is handed the temp file as
                        // the file to pick.
                        ListDriver.ChooseFile(() => click(dialog, "btnSelect"), origen);
                        ComboBox tipos = (ComboBox)ListDriver.Control(dialog, "cboIdTipoDocumento");
                        // FindStringExact gives the index of the type added above, or -1 if the
                        // combo doesn't list it.
                        tipos.SelectedIndex = tipos.FindStringExact(tipo);
                        ListDriver.SetText(dialog, "txtDescripcion", "Poder general");
                        dialog.frmEnter();
                    });
                    Assert.Equal(1, documentos.RowCount);
                    // Column 0 holds the file name and column 1 the description, as the edit check
                    // below also reads.
                    Assert.Equal(Path.GetFileName(origen), documentos[0, 0].Value);
                    string copia = Path.Combine(ParametrosDA.Parametro.PathDocumentos, "Agentes", agente.Documento_Numero.Replace("-", ""), Path.GetFileName(origen));
                    Assert.Equal("poder del cliente", File.ReadAllText(copia));

                    // The modify and delete buttons act on the grid's current row, so the current
                    // cell is set to the single row before each.
                    documentos.CurrentCell = documentos[0, 0];
                    ListDriver.WithDialog<frmAgentesDocumentos>(() => click(screen, "BtnCertificacionModificar"), dialog =>
                    {
                        Assert.Equal("Poder general", ListDriver.Control(dialog, "txtDescripcion").Text);
                        Assert.Equal(tipo, ListDriver.Control(dialog, "cboIdTipoDocumento").Text);
                        ListDriver.SetText(dialog, "txtDescripcion", "Poder especial");
                        dialog.frmEnter();
                    });
                    Assert.Equal("Poder especial", documentos[1, 0].Value);

                    documentos.CurrentCell = documentos[0, 0];
                    // Delete opens the same dialog, and frmEnter confirms the removal, which must
                    // leave the grid empty.
                    ListDriver.WithDialog<frmAgentesDocumentos>(() => click(screen, "BtnCertificacionBorrar"), dialog => dialog.frmEnter());
                    Assert.Equal(0, documentos.RowCount);
                    // frmClose ends the edit screen from inside the callback.
                    screen.frmClose();
                });
            }
            finally
            {
                list.Close();
                // Cleanup removes the agent, the temp source file, the added type and the copy
                // folder with everything in it. Directory.Exists covers a run where the copy step
                // never happened.
                AgentesDA.DeleteByGeneradorId(agente.Generadorid);
                File.Delete(origen);
                TestDb.exec(Configuracion.ConnectionString, "DELETE FROM TiposDocumentos WHERE Documento = @Documento", "@Documento", tipo);
                // Same path as the copy check: the documents root, then Agentes, then the document
                // number without dashes.
                string carpeta = Path.Combine(ParametrosDA.Parametro.PathDocumentos, "Agentes", agente.Documento_Numero.Replace("-", ""));
                if (Directory.Exists(carpeta))
                    Directory.Delete(carpeta, true);
            }
        }
    }
}
