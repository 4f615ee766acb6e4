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
        <asp:DataGrid ID="dg1" runat="server" OnItemDataBound="dg1_ItemDataBound" />
    </asp:Panel>
    </form>
</body>
</html>
