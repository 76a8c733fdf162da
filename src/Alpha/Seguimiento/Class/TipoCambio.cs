/*
 * Holds simple code/description value types and a fixed in-memory catalogue of the two
 * exchange-rate kinds, with no database access. Both catalogue methods build new objects on every
 * call, so callers can change them freely.
 */
using System.Collections.Generic;

namespace Alpha.Seguimiento.Class
{
    /// <summary>
    /// Generic code/description pair whose ToString returns the description, for display in list
    /// controls.
    /// </summary>
    public class ClassCodeDesc
    {
        private string _Codigo;
        public string Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private string _Descripcion;
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        public override string ToString()
        {
            return _Descripcion;
        }
    }

    /// <summary>
    /// An exchange-rate kind. ToString returns Nombre, so bound lists show the name while Codigo
    /// carries the value.
    /// </summary>
    public class IdTipoCambio
    {
        private int _codigo;
        public int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        private string _nombre;
        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }

        public override string ToString()
        {
            return _nombre;
        }
    }

    public static class IdTipoCambioDA
    {
        /// <summary>
        /// Only codes 1 (global) and 0 (local) are known. Any other value returns null, so callers
        /// must check the result.
        /// </summary>
        public static IdTipoCambio getByCodigo(int codigo)
        {
            if (codigo == 1)
            {
                IdTipoCambio tc = new IdTipoCambio();
                tc.Codigo = 1;
                tc.Nombre = "Cambio Global";
                return tc;
            }
            if (codigo == 0)
            {
                IdTipoCambio tc = new IdTipoCambio();
                tc.Codigo = 0;
                tc.Nombre = "Cambio Local";
                return tc;
            }
            return null;
        }

        /// <summary>
        /// Returns the same two entries as getByCodigo, global first and then local, as fresh
        /// instances in a new list.
        /// </summary>
        public static List<IdTipoCambio> getAlls()
        {
            IdTipoCambio tc = new IdTipoCambio();
            tc.Codigo = 1;
            tc.Nombre = "Cambio Global";
            List<IdTipoCambio> lst = new List<IdTipoCambio>();
            lst.Add(tc);

            tc = new IdTipoCambio();
            tc.Codigo = 0;
            tc.Nombre = "Cambio Local";
            lst.Add(tc);

            return lst;
        }
    }
}
