<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Title="Home" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h1>Home</h1>
</asp:Content>
