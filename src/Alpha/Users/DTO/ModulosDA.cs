using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Alpha.DAO.Seguimiento;
using Alpha.Util.Crud;
using Alpha.Util.Log;

namespace Alpha.Users.DTO
{
    /// <summary>
    /// Reads and writes the Modulos table of the AlphaGenerica database.
    /// </summary>
    public static class ModulosDA
    {
        private const string COLUMNS = "Generadorid, Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo";

        /// <summary>
        /// Every module, for the module list and picker.
        /// </summary>
        public static List<Modulos> SelectBy(ICRUD parent)
        {
            return SelectAll();
        }

        public static List<Modulos> SelectAll()
        {
            return select("SELECT " + COLUMNS + " FROM Modulos ORDER BY Id_Modulo", null);
        }

        public static Modulos ModulosSelectById(decimal id)
        {
            List<Modulos> list = select("SELECT " + COLUMNS + " FROM Modulos WHERE Generadorid = @id", id);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Inserts the module and returns its new Generadorid; Id_Modulo is set to the same number.
        /// </summary>
        public static int ModulosInsert(Modulos modulo)
        {
            string sql = "INSERT INTO Modulos (Creadopor, Creadoel, Modificadopor, Modificadoel, Id_Modulo, Modulo) "
                + "VALUES (@Creadopor, @Creadoel, @Modificadopor, @Modificadoel, 0, @Modulo); SELECT SCOPE_IDENTITY();";
            try
            {
                using (SqlConnection conn = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand comm = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    addParameters(comm, modulo);
                    int id = Convert.ToInt32(comm.ExecuteScalar());
                    using (SqlCommand upd = new SqlCommand("UPDATE Modulos SET Id_Modulo = @id WHERE Generadorid = @id", conn))
                    {
                        upd.Parameters.AddWithValue("@id", id);
                        upd.ExecuteNonQuery();
                    }
                    modulo.Generadorid = id;
                    modulo.Id_Modulo = id;
                    return id;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[ModulosDA ModulosInsert]:" + sql + "\n" + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Writes the module whose Id_Modulo the object holds.
        /// </summary>
        public static void ModulosUpDate(Modulos modulo)
        {
            string sql = "UPDATE Modulos SET Creadopor = @Creadopor, Creadoel = @Creadoel, Modificadopor = @Modificadopor, "
                + "Modificadoel = @Modificadoel, Modulo = @Modulo WHERE Id_Modulo = @Id_Modulo";
            execute("ModulosUpDate", sql, modulo, null);
        }

        /// <summary>
        /// Deletes the module and the rights users held on it.
        /// </summary>
        public static void ModulosDeleteById(decimal id)
        {
            execute("ModulosDeleteById", "DELETE FROM AccesosPerfiles WHERE ModuloID = @id; DELETE FROM Modulos WHERE Generadorid = @id", null, id);
        }

        private static void execute(string name, string sql, Modulos modulo, object id)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand comm = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    if (modulo != null)
                    {
                        addParameters(comm, modulo);
                        comm.Parameters.AddWithValue("@Id_Modulo", modulo.Id_Modulo);
                    }
                    if (id != null)
                        comm.Parameters.AddWithValue("@id", id);
                    comm.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[ModulosDA " + name + "]:" + sql + "\n" + ex.Message);
                throw;
            }
        }

        private static void addParameters(SqlCommand comm, Modulos m)
        {
            comm.Parameters.AddWithValue("@Creadopor", m.Creadopor);
            comm.Parameters.AddWithValue("@Creadoel", m.Creadoel);
            comm.Parameters.AddWithValue("@Modificadopor", m.Modificadopor);
            comm.Parameters.AddWithValue("@Modificadoel", m.Modificadoel);
            comm.Parameters.AddWithValue("@Modulo", m.Modulo == null ? (object)DBNull.Value : m.Modulo);
        }

        private static List<Modulos> select(string sql, object id)
        {
            List<Modulos> list = new List<Modulos>();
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
                            Modulos m = new Modulos();
                            m.Generadorid = r.IsDBNull(0) ? 0 : Convert.ToDecimal(r.GetValue(0));
                            m.Creadopor = r.IsDBNull(1) ? 0 : Convert.ToDecimal(r.GetValue(1));
                            if (!r.IsDBNull(2)) m.Creadoel = Convert.ToDateTime(r.GetValue(2));
                            m.Modificadopor = r.IsDBNull(3) ? 0 : Convert.ToDecimal(r.GetValue(3));
                            if (!r.IsDBNull(4)) m.Modificadoel = Convert.ToDateTime(r.GetValue(4));
                            m.Id_Modulo = r.IsDBNull(5) ? 0 : Convert.ToDecimal(r.GetValue(5));
                            m.Modulo = r.IsDBNull(6) ? null : Convert.ToString(r.GetValue(6));
                            list.Add(m);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[ModulosDA]:" + sql + "\n" + ex.Message);
                throw;
            }
            return list;
        }
    }
}
