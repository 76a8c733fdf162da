/*
 * Holds one tracking-folder row of SeguimientoEstado1, which SeguimientoEstado1DA reads and saves
 * through DbMap. SeguimientoDA fills the client, operation and declaration fields from a quote
 * with copiarPresupuesto. CreateCarpetaFromParentId reuses a loaded parent instance as its new
 * child folder.
 */
using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A tracking folder (operation): one row of SeguimientoEstado1, with the header data of its
    /// customs declaration.
    /// </summary>
    public class SeguimientoEstado1
    {
        public int Id { get; set; }
        public string Carpeta { get; set; }
        /// <summary>
        /// CreateCarpeta sets this to the folder's own number when the carpetaBase it is given is
        /// null or blank.
        /// </summary>
        public string CarpetaBase { get; set; }
        /// <summary>
        /// Null or 0 marks a top folder in SelectByCarpetaOVuestraReferencia and SelectAllPadres.
        /// </summary>
        public int? ParentId { get; set; }
        /// <summary>
        /// New folders start at 10 in both CreateCarpeta overloads and in
        /// CreateCarpetaFromParentId.
        /// </summary>
        public int Estado { get; set; }
        public int IdServicio { get; set; }
        /// <summary>
        /// SetTareasByEstado uses this as the IdTemplate when it picks template tasks.
        /// </summary>
        public int IdOperacion { get; set; }
        /// <summary>
        /// TareasAcciones rows apply when their sub-regime is NULL or equal to this one;
        /// SelectAllPadres matches it by prefix, and SelectSimisByVuestraReferenciaNotSIMIS skips
        /// values starting with SIMI.
        /// </summary>
        public string IdSubRegimen { get; set; }
        public int CodigoEstablecimiento { get; set; }
        public decimal GrupoId { get; set; }
        public int IdCliente { get; set; }
        public string Cliente { get; set; }
        public string Cuit { get; set; }
        public string Telefono { get; set; }
        public string eMail { get; set; }
        public string Contacto { get; set; }
        public string VendedorComprador { get; set; }
        public string Despachante { get; set; }
        public string VuestraReferencia { get; set; }
        public string NroReferencia { get; set; }
        public string NroOrdenCompra { get; set; }
        public string Descripcion { get; set; }
        public string Mercaderia { get; set; }
        public string Giro { get; set; }
        public string Prioridad { get; set; }
        public string CodigoSubProducto { get; set; }
        public string Aduana { get; set; }
        public string AduanaDestinoSalida { get; set; }
        public string OrigenDestino { get; set; }
        public string Via { get; set; }
        public string MedioTransporte { get; set; }
        public string NombreTransporte { get; set; }
        public string NroDocTransporte { get; set; }
        public string DatosTransporte { get; set; }
        public DateTime? FechaArribo { get; set; }
        public DateTime? FechaVencimientoForzoso { get; set; }
        public int IdCondicionVenta { get; set; }
        public string IdDivisasCostos { get; set; }
        public string IdDivisaFlete { get; set; }
        public string IdDivisasSeguro { get; set; }
        public decimal Costos { get; set; }
        public decimal Flete { get; set; }
        public decimal Seguro { get; set; }
        public decimal AjusteIncluir { get; set; }
        public decimal AjusteDeducir { get; set; }
        public decimal BaseImponible { get; set; }
        public decimal BaseIva { get; set; }
        public decimal TipoDeCambio { get; set; }
        public decimal PaseDolarCostos { get; set; }
        public decimal PaseDolarFlete { get; set; }
        public decimal PaseDolarSeguro { get; set; }
        /// <summary>
        /// Folders with 0 here and a registered declaration are listed by
        /// SelectParaActualizarDesdeRet.
        /// </summary>
        public int ActualizadoDesdeRet { get; set; }
        public string ComentarioCancelacion { get; set; }
        /// <summary>
        /// UpdateCampos writes Campo1 to Campo10 only where the matching SeguimientoEstado1Campos
        /// value is not null.
        /// </summary>
        public string Campo1 { get; set; }
        public string Campo2 { get; set; }
        public string Campo3 { get; set; }
        public string Campo4 { get; set; }
        public string Campo5 { get; set; }
        public string Campo6 { get; set; }
        public string Campo7 { get; set; }
        public string Campo8 { get; set; }
        public string Campo9 { get; set; }
        public string Campo10 { get; set; }
        /// <summary>
        /// DateTime.MinValue means unset: SeguimientoEstado1Insert then stamps the current time and
        /// copies it into FechaModificacion.
        /// </summary>
        public DateTime FechaCreacion { get; set; }
        public DateTime FechaModificacion { get; set; }
        public decimal UsuarioIdCreacion { get; set; }
        public decimal UsuarioIdModificacion { get; set; }
        /// <summary>
        /// CreateCarpetaFromParentId clears this to null on the child it builds.
        /// </summary>
        public int? IdNroInternoDetalle { get; set; }

        public override string ToString()
        {
            return Carpeta;
        }
    }
}
