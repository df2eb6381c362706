/*
 * Inserts one endorsor record by calling the Endorsor_Add stored procedure with the fields of a
 * clsEndorsor. Each call opens its own connection from the "cs" connection string and disposes it
 * when done.
 */
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using BAL;

namespace DAL
{
    public class clsEndorsorData
    {
        public void Add(clsEndorsor obj)
        {
            using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["cs"].ConnectionString))
            {
                using (SqlCommand cmd = new SqlCommand("Endorsor_Add", con))
                {
                    con.Open();
                    cmd.CommandType = CommandType.StoredProcedure;
                    // AddWithValue infers each parameter's SQL type from the property's runtime
                    // value, and the names must match the procedure's parameters.
                    cmd.Parameters.AddWithValue("@EndorsorTypeId", obj.EndorsorTypeId);
                    cmd.Parameters.AddWithValue("@FirstName", obj.FirstName);
                    cmd.Parameters.AddWithValue("@MiddleName", obj.MiddleName);
                    cmd.Parameters.AddWithValue("@LastName", obj.LastName);
                    cmd.Parameters.AddWithValue("@Email", obj.Email);
                    cmd.Parameters.AddWithValue("@Phone", obj.Phone);
                    cmd.Parameters.AddWithValue("@Location", obj.Location);
                    cmd.Parameters.AddWithValue("@Specialization", obj.Specialization);
                    cmd.Parameters.AddWithValue("@CreatedBy", obj.CreatedBy);
                    // Nothing is read back, and any SqlException raised by the procedure reaches
                    // the caller uncaught.
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
