/*
 * Static helpers that run SQL text or a prepared command against a caller-supplied SqlConnection
 * and return a filled DataTable, a single value, or nothing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace TPARManagement.Classes
{
    public static class ClsDatabase
    {
        /// <summary>
        /// Fill opens a closed connection and closes it again afterwards, while an already open one
        /// is left open. The SQL text is run exactly as passed, with no parameters.
        /// </summary>
        public static DataTable GetDataTable(string strSql, SqlConnection oConnection)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlDataAdapter sda = new SqlDataAdapter(strSql, oConnection);
                sda.Fill(dt);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Takes a prepared command, so the parameters and connection come from the caller's
        /// SqlCommand.
        /// </summary>
        public static DataTable GetDataTable(SqlCommand cmd)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                sda.Fill(dt);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the query yields no rows. The
        /// connection is opened if closed and always closed in finally, even when the caller had
        /// opened it.
        /// </summary>
        public static Object ExecuteScalar(string strSql, SqlConnection oConnection)
        {
            SqlCommand command = new SqlCommand(strSql, oConnection);
            try
            {
                if (oConnection.State == ConnectionState.Closed)
                    oConnection.Open();
                return command.ExecuteScalar();

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (oConnection.State == ConnectionState.Open)
                    oConnection.Close();
            }

        }       
       

        /// <summary>
        /// Runs a statement with no result set. Like ExecuteScalar, it always leaves the connection
        /// closed, even one the caller had opened.
        /// </summary>
        public static void ExecuteNonQuery(string strSql,SqlConnection oConnection)
        {
            try
            {
                SqlCommand oCommand = new SqlCommand();
                oCommand.Connection = oConnection;
                oCommand.CommandText = strSql;
                oCommand.CommandType = CommandType.Text;
                if (oConnection.State == ConnectionState.Closed)
                    oConnection.Open();
                oCommand.ExecuteNonQuery();
              
                oConnection.Close();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (oConnection.State == ConnectionState.Open)
                    oConnection.Close();
            }
        }
    }
}
