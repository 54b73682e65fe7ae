/*
 * Reads supplier details and sends supplier updates, each through a stored procedure on the
 * company database. GetSupplierDetails returns the stored procedure's result set as a table.
 * UpdateSupplierDetails passes a caller-built XML string as one parameter, runs the procedure and
 * returns true, or lets the database exception propagate.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace TPARManagement.Classes
{
    #region ClsSupplier

    public class ClsSupplier
    {
        #region ClsSupplier

        /// <summary>
        /// Runs the supplier details stored procedure with no parameters and returns its first
        /// result as a DataTable.
        /// </summary>
        public DataTable GetSupplierDetails()
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                SqlConnection con = new SqlConnection(ClsCommon.ConnectionString_CompanyDB);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "_TPARspGetSupplierDetais";
                cmd.Connection = con;
                DataTable dt = ClsDatabase.GetDataTable(cmd);

                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Sends the whole supplier list as one XML parameter, so the string must be well-formed
        /// XML that the stored procedure can read.
        /// </summary>
        public bool UpdateSupplierDetails(string SupplierList)
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand())
                using (SqlConnection con = new SqlConnection(ClsCommon.ConnectionString_CompanyDB))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "_TPARspUpdateContractorUDF";


                    SqlParameter oParam = new SqlParameter("@Supplier", SqlDbType.Xml);
                    oParam.Value = SupplierList;
                    cmd.Parameters.Add(oParam);

                    cmd.Connection = con;

                    // The connection is new here, so this opens it before the command runs; both
                    // are disposed when the using block ends.
                    if (con.State == System.Data.ConnectionState.Closed)
                    {
                        con.Open();
                    }
                    cmd.ExecuteNonQuery();

                    // Reached only when ExecuteNonQuery did not throw; the number of affected rows
                    // is not checked.
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
    #endregion


}
