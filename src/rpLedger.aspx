<%@ Page Language="C#" CodeFile="rpLedger.aspx.cs" Inherits="rpLedger" %>
<html><body><form runat="server">
<h2><%= Session["cmp"] %></h2><%= Session["cmpadd1"] %>, <%= Session["cmpadd2"] %>
<p><%= Session["name"] %>, <%= Session["add1"] %></p>
<asp:GridView ID="GridView1" runat="server" />
</form></body></html>
