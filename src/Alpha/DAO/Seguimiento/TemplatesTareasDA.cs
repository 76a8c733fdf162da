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

        /// <summary>
        /// Every task of the template, by stage and order.
        /// </summary>
        public static List<TemplatesTareas> SelectByIdTemplate(int idTemplate)
        {
            return DbMap.Select<TemplatesTareas>("SELECT * FROM TemplatesTareas WHERE IdTemplate = @IdTemplate ORDER BY IdEstado, [Orden], Id",
                "@IdTemplate", idTemplate) ?? new List<TemplatesTareas>();
        }

        /// <summary>
        /// The templates' rows that name the task, by template; null when no template names it.
        /// </summary>
        public static List<TemplatesTareas> SelectByIdTarea(int idTarea)
        {
            List<TemplatesTareas> list = DbMap.Select<TemplatesTareas>("SELECT * FROM TemplatesTareas WHERE IdTarea = @IdTarea ORDER BY IdTemplate, Id",
                "@IdTarea", idTarea);
            return list != null && list.Count > 0 ? list : null;
        }

        public static TemplatesTareas SelectById(int id)
        {
            return DbMap.First<TemplatesTareas>("SELECT * FROM TemplatesTareas WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// Gives the new row's Id, or -1 on error.
        /// </summary>
        public static int TemplatesTareasInsert(TemplatesTareas value)
        {
            return DbMap.InsertAll("TemplatesTareas", value);
        }

        public static int TemplatesTareasUpDate(TemplatesTareas value)
        {
            return DbMap.UpdateAll("TemplatesTareas", value);
        }

        public static int TemplatesTareasDeleteById(int id)
        {
            return DbMap.Execute("DELETE FROM TemplatesTareas WHERE Id = @Id", "@Id", id);
        }
    }
}
