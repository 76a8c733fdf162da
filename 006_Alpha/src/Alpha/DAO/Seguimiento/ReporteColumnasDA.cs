using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class ReporteColumnasDA
    {
        /// <summary>
        /// The columns of the report, in their order; an empty list when it has none, null on error.
        /// </summary>
        public static List<ReporteColumnas> SelectByIdReporte(int idReporte)
        {
            return DbMap.Select<ReporteColumnas>("SELECT * FROM ReporteColumnas WHERE IdReporte = @IdReporte ORDER BY [Orden], Id",
                "@IdReporte", idReporte);
        }
    }
}
