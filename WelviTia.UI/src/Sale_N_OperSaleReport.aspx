<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.S_OperSaleReport" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>操作员销售统计</title>
</head>
<body>
    <form id="form1" runat="server">
    <table>
        <tr>
            <td>演出类别：</td>
            <td><asp:DropDownList ID="DropDownList1" runat="server" /></td>
            <td>演出开始日期：</td>
            <td><asp:TextBox ID="TextBox1" runat="server" /></td>
            <td>演出截止日期：</td>
            <td><asp:TextBox ID="TextBox2" runat="server" /></td>
            <td><asp:Button ID="Button1" runat="server" Text="查询" OnClick="Button1_Click" /></td>
        </tr>
        <tr>
            <td colspan="2"></td>
            <td>销售开始日期：</td>
            <td><asp:TextBox ID="TextBox3" runat="server" /></td>
            <td>销售截止日期：</td>
            <td><asp:TextBox ID="TextBox4" runat="server" /></td>
            <td>
                <asp:Button ID="Button3" runat="server" Text="统计" OnClick="Button3_Click" />
                <asp:Button ID="Button2" runat="server" Text="打印" OnClick="Button2_Click" />
            </td>
        </tr>
    </table>
    <asp:DataGrid ID="dg1" runat="server" AutoGenerateColumns="false" OnItemDataBound="dg1_ItemDataBound">
        <Columns>
            <asp:TemplateColumn HeaderText="选择">
                <ItemTemplate><input type="checkbox" name="YX_CH" value='<%# Eval("StitleCode") %>' /></ItemTemplate>
            </asp:TemplateColumn>
            <asp:BoundColumn DataField="StitleCode" HeaderText="演出编号" />
            <asp:BoundColumn DataField="Stitlename" HeaderText="演出名称" />
            <asp:BoundColumn DataField="Stitlesort" HeaderText="演出类别" />
            <asp:BoundColumn DataField="Begindate" HeaderText="开始日期" />
            <asp:BoundColumn DataField="EndDate" HeaderText="截止日期" />
        </Columns>
    </asp:DataGrid>
    </form>
</body>
</html>
