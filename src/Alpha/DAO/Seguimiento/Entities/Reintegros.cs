using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A refund of an officialized dispatch (table Reintegros); its tracking state and remark are
    /// those kept for the dispatch in SeguimientoReintegroDatos when there are any.
    /// </summary>
    public class Reintegros
    {
        public int Id { get; set; }
        public string Carpeta { get; set; }
        public string NombreOperacion { get; set; }
        public string Cliente { get; set; }
        public string Mercaderia { get; set; }
        public string VuestraReferencia { get; set; }
        public DateTime FechaOficializacion { get; set; }
        public string NumeroOficializacion { get; set; }
        public string EstadoOficializacion { get; set; }
        public string ObservacionReintegro { get; set; }
        public string MONTO { get; set; }
        public string MONTO_BASE { get; set; }
        public string COEFICIENTE_APLICADO { get; set; }
        public string CODIGO_CONCEPTO { get; set; }
        public int IdEstadoReintegro { get; set; }
        public string EstadoReintegro { get; set; }
    }
}
