/*
 * Keeps the delays recorded on folders in table SeguimientoDemoras, linked by IdSeguimiento. It
 * lists a folder's delays, inserts and updates through DbMap's whole-object helpers, and deletes
 * by the entity's Id.
 */
using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class SeguimientoDemorasDA
    {
        /// <summary>The delays of a folder, oldest first; null on error.</summary>
        public List<SeguimientoDemoras> selectByIdSeguimiento(int idSeguimiento)
        {
            return DbMap.Select<SeguimientoDemoras>("SELECT * FROM SeguimientoDemoras WHERE IdSeguimiento = @IdSeguimiento ORDER BY Id", "@IdSeguimiento", idSeguimiento);
        }

        public int insert(SeguimientoDemoras obj)
        {
            return DbMap.InsertAll("SeguimientoDemoras", obj);
        }

        public int update(SeguimientoDemoras obj)
        {
            return DbMap.UpdateAll("SeguimientoDemoras", obj);
        }

        public int delete(SeguimientoDemoras obj)
        {
            // Only obj.Id is used; the object's other fields do not affect which row is deleted.
            return DbMap.Execute("DELETE FROM SeguimientoDemoras WHERE Id = @Id", "@Id", obj.Id);
        }
    }
}
