<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_SaleZC" %>
<!DOCTYPE html>
<html>
<head><title>套票设置</title></head>
<body>
<form id="form1" runat="server">
<h3>套票设置：<asp:Label ID="Label1" runat="server" /></h3>
<table>
<tr><td>套票编号</td><td><asp:TextBox ID="TextBox1" runat="server" ReadOnly="true" /></td></tr>
<tr><td>套票名称</td><td><asp:TextBox ID="TextBox2" runat="server" /></td></tr>
<tr><td>套票价格</td><td><asp:TextBox ID="TextBox3" runat="server" /></td></tr>
<tr><td>票类组合</td><td><asp:TextBox ID="TextBox4" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="BtnAdd" runat="server" Text="添加" OnClick="BtnAdd_Click" />
<asp:Button ID="BtnAdd0" runat="server" Text="返回" OnClick="BtnAdd0_Click" /></td></tr>
</table>
<asp:DataGrid ID="dg1" runat="server" AutoGenerateColumns="false">
<Columns>
<asp:BoundColumn DataField="TaoCode" HeaderText="套票编号" />
<asp:BoundColumn DataField="TaoName" HeaderText="套票名称" />
<asp:BoundColumn DataField="TaoPrice" HeaderText="套票价格" />
<asp:BoundColumn DataField="TaoPortfolio" HeaderText="票类组合" />
</Columns>
</asp:DataGrid>
</form>
</body>
</html>
