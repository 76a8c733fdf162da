/*
 * Builds ADO.NET objects for either SQL Server or an OLE DB source, picking the provider on each
 * call from Configuracion.WorkSqlServer and returning provider-neutral types. A connection from
 * either connection method is passed to getCommand, so the flag must stay the same between those
 * calls.
 */
using System.Data.Common;
namespace Alpha.Autoarchivo
{
    public static class Base
    {
        static DbConnection m_cn = null;

		public static DbConnection getMyConexion()
		{
			m_cn = null;
			if (m_cn == null)
			{
				if (Configuracion.WorkSqlServer)
				{
					m_cn = new System.Data.SqlClient.SqlConnection(Configuracion.SQLConnectionString);
				}
				else
				{
					m_cn = new System.Data.OleDb.OleDbConnection(Configuracion.ACCESSConnectionString);
				}
				// The connection is returned already open, whereas getConexion returns one the
				// caller still has to open.
				m_cn.Open();
			}
			return m_cn;
		}

		public static DbConnection getConexion()
		{
			DbConnection cn = null;
			if (Configuracion.WorkSqlServer)
			{
				cn = new System.Data.SqlClient.SqlConnection(Configuracion.SQLConnectionString);
			}
			else
			{
				cn = new System.Data.OleDb.OleDbConnection(Configuracion.ACCESSConnectionString);
			}
			return cn;
		}

		public static DbCommand getNewCommand()
		{
			DbCommand rv=null;
			if (Configuracion.WorkSqlServer)
			{
				rv = new System.Data.SqlClient.SqlCommand();
			}
			else
			{
				rv = new System.Data.OleDb.OleDbCommand();
			}
			return rv;
		}
		public static DbCommand getCommand(string s,DbConnection cn)
		{
			DbCommand rv = null;
			if (Configuracion.WorkSqlServer)
			{
				// The cast throws InvalidCastException if cn belongs to the other provider, for
				// example an OleDbConnection while WorkSqlServer is true.
				rv = new System.Data.SqlClient.SqlCommand(s, (System.Data.SqlClient.SqlConnection)cn);
			}
			else
			{
				rv = new System.Data.OleDb.OleDbCommand(s, (System.Data.OleDb.OleDbConnection)cn);
			}
			return rv;
		}
		public static DbParameter getParameter(string parameterName,object value)
		{
			DbParameter rv = null;
			if (Configuracion.WorkSqlServer)
			{
				rv = new System.Data.SqlClient.SqlParameter(parameterName,value);
			}
			else
			{
				// For text commands, OleDb matches parameters by their order in the collection
				// rather than by parameterName.
				rv = new System.Data.OleDb.OleDbParameter(parameterName, value);
			}
			return rv;
		}
    }
}
