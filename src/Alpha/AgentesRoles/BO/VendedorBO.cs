/*
 * Holds one Vendedor record as five plain properties: Id as int, and Codigo, Nombre, Domicilio and
 * Nivel as strings that default to null.
 */
namespace Alpha.AgentesRoles.BO
{
    public class VendedorBO
    {
        #region ATRIBUTOS
        private int _Id = 0;
        /// <summary>
        /// Codigo is text here, unlike the decimal Codigo of AgenteBO, so codes from the two types
        /// cannot be compared without conversion.
        /// </summary>
        private string _Codigo = null;
        private string _Nombre = null;
        private string _Domicilio = null;
        private string _Nivel = null;
        #endregion

        #region PROPIEDADES
        public int Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        public string Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }
        public string Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }
        public string Domicilio
        {
            get { return this._Domicilio; }
            set { this._Domicilio = value; }
        }
        public string Nivel
        {
            get { return this._Nivel; }
            set { this._Nivel = value; }
        }
        #endregion
    }
}
