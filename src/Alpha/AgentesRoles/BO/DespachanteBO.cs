/*
 * Holds an Id, Cuit and Nombre triple in plain pass-through properties; Id starts at 0 and the
 * strings at null until DespachanteDABO or a caller fills them.
 */
namespace Alpha.AgentesRoles.BO
{
    public class DespachanteBO: IDespachanteBO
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


    }
}
