/*
 * Reads the CondicionVenta table through DbMap and writes nothing: one row by Id, the row of a
 * code, or every row ordered by Codigo.
 */
using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class CondicionVentaDA
    {
        public CondicionVenta selectById(int id)
        {
            return DbMap.First<CondicionVenta>("SELECT * FROM CondicionVenta WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// The sale condition of that code (e.g. FOB); null when there is none.
        /// </summary>
        public CondicionVenta selectFirstByCodigo(string codigo)
        {
            // ORDER BY Id puts a repeated code's rows lowest Id first, so the row DbMap.First
            // takes does not vary between calls.
            return DbMap.First<CondicionVenta>("SELECT * FROM CondicionVenta WHERE Codigo = @Codigo ORDER BY Id", "@Codigo", codigo);
        }

        public List<CondicionVenta> selectAll()
        {
            return DbMap.Select<CondicionVenta>("SELECT * FROM CondicionVenta ORDER BY Codigo");
        }
    }
}
