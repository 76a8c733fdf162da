namespace SeguimientoProcesoRet
{
    /// <summary>
    /// A row of the officialized-declarations summary: one broker and one client.
    /// </summary>
    public class DespachosOficializados
    {
        public string CuitDespachante { get; set; }
        public string CuitCliente { get; set; }
    }
}
