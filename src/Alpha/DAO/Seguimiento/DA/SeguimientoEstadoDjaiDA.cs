using System.Collections.Generic;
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

        /// <summary>
        /// The DJAI rows of the folders opened under folder parentId.
        /// </summary>
        public List<SeguimientoEstadoDjai> selectByParentId(int parentId)
        {
            return DbMap.Select<SeguimientoEstadoDjai>("SELECT d.* FROM SeguimientoEstadoDjai d INNER JOIN SeguimientoEstado1 s ON s.Id = d.Id " +
                "WHERE s.ParentId = @ParentId ORDER BY d.Id", "@ParentId", parentId) ?? new List<SeguimientoEstadoDjai>();
        }

        public int update(SeguimientoEstadoDjai estado)
        {
            return DbMap.UpdateAll("SeguimientoEstadoDjai", estado);
        }
    }
}
