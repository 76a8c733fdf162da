namespace Alpha.DAO.Seguimiento
{
    /// <summary>The VAT status of a contact (table CondicionIva). The combo shows Descripcion.</summary>
    public class CondicionIva
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }

        public override string ToString()
        {
            return Descripcion;
        }
    }
}
