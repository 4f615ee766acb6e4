<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.S_OrderList" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>预订明细</title>
</head>
<body>
    <form id="form1" runat="server">
    <p>
        订单号：<asp:Label ID="Label1" runat="server" />
        姓名：<asp:Label ID="Label2" runat="server" />
        电话：<asp:Label ID="Label3" runat="server" />
    </p>
    <asp:DataGrid ID="dg1" runat="server" AutoGenerateColumns="false" OnItemDataBound="dg1_ItemDataBound">
        <Columns>
            <asp:BoundColumn DataField="ordercode" HeaderText="订单号" />
            <asp:BoundColumn DataField="stitle" HeaderText="演出名称" />
            <asp:BoundColumn DataField="ticketname" HeaderText="票类" />
            <asp:BoundColumn DataField="Row" HeaderText="排" />
            <asp:BoundColumn DataField="cow" HeaderText="座" />
            <asp:BoundColumn DataField="Price" HeaderText="票价" />
            <asp:BoundColumn DataField="SaleAmt" HeaderText="金额" />
            <asp:BoundColumn DataField="Orderdate" HeaderText="预订日期" />
        </Columns>
    </asp:DataGrid>
    </form>
</body>
</html>
