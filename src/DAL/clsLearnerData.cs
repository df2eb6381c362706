/*
 * Inserts one learner record by calling the Learner_Add stored procedure, passing the personal,
 * career, date and path properties of a clsLearner as named parameters. A new connection from the
 * "cs" connection string is opened and disposed on every call, so no state is kept between calls.
 */
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using BAL;

namespace DAL
{
    public class clsLearnerData
    { 
        public void Add(clsLearner obj)
        {
            using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["cs"].ConnectionString))
            {
                using (SqlCommand cmd = new SqlCommand("Learner_Add", con))
                {
                    con.Open();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@FirstName", obj.FirstName);
                    cmd.Parameters.AddWithValue("@MiddleName", obj.MiddleName);
                    cmd.Parameters.AddWithValue("@LastName", obj.LastName);
                    cmd.Parameters.AddWithValue("@Email", obj.Email);
                    cmd.Parameters.AddWithValue("@Phone", obj.Phone);
                    cmd.Parameters.AddWithValue("@Qualification", obj.Qualification);
                    cmd.Parameters.AddWithValue("@Experience", obj.Experience);
                    cmd.Parameters.AddWithValue("@Employer", obj.Employer);
                    // Both dates are passed as the object holds them, and AddWithValue infers
                    // their SQL type from the runtime value.
                    cmd.Parameters.AddWithValue("@DateOfBirth", obj.DateOfBirth);
                    cmd.Parameters.AddWithValue("@DateOfJoin", obj.DateOfJoin);
                    cmd.Parameters.AddWithValue("@Geography", obj.Geography);
                    // The two path parameters pass through as stored strings, and this method
                    // neither reads nor checks the files they name.
                    cmd.Parameters.AddWithValue("@ImagePath", obj.ImagePath);
                    cmd.Parameters.AddWithValue("@IDProofPath", obj.IDProofPath);
                    cmd.Parameters.AddWithValue("@ReferedId", obj.ReferedId);
                    cmd.Parameters.AddWithValue("@ReferedName", obj.ReferedName);
                    cmd.Parameters.AddWithValue("@CreatedBy", obj.CreatedBy);
                    // The row count returned is ignored, and any error from the procedure
                    // propagates to the caller.
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
