using System;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Seguimiento;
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
        private static string cell(Form list, int column, int row)
        {
            return Convert.ToString(ListDriver.Grid(list)[column, row].Value);
        }

        private static int scalar(string sql, params object[] parameters)
        {
            return Convert.ToInt32(DbMap.Scalar(sql, parameters));
        }

        /// <summary>
        /// edicionSolapas_Click: the tabs of a service in their order; renaming its default tab
        /// keeps it the default, and moving a tab up saves the new order.
        /// </summary>
        [Fact]
        public void TabNamesOfAServiceAreRenamedAndReordered()
        {
            string marca = TestDb.unique("S");
            int idServicio = DbMap.Insert("INSERT INTO Servicios (Nombre, Visible, [Orden]) VALUES (@Nombre, 1, 99)", "@Nombre", "Servicio " + marca);
            string[] claves = { "tpA" + marca, "tpB" + marca };
            string[] nombres = { "Primera", "Segunda" };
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
                foreach (Servicios servicio in servicios.Items)
                    if (servicio.ID == idServicio)
                        servicios.SelectedItem = servicio;
                Assert.Equal(2, ListDriver.Grid(list).RowCount);
                Assert.Equal("Primera", cell(list, 1, 0));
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
                list.frmClose();
            });
            Assert.True(opener.getCancel());

            Assert.Equal(1, scalar("SELECT [Orden] FROM SolapasServicios WHERE SolapaSeguimiento = @Clave", "@Clave", claves[1]));
            Assert.Equal(2, scalar("SELECT [Orden] FROM SolapasServicios WHERE SolapaSeguimiento = @Clave", "@Clave", claves[0]));
            Assert.Equal(1, scalar("SELECT SolapaDefault FROM SolapasServicios WHERE SolapaSeguimiento = @Clave", "@Clave", claves[0]));
            Assert.Equal("Principal", Convert.ToString(DbMap.Scalar("SELECT Label FROM SolapasNombres WHERE SolapaSeguimiento = @Clave", "@Clave", claves[0])));
        }
    }
}
