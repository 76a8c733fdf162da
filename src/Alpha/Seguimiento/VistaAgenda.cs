namespace Alpha.Seguimiento
{
    /// <summary>
    /// The views of the agenda: the day planner over 1, 3, 5 or 7 days or a month, or the list.
    /// </summary>
    public enum VistaAgenda
    {
        SiguienteDia,
        TresDias,
        UnaSemanaHabil,
        UnaSemana,
        SiguienteSemana,
        UnMes,
        SiguienteMes,
        Listado
    }
}
