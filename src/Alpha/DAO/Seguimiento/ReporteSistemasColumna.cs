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
        /// <summary>The ReportesTablas row the column belongs to (0 for this database's own).</summary>
        public int IdTabla { get; set; }
        /// <summary>The report column type it is added as (2: a column of a system).</summary>
        public int IdTipoColumna { get; set; }
        /// <summary>1 when report definitions may pick it.</summary>
        public int Visible { get; set; }
        /// <summary>Ticked in a screen's grid; not stored.</summary>
        public bool Selected;
    }
}
