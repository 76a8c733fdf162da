/*
 * Maps the Usuarios table to Usuarios objects with hand-written SQL, reading result columns by
 * position rather than by name. Lookups go through select, which binds one named parameter and
 * fills each row with fill. The list for the screen reads two joined columns after the 18 shared
 * ones. Writes bind the object's fields with addParameters, either through execute or through
 * their own command. Each call opens its own connection, and every failure is logged with its SQL
 * and rethrown, so a lookup returns null only when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Alpha.DAO.Seguimiento;
using Alpha.Util.Crud;
using Alpha.Util.Log;

namespace Alpha.Generica.Dao
{
    /// <summary>
    /// Reads and writes the Usuarios table of the AlphaGenerica database.
    /// </summary>
    public static class UsuariosDA
    {
        /// <summary>
        /// This order fixes the ordinals fill reads, 0 for Generadorid through 17 for
        /// SmtpEnableSsl; adding or moving a column here shifts every index in fill and the 18 and
        /// 19 used by SelectByEx.
        /// </summary>
        private const string COLUMNS = "u.Generadorid, u.Creadopor, u.Creadoel, u.Modificadopor, u.Modificadoel, u.Usuarioid, u.NivelId, u.Grupoid, "
            + "u.UsuarioNombre, u.Email, u.UsuarioSmartID, u.UsuarioPassord, u.VencimientoPassword, u.UsuarioSmtp, u.PasswordSmtp, "
            + "u.SmtpServer, u.SmtpPuerto, u.SmtpEnableSsl";

        public static Usuarios UsuariosSelectById(decimal id)
        {
            // select throws instead of returning null, so only Count needs checking.
            List<Usuarios> list = select("SELECT " + COLUMNS + " FROM Usuarios u WHERE u.Generadorid = @id", "@id", id);
            return list.Count > 0 ? list[0] : null;
        }

        public static Usuarios SelectFirstByUsuarioid(decimal usuarioid)
        {
            // ORDER BY Generadorid makes the first match the oldest row when several rows share a
            // Usuarioid.
            List<Usuarios> list = select("SELECT " + COLUMNS + " FROM Usuarios u WHERE u.Usuarioid = @id ORDER BY u.Generadorid", "@id", usuarioid);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// The user that signs in with this name, or null.
        /// </summary>
        public static Usuarios SelectByUsuarioSmartID(string usuarioSmartId)
        {
            // A null name is bound as DBNull, and under the default ANSI_NULLS setting "= NULL"
            // matches no row, so null yields null.
            List<Usuarios> list = select("SELECT " + COLUMNS + " FROM Usuarios u WHERE u.UsuarioSmartID = @usuario ORDER BY u.Generadorid", "@usuario", usuarioSmartId);
            return list.Count > 0 ? list[0] : null;
        }

        public static List<Usuarios> SelectByGrupoid(decimal grupoid)
        {
            // Empty list when the group has no users.
            return select("SELECT " + COLUMNS + " FROM Usuarios u WHERE u.Grupoid = @grupo ORDER BY u.UsuarioNombre", "@grupo", grupoid);
        }

        /// <summary>
        /// Every user with the names of its group and level, for the user list.
        /// </summary>
        public static List<UsuariosEx> SelectByEx(ICRUD parent)
        {
            // The LEFT JOINs keep users whose group or level row is missing; those names then come
            // back as DBNull and end as null.
            string sql = "SELECT " + COLUMNS + ", g.GrupoNombre, n.Descripcion FROM Usuarios u"
                + " LEFT JOIN Grupos g ON g.Grupoid = u.Grupoid"
                + " LEFT JOIN NivelUsuario n ON n.ID = u.NivelId"
                + " ORDER BY u.UsuarioNombre";
            List<UsuariosEx> list = new List<UsuariosEx>();
            try
            {
                using (SqlConnection conn = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand comm = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    using (SqlDataReader reader = comm.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            UsuariosEx item = new UsuariosEx();
                            fill(reader, item);
                            // Ordinals 18 and 19 are GrupoNombre and Descripcion, the two columns
                            // appended after COLUMNS.
                            item.GrupoNombre = reader.IsDBNull(18) ? null : Convert.ToString(reader.GetValue(18));
                            item.NivelDescripcion = reader.IsDBNull(19) ? null : Convert.ToString(reader.GetValue(19));
                            list.Add(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[UsuariosDA SelectByEx]:" + sql + "\n" + ex.Message);
                throw;
            }
            return list;
        }

        /// <summary>
        /// Inserts the user and returns its new Generadorid; Usuarioid is set to the same number.
        /// </summary>
        public static decimal UsuariosInsert(Usuarios usuario)
        {
            // Usuarioid is written as the literal 0 because the identity is not known until the
            // row exists; the follow-up update replaces it.
            string sql = "INSERT INTO Usuarios (Creadopor, Creadoel, Modificadopor, Modificadoel, Usuarioid, NivelId, Grupoid, UsuarioNombre, Email, "
                + "UsuarioSmartID, UsuarioPassord, VencimientoPassword, UsuarioSmtp, PasswordSmtp, SmtpServer, SmtpPuerto, SmtpEnableSsl) "
                + "VALUES (@Creadopor, @Creadoel, @Modificadopor, @Modificadoel, 0, @NivelId, @Grupoid, @UsuarioNombre, @Email, "
                + "@UsuarioSmartID, @UsuarioPassord, @VencimientoPassword, @UsuarioSmtp, @PasswordSmtp, @SmtpServer, @SmtpPuerto, @SmtpEnableSsl); "
                + "SELECT SCOPE_IDENTITY();";
            try
            {
                using (SqlConnection conn = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand comm = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    addParameters(comm, usuario);
                    // SCOPE_IDENTITY() returns the identity made by this insert in this batch, not
                    // one made by another session.
                    decimal id = Convert.ToDecimal(comm.ExecuteScalar());
                    // Reuses the open connection and one @id for both placeholders. For a new
                    // identity of 42, the row gets Usuarioid 42; between the two statements it
                    // holds Usuarioid 0.
                    using (SqlCommand upd = new SqlCommand("UPDATE Usuarios SET Usuarioid = @id WHERE Generadorid = @id", conn))
                    {
                        upd.Parameters.AddWithValue("@id", id);
                        upd.ExecuteNonQuery();
                    }
                    // The object is changed only after both statements succeed; if either throws,
                    // Generadorid and Usuarioid keep their old values.
                    usuario.Generadorid = id;
                    usuario.Usuarioid = id;
                    return id;
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[UsuariosDA UsuariosInsert]:" + sql + "\n" + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Writes every field of the user whose Usuarioid the object holds.
        /// </summary>
        public static void UsuariosUpDate(Usuarios usuario)
        {
            // Matched on Usuarioid, not Generadorid. Creadopor and Creadoel are not in the SET, so
            // creation data stays as stored. The @Usuarioid it needs comes from addParameters,
            // since execute gets a null id.
            string sql = "UPDATE Usuarios SET Modificadopor = @Modificadopor, Modificadoel = @Modificadoel, NivelId = @NivelId, Grupoid = @Grupoid, "
                + "UsuarioNombre = @UsuarioNombre, Email = @Email, UsuarioSmartID = @UsuarioSmartID, UsuarioPassord = @UsuarioPassord, "
                + "VencimientoPassword = @VencimientoPassword, UsuarioSmtp = @UsuarioSmtp, PasswordSmtp = @PasswordSmtp, SmtpServer = @SmtpServer, "
                + "SmtpPuerto = @SmtpPuerto, SmtpEnableSsl = @SmtpEnableSsl WHERE Usuarioid = @Usuarioid";
            execute("UsuariosUpDate", sql, usuario, null);
        }

        /// <summary>
        /// Changes only the password of the user.
        /// </summary>
        public static void UsuariosCambiarClave(decimal usuarioid, string clave)
        {
            // @id serves both as the key and as Modificadopor, so the user is recorded as the one
            // who changed their own password. Modificadoel takes the local clock.
            string sql = "UPDATE Usuarios SET UsuarioPassord = @clave, Modificadoel = @ahora, Modificadopor = @id WHERE Usuarioid = @id";
            try
            {
                using (SqlConnection conn = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand comm = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    comm.Parameters.AddWithValue("@clave", clave);
                    comm.Parameters.AddWithValue("@ahora", DateTime.Now);
                    comm.Parameters.AddWithValue("@id", usuarioid);
                    comm.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[UsuariosDA UsuariosCambiarClave]:" + sql + "\n" + ex.Message);
                throw;
            }
        }

        public static void UsuariosDeleteById(decimal id)
        {
            // With no object, only @id is bound.
            execute("UsuariosDeleteById", "DELETE FROM Usuarios WHERE Generadorid = @id", null, id);
        }

        private static void execute(string name, string sql, Usuarios usuario, object id)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand comm = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    if (usuario != null)
                        addParameters(comm, usuario);
                    if (id != null)
                        comm.Parameters.AddWithValue("@id", id);
                    comm.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[UsuariosDA " + name + "]:" + sql + "\n" + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Binds exactly one parameter called name, so every lookup here has a single filter value.
        /// </summary>
        private static List<Usuarios> select(string sql, string name, object value)
        {
            List<Usuarios> list = new List<Usuarios>();
            try
            {
                using (SqlConnection conn = new SqlConnection(Configuracion.ConnectionStringGenerica))
                using (SqlCommand comm = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    // A null parameter value is not sent by ADO.NET, which then reports the
                    // parameter as missing; DBNull sends SQL NULL instead.
                    comm.Parameters.AddWithValue(name, value == null ? (object)DBNull.Value : value);
                    using (SqlDataReader reader = comm.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Usuarios item = new Usuarios();
                            fill(reader, item);
                            list.Add(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[UsuariosDA]:" + sql + "\n" + ex.Message);
                throw;
            }
            return list;
        }

        /// <summary>
        /// Binds all 17 writable columns by name. A statement that does not mention some of them
        /// ignores those parameters. Only the text fields can be null and go through text; numbers
        /// and dates are always sent as they are.
        /// </summary>
        private static void addParameters(SqlCommand comm, Usuarios u)
        {
            comm.Parameters.AddWithValue("@Creadopor", u.Creadopor);
            comm.Parameters.AddWithValue("@Creadoel", u.Creadoel);
            comm.Parameters.AddWithValue("@Modificadopor", u.Modificadopor);
            comm.Parameters.AddWithValue("@Modificadoel", u.Modificadoel);
            comm.Parameters.AddWithValue("@Usuarioid", u.Usuarioid);
            comm.Parameters.AddWithValue("@NivelId", u.NivelId);
            comm.Parameters.AddWithValue("@Grupoid", u.Grupoid);
            comm.Parameters.AddWithValue("@UsuarioNombre", text(u.UsuarioNombre));
            comm.Parameters.AddWithValue("@Email", text(u.Email));
            comm.Parameters.AddWithValue("@UsuarioSmartID", text(u.UsuarioSmartID));
            comm.Parameters.AddWithValue("@UsuarioPassord", text(u.UsuarioPassord));
            comm.Parameters.AddWithValue("@VencimientoPassword", u.VencimientoPassword);
            comm.Parameters.AddWithValue("@UsuarioSmtp", text(u.UsuarioSmtp));
            comm.Parameters.AddWithValue("@PasswordSmtp", text(u.PasswordSmtp));
            comm.Parameters.AddWithValue("@SmtpServer", text(u.SmtpServer));
            comm.Parameters.AddWithValue("@SmtpPuerto", u.SmtpPuerto);
            comm.Parameters.AddWithValue("@SmtpEnableSsl", u.SmtpEnableSsl);
        }

        private static object text(string value)
        {
            // Turns null into DBNull for the reason given in select; an empty string stays an
            // empty string.
            return value == null ? (object)DBNull.Value : value;
        }

        /// <summary>
        /// Copies the 18 columns of COLUMNS, in that order, into the user.
        /// </summary>
        private static void fill(SqlDataReader r, Usuarios u)
        {
            // Numeric columns go through number, so a NULL in the table reads as 0.
            u.Generadorid = number(r, 0);
            u.Creadopor = number(r, 1);
            // A NULL date leaves the DateTime.Now default the object got when it was built.
            if (!r.IsDBNull(2)) u.Creadoel = Convert.ToDateTime(r.GetValue(2));
            u.Modificadopor = number(r, 3);
            if (!r.IsDBNull(4)) u.Modificadoel = Convert.ToDateTime(r.GetValue(4));
            u.Usuarioid = number(r, 5);
            u.NivelId = number(r, 6);
            u.Grupoid = number(r, 7);
            u.UsuarioNombre = r.IsDBNull(8) ? null : Convert.ToString(r.GetValue(8));
            u.Email = r.IsDBNull(9) ? null : Convert.ToString(r.GetValue(9));
            u.UsuarioSmartID = r.IsDBNull(10) ? null : Convert.ToString(r.GetValue(10));
            u.UsuarioPassord = r.IsDBNull(11) ? null : Convert.ToString(r.GetValue(11));
            if (!r.IsDBNull(12)) u.VencimientoPassword = Convert.ToDateTime(r.GetValue(12));
            u.UsuarioSmtp = r.IsDBNull(13) ? null : Convert.ToString(r.GetValue(13));
            u.PasswordSmtp = r.IsDBNull(14) ? null : Convert.ToString(r.GetValue(14));
            u.SmtpServer = r.IsDBNull(15) ? null : Convert.ToString(r.GetValue(15));
            // Port and SSL flag arrive as decimals and are cast to int, so for example 25m becomes
            // 25 and NULL becomes 0.
            u.SmtpPuerto = (int)number(r, 16);
            u.SmtpEnableSsl = (int)number(r, 17);
        }

        private static decimal number(SqlDataReader r, int i)
        {
            // NULL becomes 0; any other value is converted to decimal whatever its SQL numeric
            // type.
            return r.IsDBNull(i) ? 0 : Convert.ToDecimal(r.GetValue(i));
        }
    }
}
