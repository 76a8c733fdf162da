namespace Alpha.DAO.Seguimiento
{
    /// <summary>The kind of person of a contact (table TipoPersona): physical or legal. The combo shows Descripcion.</summary>
    public class TipoPersona
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }

        public override string ToString()
        {
            return Descripcion;
        }
    }
}
