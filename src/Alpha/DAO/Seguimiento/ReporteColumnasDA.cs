using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class ReporteColumnasDA
    {
        /// <summary>Gives the new Id, or -1 on error.</summary>
        public static int ReporteColumnasInsert(ReporteColumnas columna)
        {
            return DbMap.Insert("INSERT INTO ReporteColumnas (IdReporte, IdTipoColumna, IdColumna, [Orden]) VALUES (@IdReporte, @IdTipoColumna, @IdColumna, @Orden)",
                "@IdReporte", columna.IdReporte, "@IdTipoColumna", columna.IdTipoColumna, "@IdColumna", columna.IdColumna, "@Orden", columna.Orden);
        }

        public static int ReporteColumnasDeleteByIdReporte(int idReporte)
        {
            return DbMap.Execute("DELETE FROM ReporteColumnas WHERE IdReporte = @IdReporte", "@IdReporte", idReporte);
        }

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
