<%@ Control Language="C#" Inherits="Message" %>
<style type="text/css">
    .Error { color: #c00; }
    .Success { color: #080; }
</style>
<asp:Label ID="lblMessage" runat="server" />
