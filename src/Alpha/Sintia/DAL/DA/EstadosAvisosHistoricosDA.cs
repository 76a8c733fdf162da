/*
 * Loads every row of the EstadosAvisosHistoricos table into entities, ordered by Id, so callers
 * can list the steps a notice goes through. Each call opens its own SINTIA connection and closes
 * it before returning.
 */
using System;
using Alpha.DAO.Seguimiento;
using System.Collections.Generic;
using System.Data.SqlClient;
using Alpha.Sintia.DAL.Entities;
using Alpha.Util.Log;

namespace Alpha.Sintia.DAL.DA
{
    public class EstadosAvisosHistoricosDA
    {
        /// <summary>The steps of a notice in order; an empty list on error (logged).</summary>
        public List<EstadosAvisosHistoricos> selectAll()
        {
            // The list is created before the try, so a failure part-way through still returns the
            // rows read up to that point rather than null. A caller cannot tell a partial list
            // from a complete one.
            List<EstadosAvisosHistoricos> list = new List<EstadosAvisosHistoricos>();
            string sql = "SELECT Id, Descripcion, CampoEstado FROM EstadosAvisosHistoricos ORDER BY Id";
            try
            {
                using (SqlConnection cn = SintiaDb.open())
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        EstadosAvisosHistoricos e = new EstadosAvisosHistoricos();
                        e.Id = DbValue.getInt(dr, "Id");
                        e.Descripcion = DbValue.getString(dr, "Descripcion");
                        e.CampoEstado = DbValue.getString(dr, "CampoEstado");
                        list.Add(e);
                    }
                }
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[EstadosAvisosHistoricosDA selectAll]: " + sql + "\n" + ex.Message);
            }
            return list;
        }
    }
}
