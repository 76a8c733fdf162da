namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// The states of a folder (SeguimientoEstado1.Estado, table EstadoOperacion).
    /// </summary>
    public enum ESTADOS_EST_1
    {
        NUEVA = 0,
        COMENZADA = 10,
        TERMINADO = 15,
        ANULADO = 20
    }
}
