<%@ Page Language="C#" CodeFile="frmLedger.aspx.cs" Inherits="frmLedger" %>
<html><body><form runat="server">
From <asp:TextBox ID="txtDateFrom" runat="server" /> To <asp:TextBox ID="txtDateTo" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Show" OnClick="Button1_Click" />
</form></body></html>
