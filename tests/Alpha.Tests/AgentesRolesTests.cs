using System;
using System.Collections.Generic;
using Alpha.AgentesRoles;
using Alpha.AgentesRoles.BO;
using Alpha.AgentesRoles.Frm;
using Alpha.Generica.Dao;
using Alpha.Generica.Dao.DTO;
using Alpha.Util.Crud;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The lists of part 005 against the SQL Server stand-in: each is opened the way its caller
    /// does, then a row is added, changed, deleted and picked through the list's own actions and
    /// edit dialog, with the grid reloaded after each.
    /// </summary>
    public class AgentesRolesTests
    {
        private static string unique(string text)
        {
            return text + " " + DateTime.Now.Ticks.ToString().Substring(10);
        }

        private static void addChangeDeletePick<TDialog>(System.Windows.Forms.Form list, CRUD mode, string field, Action<TDialog> fill = null) where TDialog : System.Windows.Forms.Form
        {
            Opener opener = new Opener();
            list.GetType().GetMethod("setFormParent").Invoke(list, new object[] { opener, mode });
            list.Show();
            try
            {
                ListDriver.AddChangeDelete(list, field, unique("Nuevo"), unique("Cambiado"), fill);
                ListDriver.PicksFirstRow(list, opener);
            }
            finally
            {
                list.Dispose();
            }
        }

        [Fact]
        public void CountriesList()
        {
            addChangeDeletePick<frmPaises>(new frmListPaises(), CRUD.LIST, "txtPais");
        }

        [Fact]
        public void ProvincesList()
        {
            addChangeDeletePick<frmProvincias>(new frmListProvincias(), CRUD.LIST, "txtProvincia");
        }

        [Fact]
        public void RolesList()
        {
            addChangeDeletePick<frmRoles>(new frmListRoles(), CRUD.LIST, "txtRol");
        }

        [Fact]
        public void AgentRolesList()
        {
            string agente = "7" + DateTime.Now.Ticks.ToString().Substring(10);
            Roles_AutorizadosDA.Roles_AutorizadosInsert(new Roles_Autorizados { Id_Agente = 1, Id_Rol = 2 });
            Opener opener = new Opener();
            frmListRoles_Autorizados list = new frmListRoles_Autorizados();
            list.setFormParent(opener, CRUD.SELECT);
            list.Show();
            try
            {
                ListDriver.AddChangeDelete<frmRoles_Autorizados>(list, "txtId_Agente", agente, agente + "1",
                    dialog => ListDriver.SetText(dialog, "txtId_Rol", "2"));
                ListDriver.PicksFirstRow(list, opener);
            }
            finally
            {
                list.Dispose();
            }
        }

        [Fact]
        public void IdentityDocumentTypesList()
        {
            addChangeDeletePick<frmTiposDocumentosdeIdentidad>(new frmListTiposDocumentosdeIdentidad(), CRUD.LIST, "txtDocumentoNombre",
                dialog => ListDriver.SetText(dialog, "txtCodigoFE", "99"));
        }

        [Fact]
        public void VatConditionsList()
        {
            addChangeDeletePick<frmIVACondiciones>(new frmListIVACondiciones(), CRUD.LIST, "txtCondicion");
        }

        [Fact]
        public void SellersListThroughItsEntryClass()
        {
            VendedorDA.VendedorInsert(new Vendedor { Codigo = "V1", Nombre = unique("Vendedor") });
            CRUDVendedores crud = new CRUDVendedores();
            VendedorBO picked = null;
            ListDriver.WithDialog<frmListVendedor>(() => picked = crud.vendedorSeleccionar(), list =>
            {
                ListDriver.AddChangeDelete<frmVendedor>(list, "txtNombre", unique("Nuevo"), unique("Cambiado"),
                    dialog => ListDriver.SetText(dialog, "txtCodigo", "V2"));
                list.frmClose();
            });
            Assert.Null(picked);

            ListDriver.WithDialog<frmListVendedor>(() => picked = crud.vendedorSeleccionar(), list =>
            {
                ListDriver.SelectRow(list, 0);
                list.frmSelect();
            });
            Assert.NotNull(picked);
            Assert.Equal(VendedorDA.SelectBy(null)[0].Nombre, picked.Nombre);
        }
    }
}
