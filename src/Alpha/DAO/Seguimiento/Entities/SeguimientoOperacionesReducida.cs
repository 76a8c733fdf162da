namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// The reduced row of the operations list: the folder and its number.
    /// </summary>
    public class SeguimientoOperacionesReducida : ISeguimientoOperaciones
    {
        public int Id { get; set; }
        public string Carpeta { get; set; }
    }
}
