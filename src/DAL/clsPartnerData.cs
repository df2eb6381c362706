/*
 * Inserts one partner record by calling the Partner_Add stored procedure with the fields of a
 * clsPartner, including its logo path and active flag. A separate connection from the "cs"
 * connection string is opened and disposed for each call.
 */
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using BAL;

namespace DAL
{
    public class clsPartnerData
    {
        public void Add(clsPartner obj)
        {
            using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["cs"].ConnectionString))
            {
                using (SqlCommand cmd = new SqlCommand("Partner_Add", con))
                {
                    con.Open();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@PartnerTypeId", obj.PartnerTypeId);
                    cmd.Parameters.AddWithValue("@PartnerName", obj.PartnerName);
                    cmd.Parameters.AddWithValue("@LogoPath", obj.LogoPath);
                    cmd.Parameters.AddWithValue("@PointOfContact", obj.PointOfContact);
                    cmd.Parameters.AddWithValue("@Email", obj.Email);
                    cmd.Parameters.AddWithValue("@Phone", obj.Phone);
                    cmd.Parameters.AddWithValue("@Location", obj.Location);
                    // The IsActive value goes through AddWithValue, which infers the parameter
                    // type from the value.
                    cmd.Parameters.AddWithValue("@IsActive", obj.IsActive);
                    cmd.Parameters.AddWithValue("@CreatedBy", obj.CreatedBy);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
