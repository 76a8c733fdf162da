namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A value offered for configurable field IdCampo (1 to 10) of the folders (table
    /// CamposValores).
    /// </summary>
    public class CamposValores
    {
        public int Id { get; set; }
        public int IdCampo { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }

        public override string ToString()
        {
            return Descripcion;
        }
    }
}
