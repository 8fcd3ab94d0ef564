<%@ Page CodeFile="UserAccountDetail.aspx.cs" Inherits="AccountingApplication_UserAccountDetail" %>
<form runat="server">
<asp:GridView ID="gvUser" runat="server" />
<asp:GridView ID="gvUserTransactions" runat="server" />
</form>
