/*
 * Opens master-data lists as the menu does: operation states, guarantee types, guarantee states
 * and insurance companies. Their add, change and delete actions are then run through each list's
 * edit dialog, checking the grid and the table. addChangeDelete is the shared round trip: it
 * reaches the actions by name through ListDriver.Call, so it accepts any list Form and any dialog
 * type. The other tests target single behaviours, such as keys pressed in a dialog, Select mode,
 * handing a pick back to a parent, and toggling a holiday on the calendar. The holiday test
 * cross-checks that toggle with the getCantidadDiasHabiles stored procedure, called through
 * diasHabiles. Private members are reached through reflection, either with the field helper or
 * GetMethod on handler names.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.Seguimiento;
using Alpha.Util.Crud;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The master-data lists of the menu against the SQL Server stand-in, each opened as
    /// MenuAccess opens it; rows are added, changed and deleted through the list's own actions
    /// and edit dialog, with the grid and the table checked after each.
    /// </summary>
    public class TablasTests
    {
        /// <summary>
        /// Keeps the clock-tick digits after the tenth. For example, Ticks 638400000012345678 gives
        /// "Nuevo 12345678".
        /// </summary>
        private static string unique(string text)
        {
            return text + " " + DateTime.Now.Ticks.ToString().Substring(10);
        }

        private static int rowsIn(string table, string column, string value)
        {
            object count = DbMap.Scalar("SELECT COUNT(*) FROM " + table + " WHERE " + column + " = @v", "@v", value);
            return Convert.ToInt32(count);
        }

        /// <summary>
        /// Adds, changes and deletes one row through the list's actions and its dialog (whose
        /// name box is field), checking after each that the grid was reloaded and that the table
        /// holds the row under its current name.
        /// </summary>
        private static void addChangeDelete<TDialog>(Form list, string field, string table, string column, Action<TDialog> fill = null) where TDialog : Form
        {
            // Both names carry the same tick tail but different prefixes, so the table checks can
            // tell the row before and after its change.
            string added = unique("Nuevo"), changed = unique("Cambiado");
            // The list's frmInsert is called by name, so list can be any list Form that has that
            // method.
            ListDriver.WithDialog<TDialog>(() => ListDriver.Call(list, "frmInsert"), dialog =>
            {
                // fill runs before the name is typed, for dialogs that need other fields, such as
                // a state code or the AFIP state.
                if (fill != null) fill(dialog);
                ListDriver.SetText(dialog, field, added);
                ListDriver.Call(dialog, "frmEnter");
            });
            // A non-negative RowWith result shows the grid was reloaded with the new row.
            int row = ListDriver.RowWith(list, added);
            Assert.True(row >= 0, added + " not in the grid after adding it");
            // rowsIn matches on name, so the unique name makes a count of 1 mean exactly this
            // insert.
            Assert.Equal(1, rowsIn(table, column, added));

            ListDriver.SelectRow(list, row);
            ListDriver.WithDialog<TDialog>(() => ListDriver.Call(list, "frmUpdate"), dialog =>
            {
                // The edit dialog must open on the selected row, showing the name just stored.
                Assert.Equal(added, ListDriver.Control(dialog, field).Text);
                ListDriver.SetText(dialog, field, changed);
                ListDriver.Call(dialog, "frmEnter");
            });
            row = ListDriver.RowWith(list, changed);
            Assert.True(row >= 0, changed + " not in the grid after changing it");
            // The old name has left both grid and table while the new one is there once, so the
            // update changed the row rather than adding one.
            Assert.Equal(-1, ListDriver.RowWith(list, added));
            Assert.Equal(0, rowsIn(table, column, added));
            Assert.Equal(1, rowsIn(table, column, changed));

            ListDriver.SelectRow(list, row);
            // Delete is also confirmed through the dialog. After it the name is in neither the
            // grid nor the table, which also serves as cleanup.
            ListDriver.WithDialog<TDialog>(() => ListDriver.Call(list, "frmDelete"), dialog => ListDriver.Call(dialog, "frmEnter"));
            Assert.Equal(-1, ListDriver.RowWith(list, changed));
            Assert.Equal(0, rowsIn(table, column, changed));
        }

        /// <summary>
        /// Reads a private instance field by name and casts it to T. If no such field exists,
        /// GetField returns null and the call throws.
        /// </summary>
        private static T field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        [Fact]
        public void OperationStatesFromTheMenuAndTheBlockingFlag()
        {
            // MenuAccess.listEstadosOperacion_Click without an MDI window.
            frmListEstadoOperacion list = new frmListEstadoOperacion();
            // Passing a null parent mirrors the menu opening the list without an MDI window.
            list.setParent(null, CRUD.ABM);
            list.Show();
            try
            {
                string nombre = unique("Bloqueado");
                ListDriver.WithDialog<frmEstadoOperacion>(() => list.frmInsert(), dialog =>
                {
                    // Fixed state code 77. selectFirstByEstado below fetches by this code.
                    ListDriver.SetText(dialog, "txtEstado", "77");
                    ListDriver.SetText(dialog, "txtNombre", nombre);
                    ((CheckBox)ListDriver.Control(dialog, "chkEnable")).Checked = true;
                    dialog.frmEnter();
                });
                // "Bloquea Operación" checked is stored as Enable 0 and shown as "Si".
                int row = ListDriver.RowWith(list, nombre);
                Assert.True(row >= 0, nombre + " not in the grid after adding it");
                // Column 3 of the grid shows the blocking flag.
                Assert.Equal("Si", ListDriver.Grid(list)[3, row].Value);
                // Reads the first state stored under code 77, expected to be the one just added.
                var estado = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getEstadoOperacionDA().selectFirstByEstado(77);
                Assert.Equal(nombre, estado.Nombre);
                // The checked box is stored as 0.
                Assert.Equal(0, estado.Enable);

                // The menu's list is for upkeep: Enter on a row opens it for editing.
                ListDriver.SelectRow(list, row);
                // Reflects the list's private KeyDown handler so the Return key can be sent to it
                // directly.
                MethodInfo keyDown = list.GetType().GetMethod("frmListEstadoOperacion_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                // Return on the selected row must open the edit dialog with that row's name.
                // frmClose then leaves it without saving.
                ListDriver.WithDialog<frmEstadoOperacion>(() => keyDown.Invoke(list, new object[] { list, new KeyEventArgs(Keys.Return) }), dialog =>
                {
                    Assert.Equal(nombre, ListDriver.Control(dialog, "txtNombre").Text);
                    dialog.frmClose();
                });
                // The list stays open after the dialog opened by Return is closed.
                Assert.True(list.Visible);

                ListDriver.SelectRow(list, ListDriver.RowWith(list, nombre));
                // Deletes the code-77 state, so the helper's round trip below starts without it.
                ListDriver.WithDialog<frmEstadoOperacion>(() => list.frmDelete(), dialog => dialog.frmEnter());
                Assert.Equal(-1, ListDriver.RowWith(list, nombre));

                // The same list is reused. fill sets state code 78 before the helper types its
                // name.
                addChangeDelete<frmEstadoOperacion>(list, "txtNombre", "EstadoOperacion", "Nombre",
                    dialog => ListDriver.SetText(dialog, "txtEstado", "78"));
            }
            finally
            {
                list.Dispose();
            }
        }

        /// <summary>
        /// An operation state changed, then deleted, with F11 tells the list it was saved, not
        /// cancelled.
        /// </summary>
        [Fact]
        public void OperationStateSavedWithF11IsNotReportedCancelled()
        {
            // F11 is sent to the dialog's KeyDown handler, found by reflection on
            // frmEstadoOperacion, for both the change and the delete.
            string nombre = unique("Estado"), cambiado = unique("Estado2");
            frmListEstadoOperacion list = new frmListEstadoOperacion();
            list.setParent(null, CRUD.ABM);
            list.Show();
            // Looked up on the dialog type, so the same MethodInfo can be invoked on each dialog
            // instance opened below.
            MethodInfo keyDown = typeof(frmEstadoOperacion).GetMethod("frmEstadoOperacion_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            try
            {
                ListDriver.WithDialog<frmEstadoOperacion>(() => list.frmInsert(), dialog =>
                {
                    ListDriver.SetText(dialog, "txtEstado", "79");
                    ListDriver.SetText(dialog, "txtNombre", nombre);
                    dialog.frmEnter();
                });
                ListDriver.SelectRow(list, ListDriver.RowWith(list, nombre));
                ListDriver.WithDialog<frmEstadoOperacion>(() => list.frmUpdate(), dialog =>
                {
                    ListDriver.SetText(dialog, "txtNombre", cambiado);
                    // Replaces frmEnter: the change is saved only through the F11 branch of the
                    // key handler.
                    keyDown.Invoke(dialog, new object[] { dialog, new KeyEventArgs(Keys.F11) });
                });
                Assert.Equal(1, rowsIn("EstadoOperacion", "Nombre", cambiado));
                // isCancel is read after the dialog closes. False means the list took the F11 save
                // as a completed edit.
                Assert.False(list.isCancel(), "a change saved with F11 was reported cancelled");

                ListDriver.SelectRow(list, ListDriver.RowWith(list, cambiado));
                // The delete dialog is also confirmed with F11 instead of frmEnter.
                ListDriver.WithDialog<frmEstadoOperacion>(() => list.frmDelete(),
                    dialog => keyDown.Invoke(dialog, new object[] { dialog, new KeyEventArgs(Keys.F11) }));
                Assert.Equal(0, rowsIn("EstadoOperacion", "Nombre", cambiado));
                // Same check for the delete: the row is gone and the list does not report a
                // cancel.
                Assert.False(list.isCancel(), "a delete done with F11 was reported cancelled");
            }
            finally
            {
                list.Dispose();
            }
        }

        /// <summary>
        /// An operation state opened in Select mode, titled as modifying it, is changed by F11,
        /// not stored again as a new row.
        /// </summary>
        [Fact]
        public void OperationStateSavedWithF11InSelectModeIsChangedNotAdded()
        {
            // The state is inserted directly, with code 80 and Enable 1, so the Select-mode dialog
            // has an existing row to open.
            string nombre = unique("Elegido"), cambiado = unique("Elegido2");
            var da = Alpha.DAO.Seguimiento.Factory.SqlFactoryDA.getEstadoOperacionDA();
            da.insert(new Alpha.DAO.Seguimiento.Entities.EstadoOperacion { Estado = 80, Nombre = nombre, Enable = 1 });
            frmListEstadoOperacion list = new frmListEstadoOperacion();
            list.setParent(null, CRUD.ABM);
            list.Show();
            frmEstadoOperacion dialog = new frmEstadoOperacion();
            try
            {
                // The grid row's Tag is the stored object. Setting it as the list's selected
                // object gives the Select-mode dialog the state to open.
                list.setSelectedObject(ListDriver.Grid(list).Rows[ListDriver.RowWith(list, nombre)].Tag);
                // The dialog is built by hand here, parented to the list in Select mode, instead
                // of being opened by a list action.
                dialog.setParent(list, CRUD.Select);
                // Show is wrapped in ClosingMessages, as the service-tab tests wrap their load.
                // The list it returns is not inspected here.
                ListDriver.ClosingMessages(() => dialog.Show());
                ListDriver.SetText(dialog, "txtNombre", cambiado);
                // F11 through the private key handler, with the name already changed.
                Ui.Handler(dialog, "frmEstadoOperacion_KeyDown", new KeyEventArgs(Keys.F11));
                // No row keeps the old name, and the new name is stored once: the row was changed,
                // not added.
                Assert.Equal(0, rowsIn("EstadoOperacion", "Nombre", nombre));
                Assert.Equal(1, rowsIn("EstadoOperacion", "Nombre", cambiado));
            }
            finally
            {
                dialog.Dispose();
                list.Dispose();
                // Removes either name in finally, whichever one the test left behind.
                DbMap.Execute("DELETE FROM EstadoOperacion WHERE Nombre IN (@v, @w)", "@v", nombre, "@w", cambiado);
            }
        }

        /// <summary>
        /// An operation state added with the Insert key closes the dialog, as F11 does, so a second
        /// press cannot add it again, and the list shows it once.
        /// </summary>
        [Fact]
        public void OperationStateAddedWithTheInsertKeyClosesTheDialog()
        {
            // Only the name is typed. No state code is set in this test.
            string nombre = unique("Insertado");
            frmListEstadoOperacion list = new frmListEstadoOperacion();
            list.setParent(null, CRUD.ABM);
            list.Show();
            try
            {
                ListDriver.WithDialog<frmEstadoOperacion>(() => list.frmInsert(), dialog =>
                {
                    ListDriver.SetText(dialog, "txtNombre", nombre);
                    // Insert sent to the private key handler stands in for F11 and frmEnter.
                    Ui.Handler(dialog, "frmEstadoOperacion_KeyDown", new KeyEventArgs(Keys.Insert));
                });
                // One row, not two, so the name was stored once. The grid check below shows the
                // list reloaded.
                Assert.Equal(1, rowsIn("EstadoOperacion", "Nombre", nombre));
                Assert.True(ListDriver.RowWith(list, nombre) >= 0, nombre + " not in the grid after adding it");
            }
            finally
            {
                list.Dispose();
                DbMap.Execute("DELETE FROM EstadoOperacion WHERE Nombre = @v", "@v", nombre);
            }
        }

        [Fact]
        public void GuaranteeTypesFromTheMenu()
        {
            // MenuAccess.seguimientoTipoGarantias_Click.
            frmListTipoGarantia list = new frmListTipoGarantia();
            list.setParent(null, CRUD.ABM);
            list.Show();
            try
            {
                // Guarantee types need only a name, so no fill is passed.
                addChangeDelete<frmTipoGarantia>(list, "txtNombre", "TipoGarantia", "Nombre");
            }
            finally
            {
                list.Dispose();
            }
        }

        /// <summary>
        /// Delete pressed while editing a guarantee type is left to the text box: the row stays.
        /// </summary>
        [Fact]
        public void GuaranteeTypeDeleteKeyWhileEditingKeepsTheRow()
        {
            // A guarantee type is added and then edited with the Delete key pressed in the dialog.
            string nombre = unique("Tipo");
            frmListTipoGarantia list = new frmListTipoGarantia();
            list.setParent(null, CRUD.ABM);
            list.Show();
            try
            {
                ListDriver.WithDialog<frmTipoGarantia>(() => list.frmInsert(), dialog =>
                {
                    ListDriver.SetText(dialog, "txtNombre", nombre);
                    dialog.frmEnter();
                });
                ListDriver.SelectRow(list, ListDriver.RowWith(list, nombre));
                MethodInfo keyDown = typeof(frmTipoGarantia).GetMethod("frmTipoGarantia_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                ListDriver.WithDialog<frmTipoGarantia>(() => list.frmUpdate(), dialog =>
                {
                    // Delete reaches the dialog's KeyDown handler by reflection while the dialog
                    // is in update mode.
                    keyDown.Invoke(dialog, new object[] { dialog, new KeyEventArgs(Keys.Delete) });
                    // Closes without saving. Any row removed here would have to come from the
                    // Delete key.
                    dialog.frmClose();
                });
                // The type is still stored once.
                Assert.Equal(1, rowsIn("TipoGarantia", "Nombre", nombre));
            }
            finally
            {
                list.Dispose();
            }
        }

        [Fact]
        public void GuaranteeStatesFromTheMenu()
        {
            // MenuAccess.seguimientoEstadoGarantias_Click.
            frmListEstadoGarantia list = new frmListEstadoGarantia();
            list.setParent(null, CRUD.ABM);
            list.Show();
            try
            {
                // Guarantee states need an AFIP state as well as a name, so fill types it before
                // the name.
                addChangeDelete<frmEstadoGarantia>(list, "txtNombre", "EstadoGarantia", "Nombre",
                    dialog => ListDriver.SetText(dialog, "txtEstadoAfip", "EN VIGOR"));
            }
            finally
            {
                list.Dispose();
            }
        }

        [Fact]
        public void InsuranceCompaniesFromTheMenuThenPicked()
        {
            // MenuAccess.btnCompaniaAseguradora_Click: the menu window is the parent; a company
            // picked hands its id back and clears the parent's cancel flag.
            CompaniaAseguradoraDA.CompaniaAseguradoraInsert(new CompaniaAseguradora { Compania = unique("Aseguradora") });
            Opener menu = new Opener();
            frmListCompaniaAseguradora list = new frmListCompaniaAseguradora();
            list.setFormParent(menu, CRUD.ABM);
            list.Show();
            try
            {
                addChangeDelete<frmCompaniaAseguradora>(list, "txtCompania", "CompaniaAseguradora", "Compania");
                // Row 0 is the company handed back by frmSelect.
                ListDriver.SelectRow(list, 0);
                CompaniaAseguradora first = (CompaniaAseguradora)ListDriver.Grid(list).Rows[0].Tag;
                // Set to true first, so the assertion below shows that frmSelect cleared it.
                menu.setCancel(true);
                list.frmSelect();
                Assert.False(menu.getCancel());
                // The parent's return value is the picked company's Id, taken from the grid row's
                // Tag.
                Assert.Equal(first.Id, menu.getRet());
                // Reading that id back from the table gives the same company name.
                Assert.Equal(first.Compania, CompaniaAseguradoraDA.CompaniaAseguradoraSelectById(menu.getRet()).Compania);
            }
            finally
            {
                list.Dispose();
            }
        }

        [Fact]
        public void HolidayToggledOnTheCalendarIsNotAWorkingDay()
        {
            // MenuAccess.btnFeriados_Click; the calendar shows the current year.
            frmFeriados form = new frmFeriados();
            form.Show();
            try
            {
                MonthCalendar calendar = field<MonthCalendar>(form, "monthCalendar1");
                MethodInfo dateSelected = form.GetType().GetMethod("monthCalendar1_DateSelected_1", BindingFlags.NonPublic | BindingFlags.Instance);
                // Starts from a fixed day of the current year, since the calendar shows that year.
                DateTime day = new DateTime(DateTime.Now.Year, 6, 10);
                // Skips a weekend to Monday. For example, a Saturday start moves two days.
                while (day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday)
                    day = day.AddDays(1);
                // If the day is already a holiday, moves one working day on: Friday moves three
                // days to Monday, and any other weekday moves to the next day.
                if (FeriadosDA.SelectBy(day.Year, day.Month, day.Day).Count > 0)
                    day = day.AddDays(day.DayOfWeek == DayOfWeek.Friday ? 3 : 1);
                // Working days around the day before the toggle. Both later checks are relative to
                // this count.
                int habiles = diasHabiles(day);

                calendar.SetDate(day);
                // Invokes the private DateSelected handler with a one-day range, as a click on the
                // day would.
                dateSelected.Invoke(form, new object[] { calendar, new DateRangeEventArgs(day, day) });
                // The first click makes the day a holiday. It is bolded, stored once, and the
                // working-day count drops by one.
                Assert.Contains(day, calendar.BoldedDates);
                Assert.Single(FeriadosDA.SelectBy(day.Year, day.Month, day.Day));
                Assert.Equal(habiles - 1, diasHabiles(day));

                // A second click on the same day turns the holiday off again.
                dateSelected.Invoke(form, new object[] { calendar, new DateRangeEventArgs(day, day) });
                Assert.DoesNotContain(day, calendar.BoldedDates);
                Assert.Empty(FeriadosDA.SelectBy(day.Year, day.Month, day.Day));
                // The count returns to its starting value, which also leaves the table as it was
                // found.
                Assert.Equal(habiles, diasHabiles(day));
            }
            finally
            {
                form.Dispose();
            }
        }

        // Working days of the week of the day, as the reports count them (getCantidadDiasHabiles).
        private static int diasHabiles(DateTime day)
        {
            // Both the connection and the command are disposed when the using block ends.
            using (SqlConnection cn = Configuracion.Connection)
            using (SqlCommand cmd = new SqlCommand("getCantidadDiasHabiles", cn))
            {
                // The connection must be open before ExecuteNonQuery.
                cn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                // The window runs from six days before to six days after the day. For example, for
                // the 12th it covers the 6th to the 18th, so the day is always inside it.
                cmd.Parameters.AddWithValue("@fechaIni", day.AddDays(-6));
                cmd.Parameters.AddWithValue("@fechaFin", day.AddDays(6));
                // The procedure's result comes back through the return-value parameter, not a
                // result set.
                SqlParameter ret = cmd.Parameters.Add("@Return", SqlDbType.Int);
                ret.Direction = ParameterDirection.ReturnValue;
                cmd.ExecuteNonQuery();
                // Read after execution, once the return value has been filled in.
                return Convert.ToInt32(ret.Value);
            }
        }
    }
}
