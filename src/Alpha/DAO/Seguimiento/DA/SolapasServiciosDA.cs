using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    /// <summary>
    /// The tabs each service shows (table SolapasServicios).
    /// </summary>
    public class SolapasServiciosDA
    {
        /// <summary>
        /// The settings of tab solapaSeguimiento in service idServicio, or null when the service
        /// does not show it.
        /// </summary>
        public SolapasServicios selectById(string solapaSeguimiento, int idServicio)
        {
            return DbMap.First<SolapasServicios>("SELECT * FROM SolapasServicios WHERE SolapaSeguimiento = @SolapaSeguimiento AND IdServicio = @IdServicio",
                "@SolapaSeguimiento", solapaSeguimiento, "@IdServicio", idServicio);
        }

        /// <summary>
        /// The rows matching every argument given; a null argument matches any value.
        /// </summary>
        public List<SolapasServicios> selectBy(int? id, int? idServicio, string solapaSeguimiento, int? visible, int? solapaDefault)
        {
            return DbMap.Select<SolapasServicios>("SELECT * FROM SolapasServicios WHERE (@Id IS NULL OR Id = @Id) " +
                "AND (@IdServicio IS NULL OR IdServicio = @IdServicio) AND (@SolapaSeguimiento IS NULL OR SolapaSeguimiento = @SolapaSeguimiento) " +
                "AND (@Visible IS NULL OR Visible = @Visible) AND (@SolapaDefault IS NULL OR SolapaDefault = @SolapaDefault) ORDER BY [Orden], Id",
                "@Id", id, "@IdServicio", idServicio, "@SolapaSeguimiento", solapaSeguimiento, "@Visible", visible,
                "@SolapaDefault", solapaDefault) ?? new List<SolapasServicios>();
        }

        public int insert(SolapasServicios solapa)
        {
            return DbMap.InsertAll("SolapasServicios", solapa);
        }

        public int update(SolapasServicios solapa)
        {
            return DbMap.UpdateAll("SolapasServicios", solapa);
        }

        public int delete(SolapasServicios solapa)
        {
            return DbMap.Execute("DELETE FROM SolapasServicios WHERE Id = @Id", "@Id", solapa.Id);
        }
    }
}
