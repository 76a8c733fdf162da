/*
 * Holds an Id, Cuit and Nombre in plain properties and overrides ToString to return only the name.
 */
namespace Alpha.AgentesRoles.BO
{
    public class TransporteBO
    {
        #region ATRIBUTOS
        private int _Id = 0;
        private string _Cuit = null;
        private string _Nombre = null;
        #endregion

        #region PROPIEDADES
        public int Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }
        public string Cuit
        {
            get { return this._Cuit; }
            set { this._Cuit = value; }
        }
        public string Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }
        #endregion
        /// <summary>
        /// WinForms ComboBox and ListBox show items through ToString when no display member is set,
        /// so these controls list Nombre. An unfilled instance returns null.
        /// </summary>
        public override string ToString()
        {
            return _Nombre;
        }

    }
}
