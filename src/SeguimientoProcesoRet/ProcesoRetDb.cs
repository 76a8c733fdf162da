using System;
using System.Data.SqlClient;
using Alpha.DAO.Seguimiento;

namespace SeguimientoProcesoRet
{
    /// <summary>
    /// Opens connections to the ProcesoXml database (the customs declarations read by the RET
    /// process).
    /// </summary>
    internal static class ProcesoRetDb
    {
        internal static SqlConnection open()
        {
            SqlConnection cn = new SqlConnection(Configuracion.ConnectionStringProcesoRet);
            cn.Open();
            return cn;
        }
    }
}
