<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_ReportSelect" %>
<!DOCTYPE html>
<html>
<head><title>报表选择</title></head>
<body>
<form id="form1" runat="server">
<h3>报表选择</h3>
<ul>
<li><a href="JT_SaleStatReport.aspx">销售统计</a></li>
<li><a href="JT_ReportHz.aspx">演出汇总</a></li>
<li><a href="JT_ReportMx.aspx">演出明细</a></li>
</ul>
</form>
</body>
</html>
