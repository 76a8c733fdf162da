using System;

namespace Alpha.DAO.Seguimiento.Object
{
    /// <summary>
    /// Reads one column of a tracking-database table for a folder, for the user-defined reports.
    /// </summary>
    public static class SeguimientoCampos
    {
        /// <summary>
        /// The value of tabla.campo in the row whose Id is the folder's, as text; null when there is
        /// no such row or the value is NULL (or on error, logged). Table and column names come from
        /// the report definitions and are quoted as identifiers.
        /// </summary>
        public static string getCampo(string tabla, string campo, int idSeguimiento)
        {
            object value = DbMap.Scalar("SELECT TOP 1 [" + campo.Replace("]", "") + "] FROM [" + tabla.Replace("]", "") + "] WHERE Id = @Id",
                "@Id", idSeguimiento);
            return value == null ? null : Convert.ToString(value);
        }
    }
}
