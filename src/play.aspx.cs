/*
 * Turns a logged-in session into a game client launch link. It reads an encoding key and a server
 * ID from two stored procedures and encodes a fixed credential pair and the session user ID with
 * Encode15. It then redirects the browser to a custom URL scheme that carries these values.
 */
using ioEncrypt;
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace web
{
    public partial class play : System.Web.UI.Page
    {
        SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["AlviBex"].ConnectionString);
        
        protected void Page_Load(object sender, EventArgs e)
        {
            // Redirect ends the request here, so the database calls below run only for a session
            // that holds a non-empty user ID.
            if (String.IsNullOrEmpty(Session["userID"] as string))
            {
                Response.Redirect("login.aspx");
            }

            string fixKey = "";
            string gameServerID = "";

            //Fix Key 가져오기
            con.Open();
            SqlCommand cmd1 = new SqlCommand("game_encode_get_fix_key", con);
            cmd1.CommandType = CommandType.StoredProcedure;
            SqlDataReader reader1 = cmd1.ExecuteReader();

            // With several rows the last row's key wins; with none, fixKey stays empty and is
            // still passed to Encode15.
            while (reader1.Read())
            {
                fixKey = (reader1["encodeKey"].ToString());
            }
            reader1.Close();
            con.Close();


            //Step2 GameServer ID 가져오기
            con.Open();
            SqlCommand cmd2 = new SqlCommand("get_gameserverid", con);
            cmd2.CommandType = CommandType.StoredProcedure;
            SqlDataReader reader2 = cmd2.ExecuteReader();

            while (reader2.Read())
            {
                gameServerID = (reader2["serverID"].ToString());
            }
            reader2.Close();
            con.Close();

            //GameStart
            Encrypt ioEncrypt = new Encrypt();
            string ID_PWD_ENC = ioEncrypt.Encode15("111111111111111", "111111111111111");
            string UserID_ENC = ioEncrypt.Encode15(Session["userID"].ToString(), fixKey);
            // The two encoded strings are joined with no separator between them and are followed
            // by the server ID.
            Response.Redirect("lostnight://EDEW3940FVDP4950,10,20,30,1,autoupgrade_info.ini,-1,0,1,119483910,?" + ID_PWD_ENC + UserID_ENC + "?0?" + gameServerID + "?2020,09,10,0");
        }
    }
}
