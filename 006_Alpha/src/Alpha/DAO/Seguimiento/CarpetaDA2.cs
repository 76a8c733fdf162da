using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Folder numbers of five digits that start again at 00001 after 99999.
    /// </summary>
    public static class CarpetaDA2
    {
        public static string getNroCarpeta99999(int codigoEstablecimiento, Servicios servicio)
        {
            int n = ContadorCarpetas.Siguiente("99999-" + codigoEstablecimiento + "-" + (servicio == null ? 0 : servicio.ID));
            return n < 0 ? "" : ((n - 1) % 99999 + 1).ToString("00000");
        }
    }
}
