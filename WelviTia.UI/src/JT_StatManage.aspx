<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_StatManage" %>
<!DOCTYPE html>
<html>
<head><title>售票点管理</title></head>
<body>
<h3>售票点管理</h3>
<form method="get" action="JT_StatManage.aspx">
关键字 <input type="text" name="KeyWord" value="<%: Request.QueryString["KeyWord"] %>" />
页 <input type="text" name="page" size="3" value="<%: Request.QueryString["page"] ?? "0" %>" />
<input type="submit" value="查询" />
</form>
<form id="form1" runat="server">
<asp:ScriptManager ID="sm" runat="server" />
<asp:DropDownList ID="DropDownList1" runat="server" />
<table border="1">
<tr><th>编号</th><th>售票点编号</th><th>售票点名称</th><th>剧场编号</th><th>备注</th></tr>
<% if (_StatInfo != null) foreach (var s in _StatInfo) { %>
<tr><td><%: s.Id %></td><td><%: s.StatCode %></td><td><%: s.StatName %></td><td><%: s.ThCode %></td><td><%: s.Note %></td></tr>
<% } %>
</table>
</form>
</body>
</html>
