namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A table of another system that every report joins (table ReportesTablas). IdSistemas: 3 the
    /// customs declarations (ProcesoXml, joined by Despacho), 4 the Sintia system (Alpha2000,
    /// joined by Carpeta = Interno), 5 the accounting (AlphaContable, joined by Carpeta).
    /// </summary>
    public class ReportesTablas
    {
        public int Id { get; set; }
        public int IdSistemas { get; set; }
        public string Tabla { get; set; }

        public override string ToString()
        {
            return Tabla;
        }
    }
}
