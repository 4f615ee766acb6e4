<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_MainLeft" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>菜单</title></head>
<body>
<form id="form1" runat="server">
<table>
<% foreach (var m in _sm) { %>
<tr><td><a href="<%: m.CodeNote %>"><%: m.GroupName %></a></td></tr>
<% } %>
</table>
</form>
</body>
</html>
