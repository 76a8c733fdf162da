using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class SeguimientoEstadoDjaiLnaDA
    {
        /// <summary>
        /// Stores the link and gives it its new Id (also set on it); -1 on error.
        /// </summary>
        public int insert(SeguimientoEstadoDjaiLna link)
        {
            int id = DbMap.Insert("INSERT INTO SeguimientoEstadoDjaiLna (IdLna, ParentIdDjai) VALUES (@IdLna, @ParentIdDjai)",
                "@IdLna", link.IdLna, "@ParentIdDjai", link.ParentIdDjai);
            if (id > 0)
                link.Id = id;
            return id;
        }
    }
}
