<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_BoardManager" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" />
<title>公告管理</title>
<script type="text/javascript">
    function Del() {
        var ids = "";
        var boxes = document.getElementsByName("ID");
        for (var i = 0; i < boxes.length; i++)
            if (boxes[i].checked) ids += boxes[i].value + "|";
        if (ids == "") return;
        var x = new XMLHttpRequest();
        x.open("GET", "BoardHandler.ashx?IdList=" + ids, false);
        x.send(null);
        location.reload();
    }
</script>
</head>
<body>
<h3>公告管理</h3>
<form method="get" action="JT_BoardManager.aspx">
页 <input type="text" name="page" size="3" value="<%: Request.QueryString["page"] ?? "0" %>" />
<input type="submit" value="查询" />
</form>
<form id="form1" runat="server">
<asp:ScriptManager ID="sm" runat="server" />
<a href="JT_BoardAdd.aspx?Flag=Add">添加公告</a> <input type="button" value="删除" onclick="Del()" />
<table border="1">
<tr><th></th><th>标题</th><th>日期</th><th>时间</th><th>状态</th><th></th></tr>
<% if (_Boardinfo != null) foreach (var b in _Boardinfo) { %>
<tr><td><input type="checkbox" name="ID" value="<%: b.id %>" /></td><td><%: b.sTitle %></td><td><%: b.sdate %></td><td><%: b.Stime %></td><td><%: b.note %></td>
<td><a href="JT_BoardAdd.aspx?Flag=Edite&amp;ID=<%: b.id %>">修改</a></td></tr>
<% } %>
</table>
</form>
</body>
</html>
