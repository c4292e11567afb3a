<%@ Page Language="C#" MasterPageFile="MasterPage.master" CodeFile="frmLedger.aspx.cs" Inherits="frmLedger" %>
<asp:Content ContentPlaceHolderID="body" runat="server">
From <asp:TextBox ID="txtDate1" runat="server" TextMode="Date" />
To <asp:TextBox ID="txtDate2" runat="server" TextMode="Date" />
<asp:Button ID="btnShow" runat="server" Text="Show" OnClick="btnShow_Click" />
</asp:Content>
