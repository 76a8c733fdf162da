/*
 * Holds one row of the Roles table as RolesDA reads and writes it: the database key, the creation
 * and change audit values, and the role name.
 */
using System;

namespace Alpha.Generica.Dao
{
    /// <summary>
    /// One role an agent can hold (client, supplier...).
    /// </summary>
    public class Roles
    {
        /// <summary>
        /// Keeps 0 until RolesInsert sets the key from the database, so an update of an unsaved
        /// object matches no row.
        /// </summary>
        private decimal _Generadorid = 0;
        public decimal Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
        }
        private decimal _Creadopor = 0;
        public decimal Creadopor
        {
            get { return _Creadopor; }
            set { _Creadopor = value; }
        }
        /// <summary>
        /// Both timestamps default to the moment of construction.
        /// </summary>
        private DateTime _Creadoel = DateTime.Now;
        public DateTime Creadoel
        {
            get { return _Creadoel; }
            set { _Creadoel = value; }
        }
        private decimal _Modificadopor = 0;
        public decimal Modificadopor
        {
            get { return _Modificadopor; }
            set { _Modificadopor = value; }
        }
        private DateTime _Modificadoel = DateTime.Now;
        public DateTime Modificadoel
        {
            get { return _Modificadoel; }
            set { _Modificadoel = value; }
        }
        /// <summary>
        /// The class has no ToString override, so a combo showing a Roles object displays the type
        /// name rather than Rol.
        /// </summary>
        private string _Rol = null;
        public string Rol
        {
            get { return _Rol; }
            set { _Rol = value; }
        }
    }
}
