namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A column of a system that a report can show (table ReporteSistemasColumna): IdSistema 2 the
    /// tracking database itself, 3 the customs declarations, 4 Sintia, 5 the accounting; BaseDatos,
    /// NombreTabla and NombreCampo name it, Nombre is its heading.
    /// </summary>
    public class ReporteSistemasColumna
    {
        public int Id { get; set; }
        public int IdSistema { get; set; }
        public string Nombre { get; set; }
        public string BaseDatos { get; set; }
        public string NombreTabla { get; set; }
        public string NombreCampo { get; set; }
    }
}
