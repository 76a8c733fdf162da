/*
 * Holds one mailed quote as plain properties: the quote's header, transport, currency, exchange
 * and tax-base figures as they stood when it was sent, together with the html that was sent and
 * whether it went out. Its lines in MailPresupuestoConceptos point back to this row's Id, so the
 * mail can be shown again as it was sent without reading the quote.
 */
using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A quote as it was mailed (table MailPresupuesto): a copy of the quote's data at the time it was
    /// sent, the html sent and whether it went out; its lines are MailPresupuestoConceptos,
    /// MailPresupuestoLiquidacion and MailPresupuestoReferencia.
    /// </summary>
    public class MailPresupuesto
    {
        public int Id { get; set; }
        /// <summary>
        /// Leads back to the quote the copy was taken from; the fields below are the copy itself,
        /// so they keep the values of the moment the quote was sent.
        /// </summary>
        public int IdPresupuesto { get; set; }
        public string HtmlSend { get; set; }
        public int Enviado { get; set; }
        public int CodigoEstablecimiento { get; set; }
        public int IdServicio { get; set; }
        public int IdOperacion { get; set; }
        public string Carpeta { get; set; }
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
        /// <summary>
        /// Not nullable, so a snapshot built without an arrival date holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime FechaArribo { get; set; }
        /// <summary>
        /// -1 is the "none" value the folder-creation screens give a new header (HeaderCarpeta), so
        /// it can appear here.
        /// </summary>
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
        public decimal GrupoId { get; set; }
        public DateTime FechaCreacion { get; set; }
        public decimal UsuarioIdCreacion { get; set; }
    }
}
