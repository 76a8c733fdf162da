using System;
using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Folder numbers of five digits that start again at 00001 after 99999, and the suffix
    /// counters of the folders opened from a base folder (the same counters as CarpetaDA's).
    /// </summary>
    public static class CarpetaDA2
    {
        public static string getNroCarpeta99999(int codigoEstablecimiento, Servicios servicio)
        {
            int n = ContadorCarpetas.Siguiente("99999-" + codigoEstablecimiento + "-" + (servicio == null ? 0 : servicio.ID));
            return n < 0 ? "" : ((n - 1) % 99999 + 1).ToString("00000");
        }

        public static int getProximoContadorByCarpetaIC06(string carpeta, int codigoEstablecimiento, int idServicio)
        {
            return CarpetaDA.getProximoContadorByCarpetaIC06(carpeta, codigoEstablecimiento, idServicio);
        }

        public static int getContadorCarpetaInterno(string carpeta, int codigoEstablecimiento, int idServicio)
        {
            return CarpetaDA.getContadorCarpetaInterno(carpeta, codigoEstablecimiento, idServicio);
        }

        /// <summary>
        /// The last internal suffix taken for the base folder (any branch or service), without
        /// taking one: 0 when none yet.
        /// </summary>
        public static int getContadorCarpetaInternoProximo(string carpeta)
        {
            object n = DbMap.Scalar("SELECT MAX(Numero) FROM ContadorCarpetas WHERE Clave LIKE @Clave", "@Clave", "INTERNO-" + carpeta + "-%");
            return n == null ? 0 : Convert.ToInt32(n);
        }
    }
}
