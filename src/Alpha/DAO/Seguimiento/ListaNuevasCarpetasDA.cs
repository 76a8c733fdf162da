using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class ListaNuevasCarpetasDA
    {
        /// <summary>
        /// The folders still to open (Estado 0), oldest first; null when they cannot be read.
        /// </summary>
        public static List<ListaNuevasCarpetas> SelectDisponible()
        {
            return DbMap.Select<ListaNuevasCarpetas>(
                "SELECT Id, NroCarpeta, Cuit, FechaCreacion, Estado FROM ListaNuevasCarpetas WHERE Estado = @Estado ORDER BY FechaCreacion, Id",
                "@Estado", 0);
        }
    }
}
