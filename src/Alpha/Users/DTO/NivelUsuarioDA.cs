using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Alpha.DAO.Seguimiento;
using Alpha.Util.Crud;
using Alpha.Util.Log;

namespace Alpha.Users.DTO
{
    /// <summary>
    /// Reads and writes the NivelUsuario table of the AlphaGenerica database.
    /// </summary>
    public static class NivelUsuarioDA
    {
        private const string COLUMNS = "ID, Nivel, Descripcion";

        /// <summary>
        /// Every level, for the level list.
        /// </summary>
        public static List<NivelUsuario> SelectBy(ICRUD parent)
        {
            return SelectAll();
        }

        public static List<NivelUsuario> SelectAll()
        {
            return select("SELECT " + COLUMNS + " FROM NivelUsuario ORDER BY ID", null);
        }

        public static NivelUsuario NivelUsuarioSelectById(decimal id)
        {
            List<NivelUsuario> list = select("SELECT " + COLUMNS + " FROM NivelUsuario WHERE ID = @id", id);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Inserts the level and returns its new ID.
        /// </summary>
        public static int NivelUsuarioInsert(NivelUsuario nivel)
        {
            string sql = "INSERT INTO NivelUsuario (Nivel, Descripcion) VALUES (@Nivel, @Descripcion); SELECT SCOPE_IDENTITY();";
            try
            {
                using (SqlConnection conn = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand comm = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    addParameters(comm, nivel);
                    int id = Convert.ToInt32(comm.ExecuteScalar());
                    nivel.ID = id;
                    return id;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[NivelUsuarioDA NivelUsuarioInsert]:" + sql + "\n" + ex.Message);
                throw;
            }
        }

        public static void NivelUsuarioUpDate(NivelUsuario nivel)
        {
            execute("NivelUsuarioUpDate", "UPDATE NivelUsuario SET Nivel = @Nivel, Descripcion = @Descripcion WHERE ID = @id", nivel, nivel.ID);
        }

        public static void NivelUsuarioDeleteById(decimal id)
        {
            execute("NivelUsuarioDeleteById", "DELETE FROM NivelUsuario WHERE ID = @id", null, id);
        }

        private static void execute(string name, string sql, NivelUsuario nivel, object id)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand comm = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    if (nivel != null)
                        addParameters(comm, nivel);
                    comm.Parameters.AddWithValue("@id", id);
                    comm.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[NivelUsuarioDA " + name + "]:" + sql + "\n" + ex.Message);
                throw;
            }
        }

        private static void addParameters(SqlCommand comm, NivelUsuario n)
        {
            comm.Parameters.AddWithValue("@Nivel", n.Nivel == null ? (object)DBNull.Value : n.Nivel);
            comm.Parameters.AddWithValue("@Descripcion", n.Descripcion == null ? (object)DBNull.Value : n.Descripcion);
        }

        private static List<NivelUsuario> select(string sql, object id)
        {
            List<NivelUsuario> list = new List<NivelUsuario>();
            try
            {
                using (SqlConnection conn = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand comm = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    if (id != null)
                        comm.Parameters.AddWithValue("@id", id);
                    using (SqlDataReader r = comm.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            NivelUsuario n = new NivelUsuario();
                            n.ID = r.IsDBNull(0) ? 0 : Convert.ToDecimal(r.GetValue(0));
                            n.Nivel = r.IsDBNull(1) ? null : Convert.ToString(r.GetValue(1));
                            n.Descripcion = r.IsDBNull(2) ? null : Convert.ToString(r.GetValue(2));
                            list.Add(n);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[NivelUsuarioDA]:" + sql + "\n" + ex.Message);
                throw;
            }
            return list;
        }
    }
}
