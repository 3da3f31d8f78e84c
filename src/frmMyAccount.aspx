<%@ Page Language="C#" CodeFile="frmMyAccount.aspx.cs" Inherits="frmMyAccount" %>
<html><body><form runat="server">
Account Code <asp:Label ID="lblAccountCode" runat="server" /><br />
Name <asp:Label ID="lblName" runat="server" /><br />
BOID <asp:Label ID="lblBOID" runat="server" /><asp:Label ID="lblPassword" runat="server" Visible="false" EnableViewState="false" /><br />
Current Password <asp:TextBox ID="txtCurrentPassword" runat="server" TextMode="Password" /><br />
New Password <asp:TextBox ID="txtNewPassword" runat="server" TextMode="Password" OnTextChanged="txtNewPassword_TextChanged" /><br />
Retype Password <asp:TextBox ID="txtRetypePassword" runat="server" TextMode="Password" /><br />
<asp:Button ID="btnSubmit" runat="server" Text="Submit" OnClick="btnSubmit_Click" />
<asp:Button ID="btnReset" runat="server" Text="Reset" OnClick="btnReset_Click" />
<asp:Label ID="lblMessage" runat="server" />
</form></body></html>
