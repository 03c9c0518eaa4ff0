/*
 * Checks a posted ID and password through a stored procedure. On a match it stores the ID in
 * session state and redirects to the play page. Otherwise it writes a script that alerts and goes
 * back.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace web
{
    public partial class login : System.Web.UI.Page
    {
        SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["AlviBex"].ConnectionString);
        private int cnt;

         protected void Page_Load(object sender, EventArgs e)
        {
            // This runs on every load, postbacks included, and before Login_Click, so each attempt
            // starts logged out.
            Session["userID"] = null;

        }


        protected void Login_Click(object sender, EventArgs e)
        {
            con.Open();
            SqlCommand cmd = new SqlCommand("web_check", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@userID", userID.Text),
            new SqlParameter("@userPWD", userPWD.Text)});
            SqlDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                cnt = Convert.ToInt32(reader["count"]);
            }
            reader.Close();
            con.Close();

            if (cnt >= 1)
            {
                Session["userID"] = userID.Text;
                Response.Redirect("play.aspx");
            }
            else
            {
                string alert = "<script>alert('ID Password does not matched.'); history.back(); </script>";
                Response.Write(alert);
            }
        }
    }
}
