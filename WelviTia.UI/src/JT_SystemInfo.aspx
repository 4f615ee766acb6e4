<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_SystemInfo" %>
<!DOCTYPE html>
<html>
<head><title>系统信息</title></head>
<body>
<form id="form1" runat="server">
<h3>系统信息</h3>
<table>
<tr><td>系统标题</td><td><asp:TextBox ID="txttitle" runat="server" Columns="50" /></td></tr>
<tr><td>版权信息</td><td><asp:TextBox ID="txtcopy" runat="server" Columns="50" /></td></tr>
<tr><td></td><td><asp:Button ID="btnModify" runat="server" Text="修改" OnClick="btnModify_Click" /></td></tr>
</table>
</form>
</body>
</html>
