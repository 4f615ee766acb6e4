<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_ReturnManager" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>退票审核</title>
</head>
<body>
    <form id="form1" runat="server">
    <p><a href="JT_ReturnManager.aspx?S=1">审核中</a> <a href="JT_ReturnManager.aspx?S=2">已审核通过</a></p>
    <asp:DataGrid ID="dg1" runat="server" EnableViewState="false" AutoGenerateColumns="false" OnItemDataBound="dg1_ItemDataBound">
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
            <asp:TemplateColumn HeaderText="状态">
                <ItemTemplate><%# state(Convert.ToString(Eval("Status"))) %></ItemTemplate>
            </asp:TemplateColumn>
            <asp:TemplateColumn HeaderText="审核">
                <ItemTemplate>
                    <asp:ImageButton ID="ImageButton1" runat="server" AlternateText="审核通过" OnCommand="ImageButton1_Command" />
                </ItemTemplate>
            </asp:TemplateColumn>
        </Columns>
    </asp:DataGrid>
    </form>
</body>
</html>
