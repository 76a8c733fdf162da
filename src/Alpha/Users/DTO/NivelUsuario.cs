namespace Alpha.Users.DTO
{
    /// <summary>
    /// One row of the NivelUsuario table: a user level (administrator, chief of operations,
    /// operator); Usuarios.NivelId holds its ID.
    /// </summary>
    public class NivelUsuario
    {
        private decimal _ID = 0;
        private string _Nivel = null;
        private string _Descripcion = null;

        public decimal ID { get { return _ID; } set { _ID = value; } }
        public string Nivel { get { return _Nivel; } set { _Nivel = value; } }
        public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

        /// <summary>
        /// The description, as the level combo shows it and finds it again (FindStringExact).
        /// </summary>
        public override string ToString()
        {
            return _Descripcion;
        }
    }
}
