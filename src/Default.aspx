<%@ Page Language="C#" CodeFile="_Default.aspx.cs" Inherits="_Default" %>
<html><body><form runat="server">
<h2>Client Portal</h2>
<a href="frmLogin.aspx">Login</a> | <a href="frmMyAccount.aspx">My Account</a> | <a href="frmLedger.aspx">Ledger</a> |
<a href="frmConfirmation.aspx">Confirmation</a> | <a href="frmFreeShare.aspx">Free Share</a> | <a href="frmContact.aspx">Contact</a> | <a href="frmLogout.aspx">Logout</a>
</form></body></html>
