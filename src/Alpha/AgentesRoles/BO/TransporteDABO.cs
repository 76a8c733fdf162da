/*
 * Looks up one Transporte record by int id and copies Id, cast to int, along with Cuit and Nombre,
 * into a new TransporteBO. When TransporteSelectById returns null, selectById returns null as
 * well.
 */
namespace Alpha.AgentesRoles.BO
{
    public class TransporteDABO
    {
        #region METODOS
        public TransporteBO selectById(int id)
        {
            Alpha.Generica.Dao.Transporte oTransporte = Alpha.Generica.Dao.TransporteDA.TransporteSelectById(id);
            TransporteBO oTransporteBO = null;
            if (oTransporte != null)
            {
                oTransporteBO = new TransporteBO();
                oTransporteBO.Id = (int)oTransporte.Id;
                oTransporteBO.Cuit = oTransporte.Cuit;
                oTransporteBO.Nombre = oTransporte.Nombre;
            }
            return oTransporteBO;
        }
        

        #endregion

    }
}
