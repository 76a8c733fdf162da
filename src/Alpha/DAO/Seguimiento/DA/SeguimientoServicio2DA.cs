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

        public SeguimientoServicio2 selectById(int id)
        {
            return DbMap.First<SeguimientoServicio2>("SELECT * FROM SeguimientoServicio2 WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// Saves every field of the row of the folder; gives the rows saved, -1 on error.
        /// </summary>
        public int update(SeguimientoServicio2 servicio)
        {
            return DbMap.UpdateAll("SeguimientoServicio2", servicio);
        }

        /// <summary>
        /// Removes the row of the folder; gives the rows removed, -1 on error.
        /// </summary>
        public int deleteById(int id)
        {
            return DbMap.Execute("DELETE FROM SeguimientoServicio2 WHERE Id = @Id", "@Id", id);
        }
    }
}
