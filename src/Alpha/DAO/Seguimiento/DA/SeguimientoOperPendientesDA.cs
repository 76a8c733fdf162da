using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    /// <summary>
    /// The registered declarations waiting for their folder (table SeguimientoOperPendientes).
    /// </summary>
    public class SeguimientoOperPendientesDA
    {
        /// <summary>
        /// Values of SeguimientoOperPendientes.Procesado: Procesado (0) waits with a folder to hang
        /// from, WithoutMatching (-1) found no folder, MatchCarpetaCreada (15) got its folder.
        /// </summary>
        public enum Estado
        {
            WithoutMatching = -1,
            Procesado = 0,
            MatchCarpetaCreada = 15
        }

        public SeguimientoOperPendientes selectById(int id)
        {
            return DbMap.First<SeguimientoOperPendientes>("SELECT * FROM SeguimientoOperPendientes WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// Saves every field of the pending declaration; gives the rows saved, -1 on error.
        /// </summary>
        public int update(SeguimientoOperPendientes pendiente)
        {
            return DbMap.UpdateAll("SeguimientoOperPendientes", pendiente);
        }
    }
}
