/*
 * Stores and reads ReportesFormulas rows. Insert writes every property through DbMap.InsertAll and
 * returns the new Id or -1, and select fetches one row by Id.
 */
namespace Alpha.DAO.Seguimiento
{
    public static class ReportesFormulasDA
    {
        /// <summary>Gives the new Id, or -1 on error.</summary>
        public static int ReportesFormulasInsert(ReportesFormulas formula)
        {
            return DbMap.InsertAll("ReportesFormulas", formula);
        }

        public static ReportesFormulas ReportesFormulasSelectById(int id)
        {
            return DbMap.First<ReportesFormulas>("SELECT * FROM ReportesFormulas WHERE Id = @Id", "@Id", id);
        }
    }
}
