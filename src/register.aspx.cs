/*
 * Registers an account. The nickname must avoid a list of reserved and offensive substrings and
 * must be 5 to 20 characters long. Only then does a stored procedure add the member, with a
 * constant activation code and email. Failures from that call are traced and shown as a message on
 * the page.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace web
{
    public partial class register : System.Web.UI.Page
    {
        SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["AlviBex"].ConnectionString);

        protected void Page_Load(object sender, EventArgs e)
        {
            // Clears any logged-in user ID on every load, postbacks included.
            Session["userID"] = null;
        }

        protected void Reg_Click(object sender, EventArgs e)
        {
            // Any listed substring anywhere in the lowercased nickname rejects it, as does a
            // length under 5 or over 20. For example, "Tester1" fails because it contains "test",
            // and "abcd" fails at 4 characters.
            if (userNick.Text.ToLower().Contains("dev") || userNick.Text.ToLower().Contains("gm") || userNick.Text.ToLower().Contains("master") || userNick.Text.ToLower().Contains("개발자") || userNick.Text.ToLower().Contains("마스터") 
                || userNick.Text.ToLower().Contains("테스터") || userNick.Text.ToLower().Contains("태스터") || userNick.Text.ToLower().Contains("도우미") || userNick.Text.ToLower().Contains("helper") || userNick.Text.ToLower().Contains("developer")
                || userNick.Text.ToLower().Contains("lostnight") || userNick.Text.ToLower().Contains("gamemaster") || userNick.Text.ToLower().Contains("wemade") || userNick.Text.ToLower().Contains("섹스") || userNick.Text.ToLower().Contains("보지")
                || userNick.Text.ToLower().Contains("자지") || userNick.Text.ToLower().Contains("고추") || userNick.Text.ToLower().Contains("노무현") || userNick.Text.ToLower().Contains("김대중") || userNick.Text.ToLower().Contains("노태우")
                || userNick.Text.ToLower().Contains("machos") || userNick.Text.ToLower().Contains("좆까") || userNick.Text.ToLower().Contains("애미") || userNick.Text.ToLower().Contains("느억맘") || userNick.Text.ToLower().Contains("느금마")
                || userNick.Text.ToLower().Contains("느금") || userNick.Text.ToLower().Contains("빌링") || userNick.Text.ToLower().Contains("사내서버") || userNick.Text.ToLower().Contains("시발") || userNick.Text.ToLower().Contains("씨발")
                || userNick.Text.ToLower().Contains("병신") || userNick.Text.ToLower().Contains("사꼬삼") || userNick.Text.ToLower().Contains("test")
                || userNick.Text.Length < 5 || userNick.Text.Length > 20)
            {
                errorID.Text = "Don't use this name !";
            }
            else
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("USP_Web_Member_Add", con);
                cmd.CommandType = CommandType.StoredProcedure;
                // The ID, nickname and password go through as typed; the activation code and email
                // are fixed strings.
                cmd.Parameters.AddRange(new SqlParameter[] {
                    new SqlParameter("@sUSERID", userID.Text),
                    new SqlParameter("@sNickName", userNick.Text),
                    new SqlParameter("@sPASSWORD", userPWD.Text),
                    new SqlParameter("@sActiveCode", "*"),
                    new SqlParameter("@sEMail", "no@no.no")});

                try
                {
                    cmd.ExecuteNonQuery();
                    con.Close();
                    Response.Write("<script>alert('done'); history.back(); </script>");
                    Response.Redirect("/index.aspx");
                }
                catch (Exception ex) when (!(ex is System.Threading.ThreadAbortException))
                {
                    con.Close();
                    System.Diagnostics.Trace.TraceError(ex.ToString());
                    errorID.Text = "Registration failed !";
                }
            }

            if (userNick.Text.Length < 5 || userNick.Text.Length > 20)
            {
                errorID.Text = "Don't use this name !";
            }
        }
    }
}
