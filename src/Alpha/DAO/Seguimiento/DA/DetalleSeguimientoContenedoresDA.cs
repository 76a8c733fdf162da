using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    /// <summary>
    /// The containers of a folder. The tab saves them as a whole: the folder's rows are replaced.
    /// </summary>
    public static class DetalleSeguimientoContenedoresDA
    {
        public static List<DetalleSeguimientoContenedores> SelectById(int id)
        {
            List<DetalleSeguimientoContenedores> list = DbMap.Select<DetalleSeguimientoContenedores>(
                "SELECT * FROM DetalleSeguimientoContenedores WHERE Id = @Id ORDER BY NroContenedor", "@Id", id);
            return list ?? new List<DetalleSeguimientoContenedores>();
        }

        public static int Insert(DetalleSeguimientoContenedores obj)
        {
            return DbMap.InsertWithId("DetalleSeguimientoContenedores", obj);
        }

        public static int DeleteById(int id)
        {
            return DbMap.Execute("DELETE FROM DetalleSeguimientoContenedores WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// Replaces the folder's containers with the list; gives false when a statement failed.
        /// </summary>
        public static bool SaveAll(int id, IList<DetalleSeguimientoContenedores> contenedores)
        {
            if (DeleteById(id) < 0) return false;
            foreach (DetalleSeguimientoContenedores c in contenedores)
            {
                c.Id = id;
                if (Insert(c) < 0) return false;
            }
            return true;
        }
    }
}
