/*
 * Lists every folder of SINTIA's caratula table, newest first, as lightweight entities for the
 * folder picker. Each call uses one connection, and errors are logged and return an empty list.
 */
using System;
using Alpha.DAO.Seguimiento;
using System.Collections.Generic;
using System.Data.SqlClient;
using Alpha.Sintia.DAL.Entities;
using Alpha.Util.Log;

namespace Alpha.Sintia.DAL.DA
{
    public class caratulaDA
    {
        /// <summary>
        /// The SINTIA folders, newest first; an empty list on error (logged).
        /// </summary>
        public List<caratula> selectAll()
        {
            List<caratula> list = new List<caratula>();
            // interno DESC breaks ties between folders created on the same date, so the order is
            // stable from call to call. In SQL Server a DESC sort puts rows with a NULL
            // fecha_creacion last.
            string sql = "SELECT interno, identificador_externo, cuit_cliente, idsubregimen, fecha_creacion FROM caratula"
                + " ORDER BY fecha_creacion DESC, interno DESC";
            try
            {
                using (SqlConnection cn = SintiaDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        caratula c = new caratula();
                        c.interno = DbValue.getString(dr, "interno");
                        c.identificador_externo = DbValue.getString(dr, "identificador_externo");
                        c.cuit_cliente = DbValue.getString(dr, "cuit_cliente");
                        c.idsubregimen = DbValue.getString(dr, "idsubregimen");
                        // The date stays nullable here, and the picker shows an empty cell when it
                        // is missing.
                        c.fecha_creacion = DbValue.getDateTime(dr, "fecha_creacion");
                        list.Add(c);
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[caratulaDA selectAll]: " + sql + "\n" + ex.Message);
            }
            return list;
        }
    }
}
