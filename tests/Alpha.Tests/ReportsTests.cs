using System;
using System.Collections.Generic;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.DAO.Seguimiento.Factory;
using Alpha.Generica.Dao;
using Alpha.Seguimiento;
using Alpha.Util.Crud;
using System.Windows.Forms;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The status reports (frmListStatusDRAVARIO and its copies): folders counted per client, kept
    /// in the report cache until the cache is deleted.
    /// </summary>
    public class ReportsTests
    {
        private static SeguimientoEstado1 carpeta(string cliente)
        {
            SeguimientoEstado1 c = new SeguimientoEstado1 { Carpeta = TestDb.unique("C"), Estado = 1, Cliente = cliente, Cuit = "30-11111111-1", CodigoEstablecimiento = 1, IdOperacion = 1, FechaCreacion = DateTime.Now };
            Assert.True(SeguimientoEstado1DA.SeguimientoEstado1Insert(c) > 0);
            return c;
        }

        /// <summary>
        /// One open folder and one registered import folder of a client count as 1 open and 1
        /// registered; a folder added later shows only after the cache is deleted.
        /// </summary>
        [Fact]
        public void StatusCountsFoldersAndKeepsThemUntilTheCacheIsDeleted()
        {
            string cliente = TestDb.unique("Cliente");
            carpeta(cliente);
            SeguimientoEstado1 oficializada = carpeta(cliente);
            TestDb.exec(Configuracion.ConnectionString, "INSERT INTO SeguimientoEstado4 (Id, Carpeta, NumeroOficializacion, FechaOficializacion, EstadoOficializacion) VALUES (@Id, @Carpeta, '26001IC04000001A', @Fecha, 1)",
                "@Id", oficializada.Id, "@Carpeta", oficializada.Carpeta, "@Fecha", DateTime.Now);

            List<CantidadCarpetasAbiertasOficializadas> rows = SqlFactoryDA.getReporteStatusCacheDA().selectStatusDravario_2(null, null, DateTime.Today, DateTime.Today, null, cliente, 0);
            Assert.Single(rows);
            Assert.Equal(new[] { 1, 1, 1, 0 }, new[] { rows[0].TotalAbiertas, rows[0].TotalOficializadas, rows[0].TotalImpoOficializadas, rows[0].TotalExpoOficializadas });

            carpeta(cliente);
            rows = SqlFactoryDA.getReporteStatusCacheDA().selectStatusDravario_2(null, null, DateTime.Today, DateTime.Today, null, cliente, 0);
            Assert.Equal(1, rows[0].TotalAbiertas);

            Assert.True(SqlFactoryDA.getReporteStatusCacheDA().deleteCacheDRAVARIO() > 0);
            rows = SqlFactoryDA.getReporteStatusCacheDA().selectStatusDravario_2(null, null, DateTime.Today, DateTime.Today, null, cliente, 0);
            Assert.Equal(2, rows[0].TotalAbiertas);
        }
    
        /// <summary>
        /// The contacts list (frmListPersonas) adds, changes and gives low a person through
        /// frmPersonas, the administrator signed in; the CUIT must be valid.
        /// </summary>
        [Fact]
        public void ContactsAreAddedChangedAndGivenLow()
        {
            Assert.NotNull(Factory.getLoginByUsuario("admin", "admin"));
            frmListPersonas list = new frmListPersonas();
            list.setFormParent(new Opener(), CRUD.ABM);
            list.Show();
            try
            {
                ListDriver.AddChangeDelete<frmPersonas>(list, "txtNombre", TestDb.unique("Ana"), TestDb.unique("Beatriz"), dialog =>
                {
                    ListDriver.SetText(dialog, "txtApellido", "Perez");
                    ListDriver.SetText(dialog, "txtContacto", "Mesa de entradas");
                    ListDriver.SetText(dialog, "txtCuit", "20-12345678-6");
                    ((ComboBox)ListDriver.Control(dialog, "cboIdTipoPersona")).SelectedIndex = 0;
                });
            }
            finally
            {
                list.Close();
            }
        }
    
        /// <summary>
        /// The DJAI tab's "assign parent DJAI" (frmListOperaciones with LIST_DJAI_PARENT) lists the
        /// group's top SIMI folders and hands the one picked back to the tab.
        /// </summary>
        [Fact]
        public void ParentDjaiIsPickedFromTheGroupsTopFolders()
        {
            decimal grupo = new Random().Next(100000, 999999);
            SeguimientoEstado1 padre = new SeguimientoEstado1 { Carpeta = TestDb.unique("P"), Estado = 1, GrupoId = grupo, IdSubRegimen = "SIMI", FechaCreacion = DateTime.Now };
            SeguimientoEstado1 otro = new SeguimientoEstado1 { Carpeta = TestDb.unique("X"), Estado = 1, GrupoId = grupo, IdSubRegimen = "IC04", FechaCreacion = DateTime.Now };
            Assert.True(SeguimientoEstado1DA.SeguimientoEstado1Insert(padre) > 0);
            Assert.True(SeguimientoEstado1DA.SeguimientoEstado1Insert(otro) > 0);

            ParamOpener tab = new ParamOpener();
            frmListOperaciones f = new frmListOperaciones();
            Parameters p0 = new Parameters();
            p0.addParam("LIST_DJAI_PARENT", "1");
            p0.addParam("DESP_ACTUAL", new SeguimientoEstado1 { GrupoId = grupo });
            f.setParameters(p0);
            f.setParent(tab, CRUD.SELECT);
            ListDriver.WithDialog<frmListOperaciones>(() => f.ShowDialog(), list =>
            {
                Assert.Equal(-1, ListDriver.RowWith(list, otro.Carpeta));
                ListDriver.SelectRow(list, ListDriver.RowWith(list, padre.Carpeta));
                list.frmSelect();
            });
            Assert.False(tab.Cancelled);
            Assert.Equal(padre.Id, ((SeguimientoEstado1)tab.Selected).Id);
        }
    }
}
