<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.S_Print" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>打印门票</title>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="sm" runat="server" />
    </form>
    <table border="1" cellpadding="2" cellspacing="0">
        <tr>
            <th>条形码</th>
            <th>演出剧目</th>
            <th>演出日期</th>
            <th>演出时间</th>
            <th>剧场名字</th>
            <th>座位区域</th>
            <th>座位编号</th>
            <th>座位排号</th>
            <th>座位座号</th>
            <th>票类名称</th>
            <th>门票单价</th>
            <th>发票号</th>
        </tr>
        <% if (_pb != null) foreach (var p in _pb) { %>
        <tr>
            <td><%: p.barcode %></td>
            <td><%: p.TitleName %></td>
            <td><%: p.yandate %></td>
            <td><%: p.yantime %></td>
            <td><%: p.ThName %></td>
            <td><%: p.Area %></td>
            <td><%: p.Sixid %></td>
            <td><%: p.Pnum %></td>
            <td><%: p.Znum %></td>
            <td><%: p.Ticketname %></td>
            <td><%: p.Price %></td>
            <td><%: p.InvoiceCode %></td>
        </tr>
        <% } %>
    </table>
</body>
</html>
