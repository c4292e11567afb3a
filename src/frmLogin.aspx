<%@ Page Language="C#" MasterPageFile="MasterPage.master" CodeFile="frmLogin.aspx.cs" Inherits="frmLogin" %>
<asp:Content ContentPlaceHolderID="body" runat="server">
BOID <asp:TextBox ID="txtBOID" runat="server" />
Password <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" />
<asp:Button ID="btnLogin" runat="server" Text="Log In" OnClick="btnLogin_Click" />
<asp:Label ID="lblMessage" runat="server" />
</asp:Content>
