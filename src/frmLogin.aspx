<%@ Page Language="C#" CodeFile="frmLogin.aspx.cs" Inherits="frmLogin" %>
<html><body><form runat="server">
Account Code <asp:TextBox ID="txtAccountCode" runat="server" />
Password <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" />
<asp:Button ID="Button1" runat="server" Text="Login" OnClick="Button1_Click" />
<asp:Label ID="lblMessage" runat="server" />
</form></body></html>
