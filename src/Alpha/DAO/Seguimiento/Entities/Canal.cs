namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A customs channel (table Canal). The screens key it by Codigo; Id is the row's own key, so
    /// that the code itself can be changed.
    /// </summary>
    public class Canal
    {
        public int Id { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }

        public override string ToString()
        {
            return Descripcion;
        }
    }
}
