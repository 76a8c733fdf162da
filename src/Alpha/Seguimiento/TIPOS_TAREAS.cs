/*
 * Defines three task kinds numbered 1 to 3; zero names no member.
 */
namespace Alpha.Seguimiento
{
    public enum TIPOS_TAREAS
    {
        INTERVENCION = 1,
        CERTIFICACION = 2,
        TAREA = 3
    }
}
