/*
 * Runs SQL against the connection string named "con" in the application configuration, opening a
 * new SqlConnection for each call and disposing it when the call returns. Every public method
 * builds its command through Command, so the type argument decides between plain text and a stored
 * procedure for all of them.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

public class DAccess2
{
    string connectionString = ConfigurationManager.ConnectionStrings["con"].ConnectionString;

    public string GetFunction(string sql)
    {
        using (SqlConnection con = new SqlConnection(connectionString))
        {
            con.Open();
            object value = Command(sql, "Text", con).ExecuteScalar();
            // ExecuteScalar gives null when no row comes back, which becomes "0". A NULL in the
            // first column arrives as DBNull and converts to an empty string instead.
            return value == null ? "0" : Convert.ToString(value);
        }
    }

    public DataSet select_method_wo_parameter(string sql, string type)
    {
        DataSet ds = new DataSet();
        // The connection is never opened here; Fill opens a closed connection itself and closes it
        // again after filling.
        using (SqlConnection con = new SqlConnection(connectionString))
        using (SqlDataAdapter adapter = new SqlDataAdapter(Command(sql, type, con)))
        {
            adapter.Fill(ds);
        }
        return ds;
    }

    public int update_method_wo_parameter(string sql, string type)
    {
        using (SqlConnection con = new SqlConnection(connectionString))
        {
            con.Open();
            return Command(sql, type, con).ExecuteNonQuery();
        }
    }

    public void userTimeOut(string entryCode)
    {
        using (SqlConnection con = new SqlConnection(connectionString))
        {
            con.Open();
            // The logout time is written in the sortable "s" format (yyyy-MM-ddTHH:mm:ss) in
            // server local time. Every Login_Log row with this Entry_Code is stamped.
            SqlCommand cmd = Command("update Login_Log set Logout_Time='" + DateTime.Now.ToString("s") + "' where Entry_Code=@EntryCode", "Text", con);
            cmd.Parameters.AddWithValue("@EntryCode", entryCode);
            cmd.ExecuteNonQuery();
        }
    }

    private SqlCommand Command(string sql, string type, SqlConnection con)
    {
        SqlCommand cmd = new SqlCommand(sql, con);
        // The match is exact and case-sensitive, so "text", "" or null all run the SQL as a stored
        // procedure name.
        cmd.CommandType = type == "Text" ? CommandType.Text : CommandType.StoredProcedure;
        return cmd;
    }
}
