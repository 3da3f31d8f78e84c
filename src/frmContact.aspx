<%@ Page Language="C#" CodeFile="frmContact.aspx.cs" Inherits="frmContact" %>
<html><body><form runat="server">
<h2>Contact Us</h2>
</form></body></html>
