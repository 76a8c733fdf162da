namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A formula column of a report (table ReportesFormulas): the days between two task dates. Each
    /// side is a task (IdColumnaCampo1/2 = Tareas.Id) and which of its dates to take
    /// (IdTipoColumnaCampo1 / IdTipoColumanCampo2: 11 finished, 12 due); CampoNombre is the heading.
    /// </summary>
    public class ReportesFormulas
    {
        public int Id { get; set; }
        public string CampoNombre { get; set; }
        public int IdTipoColumnaCampo1 { get; set; }
        public int IdColumnaCampo1 { get; set; }
        public int IdTipoColumanCampo2 { get; set; }
        public int IdColumnaCampo2 { get; set; }
        /// <summary>100 working days between the two dates, 101 calendar days.</summary>
        public int IdTipoFormula { get; set; }
    }
}
