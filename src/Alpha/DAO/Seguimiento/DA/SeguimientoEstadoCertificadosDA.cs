using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class SeguimientoEstadoCertificadosDA
    {
        /// <summary>The folder's row, or null.</summary>
        public SeguimientoEstadoCertificados selectById(int id)
        {
            return DbMap.First<SeguimientoEstadoCertificados>("SELECT * FROM SeguimientoEstadoCertificados WHERE Id = @Id", "@Id", id);
        }

        /// <summary>Saves the folder's row; gives the rows saved, -1 on error.</summary>
        public int update(SeguimientoEstadoCertificados estado)
        {
            return DbMap.UpdateAll("SeguimientoEstadoCertificados", estado);
        }
    }
}
