using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// The goods descriptions already written on folders (column Mercaderia of SeguimientoEstado1),
    /// each once, in alphabetical order.
    /// </summary>
    public static class MercaderiasDA
    {
        public static List<Mercaderias> SelectAll()
        {
            return DbMap.Select<Mercaderias>("SELECT DISTINCT Mercaderia FROM SeguimientoEstado1 " +
                "WHERE Mercaderia IS NOT NULL AND Mercaderia <> '' ORDER BY Mercaderia");
        }
    }
}
