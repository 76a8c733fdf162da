using Alpha.DAO.Seguimiento.Entities;

namespace Alpha.DAO.Seguimiento.DA
{
    public class TareasDA
    {
        public Tareas selectById(int id)
        {
            return DbMap.First<Tareas>("SELECT * FROM Tareas WHERE Id = @Id", "@Id", id);
        }

        /// <summary>
        /// The task definition that a template's row (TemplatesTareas.Id) names.
        /// </summary>
        public Tareas selectByIdEx(int idTemplatesTareas)
        {
            return DbMap.First<Tareas>("SELECT ta.* FROM Tareas ta INNER JOIN TemplatesTareas tt ON tt.IdTarea = ta.Id WHERE tt.Id = @Id",
                "@Id", idTemplatesTareas);
        }
    }
}
