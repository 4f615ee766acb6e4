<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.S_SaleReport" %>
<%@ Register Assembly="CrystalDecisions" Namespace="CrystalDecisions.Web" TagPrefix="CR" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>销售统计</title>
</head>
<body>
    <form id="form1" runat="server">
    <CR:CrystalReportViewer ID="CrystalReportViewer1" runat="server" ReportSourceID="CrystalReportSource1" />
    <CR:CrystalReportSource ID="CrystalReportSource1" runat="server" />
    </form>
</body>
</html>
