namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Values of the ConVencimiento column of a task.
    /// </summary>
    public enum TipoTareaConsts
    {
        SinVencimiento = 0,
        ConVencimiento = 1
    }
}
