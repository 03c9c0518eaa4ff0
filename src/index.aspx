<%@ Page Language="C#" CodeBehind="index.aspx.cs" Inherits="web.index" %>
<!DOCTYPE html>
<html>
<body>
    <a href="register.aspx">Register</a>
    <a href="login.aspx">Login</a>
</body>
</html>
