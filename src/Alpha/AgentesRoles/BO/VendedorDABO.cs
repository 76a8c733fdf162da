/*
 * Looks up one Vendedor record by int id through VendedorSelectById and copies all five fields
 * into a new VendedorBO, casting Id to int. A null lookup result is returned as null.
 */
namespace Alpha.AgentesRoles.BO
{
    public class VendedorDABO
    {
        #region METODOS
        public VendedorBO selectById(int id)
        {
            Alpha.Generica.Dao.Vendedor oVendedor = Alpha.Generica.Dao.VendedorDA.VendedorSelectById(id);
            VendedorBO oVendedorBO = null;
            if (oVendedor != null)
            {
                oVendedorBO = new VendedorBO();
                oVendedorBO.Codigo = oVendedor.Codigo;
                oVendedorBO.Domicilio = oVendedor.Domicilio;
                oVendedorBO.Id = (int)oVendedor.Id;
                oVendedorBO.Nivel = oVendedor.Nivel;
                oVendedorBO.Nombre = oVendedor.Nombre;
            }
            return oVendedorBO;
        }
        

        #endregion

    }
}
