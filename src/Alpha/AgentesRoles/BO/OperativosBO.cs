/*
 * Holds an Id and Nombre pair in plain pass-through properties, defaulting to 0 and null, which
 * OperativosDABO fills from an Operativos record.
 */
namespace Alpha.AgentesRoles.BO
{
    public class OperativosBO
    {
        #region ATRIBUTOS
        private int _Id = 0;
        private string _Nombre = null;
        #endregion

        #region PROPIEDADES
        public int Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }
      
        public string Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }

        #endregion

    }
}
