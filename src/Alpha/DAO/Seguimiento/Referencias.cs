namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// A reference name of the catalog (table Referencias) a folder reference is picked from.
    /// </summary>
    public class Referencias
    {
        public int Id { get; set; }
        public string Referencia { get; set; }
        public string Descripcion { get; set; }

        public override string ToString()
        {
            return Referencia;
        }
    }
}
