using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class SeguimientoServicio5DA
    {
        /// <summary>
        /// Adds the row of the folder (Id = the folder's Id); gives the rows added, -1 on error.
        /// </summary>
        public int insert(SeguimientoServicio5 servicio)
        {
            return DbMap.InsertWithId("SeguimientoServicio5", servicio);
        }
    }
}
