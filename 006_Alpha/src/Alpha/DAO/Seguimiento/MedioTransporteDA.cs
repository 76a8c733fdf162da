using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class MedioTransporteDA
    {
        /// <summary>
        /// The means of transport whose declaration code is the given one; an empty list when none.
        /// </summary>
        public static List<MedioTransporte> SelectByCodigoMaria(string codigoMaria)
        {
            return DbMap.Select<MedioTransporte>("SELECT * FROM MedioTransporte WHERE CodigoMaria = @CodigoMaria ORDER BY Id",
                "@CodigoMaria", codigoMaria) ?? new List<MedioTransporte>();
        }

        public static List<MedioTransporte> SelectByIdVia(string idVia)
        {
            return DbMap.Select<MedioTransporte>("SELECT * FROM MedioTransporte WHERE IdVia = @IdVia ORDER BY Descripcion",
                "@IdVia", idVia);
        }
    }
}
