/*
 * Lists, adds, edits and removes channels in table Canal, reading them in Codigo order.
 */
using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class CanalDA
    {
        public List<Canal> selectAll()
        {
            return DbMap.Select<Canal>("SELECT * FROM Canal ORDER BY Codigo");
        }

        public int insert(Canal obj)
        {
            return DbMap.Insert("INSERT INTO Canal (Codigo, Descripcion) VALUES (@Codigo, @Descripcion)",
                "@Codigo", obj.Codigo, "@Descripcion", obj.Descripcion);
        }

        /// <summary>
        /// Finds the row by Id, so the Codigo itself can be changed here.
        /// </summary>
        public int update(Canal obj)
        {
            return DbMap.Execute("UPDATE Canal SET Codigo = @Codigo, Descripcion = @Descripcion WHERE Id = @Id",
                "@Codigo", obj.Codigo, "@Descripcion", obj.Descripcion, "@Id", obj.Id);
        }

        /// <summary>
        /// Removes by Codigo, not by Id: the parameter is a code, and every row with that code
        /// goes.
        /// </summary>
        public int deleteById(string codigo)
        {
            return DbMap.Execute("DELETE FROM Canal WHERE Codigo = @Codigo", "@Codigo", codigo);
        }
    }
}
