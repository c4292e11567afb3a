<%@ Page Language="C#" MasterPageFile="MasterPage.master" CodeFile="frmConfirmation.aspx.cs" Inherits="frmConfirmation" %>
<asp:Content ContentPlaceHolderID="body" runat="server">
Trade date <asp:TextBox ID="txtDate" runat="server" TextMode="Date" />
<asp:Button ID="btnShow" runat="server" Text="Show" OnClick="btnShow_Click" />
</asp:Content>
