<%@ Page Language="C#" CodeBehind="register.aspx.cs" Inherits="web.register" %>
<!DOCTYPE html>
<html>
<body>
    <form runat="server">
        ID <asp:TextBox ID="userID" runat="server" />
        Password <asp:TextBox ID="userPWD" TextMode="Password" runat="server" />
        Nickname <asp:TextBox ID="userNick" runat="server" />
        <asp:Label ID="errorID" runat="server" />
        <asp:Button ID="regButton" Text="Register" OnClick="Reg_Click" runat="server" />
    </form>
</body>
</html>
