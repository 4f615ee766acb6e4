<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.S_BookList" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>预留明细</title>
</head>
<body>
    <form id="form1" runat="server">
    <p>
        订单号：<asp:Label ID="Label1" runat="server" />
        姓名：<asp:Label ID="Label2" runat="server" />
        电话：<asp:Label ID="Label3" runat="server" />
    </p>
    <asp:Panel ID="Panel2" runat="server">
        <asp:DataGrid ID="dg1" runat="server" AutoGenerateColumns="false" OnItemDataBound="dg1_ItemDataBound">
            <Columns>
                <asp:BoundColumn DataField="Ordercode" HeaderText="订单号" />
                <asp:BoundColumn DataField="Stitle" HeaderText="演出名称" />
                <asp:BoundColumn DataField="Ticketname" HeaderText="票类" />
                <asp:BoundColumn DataField="Row" HeaderText="排" />
                <asp:BoundColumn DataField="Cow" HeaderText="座" />
                <asp:BoundColumn DataField="Price" HeaderText="票价" />
                <asp:BoundColumn DataField="OrderDate" HeaderText="预留日期" />
            </Columns>
        </asp:DataGrid>
    </asp:Panel>
    </form>
</body>
</html>
