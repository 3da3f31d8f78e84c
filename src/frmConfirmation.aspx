<%@ Page Language="C#" CodeFile="frmConfirmation.aspx.cs" Inherits="frmConfirmation" %>
<html><body><form runat="server">
Date <asp:TextBox ID="txtDate" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Show" OnClick="Button1_Click" />
</form></body></html>
