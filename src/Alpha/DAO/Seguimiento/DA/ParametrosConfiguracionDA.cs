using System;

namespace Alpha.DAO.Seguimiento.DA
{
    /// <summary>
    /// Named settings of table ParametrosConfiguracion (Clave, Valor). A key that is missing, or
    /// that cannot be read, gives the caller's default.
    /// </summary>
    public class ParametrosConfiguracionDA
    {
        public string getStringValue(string clave, string defaultValue)
        {
            object valor = DbMap.Scalar("SELECT Valor FROM ParametrosConfiguracion WHERE Clave = @Clave", "@Clave", clave);
            return valor == null ? defaultValue : Convert.ToString(valor);
        }

        /// <summary>
        /// "1", "true", "si" or "s" (any case) is true; "0", "false", "no" or "n" is false; anything
        /// else gives the default.
        /// </summary>
        public bool getBooleanValue(string clave, bool defaultValue)
        {
            string valor = getStringValue(clave, null);
            if (valor == null)
                return defaultValue;
            switch (valor.Trim().ToLowerInvariant())
            {
                case "1": case "true": case "si": case "s":
                    return true;
                case "0": case "false": case "no": case "n":
                    return false;
                default:
                    return defaultValue;
            }
        }
    }
}
