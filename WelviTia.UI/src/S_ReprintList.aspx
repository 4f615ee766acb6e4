<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.S_ReprintList" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>已打印门票</title>
</head>
<body>
    <form id="form1" runat="server">
    <p>订单号：<asp:Label ID="Label1" runat="server" /></p>
    <asp:DataGrid ID="dg1" runat="server" AutoGenerateColumns="false" OnItemDataBound="dg1_ItemDataBound">
        <Columns>
            <asp:BoundColumn DataField="barcode" HeaderText="条形码" />
            <asp:BoundColumn DataField="TitleName" HeaderText="演出剧目" />
            <asp:BoundColumn DataField="Area" HeaderText="座位区域" />
            <asp:BoundColumn DataField="Pnum" HeaderText="排" />
            <asp:BoundColumn DataField="Znum" HeaderText="座" />
            <asp:BoundColumn DataField="Ticketname" HeaderText="票类" />
            <asp:BoundColumn DataField="Price" HeaderText="票价" />
            <asp:BoundColumn DataField="Pdate" HeaderText="打印日期" />
            <asp:BoundColumn DataField="Ptime" HeaderText="打印时间" />
        </Columns>
    </asp:DataGrid>
    </form>
</body>
</html>
