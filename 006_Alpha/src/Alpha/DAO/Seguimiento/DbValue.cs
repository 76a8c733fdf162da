using System;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// Turns a null into DBNull for a command parameter.
    /// </summary>
    public static class DbValue
    {
        public static object Param(object value)
        {
            return value ?? DBNull.Value;
        }
    }
}
