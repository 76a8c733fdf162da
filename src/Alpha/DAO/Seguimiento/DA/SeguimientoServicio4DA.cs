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

        public SeguimientoServicio4 selectById(int id)
        {
            return DbMap.First<SeguimientoServicio4>("SELECT * FROM SeguimientoServicio4 WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// Saves every field of the row of the folder; gives the rows saved, -1 on error.
        /// </summary>
        public int update(SeguimientoServicio4 servicio)
        {
            return DbMap.UpdateAll("SeguimientoServicio4", servicio);
        }

        /// <summary>
        /// Removes the row of the folder; gives the rows removed, -1 on error.
        /// </summary>
        public int deleteById(int id)
        {
            return DbMap.Execute("DELETE FROM SeguimientoServicio4 WHERE Id = @Id", "@Id", id);
        }
    }
}
