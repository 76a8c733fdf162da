/*
 * Holds one row linking an agent to a role: its own generated key, the same creation and change
 * audit values the other row classes carry, and the two ids it links.
 */
using System;

namespace Alpha.Generica.Dao
{
    /// <summary>
    /// Link between an agent and one of its roles.
    /// </summary>
    public class Roles_Autorizados
    {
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
        /// Creadoel and Modificadoel start at the moment the object is built.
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
        /// Id_Agente and Id_Rol start at 0, and nothing in this class checks that either one has
        /// been set.
        /// </summary>
        private decimal _Id_Agente = 0;
        public decimal Id_Agente
        {
            get { return _Id_Agente; }
            set { _Id_Agente = value; }
        }
        private decimal _Id_Rol = 0;
        public decimal Id_Rol
        {
            get { return _Id_Rol; }
            set { _Id_Rol = value; }
        }
    }
}
