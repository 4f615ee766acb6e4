<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_SalerPanel" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>售票</title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="sm" runat="server" />
<h3>公告</h3>
<table>
<% foreach (var b in _boardinfo) { %>
<tr><td><a href="S_Board.aspx?BoardID=<%= b.id %>"><%: b.sTitle %></a></td><td><%: b.sdate %></td></tr>
<% } %>
</table>
</form>
</body>
</html>
