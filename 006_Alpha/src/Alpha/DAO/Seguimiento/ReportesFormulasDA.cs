namespace Alpha.DAO.Seguimiento
{
    public static class ReportesFormulasDA
    {
        public static ReportesFormulas ReportesFormulasSelectById(int id)
        {
            return DbMap.First<ReportesFormulas>("SELECT * FROM ReportesFormulas WHERE Id = @Id", "@Id", id);
        }
    }
}
