<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.S_SaleProc" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>销售明细</title>
</head>
<body>
    <form method="get">
    页 <input type="text" name="page" size="3" value="<%: Request.QueryString["page"] ?? "0" %>" />
    <input type="submit" value="翻页" />
    </form>
    <form id="form1" runat="server">
    开始日期：<input type="text" id="txtBegin" runat="server" />
    截止日期：<input type="text" id="txtEnd" runat="server" />
    <asp:Button ID="Button1" runat="server" Text="查询" OnClick="Button1_Click" />
    <asp:Button ID="Button2" runat="server" Text="打印明细" OnClick="Button2_Click" />
    <asp:Button ID="Button3" runat="server" Text="打印汇总" OnClick="Button3_Click" />
    </form>
    <table border="1" cellpadding="2" cellspacing="0">
        <tr>
            <th>条形码</th>
            <th>演出名称</th>
            <th>区域</th>
            <th>排</th>
            <th>座</th>
            <th>票类</th>
            <th>票价</th>
            <th>金额</th>
            <th>售票日期</th>
            <th>售票时间</th>
        </tr>
        <% if (_SaleProc != null) foreach (var s in _SaleProc) { %>
        <tr>
            <td><%: s.BarCode %></td>
            <td><%: s.stitle %></td>
            <td><%: s.Area %></td>
            <td><%: s.Row %></td>
            <td><%: s.Cow %></td>
            <td><%: s.TicketName %></td>
            <td><%: s.Price %></td>
            <td><%: s.SaleAmt %></td>
            <td><%: s.SaleDate %></td>
            <td><%: s.SaleTime %></td>
        </tr>
        <% } %>
    </table>
</body>
</html>
