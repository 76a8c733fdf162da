using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    /// <summary>
    /// The tabs a service shows, each with that service's settings (SolapasNombres joined to
    /// SolapasServicios on the tab key), in their order.
    /// </summary>
    public class SolapasNombresDA
    {
        private const string SELECT = "SELECT n.Id, n.SolapaSeguimiento, n.SolapaTemplate, n.Label, n.Estado, " +
            "s.IdServicio, s.Visible, s.[Orden], s.SolapaDefault FROM SolapasNombres n " +
            "INNER JOIN SolapasServicios s ON s.SolapaSeguimiento = n.SolapaSeguimiento ";

        public List<SolapasNombres> selectByIdServicio(int idServicio)
        {
            return DbMap.Select<SolapasNombres>(SELECT + "WHERE s.IdServicio = @IdServicio ORDER BY s.[Orden], n.Id",
                "@IdServicio", idServicio);
        }

        public List<SolapasNombres> selectBy(int idServicio)
        {
            return selectByIdServicio(idServicio);
        }

        /// <summary>
        /// The first tab (lowest Id) showing the tasks of stage idEstado, or null.
        /// </summary>
        public SolapasNombres selectFirstByEstado(int idEstado)
        {
            return DbMap.First<SolapasNombres>("SELECT TOP 1 * FROM SolapasNombres WHERE Estado = @Estado ORDER BY Id",
                "@Estado", idEstado);
        }

        /// <summary>
        /// A new tab; gives its Id, or -1 on error.
        /// </summary>
        public int insert(SolapasNombres solapa)
        {
            return DbMap.Insert("INSERT INTO SolapasNombres (SolapaSeguimiento, SolapaTemplate, Label, Estado) " +
                "VALUES (@SolapaSeguimiento, @SolapaTemplate, @Label, @Estado)",
                "@SolapaSeguimiento", solapa.SolapaSeguimiento, "@SolapaTemplate", solapa.SolapaTemplate,
                "@Label", solapa.Label, "@Estado", solapa.Estado);
        }
    }
}
