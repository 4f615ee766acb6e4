<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_ReportHz" %>
<%@ Register Assembly="CrystalDecisions" Namespace="CrystalDecisions.Web" TagPrefix="CR" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>演出汇总</title>
</head>
<body>
    <form id="form1" runat="server">
    <table>
        <tr>
            <td>开始日期：</td>
            <td><asp:TextBox ID="TextBox1" runat="server" AutoPostBack="true" OnTextChanged="TextBox1_TextChanged" /></td>
            <td>截止日期：</td>
            <td><asp:TextBox ID="TextBox2" runat="server" AutoPostBack="true" OnTextChanged="TextBox2_TextChanged" /></td>
        </tr>
        <tr>
            <td>演出：</td>
            <td colspan="3"><asp:DropDownList ID="DropDownList1" runat="server" /></td>
            <td><asp:Button ID="Button1" runat="server" Text="查询" OnClick="Button1_Click" /></td>
        </tr>
    </table>
    <CR:CrystalReportViewer ID="CrystalReportViewer1" runat="server" ReportSourceID="CrystalReportSource1" />
    <CR:CrystalReportSource ID="CrystalReportSource1" runat="server" />
    </form>
</body>
</html>
