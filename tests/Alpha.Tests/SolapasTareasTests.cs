/*
 * Drives the tab-name editor, task definitions, templates, task picking and the low of a task used
 * by a template through their list forms and dialogs. Rows are seeded directly with DbMap.Insert,
 * and results are checked both in the grid cells and in the database through scalar queries. Names
 * come from TestDb.unique, so searches and RowWith lookups find only this test's rows. Dialogs are
 * handled inside WithDialog callbacks because ShowDialog blocks. ParamOpener records the cancel
 * flag and selection a list hands back.
 */
using System;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Seguimiento;
using Alpha.Seguimiento.Templates;
using Alpha.Util.Crud;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The tab, task and template screens of the menu against the SQL Server stand-in, each
    /// opened as MenuAccess opens it and driven through its own actions and dialogs.
    /// </summary>
    public class SolapasTareasTests
    {
        /// <summary>
        /// Returns the list grid's cell as text; Convert.ToString turns a null value into an empty
        /// string.
        /// </summary>
        private static string cell(Form list, int column, int row)
        {
            return Convert.ToString(ListDriver.Grid(list)[column, row].Value);
        }

        /// <summary>
        /// Runs a single-value query; Convert.ToInt32 turns a null result into 0.
        /// </summary>
        private static int scalar(string sql, params object[] parameters)
        {
            return Convert.ToInt32(DbMap.Scalar(sql, parameters));
        }

        /// <summary>
        /// edicionSolapas_Click: the tabs of a service in their order; renaming its default tab
        /// keeps it the default, moving a tab up saves the new order, and making another tab
        /// the default takes the flag from the old one.
        /// </summary>
        [Fact]
        public void TabNamesOfAServiceAreRenamedAndReordered()
        {
            string marca = TestDb.unique("S");
            // A new service with order 99; the returned id ties the tabs to it.
            int idServicio = DbMap.Insert("INSERT INTO Servicios (Nombre, Visible, [Orden]) VALUES (@Nombre, 1, 99)", "@Nombre", "Servicio " + marca);
            string[] claves = { "tpA" + marca, "tpB" + marca };
            string[] nombres = { "Primera", "Segunda" };
            // Seeds two tabs with orders 1 and 2, and the first is the default.
            for (int i = 0; i < 2; i++)
            {
                DbMap.Insert("INSERT INTO SolapasNombres (SolapaSeguimiento, Label, Estado) VALUES (@Clave, @Label, 0)", "@Clave", claves[i], "@Label", nombres[i]);
                DbMap.Insert("INSERT INTO SolapasServicios (IdServicio, SolapaSeguimiento, Visible, [Orden], SolapaDefault) VALUES (@IdServicio, @Clave, 1, @Orden, @Defecto)",
                    "@IdServicio", idServicio, "@Clave", claves[i], "@Orden", i + 1, "@Defecto", i == 0 ? 1 : 0);
            }

            Opener opener = new Opener();
            ListDriver.WithDialog<frmListSolapasNombres>(() =>
            {
                frmListSolapasNombres form = new frmListSolapasNombres();
                form.setFormParent(opener, CRUD.ABM);
                form.ShowDialog();
            }, list =>
            {
                ComboBox servicios = (ComboBox)ListDriver.Control(list, "cboServicios");
                // Selects the new service by ID, which loads its tabs into the grid.
                foreach (Servicios servicio in servicios.Items)
                    if (servicio.ID == idServicio)
                        servicios.SelectedItem = servicio;
                Assert.Equal(2, ListDriver.Grid(list).RowCount);
                Assert.Equal("Primera", cell(list, 1, 0));
                // Column 1 holds the label and column 4 shows the default flag as Si or No.
                Assert.Equal("Si", cell(list, 4, 0));

                ListDriver.SelectRow(list, 0);
                ListDriver.WithDialog<frmSolapasNombres>(() => list.frmUpdate(), dialog =>
                {
                    Assert.Equal("Primera", ListDriver.Control(dialog, "txtLabel").Text);
                    ListDriver.SetText(dialog, "txtLabel", "Principal");
                    dialog.frmEnter();
                });
                Assert.Equal("Principal", cell(list, 1, 0));
                Assert.Equal("Si", cell(list, 4, 0));

                ListDriver.SelectRow(list, 1);
                ((Button)ListDriver.Control(list, "btnUp")).PerformClick();
                Assert.Equal("Segunda", cell(list, 1, 0));

                // Row 0 is now Segunda, which is made the default here.
                ListDriver.SelectRow(list, 0);
                ListDriver.WithDialog<frmSolapasNombres>(() => list.frmUpdate(), dialog =>
                {
                    ((CheckBox)ListDriver.Control(dialog, "chkDefault")).Checked = true;
                    dialog.frmEnter();
                });
                Assert.Equal("Si", cell(list, 4, 0));
                // The flag left the old default, now in row 1.
                Assert.Equal("No", cell(list, 4, 1));
                list.frmClose();
            });
            // Closing without a selection leaves the opener cancelled.
            Assert.True(opener.getCancel());

            // In the database the order is swapped (second tab 1, first tab 2), the first tab lost
            // its default flag and kept its new label.
            Assert.Equal(1, scalar("SELECT [Orden] FROM SolapasServicios WHERE SolapaSeguimiento = @Clave", "@Clave", claves[1]));
            Assert.Equal(2, scalar("SELECT [Orden] FROM SolapasServicios WHERE SolapaSeguimiento = @Clave", "@Clave", claves[0]));
            Assert.Equal(0, scalar("SELECT SolapaDefault FROM SolapasServicios WHERE SolapaSeguimiento = @Clave", "@Clave", claves[0]));
            Assert.Equal("Principal", Convert.ToString(DbMap.Scalar("SELECT Label FROM SolapasNombres WHERE SolapaSeguimiento = @Clave", "@Clave", claves[0])));
        }

        /// <summary>
        /// listaTareasTemplates_Click: a task definition is added through frmTareas, changed and,
        /// named by no template, deleted.
        /// </summary>
        [Fact]
        public void TaskDefinitionsAreAddedChangedAndDeleted()
        {
            string nombre = TestDb.unique("Tarea ");
            // The kind's name is read so the combo can be set by its exact text.
            string tipo = TipoTareaDA.TipoTareaSelectById((int)TIPOS_TAREAS.TAREA).Nombre;
            ParamOpener opener = new ParamOpener();
            frmListTareas list = new frmListTareas();
            list.setParent(opener, CRUD.ABM);
            list.Show();
            try
            {
                ListDriver.WithDialog<frmTareas>(() => list.frmInsert(), dialog =>
                {
                    ListDriver.SetText(dialog, "txtNombre", nombre);
                    ComboBox tipos = (ComboBox)ListDriver.Control(dialog, "cboIdTipoTarea");
                    // FindStringExact returns -1 when the text is absent, which would leave no
                    // kind selected.
                    tipos.SelectedIndex = tipos.FindStringExact(tipo);
                    ((CheckBox)ListDriver.Control(dialog, "chkConVencimiento")).Checked = true;
                    ListDriver.SetText(dialog, "txtPlazoDias", "5");
                    dialog.frmEnter();
                });
                int row = ListDriver.RowWith(list, nombre);
                Assert.True(row >= 0, nombre + " not in the grid after adding it");
                // Column 4 holds the term in days and column 5 shows the due-date flag; column 0
                // holds the Id.
                Assert.Equal("5", cell(list, 4, row));
                Assert.Equal("Si", cell(list, 5, row));
                int id = Convert.ToInt32(cell(list, 0, row));
                Assert.Equal((int)TIPOS_TAREAS.TAREA, scalar("SELECT IdTipoTarea FROM Tareas WHERE Id = @Id", "@Id", id));

                ListDriver.SelectRow(list, row);
                ListDriver.WithDialog<frmTareas>(() => list.frmUpdate(), dialog =>
                {
                    Assert.Equal(nombre, ListDriver.Control(dialog, "txtNombre").Text);
                    Assert.Equal("5", ListDriver.Control(dialog, "txtPlazoDias").Text);
                    ListDriver.SetText(dialog, "txtNombre", nombre + " bis");
                    dialog.frmEnter();
                });
                // After the rename the row is found by its Id, since the old name no longer
                // matches.
                Assert.Equal(nombre + " bis", cell(list, 1, ListDriver.RowWith(list, Convert.ToString(id))));

                ListDriver.SelectRow(list, ListDriver.RowWith(list, nombre + " bis"));
                // No template names this task, so confirming the dialog removes the row from
                // Tareas, which the count query checks.
                ListDriver.WithDialog<frmTareas>(() => list.frmDelete(), dialog => dialog.frmEnter());
                Assert.Equal(-1, ListDriver.RowWith(list, nombre + " bis"));
                Assert.Equal(0, scalar("SELECT COUNT(*) FROM Tareas WHERE Id = @Id", "@Id", id));
            }
            finally
            {
                list.Dispose();
            }
        }

        /// <summary>
        /// templates_Click: a task is added to a template through frmTemplatesTareas (stage and
        /// task typed in), changed to another stage and removed; Select hands the template back.
        /// </summary>
        [Fact]
        public void TemplateTasksAreAddedChangedAndRemoved()
        {
            string marca = TestDb.unique("Template ");
            // The template and task are seeded directly, so the test only exercises linking them.
            int idTemplate = DbMap.Insert("INSERT INTO Templates (Nombre) VALUES (@Nombre)", "@Nombre", marca);
            int idTarea = DbMap.Insert("INSERT INTO Tareas (Nombre, Baja) VALUES (@Nombre, 0)", "@Nombre", "Tarea " + marca);
            ParamOpener opener = new ParamOpener();
            frmListTemplates list = (frmListTemplates)frmListTemplates.newForm();
            list.setParent(opener, CRUD.ABM);
            list.Show();
            try
            {
                ListDriver.SelectRow(list, ListDriver.RowWith(list, marca));
                DataGridView tareas = (DataGridView)ListDriver.Control(list, "dgvTareas");
                // Selecting the template's row loads its tasks into dgvTareas, which starts empty.
                Assert.Equal(0, tareas.RowCount);

                ListDriver.WithDialog<frmTemplatesTareas>(() => list.frmInsert(), dialog =>
                {
                    // Stage id 3 is shown as "Gestion" in column 1; stage 1, set later, is shown
                    // as "Apertura".
                    ListDriver.SetText(dialog, "txtIdEstado", "3");
                    ListDriver.SetText(dialog, "txtIdTarea", idTarea.ToString());
                    ((Button)ListDriver.Control(dialog, "btnInsert")).PerformClick();
                });
                Assert.Equal(1, tareas.RowCount);
                Assert.Equal("Gestion", Convert.ToString(tareas[1, 0].Value));
                Assert.Equal("Tarea " + marca, Convert.ToString(tareas[2, 0].Value));

                // Update and delete act on the current task row, so it is set before each.
                tareas.CurrentCell = tareas.Rows[0].Cells[0];
                ListDriver.WithDialog<frmTemplatesTareas>(() => list.frmUpdate(), dialog =>
                {
                    Assert.Equal(idTarea.ToString(), ListDriver.Control(dialog, "txtIdTarea").Text);
                    ListDriver.SetText(dialog, "txtIdEstado", "1");
                    ((Button)ListDriver.Control(dialog, "btnUpdate")).PerformClick();
                });
                Assert.Equal("Apertura", Convert.ToString(tareas[1, 0].Value));
                // Changing the stage keeps the link to the same template.
                Assert.Equal(idTemplate, scalar("SELECT IdTemplate FROM TemplatesTareas WHERE IdTarea = @IdTarea", "@IdTarea", idTarea));

                tareas.CurrentCell = tareas.Rows[0].Cells[0];
                ListDriver.WithDialog<frmTemplatesTareas>(() => list.frmDelete(), dialog =>
                    ((Button)ListDriver.Control(dialog, "btnDelete")).PerformClick());
                Assert.Equal(0, tareas.RowCount);
                Assert.Equal(0, scalar("SELECT COUNT(*) FROM TemplatesTareas WHERE IdTemplate = @IdTemplate", "@IdTemplate", idTemplate));

                // The template row is selected again before frmSelect hands it back to the opener.
                ListDriver.SelectRow(list, ListDriver.RowWith(list, marca));
                list.frmSelect();
                Assert.False(opener.Cancelled);
                Assert.Equal(idTemplate, ((Templates)opener.Selected).Id);
            }
            finally
            {
                list.Dispose();
            }
        }

        /// <summary>
        /// A stage tab picks a task as frmAbstractTareas does: the service and kind it keeps in
        /// its own parameters filter the list (the service's tasks and the common ones), and the
        /// task picked goes back to it with its cancel flag cleared.
        /// </summary>
        [Fact]
        public void PickingATaskForAStageListsTheServiceAndKindAsked()
        {
            string marca = TestDb.unique("Elegir ");
            // Worked case: a is this service's certification task, b is this service's TAREA, c
            // has service 0 and d belongs to the next service. Only a and c should be listed,
            // since b is excluded by kind and d by service.
            int servicio = 100000 + new Random().Next(100000);
            Func<string, int, TIPOS_TAREAS, int> tarea = (nombre, idServicio, tipo) =>
                DbMap.Insert("INSERT INTO Tareas (Nombre, IdServicio, IdTipoTarea, Baja) VALUES (@Nombre, @IdServicio, @IdTipoTarea, 0)",
                    "@Nombre", marca + nombre, "@IdServicio", idServicio, "@IdTipoTarea", (int)tipo);
            int propia = tarea(" a", servicio, TIPOS_TAREAS.CERTIFICACION);
            tarea(" b", servicio, TIPOS_TAREAS.TAREA);
            tarea(" c", 0, TIPOS_TAREAS.CERTIFICACION);
            tarea(" d", servicio + 1, TIPOS_TAREAS.CERTIFICACION);

            ParamOpener solapa = new ParamOpener();
            Parameters param = new Parameters();
            param.addParam("IdServicio", servicio);
            param.addParam("TipoTarea", (int)TIPOS_TAREAS.CERTIFICACION);
            solapa.setParameters(param);
            // The cancel flag starts true, so the later assert proves picking a task cleared it.
            solapa.cancel(true);
            ListDriver.WithDialog<frmListTareas>(() =>
            {
                frmListTareas form = new frmListTareas();
                form.setParent(solapa, CRUD.ADD);
                form.ShowDialog();
            }, list =>
            {
                // Searching by the mark narrows the list to the four seeded tasks before the
                // filter is counted.
                ListDriver.SetText(list, "txtBuscar", marca);
                Assert.Equal(2, ListDriver.Grid(list).RowCount);
                Assert.Equal(marca + " a", cell(list, 1, 0));
                Assert.Equal(marca + " c", cell(list, 1, 1));
                ListDriver.SelectRow(list, 0);
                list.frmSelect();
            });
            Assert.False(solapa.Cancelled);
            Assert.Equal(propia, ((Tareas)solapa.Selected).Id);
        }

        /// <summary>
        /// A task a template names is not deleted: once the question is answered Yes it is given
        /// de baja, and the list no longer shows it.
        /// </summary>
        [Fact]
        public void ATaskATemplateNamesIsGivenDeBaja()
        {
            string nombre = TestDb.unique("Con template ");
            // The task is linked to a template at stage 3, so deleting it must give it low rather
            // than remove it.
            int idTarea = DbMap.Insert("INSERT INTO Tareas (Nombre, IdTipoTarea, HoraInicio, Baja) VALUES (@Nombre, 3, '09:00 a.m.', 0)", "@Nombre", nombre);
            int idTemplate = DbMap.Insert("INSERT INTO Templates (Nombre) VALUES (@Nombre)", "@Nombre", nombre);
            DbMap.Insert("INSERT INTO TemplatesTareas (IdTemplate, IdEstado, IdTarea) VALUES (@IdTemplate, 3, @IdTarea)", "@IdTemplate", idTemplate, "@IdTarea", idTarea);
            frmListTareas list = new frmListTareas();
            list.setParent(new ParamOpener(), CRUD.ABM);
            list.Show();
            try
            {
                ListDriver.SetText(list, "txtBuscar", nombre);
                ListDriver.SelectRow(list, 0);
                string pregunta = null;
                // The confirmation box is modal and blocks the delete call, so a 50 ms timer on
                // the UI thread finds it by type name. The timer records its title, clicks Yes
                // (ignoring the & mnemonic marker) and stops itself.
                Timer respuesta = new Timer();
                respuesta.Interval = 50;
                respuesta.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                        if (form.GetType().Name.Contains("MessageBox"))
                        {
                            respuesta.Stop();
                            pregunta = form.Text;
                            foreach (Control control in form.Controls)
                                if (control is Button && control.Text.Replace("&", "") == "Yes")
                                    ((Button)control).PerformClick();
                            return;
                        }
                };
                respuesta.Start();
                ListDriver.WithDialog<frmTareas>(() => list.frmDelete(), dialog => dialog.frmEnter());
                // Stops the timer even when no box appeared.
                respuesta.Stop();
                Assert.Equal("Tareas", pregunta);
                // The grid, still filtered by the name, is empty because the task is now low,
                // while the row stays in Tareas with Baja 1.
                Assert.Equal(0, ListDriver.Grid(list).RowCount);
                Assert.Equal(1, scalar("SELECT Baja FROM Tareas WHERE Id = @Id", "@Id", idTarea));
            }
            finally
            {
                list.Dispose();
            }
        }
    }

    /// <summary>
    /// The screen that opens a list through IParameters (the main window, a stage tab): keeps
    /// the object the list hands back and its parameters.
    /// </summary>
    public class ParamOpener : IParameters
    {
        /// <summary>
        /// Public so tests can read what the list set; setParent ignores its arguments.
        /// </summary>
        public bool Cancelled;
        public object Selected;
        private Parameters _param;
        public void cancel(bool value) { Cancelled = value; }
        public void setParameters(Parameters value) { _param = value; }
        public Parameters getParameters() { return _param; }
        public void setSelectedObject(object value) { Selected = value; }
        public object getSelectedObject() { return Selected; }
        public void setParent(IParameters parent, CRUD paramMode) { }
    }
}
