namespace Alpha.Seguimiento
{
    /// <summary>
    /// Access-profile modules (Modulos.Id_Modulo) of the agenda screens: the global agenda, and
    /// the agenda of one folder docked in its tabs (the tasks stage, level 0).
    /// </summary>
    public enum eModulos
    {
        Agenda = 102,
        Tareas = 109
    }
}
