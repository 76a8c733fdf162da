namespace Alpha.DAO.Seguimiento
{
    public static class ConceptosDA
    {
        /// <summary>
        /// The concept of the catalogue with that name; null when there is none.
        /// </summary>
        public static Conceptos SelectFirstByConcepto(string concepto)
        {
            return DbMap.First<Conceptos>("SELECT * FROM Conceptos WHERE Concepto = @Concepto ORDER BY Id", "@Concepto", concepto);
        }
    }
}
