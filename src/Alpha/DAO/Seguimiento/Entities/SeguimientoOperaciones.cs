using System;

namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A folder with its service, operation and declaration (view SeguimientoOperaciones): Despacho is
    /// the registered declaration (stage 4, or the DJAI stage for SIMI folders), Oficializado "si" or
    /// "no" and FlagOficializado 1 or 0 as it is registered or not.
    /// </summary>
    public class SeguimientoOperaciones : ISeguimientoOperaciones
    {
        public int Id { get; set; }
        public string Carpeta { get; set; }
        public string CarpetaBase { get; set; }
        public int? ParentId { get; set; }
        public int Estado { get; set; }
        public int IdServicio { get; set; }
        public string NombreServicio { get; set; }
        public int IdOperacion { get; set; }
        public string NombreOperacion { get; set; }
        public string IdSubRegimen { get; set; }
        public string subregimen { get; set; }
        public int CodigoEstablecimiento { get; set; }
        public decimal GrupoId { get; set; }
        public int IdCliente { get; set; }
        public string Cliente { get; set; }
        public string Cuit { get; set; }
        public string VuestraReferencia { get; set; }
        public DateTime FechaCreacion { get; set; }
        public string Despacho { get; set; }
        public DateTime? FechaOficializacion { get; set; }
        public int FlagOficializado { get; set; }
        public string Oficializado { get; set; }

        public override string ToString()
        {
            return Carpeta;
        }
    }
}
