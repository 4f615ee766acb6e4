<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.Login" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>登录</title></head>
<body>
<form id="form1" runat="server">
<h3>登录</h3>
<table>
<tr><td>操作员</td><td><asp:TextBox ID="txtOperCode" runat="server" /></td></tr>
<tr><td>密码</td><td><asp:TextBox ID="txtPwd" runat="server" TextMode="Password" /></td></tr>
<tr><td>验证码</td><td><asp:TextBox ID="txtCheckCode" runat="server" Columns="6" /> <img src="CheckCodeHandler.ashx" alt="验证码" /></td></tr>
<tr><td></td><td><asp:Button ID="btnLogin" runat="server" Text="登录" OnClick="btnLogin_Click" /></td></tr>
</table>
</form>
</body>
</html>
