namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Which folders the operations list (frmListSeguimientoEstado1) is opened for. The menu
    /// (MenuAccess) names ACTIVO / CANCELADO / FINALIZADO, the list tests ACTIVA / CANCELADAS /
    /// FINALIZADA / TODAS: each pair is one value.
    /// </summary>
    public enum SEGUIMIENTO_TIPO_ESTADOS
    {
        TODAS = 0,
        ACTIVO = 1,
        ACTIVA = ACTIVO,
        CANCELADO = 2,
        CANCELADAS = CANCELADO,
        FINALIZADO = 3,
        FINALIZADA = FINALIZADO
    }
}
