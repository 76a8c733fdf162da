namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A guarantee line of a dispatch (table SeguimientoGarantias).
    /// </summary>
    public class SeguimientoGarantias
    {
        public int Id { get; set; }
        public string Carpeta { get; set; }
        public string NRO_LINEA { get; set; }
        public string NRO_GARANTIA { get; set; }
        public string CODIGO_MOTIVO { get; set; }
        public string MONTO_AFECTADO { get; set; }
        public string IDN_DESPACHO { get; set; }
        public int? IdCompania { get; set; }
    }
}
