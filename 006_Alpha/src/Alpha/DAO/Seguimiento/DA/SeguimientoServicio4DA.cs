using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class SeguimientoServicio4DA
    {
        /// <summary>
        /// Adds the row of the folder (Id = the folder's Id); gives the rows added, -1 on error.
        /// </summary>
        public int insert(SeguimientoServicio4 servicio)
        {
            return DbMap.InsertWithId("SeguimientoServicio4", servicio);
        }
    }
}
