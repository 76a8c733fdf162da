using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class SeguimientoServicio1DA
    {
        /// <summary>
        /// Adds the row of the folder (Id = the folder's Id); gives the rows added, -1 on error.
        /// </summary>
        public int insert(SeguimientoServicio1 servicio)
        {
            return DbMap.InsertWithId("SeguimientoServicio1", servicio);
        }

        public SeguimientoServicio1 selectById(int id)
        {
            return DbMap.First<SeguimientoServicio1>("SELECT * FROM SeguimientoServicio1 WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// Saves every field of the row of the folder; gives the rows saved, -1 on error.
        /// </summary>
        public int update(SeguimientoServicio1 servicio)
        {
            return DbMap.UpdateAll("SeguimientoServicio1", servicio);
        }
    }
}
