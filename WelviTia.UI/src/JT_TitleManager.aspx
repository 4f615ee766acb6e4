<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_TitleManager" %>
<!DOCTYPE html>
<html>
<head><title>演出管理</title></head>
<body>
<h3>演出管理</h3>
<form method="get" action="JT_TitleManager.aspx">
关键字 <input type="text" name="KeyWord" value="<%: Request.QueryString["KeyWord"] %>" />
页 <input type="text" name="page" size="3" value="<%: Request.QueryString["page"] ?? "0" %>" />
<input type="submit" value="查询" />
</form>
<form id="form1" runat="server">
<asp:ScriptManager ID="sm" runat="server" />
<asp:DropDownList ID="DropDownList1" runat="server" />
<table border="1">
<tr><th>演出编号</th><th>演出名称</th><th>演出团体</th><th>演出场馆</th><th>类别</th><th>开始时间</th><th>结束时间</th><th>状态</th><th>剧场编号</th><th></th></tr>
<% if (_TitleInfo != null) foreach (var t in _TitleInfo) { %>
<tr><td><%: t.StitleCode %></td><td><%: t.Stitlename %></td><td><%: t.Steam %></td><td><%: t.Stheater %></td><td><%: t.Stitlesort %></td>
<td><%: t.Begindate %></td><td><%: t.EndDate %></td><td><%: t.note == "1" ? "锁定" : "正常" %></td><td><%: t.ThCode %></td>
<td><a href="jt_titleadd.aspx?TitleCode=<%: HttpUtility.UrlEncode(t.StitleCode) %>">修改</a>
<a href="JT_SaleZC.aspx?TitleCode=<%: HttpUtility.UrlEncode(t.StitleCode) %>&amp;Title=<%: HttpUtility.UrlEncode(t.Stitlename) %>&amp;ThCode=<%: HttpUtility.UrlEncode(t.ThCode) %>">套票</a></td></tr>
<% } %>
</table>
</form>
</body>
</html>
