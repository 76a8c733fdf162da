namespace Alpha.DAO.Seguimiento.Entities
{
    /// <summary>
    /// A state of a non-automatic licence (table EstadosLna). PermiteNuevaLna: 0 while a licence
    /// in this state stands no new licence is added to the folder; 2 the licence lets the folder
    /// go on to an import operation; 1 neither stops nor allows.
    /// </summary>
    public class EstadosLna
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }
        public int PermiteNuevaLna { get; set; }

        public string Nombre
        {
            get { return Descripcion; }
        }

        public override string ToString()
        {
            return Descripcion;
        }
    }
}
