namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A row of the fired-task grids: the stored action (null until saved), its task, the stage
    /// chosen for it, and whether it exists only in memory yet.
    /// </summary>
    public class TareaAccionEx
    {
        public TareasAcciones _tareaAccion;
        public Tareas _tarea;
        public Estados _estados;
        public bool _nuevo;
    }
}
