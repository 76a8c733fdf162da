using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class SeguimientoServicio2DA
    {
        /// <summary>
        /// Adds the row of the folder (Id = the folder's Id); gives the rows added, -1 on error.
        /// </summary>
        public int insert(SeguimientoServicio2 servicio)
        {
            return DbMap.InsertWithId("SeguimientoServicio2", servicio);
        }
    }
}
