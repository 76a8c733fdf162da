namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A declaration registered by the RET process that waits for its folder (table
    /// SeguimientoOperPendientes): the declaration (Despacho, Destinacion), the folder number it
    /// names (Interno), the folder it should hang from (IntencionPadre, else IntencionRoot) and its
    /// state (Procesado, see SeguimientoOperPendientesDA.Estado).
    /// </summary>
    public class SeguimientoOperPendientes
    {
        public int Id { get; set; }
        public string Despacho { get; set; }
        public string Destinacion { get; set; }
        public string Interno { get; set; }
        public int IntencionPadre { get; set; }
        public int IntencionRoot { get; set; }
        public int Procesado { get; set; }
    }
}
