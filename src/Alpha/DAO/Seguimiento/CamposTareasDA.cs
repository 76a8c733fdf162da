using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class CamposTareasDA
    {
        /// <summary>
        /// The task fields a report column can show.
        /// </summary>
        public static List<CamposTareas> SelectCamposTareas()
        {
            return DbMap.Select<CamposTareas>("SELECT * FROM CamposTareas WHERE Tipo = 1 ORDER BY Id");
        }

        /// <summary>
        /// The systems report columns come from.
        /// </summary>
        public static List<CamposTareas> SelectSistemasTareas()
        {
            return DbMap.Select<CamposTareas>("SELECT * FROM CamposTareas WHERE Tipo = 2 ORDER BY Id");
        }
    }
}
