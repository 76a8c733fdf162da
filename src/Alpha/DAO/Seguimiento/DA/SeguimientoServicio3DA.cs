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

        public SeguimientoServicio3 selectById(int id)
        {
            return DbMap.First<SeguimientoServicio3>("SELECT * FROM SeguimientoServicio3 WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// Saves every field of the row of the folder; gives the rows saved, -1 on error.
        /// </summary>
        public int update(SeguimientoServicio3 servicio)
        {
            return DbMap.UpdateAll("SeguimientoServicio3", servicio);
        }

        /// <summary>
        /// Removes the row of the folder; gives the rows removed, -1 on error.
        /// </summary>
        public int deleteById(int id)
        {
            return DbMap.Execute("DELETE FROM SeguimientoServicio3 WHERE Id = @Id", "@Id", id);
        }
    }
}
