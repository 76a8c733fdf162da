using System;

namespace Alpha.Users.DTO
{
    /// <summary>
    /// One row of the Modulos table: a part of the program whose rights are granted per user.
    /// Id_Modulo is the same number as Generadorid (ModulosDA keeps them equal); it is the module
    /// number the screens ask rights for (Factory.getAccesosPerfilesPorModulo).
    /// </summary>
    public class Modulos
    {
        private decimal _Generadorid = 0;
        private decimal _Creadopor = 0;
        private DateTime _Creadoel = DateTime.Now;
        private decimal _Modificadopor = 0;
        private DateTime _Modificadoel = DateTime.Now;
        private decimal _Id_Modulo = 0;
        private string _Modulo = null;

        public decimal Generadorid { get { return _Generadorid; } set { _Generadorid = value; } }
        public decimal Creadopor { get { return _Creadopor; } set { _Creadopor = value; } }
        public DateTime Creadoel { get { return _Creadoel; } set { _Creadoel = value; } }
        public decimal Modificadopor { get { return _Modificadopor; } set { _Modificadopor = value; } }
        public DateTime Modificadoel { get { return _Modificadoel; } set { _Modificadoel = value; } }
        public decimal Id_Modulo { get { return _Id_Modulo; } set { _Id_Modulo = value; } }
        public string Modulo { get { return _Modulo; } set { _Modulo = value; } }

        /// <summary>
        /// The name, as the module combo shows it and finds it again (FindStringExact).
        /// </summary>
        public override string ToString()
        {
            return _Modulo;
        }
    }
}
