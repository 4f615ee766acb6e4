<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_CardInMoney" %>
<!DOCTYPE html>
<html>
<head><title>卡充值</title></head>
<body>
<form id="form1" runat="server">
<h3>卡充值</h3>
<table>
<tr><td>卡号</td><td><asp:TextBox ID="t1" runat="server" />
<asp:Button ID="Button1" runat="server" Text="读卡" CausesValidation="false" OnClick="Button1_Click" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="t1" ErrorMessage="请输入卡号" Text="*" /></td></tr>
<tr><td>姓名</td><td><asp:TextBox ID="t2" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="t2" ErrorMessage="请输入姓名" Text="*" /></td></tr>
<tr><td>电话</td><td><asp:TextBox ID="t3" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="t3" ErrorMessage="请输入电话" Text="*" /></td></tr>
<tr><td>身份证号</td><td><asp:TextBox ID="t4" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="t4" ErrorMessage="请输入身份证号" Text="*" /></td></tr>
<tr><td>余额</td><td><asp:Label ID="Label2" runat="server" /></td></tr>
<tr><td>实收</td><td><asp:TextBox ID="t5" runat="server" Text="0" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="t5" ErrorMessage="请输入实收金额" Text="*" />
<asp:CompareValidator ID="CompareValidator1" runat="server" ControlToValidate="t5" ControlToCompare="t6" Operator="GreaterThanEqual" Type="Integer" ErrorMessage="实收金额不能小于充值金额" Text="*" /></td></tr>
<tr><td>充值金额</td><td><asp:TextBox ID="t6" runat="server" Text="0" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator6" runat="server" ControlToValidate="t6" ErrorMessage="请输入充值金额" Text="*" /></td></tr>
<tr><td></td><td><asp:Label ID="Label1" runat="server" /></td></tr>
<tr><td></td><td><asp:Button ID="Button2" runat="server" Text="确认充值" OnClick="Button2_Click" /></td></tr>
</table>
<asp:ValidationSummary ID="ValidationSummary1" runat="server" />
</form>
</body>
</html>
