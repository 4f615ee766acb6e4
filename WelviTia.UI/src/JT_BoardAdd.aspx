<%@ Page Language="C#" AutoEventWireup="true" Inherits="WelviTia.UI.JT_BoardAdd" %>
<!DOCTYPE html>
<html>
<head><title>公告信息</title></head>
<body>
<form id="form1" runat="server">
<h3>公告信息</h3>
<table>
<tr><td>标题</td><td><asp:TextBox ID="TxtTitle" runat="server" /><asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="TxtTitle" ErrorMessage="请输入标题" Text="*" /></td></tr>
<tr><td>内容</td><td><asp:TextBox ID="TxtContent" runat="server" TextMode="MultiLine" Rows="8" Columns="60" /></td></tr>
<tr><td>时间</td><td><asp:TextBox ID="txtTime" runat="server" /> (yyyy-MM-dd HH:mm:ss)</td></tr>
<tr><td>状态</td><td><asp:CheckBox ID="chState" runat="server" Text="启用" /></td></tr>
<tr><td></td><td>
<asp:Button ID="BtnAdd" runat="server" Text="添加" OnClick="BtnAdd_Click" />
<asp:Button ID="BtnEdite" runat="server" Text="修改" Visible="false" OnClick="BtnEdite_Click" />
<asp:Button ID="BtnEdite0" runat="server" Text="后退" CausesValidation="false" OnClick="BtnEdite0_Click" />
</td></tr>
</table>
</form>
</body>
</html>
