<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_CardLoss" %>
<!DOCTYPE html>
<html>
<head><title>卡挂失</title></head>
<body>
<form id="form1" runat="server">
<h3>卡挂失</h3>
<table>
<tr><td>身份证号</td><td><asp:TextBox ID="t4" runat="server" />
<asp:Button ID="Button2" runat="server" Text="查询" CausesValidation="false" OnClick="Button2_Click1" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="t4" ErrorMessage="请输入身份证号" Text="*" /></td></tr>
<tr><td>卡号</td><td><asp:TextBox ID="t1" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="t1" ErrorMessage="请输入卡号" Text="*" /></td></tr>
<tr><td>姓名</td><td><asp:TextBox ID="t2" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="t2" ErrorMessage="请输入姓名" Text="*" /></td></tr>
<tr><td>电话</td><td><asp:TextBox ID="t3" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="t3" ErrorMessage="请输入电话" Text="*" /></td></tr>
<tr><td>余额</td><td><asp:Label ID="Label2" runat="server" /></td></tr>
<tr><td>状态</td><td><asp:Label ID="Label1" runat="server" /></td></tr>
<tr><td>确认挂失</td><td><asp:RadioButtonList ID="RadioButtonList1" runat="server" RepeatDirection="Horizontal">
<asp:ListItem>是</asp:ListItem>
<asp:ListItem Selected="True">否</asp:ListItem>
</asp:RadioButtonList></td></tr>
<tr><td></td><td><asp:Button ID="Button1" runat="server" Text="挂失" OnClick="Button1_Click" /></td></tr>
</table>
<asp:ValidationSummary ID="ValidationSummary1" runat="server" />
</form>
</body>
</html>
