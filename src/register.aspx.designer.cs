namespace web
{
    public partial class register
    {
        protected global::System.Web.UI.WebControls.TextBox userID;

        protected global::System.Web.UI.WebControls.Label errorID;

        protected global::System.Web.UI.WebControls.TextBox userPWD;

        protected global::System.Web.UI.WebControls.TextBox userNick;
    }
}
