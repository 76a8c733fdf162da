using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class SeguimientoServicio3DA
    {
        /// <summary>
        /// Adds the row of the folder (Id = the folder's Id); gives the rows added, -1 on error.
        /// </summary>
        public int insert(SeguimientoServicio3 servicio)
        {
            return DbMap.InsertWithId("SeguimientoServicio3", servicio);
        }
    }
}
