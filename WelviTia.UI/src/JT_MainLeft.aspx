<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_MainLeft" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>菜单</title><base target="main" /></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td><a href="JT_ManagerPanel.aspx">管理</a></td></tr>
<tr><td><a href="JT_SalerPanel.aspx">售票</a></td></tr>
<% foreach (var m in _sm) { %>
<tr><td><a href="<%: m.CodeNote %>"><%: m.GroupName %></a></td></tr>
<% } %>
</table>
</form>
</body>
</html>
