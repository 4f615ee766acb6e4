<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.S_RePrint" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>重打票申请</title>
    <script type="text/javascript">
        function IsExt(flag, titlecode) {
            var x = new XMLHttpRequest();
            x.open("GET", "RegRprint.ashx?Flag=" + encodeURIComponent(flag) + "&StitleCode=" + encodeURIComponent(titlecode), false);
            x.send(null);
            alert(x.responseText);
            location.reload();
        }
    </script>
</head>
<body>
    <form id="form1" method="get">
        开始日期：<input type="text" name="bdate" value="<%: Request.QueryString["bdate"] %>" />
        截止日期：<input type="text" name="edate" value="<%: Request.QueryString["edate"] %>" />
        <input type="submit" value="查询" />
    </form>
    <% if (_ds != null && _ds.Tables.Count > 0) { System.Data.DataTable t = _ds.Tables[0]; %>
    <table border="1" cellpadding="2" cellspacing="0">
        <tr>
            <% foreach (System.Data.DataColumn c in t.Columns) { %><th><%: c.ColumnName %></th><% } %>
            <th>操作</th>
        </tr>
        <% foreach (System.Data.DataRow r in t.Rows) { %>
        <tr>
            <% foreach (System.Data.DataColumn c in t.Columns) { %><td><%: r[c] %></td><% } %>
            <td><%= stat(Convert.ToString(r["status"]), Convert.ToString(r["flag"]), Convert.ToString(r["stitlecode"])) %></td>
        </tr>
        <% } %>
    </table>
    <% } %>
</body>
</html>
