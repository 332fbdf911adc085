<%@ Page Language="C#" Inherits="Login" %>
<%@ Register Src="~/Message.ascx" TagName="Message" TagPrefix="uc" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>Login</title>
    <script type="text/javascript">
        // Enter moves to the next field, or presses the button
        function controlEnter(nextId, event) {
            if (event.keyCode != 13) return true;
            var next = document.getElementById(nextId);
            if (next.type == 'submit') next.click(); else next.focus();
            return false;
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <h1><asp:Label ID="lblCompanyName" runat="server" /></h1>
        <uc:Message ID="MessageBox" runat="server" />
        <div id="pnlLogin" runat="server">
            <p>User name <asp:TextBox ID="txtUserName" runat="server" />
                <asp:RequiredFieldValidator ID="rfv_txtUserName" runat="server" ControlToValidate="txtUserName" ErrorMessage="Please enter user name !" Display="Dynamic" ValidationGroup="Login" />
                <ajaxToolkit:ValidatorCalloutExtender ID="vce_txtUserName" runat="server" TargetControlID="rfv_txtUserName" /></p>
            <p>Password <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" />
                <asp:RequiredFieldValidator ID="rfv_txtPassword" runat="server" ControlToValidate="txtPassword" ErrorMessage="Please enter password !" Display="Dynamic" ValidationGroup="Login" />
                <ajaxToolkit:ValidatorCalloutExtender ID="vce_txtPassword" runat="server" TargetControlID="rfv_txtPassword" /></p>
            <asp:Button ID="btnLogin" runat="server" Text="Login" OnClick="btnLogin_Click" ValidationGroup="Login" />
            <asp:LinkButton ID="lnkForgetPassword" runat="server" Text="Forgot password?" OnClick="lnkForgetPassword_Click" CausesValidation="false" />
        </div>
        <div id="tblForgetPasswors" runat="server" visible="false">
            <p>Send password by
                <asp:DropDownList ID="ddlRecoveryBy" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlRecoveryBy_SelectedIndexChanged">
                    <asp:ListItem>Email</asp:ListItem>
                    <asp:ListItem>SMS</asp:ListItem>
                </asp:DropDownList></p>
            <div id="trMail" runat="server">E-mail address <asp:TextBox ID="txtEmailID" runat="server" />
                <asp:RequiredFieldValidator ID="rfv_txtEmailID" runat="server" ControlToValidate="txtEmailID" ErrorMessage="Please enter email address !" Display="Dynamic" ValidationGroup="Recovery" />
                <asp:RegularExpressionValidator ID="rev_Email" runat="server" ControlToValidate="txtEmailID" ErrorMessage="Invalid email address !" Display="Dynamic" ValidationGroup="Recovery" ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" />
                <ajaxToolkit:ValidatorCalloutExtender ID="vce_EmailID" runat="server" TargetControlID="rfv_txtEmailID" /></div>
            <div id="trSMS" runat="server" visible="false">Mobile no. <asp:TextBox ID="txtMobileNo" runat="server" />
                <asp:RequiredFieldValidator ID="rfv_txtMobileNo" runat="server" ControlToValidate="txtMobileNo" ErrorMessage="Please enter mobile no. !" Display="Dynamic" ValidationGroup="Recovery" />
                <ajaxToolkit:FilteredTextBoxExtender ID="fte_txtMobileNo" runat="server" TargetControlID="txtMobileNo" ValidChars="0123456789" /></div>
            <asp:Button ID="btnSendPassword" runat="server" Text="Send password" OnClick="btnSendPassword_Click" ValidationGroup="Recovery" />
            <asp:LinkButton ID="lnkLogin" runat="server" Text="Back to login" OnClick="lnkLogin_Click" CausesValidation="false" />
        </div>
    </form>
</body>
</html>
