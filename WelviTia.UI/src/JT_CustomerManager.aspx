<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_CustomerManager" %>
<!DOCTYPE html>
<html>
<head><title>客户管理</title></head>
<body>
<h3>客户管理</h3>
<form method="get" action="JT_CustomerManager.aspx">
关键字 <input type="text" name="KeyWord" value="<%: Request.QueryString["KeyWord"] %>" />
页 <input type="text" name="page" size="3" value="<%: Request.QueryString["page"] ?? "0" %>" />
<input type="submit" value="查询" />
</form>
<form id="form1" runat="server">
<asp:ScriptManager ID="sm" runat="server" />
<asp:DropDownList ID="DropDownList1" runat="server" />
<table border="1">
<tr><th>ID</th><th>客户编号</th><th>姓名</th><th>性别</th><th>电话</th><th>单位</th><th>地址</th><th>客户类型</th><th>登记时间</th></tr>
<% if (_customer != null) foreach (var c in _customer) { %>
<tr><td><%: c.UserID %></td><td><%: c.userno %></td><td><%: c.UserName %></td><td><%: c.UserSex %></td><td><%: c.UserPhone %></td><td><%: c.Unit %></td><td><%: c.UserAddress %></td><td><%: c.TypeName %></td><td><%: c.AddTime %></td></tr>
<% } %>
</table>
</form>
</body>
</html>
