using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    /// <summary>
    /// Which folder was opened from which (table SeguimientoRelaciones).
    /// </summary>
    public class SeguimientoRelacionesDA
    {
        /// <summary>
        /// Records that folder idSeguimiento hangs from parentId; gives the new row's Id, -1 on error.
        /// </summary>
        public int create(int parentId, int idSeguimiento)
        {
            return DbMap.Insert("INSERT INTO SeguimientoRelaciones (ParentId, IdSeguimiento) VALUES (@ParentId, @IdSeguimiento)",
                "@ParentId", parentId, "@IdSeguimiento", idSeguimiento);
        }

        /// <summary>
        /// The first relation of the folder (where it hangs from); null when none.
        /// </summary>
        public SeguimientoRelaciones selectFirstByIdSeguimiento(int idSeguimiento)
        {
            return DbMap.First<SeguimientoRelaciones>("SELECT * FROM SeguimientoRelaciones WHERE IdSeguimiento = @IdSeguimiento ORDER BY Id",
                "@IdSeguimiento", idSeguimiento);
        }

        /// <summary>
        /// The folders opened from parentId; an empty list when none or on error.
        /// </summary>
        public List<SeguimientoRelaciones> selectByParentId(int parentId)
        {
            return DbMap.Select<SeguimientoRelaciones>("SELECT * FROM SeguimientoRelaciones WHERE ParentId = @ParentId ORDER BY Id",
                "@ParentId", parentId) ?? new List<SeguimientoRelaciones>();
        }
    }
}
