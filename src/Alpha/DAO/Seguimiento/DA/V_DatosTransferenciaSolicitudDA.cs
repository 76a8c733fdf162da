/*
 * Reads bank accounts from view V_DatosTransferenciaSolicitud through DbMap, by Generadorid and
 * branch code or all of a branch.
 */
using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento.DA
{
    public class V_DatosTransferenciaSolicitudDA
    {
        public V_DatosTransferenciaSolicitud selectBy(int generadorid, int codigoEstablecimiento)
        {
            // Null when none matches or on error; with several matches, whichever row the database
            // returns first.
            return DbMap.First<V_DatosTransferenciaSolicitud>("SELECT * FROM V_DatosTransferenciaSolicitud WHERE Generadorid = @Generadorid " +
                "AND CodigoEstablecimiento = @CodigoEstablecimiento", "@Generadorid", generadorid, "@CodigoEstablecimiento", codigoEstablecimiento);
        }

        /// <summary>
        /// The accounts of the branch; an empty list when it has none.
        /// </summary>
        public List<V_DatosTransferenciaSolicitud> selectByCodigoEstablecimiento(int codigoEstablecimiento)
        {
            // A failed query also gives an empty list, so callers cannot tell an error from a
            // branch with no accounts.
            return DbMap.Select<V_DatosTransferenciaSolicitud>("SELECT * FROM V_DatosTransferenciaSolicitud WHERE CodigoEstablecimiento = @CodigoEstablecimiento " +
                "ORDER BY Generadorid", "@CodigoEstablecimiento", codigoEstablecimiento) ?? new List<V_DatosTransferenciaSolicitud>();
        }
    }
}
