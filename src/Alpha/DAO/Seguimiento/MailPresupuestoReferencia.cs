using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A reference line of a quote as it was mailed (table MailPresupuestoReferencia).
    /// </summary>
    public class MailPresupuestoReferencia
    {
        public int Id { get; set; }
        public int IdPresupuestoMail { get; set; }
        public string Referencia { get; set; }
        public string Descripcion { get; set; }
    }
}
