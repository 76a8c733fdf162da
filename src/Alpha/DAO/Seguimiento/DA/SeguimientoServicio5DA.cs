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

        public SeguimientoServicio5 selectById(int id)
        {
            return DbMap.First<SeguimientoServicio5>("SELECT * FROM SeguimientoServicio5 WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// Saves every field of the row of the folder; gives the rows saved, -1 on error.
        /// </summary>
        public int update(SeguimientoServicio5 servicio)
        {
            return DbMap.UpdateAll("SeguimientoServicio5", servicio);
        }

        /// <summary>
        /// Removes the row of the folder; gives the rows removed, -1 on error.
        /// </summary>
        public int deleteById(int id)
        {
            return DbMap.Execute("DELETE FROM SeguimientoServicio5 WHERE Id = @Id", "@Id", id);
        }
    }
}
