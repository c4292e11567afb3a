<%@ Page Language="C#" MasterPageFile="MasterPage.master" CodeFile="rpConfirmation.aspx.cs" Inherits="rpConfirmation" %>
<asp:Content ContentPlaceHolderID="body" runat="server">
<asp:Label ID="lblCompany" runat="server" />, <asp:Label ID="lblcadd1" runat="server" />, <asp:Label ID="lblcadd2" runat="server" /><br />
Trade Confirmation <asp:Label ID="lblPrintDate" runat="server" /><br />
Name <asp:Label ID="lblName" runat="server" /> Code <asp:Label ID="lblCode" runat="server" /> BOID <asp:Label ID="lblBOID" runat="server" /><br />
Address <asp:Label ID="lbladd1" runat="server" />
<asp:GridView ID="GridView1" runat="server" />
Before balance: <asp:Label ID="lblbeforeBalance" runat="server" /><br />
Net Amount: <asp:Label ID="lblNetAmount" runat="server" /><br />
Closing Balance: <asp:Label ID="lblClosingBalance" runat="server" />
</asp:Content>
