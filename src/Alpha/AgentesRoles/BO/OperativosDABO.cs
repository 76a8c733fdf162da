/*
 * Looks up one Operativos record by int id and copies its Id, cast to int, and its Nombre into a
 * new OperativosBO. Returns null when OperativosSelectById returns null.
 */
namespace Alpha.AgentesRoles.BO
{
    public class OperativosDABO
    {
        #region METODOS
        public OperativosBO selectById(int id)
        {
             Alpha.Generica.Dao.Operativos oOperativos = Alpha.Generica.Dao.OperativosDA.OperativosSelectById(id);
             OperativosBO oOperativosBO = null;
            
             if (oOperativos != null)
             {
                 oOperativosBO = new OperativosBO();                 
                 oOperativosBO.Id = (int)oOperativos.Id;
                 oOperativosBO.Nombre = oOperativos.Nombre;
             }
            return oOperativosBO;
        }
       

        #endregion
       
    }
}
