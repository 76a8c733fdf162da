using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class TemplateEngineDA
    {
        /// <summary>
        /// The operation (and its service) folders of the customs sub-regime are opened with: the
        /// first operation not given de baja whose template lists the sub-regime; null when none.
        /// </summary>
        public TemplateEngine GetTemplateBySubregimen(string idSubRegimen)
        {
            return DbMap.First<TemplateEngine>("SELECT t.IdSubRegimen, o.Id AS IdOperacion, o.IdServicio FROM TemplateSubRegimen t " +
                "INNER JOIN Operaciones o ON o.Id = t.IdTemplate WHERE t.IdSubRegimen = @IdSubRegimen AND o.Baja = 0 ORDER BY t.Id",
                "@IdSubRegimen", idSubRegimen);
        }
    }
}
