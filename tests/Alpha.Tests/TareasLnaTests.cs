/*
 * Drives the licence dialog frmSeguimientoLNA modally, with a stub parent that hands it the
 * selected DJAI folder or licence and records whether the dialog was cancelled. The first test
 * chains add, change and delete, so each step works on the row the previous step saved, read back
 * through SqlFactoryDA. The second test inserts a licence with a submission date, presses the
 * eraser and saves, then checks that the stored date is null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Seguimiento;
using Alpha.Util.Crud;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The licence (LNA) dialog of the LNA tab, opened as frmSeguimientoEstadoLNA opens it: the
    /// tab is its parent and hands it the DJAI folder (add) or the licence (change, delete).
    /// </summary>
    public class TareasLnaTests
    {
        /// <summary>
        /// Stands in for the LNA tab: the dialog reads Selected through getSelectedObject and
        /// reports its outcome through cancel.
        /// </summary>
        private class Tab : IParameters
        {
            public object Selected;
            /// <summary>
            /// Starts true, so the add test's Assert.False shows that the dialog cleared it when
            /// saving.
            /// </summary>
            public bool Cancel = true;
            public void setSelectedObject(object value) { Selected = value; }
            public object getSelectedObject() { return Selected; }
            public void setParameters(Parameters value) { }
            public Parameters getParameters() { return null; }
            public void setParent(IParameters parent, CRUD paramMode) { }
            public IParameters getParent() { return null; }
            public bool isCancel() { return Cancel; }
            public void cancel(bool value) { Cancel = value; }
        }

        /// <summary>
        /// ShowDialog blocks until the dialog closes, so setParent must come first and the test's
        /// work runs through onDialog.
        /// </summary>
        private static void open(Tab tab, CRUD modo, Action<frmSeguimientoLNA> onDialog)
        {
            ListDriver.WithDialog<frmSeguimientoLNA>(() =>
            {
                frmSeguimientoLNA f = new frmSeguimientoLNA();
                f.setParent(tab, modo);
                f.ShowDialog();
            }, onDialog);
        }

        /// <summary>
        /// FindStringExact returns -1 for a missing text, which leaves nothing selected instead of
        /// throwing.
        /// </summary>
        private static void elegirEstado(frmSeguimientoLNA dialog, string estado)
        {
            ComboBox combo = (ComboBox)ListDriver.Control(dialog, "cboEstadoLna");
            combo.SelectedIndex = combo.FindStringExact(estado);
        }

        [Fact]
        public void LicenceOfADjaiFolderIsAddedChangedAndDeleted()
        {
            // The Id falls between 700000 and 799999, and the folder key is unique per run, so
            // rows from other runs are not counted.
            SeguimientoEstadoDjai djai = new SeguimientoEstadoDjai { Id = 700000 + new Random().Next(100000), Carpeta = TestDb.unique("LNA"), DJAI = "16001DJAI000123X" };
            Tab tab = new Tab { Selected = djai };

            open(tab, CRUD.ALTA, dialog =>
            {
                Assert.Equal(djai.Carpeta, ListDriver.Control(dialog, "txtCarpeta").Text);
                ListDriver.SetText(dialog, "txtNroDeTramite", "T-1");
                elegirEstado(dialog, "Presentada");
                dialog.frmEnter();
            });
            Assert.False(tab.Cancel);
            // Looks rows up by IdSeguimiento, so Assert.Single fails if the add saved more than
            // one licence.
            List<SeguimientoEstadoLna> lnas = SqlFactoryDA.getSeguimientoEstadoLnaDA().selectEstadoLnaByIdSeguimiento(djai.Id);
            Assert.Single(lnas);
            Assert.Equal("T-1", lnas[0].NroTramite);
            Assert.Equal(djai.Carpeta, lnas[0].Carpeta);
            // A licence in the "Presentada" state is expected to have PermiteNuevaLna 0; after the
            // change to "Aprobada" it is expected to be 2.
            Assert.Equal(0, SqlFactoryDA.getEstadosLnaDA().selectById(lnas[0].EstadoLna).PermiteNuevaLna);

            // Passing the saved row, not the folder, makes the MODIFICAR open edit that licence.
            tab.Selected = lnas[0];
            open(tab, CRUD.MODIFICAR, dialog =>
            {
                Assert.Equal("T-1", ListDriver.Control(dialog, "txtNroDeTramite").Text);
                ListDriver.SetText(dialog, "txtNroLicencia", "L-9");
                elegirEstado(dialog, "Aprobada");
                dialog.frmEnter();
            });
            lnas = SqlFactoryDA.getSeguimientoEstadoLnaDA().selectEstadoLnaByIdSeguimiento(djai.Id);
            Assert.Equal("L-9", lnas[0].NroLicencia);
            Assert.Equal(2, SqlFactoryDA.getEstadosLnaDA().selectById(lnas[0].EstadoLna).PermiteNuevaLna);

            tab.Selected = lnas[0];
            // Delete needs no field changes; confirming alone must remove the row.
            open(tab, CRUD.BAJA, dialog => dialog.frmEnter());
            Assert.Empty(SqlFactoryDA.getSeguimientoEstadoLnaDA().selectEstadoLnaByIdSeguimiento(djai.Id));
        }

        [Fact]
        public void TheEraserClearsASavedSubmissionDate()
        {
            SeguimientoEstadoDjai djai = new SeguimientoEstadoDjai { Id = 700000 + new Random().Next(100000), Carpeta = TestDb.unique("LNA"), DJAI = "16001DJAI000124X" };
            // FechaPresentacion is set so that the eraser has a saved date to clear.
            SeguimientoEstadoLna lna = new SeguimientoEstadoLna { IdSeguimiento = djai.Id, Carpeta = djai.Carpeta, NroTramite = "T-2", FechaPresentacion = new DateTime(2026, 1, 5), FechaCreacion = DateTime.Now, FechaModificacion = DateTime.Now };
            Assert.True(SqlFactoryDA.getSeguimientoEstadoLnaDA().insert(lna) > 0);
            open(new Tab { Selected = lna }, CRUD.MODIFICAR, dialog =>
            {
                ((Button)ListDriver.Control(dialog, "sbVaciarCarpeta")).PerformClick();
                dialog.frmEnter();
            });
            Assert.Null(SqlFactoryDA.getSeguimientoEstadoLnaDA().selectEstadoLnaByIdSeguimiento(djai.Id)[0].FechaPresentacion);
        }
    }
}
