using System;
using System.Data.SqlClient;
using Alpha.Util.Log;

namespace Alpha.DAO.Seguimiento
{
    /// <summary>
    /// The folder counters (table ContadorCarpetas: Clave, Numero): each key counts from 1.
    /// </summary>
    public static class ContadorCarpetas
    {
        /// <summary>
        /// Takes the next number of the key (1 for a new key); -1 when the database cannot be
        /// reached.
        /// </summary>
        public static int Siguiente(string clave)
        {
            try
            {
                using (SqlConnection connection = Configuracion.Connection)
                {
                    connection.Open();
                    object[] p = { "@Clave", clave };
                    if (DbMap.Command(connection, "UPDATE ContadorCarpetas SET Numero = Numero + 1 WHERE Clave = @Clave", p).ExecuteNonQuery() == 0)
                        DbMap.Command(connection, "INSERT INTO ContadorCarpetas (Clave, Numero) VALUES (@Clave, 1)", p).ExecuteNonQuery();
                    return Convert.ToInt32(DbMap.Command(connection, "SELECT Numero FROM ContadorCarpetas WHERE Clave = @Clave", p).ExecuteScalar());
                }
            }
            catch (Exception e)
            {
                MyLog.getLog().Error("ContadorCarpetas.Siguiente(" + clave + "): " + e.Message);
                return -1;
            }
        }
    }
}
