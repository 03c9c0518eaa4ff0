<%@ Page Language="C#" CodeBehind="login.aspx.cs" Inherits="web.login" %>
<!DOCTYPE html>
<html>
<body>
    <form runat="server">
        ID <asp:TextBox ID="userID" runat="server" />
        Password <asp:TextBox ID="userPWD" TextMode="Password" runat="server" />
        <asp:Button ID="loginButton" Text="Login" OnClick="Login_Click" runat="server" />
    </form>
</body>
</html>
