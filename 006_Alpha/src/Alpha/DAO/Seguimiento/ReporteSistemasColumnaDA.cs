namespace Alpha.DAO.Seguimiento
{
    public static class ReporteSistemasColumnaDA
    {
        public static ReporteSistemasColumna ReporteSistemasColumnaSelectById(int id)
        {
            return DbMap.First<ReporteSistemasColumna>("SELECT * FROM ReporteSistemasColumna WHERE Id = @Id", "@Id", id);
        }
    }
}
