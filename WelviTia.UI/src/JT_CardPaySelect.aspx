<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_CardPaySelect" %>
<!DOCTYPE html>
<html>
<head><title>卡消费查询</title></head>
<body>
<form id="form1" runat="server">
<h3>卡消费查询</h3>
开始日期 <asp:TextBox ID="t1" runat="server" />
结束日期 <asp:TextBox ID="t2" runat="server" />
<asp:Button ID="Button1" runat="server" Text="查询" OnClick="Button1_Click" />
<asp:DataGrid ID="dg1" runat="server" AutoGenerateColumns="false" OnItemDataBound="dg1_ItemDataBound">
<Columns>
<asp:BoundColumn DataField="Kacode" HeaderText="卡号" />
<asp:TemplateColumn HeaderText="业务"><ItemTemplate><%# setSatet(Convert.ToString(Eval("State"))) %></ItemTemplate></asp:TemplateColumn>
<asp:BoundColumn DataField="Amount" HeaderText="金额" />
<asp:BoundColumn DataField="opercode" HeaderText="操作员" />
<asp:BoundColumn DataField="operdate" HeaderText="日期" />
<asp:BoundColumn DataField="opertime" HeaderText="时间" />
<asp:BoundColumn DataField="ThCode" HeaderText="剧场编号" />
</Columns>
</asp:DataGrid>
</form>
</body>
</html>
