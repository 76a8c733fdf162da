namespace Alpha.DAO.Seguimiento.DA
{
    /// <summary>
    /// What a customs sub-regime does (table SubRegimenAccion): Accion 1 a definitive destination
    /// (IC04), 2 an IC06 one, 3 a temporary cancellation (as UtilSeguimiento reads it).
    /// </summary>
    public class SubRegimenAccionDA
    {
        private static bool tieneAccion(string idSubRegimen, int? accion)
        {
            string sql = "SELECT COUNT(*) FROM SubRegimenAccion WHERE IdSubregimen = @IdSubregimen";
            if (accion == null)
                return System.Convert.ToInt32(DbMap.Scalar(sql, "@IdSubregimen", idSubRegimen)) > 0;
            return System.Convert.ToInt32(DbMap.Scalar(sql + " AND Accion = @Accion", "@IdSubregimen", idSubRegimen, "@Accion", accion.Value)) > 0;
        }

        public bool esUnaDestinacionDefinitiva(string idSubRegimen)
        {
            return tieneAccion(idSubRegimen, 1);
        }

        public bool esUnaDestinacionIC06(string idSubRegimen)
        {
            return tieneAccion(idSubRegimen, 2);
        }

        /// <summary>
        /// Whether the sub-regime has any rule at all.
        /// </summary>
        public bool ExistInSubRegimenAccion(string idSubRegimen)
        {
            return tieneAccion(idSubRegimen, null);
        }
    }
}
