/*
 * Reads task kinds from TipoTarea: one by Id, or all of them sorted alphabetically by Nombre.
 */
using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class TipoTareaDA
    {
        public static TipoTarea TipoTareaSelectById(int id)
        {
            return DbMap.First<TipoTarea>("SELECT * FROM TipoTarea WHERE Id = @Id", "@Id", id);
        }

        public static List<TipoTarea> SelectAll()
        {
            return DbMap.Select<TipoTarea>("SELECT * FROM TipoTarea ORDER BY Nombre");
        }
    }
}
