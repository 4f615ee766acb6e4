<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_SystemReturn" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>退票</title>
</head>
<body>
    <form id="form1" runat="server">
    <asp:Panel ID="Panel2" runat="server">
    <table>
        <tr>
            <td>剧场：</td>
            <td colspan="3"><asp:DropDownList ID="DropDownList2" runat="server" /></td>
        </tr>
        <tr>
            <td>开始日期：</td>
            <td><asp:TextBox ID="txtBeginTime" runat="server" AutoPostBack="true" OnTextChanged="txtBeginTime_TextChanged" /></td>
            <td>截止日期：</td>
            <td><asp:TextBox ID="txtEndTime" runat="server" AutoPostBack="true" OnTextChanged="txtEndTime_TextChanged" /></td>
        </tr>
        <tr>
            <td>演出：</td>
            <td colspan="3"><asp:DropDownList ID="DropDownList1" runat="server" /></td>
        </tr>
        <tr>
            <td>条形码：</td>
            <td colspan="3"><asp:TextBox ID="t5" runat="server" /> <asp:Button ID="Button2" runat="server" Text="按条形码查询" OnClick="Button2_Click" /></td>
        </tr>
        <tr>
            <td>订单号：</td>
            <td colspan="3"><asp:TextBox ID="t6" runat="server" /> <asp:Button ID="Button4" runat="server" Text="按订单查询" OnClick="Button4_Click" /></td>
        </tr>
        <tr>
            <td>区域/排/座：</td>
            <td colspan="3">
                <asp:TextBox ID="t2" runat="server" />
                <asp:TextBox ID="t3" runat="server" />
                <asp:TextBox ID="t4" runat="server" />
                <asp:Button ID="Button1" runat="server" Text="按座位查询" OnClick="Button1_Click" />
            </td>
        </tr>
    </table>
    </asp:Panel>
    <asp:DataGrid ID="dg1" runat="server" AutoGenerateColumns="false" OnItemDataBound="dg1_ItemDataBound">
        <Columns>
            <asp:BoundColumn DataField="BarCode" HeaderText="条形码" />
            <asp:BoundColumn DataField="stitlecode" HeaderText="演出编号" />
            <asp:BoundColumn DataField="Stitle" HeaderText="演出名称" />
            <asp:BoundColumn DataField="Price" HeaderText="票价" />
            <asp:BoundColumn DataField="Area" HeaderText="区域" />
            <asp:BoundColumn DataField="Note" HeaderText="说明" />
            <asp:BoundColumn DataField="Row" HeaderText="排" />
            <asp:BoundColumn DataField="Cow" HeaderText="座" />
            <asp:BoundColumn DataField="SaleDate" HeaderText="售票日期" />
            <asp:BoundColumn DataField="Ticketname" HeaderText="票类" />
        </Columns>
    </asp:DataGrid>
    <asp:Button ID="Button3" runat="server" Text="退票" OnClick="Button3_Click" />
    <p>退票记录</p>
    <asp:DataGrid ID="dg2" runat="server" AutoGenerateColumns="false">
        <Columns>
            <asp:BoundColumn DataField="BarCode" HeaderText="条形码" />
            <asp:BoundColumn DataField="Stitle" HeaderText="演出名称" />
            <asp:BoundColumn DataField="Area" HeaderText="区域" />
            <asp:BoundColumn DataField="Row" HeaderText="排" />
            <asp:BoundColumn DataField="Cow" HeaderText="座" />
            <asp:BoundColumn DataField="Price" HeaderText="票价" />
            <asp:BoundColumn DataField="RetuAmt" HeaderText="退票金额" />
            <asp:BoundColumn DataField="RetuDate" HeaderText="退票日期" />
            <asp:BoundColumn DataField="RetuTime" HeaderText="退票时间" />
        </Columns>
    </asp:DataGrid>
    </form>
</body>
</html>
