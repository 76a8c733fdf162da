namespace Alpha.Seguimiento
{
    /// <summary>
    /// Steps of a declaration's officialization, numbered as the folder's stage tabs (see Solapas).
    /// </summary>
    public enum ProcedimientosOficializacion
    {
        OFICIALIZAR = 4
    }
}
