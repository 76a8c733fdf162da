using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    /// <summary>
    /// The licences (LNA) of the DJAI folders (table SeguimientoEstadoLna, links in
    /// SeguimientoEstadoDjaiLna). Lists are empty when the database cannot be read.
    /// </summary>
    public class SeguimientoEstadoLnaDA
    {
        private const string LNAS_OF = "SELECT * FROM SeguimientoEstadoLna WHERE IdSeguimiento = @Id " +
            "OR Id IN (SELECT IdLna FROM SeguimientoEstadoDjaiLna WHERE ParentIdDjai = @Id)";

        /// <summary>
        /// Stores the licence and gives it its new Id (also set on it); -1 on error.
        /// </summary>
        public int insert(SeguimientoEstadoLna lna)
        {
            int id = DbMap.InsertAll("SeguimientoEstadoLna", lna);
            if (id > 0)
                lna.Id = id;
            return id;
        }

        public int update(SeguimientoEstadoLna lna)
        {
            return DbMap.UpdateAll("SeguimientoEstadoLna", lna);
        }

        /// <summary>
        /// The licence and its links to DJAI folders.
        /// </summary>
        public int delete(SeguimientoEstadoLna lna)
        {
            DbMap.Execute("DELETE FROM SeguimientoEstadoDjaiLna WHERE IdLna = @Id", "@Id", lna.Id);
            return DbMap.Execute("DELETE FROM SeguimientoEstadoLna WHERE Id = @Id", "@Id", lna.Id);
        }

        /// <summary>
        /// The licences of the DJAI folder idSeguimiento (added to it or linked to it).
        /// </summary>
        public List<SeguimientoEstadoLna> selectEstadoLnaByIdSeguimiento(int idSeguimiento)
        {
            return DbMap.Select<SeguimientoEstadoLna>(LNAS_OF + " ORDER BY Id", "@Id", idSeguimiento) ?? new List<SeguimientoEstadoLna>();
        }

        /// <summary>
        /// The licences of the DJAI folder parentId, or, for a root folder, of every DJAI folder
        /// under it.
        /// </summary>
        public List<SeguimientoEstadoLna> selectByParentId(int parentId)
        {
            return DbMap.Select<SeguimientoEstadoLna>(LNAS_OF +
                " OR IdSeguimiento IN (SELECT Id FROM SeguimientoEstado1 WHERE ParentId = @Id)" +
                " OR Id IN (SELECT d.IdLna FROM SeguimientoEstadoDjaiLna d INNER JOIN SeguimientoEstado1 s ON s.Id = d.ParentIdDjai WHERE s.ParentId = @Id)" +
                " ORDER BY Id", "@Id", parentId) ?? new List<SeguimientoEstadoLna>();
        }

        public List<SeguimientoEstadoLna> selectAll()
        {
            return DbMap.Select<SeguimientoEstadoLna>("SELECT * FROM SeguimientoEstadoLna ORDER BY Id") ?? new List<SeguimientoEstadoLna>();
        }
    }
}
