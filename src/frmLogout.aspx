<%@ Page Language="C#" CodeFile="frmLogout.aspx.cs" Inherits="frmLogout" %>
<html><body><form runat="server">
You are logged out. <a href="frmLogin.aspx">Login</a>
</form></body></html>
