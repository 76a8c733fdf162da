using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class SeguimientoEstadoDjaiDA
    {
        public SeguimientoEstadoDjai selectById(int id)
        {
            return DbMap.First<SeguimientoEstadoDjai>("SELECT * FROM SeguimientoEstadoDjai WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// Adds the DJAI row of the folder (Id = the folder's Id); gives the rows added, -1 on error.
        /// </summary>
        public int insert(SeguimientoEstadoDjai estado)
        {
            return DbMap.InsertWithId("SeguimientoEstadoDjai", estado);
        }
    }
}
