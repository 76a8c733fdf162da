using System.Collections.Generic;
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

        /// <summary>
        /// The tasks not given de baja, by name: of service idServicio and the common ones
        /// (IdServicio 0) when idServicio is above 0, else of every service; of kind idTipoTarea
        /// when it is above 0; whose name holds nombre when it is given.
        /// </summary>
        public List<Tareas> selectBy(int idServicio, int idTipoTarea, string nombre)
        {
            return DbMap.Select<Tareas>("SELECT * FROM Tareas WHERE Baja = 0 " +
                "AND (@IdServicio <= 0 OR IdServicio = 0 OR IdServicio = @IdServicio) " +
                "AND (@IdTipoTarea <= 0 OR IdTipoTarea = @IdTipoTarea) " +
                "AND (@Nombre IS NULL OR Nombre LIKE @Nombre) ORDER BY Nombre, Id",
                "@IdServicio", idServicio, "@IdTipoTarea", idTipoTarea,
                "@Nombre", string.IsNullOrEmpty(nombre) ? null : "%" + nombre + "%");
        }

        /// <summary>
        /// The tasks of the service (and the common ones) that reports may show.
        /// </summary>
        public List<Tareas> selectReportables(int idServicio)
        {
            return DbMap.Select<Tareas>("SELECT * FROM Tareas WHERE Baja = 0 AND Reportar = 1 " +
                "AND (@IdServicio <= 0 OR IdServicio = 0 OR IdServicio = @IdServicio) ORDER BY Nombre",
                "@IdServicio", idServicio);
        }

        /// <summary>
        /// True when a task with the name (case ignored) and kind exists in the service with Baja
        /// baja; descripcion, when given, must match too.
        /// </summary>
        public bool existBy(string nombre, int idTipoTarea, int baja, string descripcion, int idServicio)
        {
            object count = DbMap.Scalar("SELECT COUNT(*) FROM Tareas WHERE Nombre = @Nombre AND IdTipoTarea = @IdTipoTarea " +
                "AND Baja = @Baja AND (@Descripcion IS NULL OR Descripcion = @Descripcion) AND IdServicio = @IdServicio",
                "@Nombre", nombre, "@IdTipoTarea", idTipoTarea, "@Baja", baja, "@Descripcion", descripcion, "@IdServicio", idServicio);
            return count != null && System.Convert.ToInt32(count) > 0;
        }

        /// <summary>
        /// Gives the new task's Id, or -1 on error.
        /// </summary>
        public int insert(Tareas tarea)
        {
            int id = DbMap.InsertAll("Tareas", tarea);
            if (id > 0)
                tarea.Id = id;
            return id;
        }

        public int update(Tareas tarea)
        {
            return DbMap.UpdateAll("Tareas", tarea);
        }

        public int deleteById(int id)
        {
            return DbMap.Execute("DELETE FROM Tareas WHERE Id = @Id", "@Id", id);
        }
    }
}
