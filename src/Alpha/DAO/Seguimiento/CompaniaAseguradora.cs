namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// An insurance company that backs guarantees and stamps (table CompaniaAseguradora).
    /// </summary>
    public class CompaniaAseguradora
    {
        public int Id { get; set; }
        public string Compania { get; set; }

        public override string ToString()
        {
            return Compania;
        }
    }
}
