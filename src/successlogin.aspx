<%@ Page Language="C#" CodeFile="successlogin.aspx.cs" Inherits="successlogin" %>
<html><body><form runat="server">
Welcome, <%= Session["name"] %>. <a href="Default.aspx">Home</a>
</form></body></html>
