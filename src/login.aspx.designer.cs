namespace web
{
    public partial class login
    {
        protected global::System.Web.UI.WebControls.TextBox userID;

        protected global::System.Web.UI.WebControls.TextBox userPWD;
    }
}
