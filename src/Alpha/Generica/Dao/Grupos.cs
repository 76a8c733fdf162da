using System;

namespace Alpha.Generica.Dao
{
    /// <summary>
    /// One row of the Grupos table: a working group users belong to. Grupoid is the same number as
    /// GeneradorID (GruposDA keeps them equal); users and operations refer to a group by it.
    /// </summary>
    public class Grupos
    {
        private decimal _GeneradorID = 0;
        private decimal _Creadopor = 0;
        private DateTime _Creadoel = DateTime.Now;
        private decimal _Modificadopor = 0;
        private DateTime _Modificadoel = DateTime.Now;
        private decimal _Grupoid = 0;
        private string _GrupoNombre = null;

        public decimal GeneradorID { get { return _GeneradorID; } set { _GeneradorID = value; } }
        public decimal Creadopor { get { return _Creadopor; } set { _Creadopor = value; } }
        public DateTime Creadoel { get { return _Creadoel; } set { _Creadoel = value; } }
        public decimal Modificadopor { get { return _Modificadopor; } set { _Modificadopor = value; } }
        public DateTime Modificadoel { get { return _Modificadoel; } set { _Modificadoel = value; } }
        public decimal Grupoid { get { return _Grupoid; } set { _Grupoid = value; } }
        public string GrupoNombre { get { return _GrupoNombre; } set { _GrupoNombre = value; } }

        /// <summary>
        /// The name, as the group combos show it and find it again (FindStringExact).
        /// </summary>
        public override string ToString()
        {
            return _GrupoNombre;
        }
    }
}
