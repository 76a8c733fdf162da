/*
 * Reads tracking-module data from SQL Server through the connection returned by ManagerSQL.
 * GenericoDA runs a one-row server-clock query and logs any failure together with its SQL text.
 * SecGrupos builds combo-box items from the groups that the current user's group holds rights
 * over. When there are none it falls back to that user's own group. It turns any failure into a
 * single error item instead of throwing.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Alpha.Util.Log;

namespace Alpha.DAO.Seguimiento
{
    public class GenericoDA
    { 
        
        /// <summary>
        /// Sends "select getdate()" on the ManagerSQL connection, reads at most one row and closes
        /// the reader. An exception is logged with the SQL text and is not rethrown.
        /// </summary>
        public static string getNowDateSQL()
        {
            String sql = "select getdate()";

            try
            {

                SqlCommand comm = new SqlCommand(sql, ManagerSQL.getConnection());
                SqlDataReader reader = comm.ExecuteReader();
                if (reader.Read())
                {
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                MyLog.getLog().Error("[GenericoDA DA getNowDateSQL]:" + sql + "\n" + ex.Message);
            }

            return null;
        }

      
    }

        public class SecGrupos { 

        /// <summary>
        /// Returns one ComboItem per result row, with Value taken from the group id column and Text
        /// from the description column. The finally block closes the connection on every path,
        /// including after the catch has returned.
        /// </summary>
        public easysoft.controls.ComboItem[] GetList(bool limite)
        {
            MyLog.getLog().Info( String.Format("SecGrupos->GetList()"));

            SqlConnection conn = ManagerSQL.getConnection();
            SqlCommand comm;
            String sql;

          
            // Selects groups that appear as GruIdDesrte in SecDerechos for the current user's
            // group with Indsup = 'N', skipping the listed group ids, sorted by description and
            // then by id.
            sql = " SELECT oGru.GrupoId, oGru.Descripcion"
                + " FROM SecGrupos oGru"
                + " WHERE oGru.GrupoId in (SELECT GruIdDesrte from SecDerechos WHERE GruIdDesdno= @GrupoId AND Indsup = 'N' AND GruIdDesrte not in (5,120,121,122,123,205))"
                + " ORDER BY oGru.Descripcion, oGru.GrupoId";
                    
            
            comm = new SqlCommand(sql, conn) ;            
            comm.Parameters.AddWithValue("@GrupoId", Alpha.Generica.Dao.Factory.getUsuarios().Grupoid);
            SqlDataAdapter sqlDA = new SqlDataAdapter(comm) ;
            DataSet dsResult = new DataSet("dsResult") ;
          
            try
            {
                sqlDA.Fill(dsResult);
	            
                int Count = dsResult.Tables[0].Rows.Count;
	            
                // If the user's group has rights over no other group, a second query loads only
                // that group's own row. Count is read again so the array size matches the new
                // table.
                if ( Count == 0)
                {
                    comm = new SqlCommand("SELECT oGru.GrupoId, oGru.Descripcion"
                                        + " FROM SecGrupos oGru"
                                        + " WHERE oGru.GrupoId = @GrupoId"
                                        ,conn) ;            
                    comm.Parameters.AddWithValue("@GrupoId", Alpha.Generica.Dao.Factory.getUsuarios().Grupoid);
                    sqlDA = new SqlDataAdapter(comm) ;
                    dsResult = new DataSet("dsResult") ;
                    sqlDA.Fill(dsResult);
	                
                    Count = dsResult.Tables[0].Rows.Count;


                }
            
                easysoft.controls.ComboItem[] Items = new easysoft.controls.ComboItem[Count];

                for ( int i=0 ; i < Count ; i++)
                {
                    easysoft.controls.ComboItem Item = new easysoft.controls.ComboItem();

                    Item.Value = dsResult.Tables[0].Rows[i][0];
                    Item.Text  = dsResult.Tables[0].Rows[i][1];
                    Items[i]   = Item;
                }

                return Items;
            }
            catch (Exception e)
            {
                // Any failure yields a one-element array whose item has Value "0" and the
                // exception message in its Text, so the caller still gets an array to bind.
                easysoft.controls.ComboItem Item   = new easysoft.controls.ComboItem();
	            easysoft.controls.ComboItem[] Items= new easysoft.controls.ComboItem[1];

                Item.Value = "0";
                Item.Text  = "Esto: " + e.Message;

                Items[0] = Item;

                MyLog.getLog().Error( String.Format("SecGrupos->GetList():" + sql + ":" + e.Message ));
                
                return Items;
            }
            finally
            {
                conn.Close() ;
            }
        }}
    }
