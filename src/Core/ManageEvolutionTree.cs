using System;
using System.Data.SqlClient;
using Core.Core.Classes;

namespace Core.Core.Controls.Classes
{
    /// <summary>
    /// Reads the schema versions that the applications record in the company database.
    /// </summary>
    public class ManageEvolutionTree
    {
        /// <summary>
        /// The version table's name when the company database has one, otherwise "".
        /// </summary>
        public string IsTablePresent()
        {
            return Scalar("SELECT table_name FROM information_schema.tables WHERE lower(table_name) = '_etblapplicationversion'", null);
        }

        /// <summary>
        /// The version recorded for the application, "" where it has none.
        /// </summary>
        public string getDatabaseVersion(string appCode)
        {
            return Scalar("SELECT cVersion FROM _etblApplicationVersion WHERE cAppCode = @AppCode", appCode);
        }

        private static string Scalar(string sql, string appCode)
        {
            using (SqlConnection con = new SqlConnection(ClsCommonCodeLibrary.ConnectionString))
            {
                SqlCommand cmd = new SqlCommand(sql, con);
                if (appCode != null) cmd.Parameters.AddWithValue("@AppCode", appCode);
                con.Open();
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }
    }
}
