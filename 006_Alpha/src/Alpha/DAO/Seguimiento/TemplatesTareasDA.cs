using System.Collections.Generic;

namespace Alpha.DAO.Seguimiento
{
    public static class TemplatesTareasDA
    {
        /// <summary>
        /// The template's tasks for the stage; an empty list when there are none or on error.
        /// </summary>
        public static List<TemplatesTareas> SelectBy(int idTemplate, int idEstado)
        {
            return DbMap.Select<TemplatesTareas>("SELECT * FROM TemplatesTareas WHERE IdTemplate = @IdTemplate AND IdEstado = @IdEstado",
                "@IdTemplate", idTemplate, "@IdEstado", idEstado) ?? new List<TemplatesTareas>();
        }
    }
}
