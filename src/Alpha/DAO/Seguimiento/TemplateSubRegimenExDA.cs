using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class TemplateSubRegimenExDA
    {
        /// <summary>
        /// The sub-regimes the operation (its template) can be opened with.
        /// </summary>
        public static List<TemplateSubRegimenEx> SelectByIdTemplate(int idTemplate)
        {
            return DbMap.Select<TemplateSubRegimenEx>("SELECT * FROM TemplateSubRegimen WHERE IdTemplate = @IdTemplate ORDER BY IdSubRegimen",
                "@IdTemplate", idTemplate);
        }
    }
}
