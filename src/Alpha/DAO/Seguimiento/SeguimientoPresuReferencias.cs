using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A reference line of a quote (table SeguimientoPresuReferencias): a reference kind and its value.
    /// </summary>
    public class SeguimientoPresuReferencias
    {
        public int Id { get; set; }
        public int IdPresupuesto { get; set; }
        public string Referencia { get; set; }
        public string Descripcion { get; set; }
    }
}
