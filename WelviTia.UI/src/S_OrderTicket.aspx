<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.S_OrderTicket" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>预订取票</title>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="sm" runat="server" />
    <input type="hidden" id="sqltxt" runat="server" />
    <table>
        <tr>
            <td>订单号：</td>
            <td><asp:TextBox ID="TextBox1" runat="server" /></td>
            <td>开始日期：</td>
            <td><asp:TextBox ID="txtBeginTime" runat="server" AutoPostBack="true" OnTextChanged="txtBeginTime_TextChanged" /></td>
        </tr>
        <tr>
            <td>姓名：</td>
            <td><asp:TextBox ID="TextBox2" runat="server" /></td>
            <td>截止日期：</td>
            <td><asp:TextBox ID="txtEndTime" runat="server" AutoPostBack="true" OnTextChanged="txtEndTime_TextChanged" /></td>
        </tr>
        <tr>
            <td>电话：</td>
            <td><asp:TextBox ID="TextBox3" runat="server" /></td>
            <td>演出：</td>
            <td><asp:DropDownList ID="DropDownList1" runat="server" /></td>
        </tr>
        <tr>
            <td colspan="4">
                <asp:Button ID="BtnSelect" runat="server" Text="查询" OnClick="BtnSelect_Click1" />
                <asp:Button ID="Button2" runat="server" Text="取票" OnClick="Button2_Click" />
            </td>
        </tr>
    </table>
    <asp:DataGrid ID="dg1" runat="server" AutoGenerateColumns="false" OnItemDataBound="dg1_ItemDataBound">
        <Columns>
            <asp:BoundColumn DataField="ordercode" HeaderText="订单号" />
            <asp:BoundColumn DataField="usertxt" HeaderText="姓名" />
            <asp:BoundColumn DataField="usertel" HeaderText="电话" />
            <asp:BoundColumn DataField="concertcode" HeaderText="演出编号" />
            <asp:BoundColumn DataField="stitle" HeaderText="演出名称" />
            <asp:TemplateColumn HeaderText="状态">
                <ItemTemplate><%# Gstate(Convert.ToString(Eval("Status"))) %></ItemTemplate>
            </asp:TemplateColumn>
            <asp:BoundColumn DataField="TicketCount" HeaderText="张数" />
            <asp:BoundColumn DataField="SaleAmt" HeaderText="金额" />
            <asp:TemplateColumn HeaderText="取票">
                <ItemTemplate>
                    <asp:CheckBox ID="CheckBox1" runat="server" ToolTip='<%# Eval("concertcode") %>' />
                </ItemTemplate>
            </asp:TemplateColumn>
            <asp:TemplateColumn HeaderText="取消">
                <ItemTemplate>
                    <asp:ImageButton ID="ImageButton1" runat="server" AlternateText="取消预订" CommandName="Delete" CommandArgument='<%# Eval("ordercode") + "|" + Eval("concertcode") %>' OnCommand="ImageButton1_Command" />
                </ItemTemplate>
            </asp:TemplateColumn>
        </Columns>
    </asp:DataGrid>
    </form>
</body>
</html>
