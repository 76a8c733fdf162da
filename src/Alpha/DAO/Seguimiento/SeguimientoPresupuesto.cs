using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A quote of services for a client (table SeguimientoPresupuesto): header data of the operation it
    /// quotes, two exchange rates (TipoDeCambio for lines of rate 1, TipoDeCambio2 for the others) and
    /// its state (Estados). Its lines are SeguimientoPresuConceptos, SeguimientoPresuLiquidacion and
    /// SeguimientoPresuReferencias.
    /// </summary>
    public class SeguimientoPresupuesto
    {
        public int Id { get; set; }
        public int Estado { get; set; }
        public int IdSeguimiento { get; set; }
        public string Carpeta { get; set; }
        public int CodigoEstablecimiento { get; set; }
        public int IdServicio { get; set; }
        public int IdOperacion { get; set; }
        public string IdSubRegimen { get; set; }
        public int IdCliente { get; set; }
        public string Cliente { get; set; }
        public string Cuit { get; set; }
        public string eMail { get; set; }
        public string Telefono { get; set; }
        public string Contacto { get; set; }
        public string Despachante { get; set; }
        public string VendedorComprador { get; set; }
        public string VuestraReferencia { get; set; }
        public string Descripcion { get; set; }
        public string Mercaderia { get; set; }
        public string Giro { get; set; }
        public string Aduana { get; set; }
        public string OrigenDestino { get; set; }
        public string Via { get; set; }
        public string MedioTransporte { get; set; }
        public string DatosTransporte { get; set; }
        public DateTime? FechaArribo { get; set; }
        public int IdCondicionVenta { get; set; }
        public string IdDivisasCostos { get; set; }
        public string IdDivisaFlete { get; set; }
        public string IdDivisasSeguro { get; set; }
        public decimal Costos { get; set; }
        public decimal Flete { get; set; }
        public decimal Seguro { get; set; }
        public decimal PaseDolarCostos { get; set; }
        public decimal PaseDolarFlete { get; set; }
        public decimal PaseDolarSeguro { get; set; }
        public decimal AjusteIncluir { get; set; }
        public decimal AjusteDeducir { get; set; }
        public decimal BaseImponible { get; set; }
        public decimal BaseIva { get; set; }
        public decimal TipoDeCambio { get; set; }
        public decimal TipoDeCambio2 { get; set; }
        public int ValoresGarantizados { get; set; }
        public int? IdDatosTransferenciaSolicitud { get; set; }
        public decimal GrupoId { get; set; }
        public DateTime FechaCreacion { get; set; }
        public DateTime FechaModificado { get; set; }
        public decimal UsuarioIdCreacion { get; set; }
        public decimal UsuarioIdModificacion { get; set; }

        /// <summary>
        /// States of a quote: the lists open them by these values (MenuAccess: 0 open, 15 turned
        /// into a folder, 5 deleted).
        /// </summary>
        public enum Estados { EnCurso = 0, Borrado = 5, EmitirFactura = 10, CarpetaGenerada = 15 }
    }
}
