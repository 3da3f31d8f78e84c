<%@ Page Language="C#" CodeFile="frmFreeShare.aspx.cs" Inherits="frmFreeShare" %>
<html><body><form runat="server">
<asp:GridView ID="GridView1" runat="server" />
</form></body></html>
