using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class SeguimientoEstampillasDA
    {
        /// <summary>
        /// The dispatches with the stamp dates saved for them, if any.
        /// </summary>
        public List<SeguimientoEstampillas> selectAll()
        {
            return DbMap.Select<SeguimientoEstampillas>("SELECT e.Id, e.CARPETA, e.DESPACHO, e.CLIENTE, d.FechaSolicitud,"
                + " d.FechaLiberacionPlaza, d.FechaDeFinalizacion, COALESCE(d.Urgente, 0) AS Urgente"
                + " FROM SeguimientoEstampillas e LEFT JOIN SeguimientoEstampillasDatos d ON d.Despacho = e.DESPACHO ORDER BY e.Id");
        }
    }
}
